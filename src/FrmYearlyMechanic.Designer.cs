using System.Windows.Forms;
using Transport_System.Properties;

namespace Transport_System
{
    partial class FrmYearlyMechanic
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpHead = new FlowLayoutPanel();
            this.lblYear = new Label();
            this.nudYear = new NumericUpDown();
            this.btnAddYear = new Button();
            this.btnSave = new Button();
            this.dataGridView1 = new DataGridView();
            this.colVehicle = new DataGridViewTextBoxColumn();
            this.colValue = new DataGridViewTextBoxColumn();
            this.colFinishedDate = new DataGridViewTextBoxColumn();
            this.colNextPaymentDate = new DataGridViewTextBoxColumn();
            this.colPaid = new DataGridViewCheckBoxColumn();
            this.mechanicBindingSource = new BindingSource(this.components);
            this.flpHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mechanicBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // flpHead
            // 
            this.flpHead.AutoSize = true;
            this.flpHead.Controls.AddRange(new Control[] { this.lblYear, this.nudYear, this.btnAddYear, this.btnSave });
            this.flpHead.Dock = DockStyle.Top;
            this.flpHead.Name = "flpHead";
            // 
            // lblYear
            // 
            this.lblYear.Anchor = AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Name = "lblYear";
            this.lblYear.Text = "Year";
            // 
            // nudYear
            // 
            this.nudYear.Anchor = AnchorStyles.Left;
            this.nudYear.Maximum = 2100;
            this.nudYear.Minimum = 1990;
            this.nudYear.Name = "nudYear";
            this.nudYear.Value = 1990;
            // 
            // btnAddYear
            // 
            this.btnAddYear.AutoSize = true;
            this.btnAddYear.Image = Resources.img_Add;
            this.btnAddYear.Name = "btnAddYear";
            this.btnAddYear.Text = "Add the year's row of every vehicle";
            this.btnAddYear.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAddYear.Click += new System.EventHandler(this.btnAddYear_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Image = Resources.img_Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.colVehicle, this.colValue, this.colFinishedDate, this.colNextPaymentDate, this.colPaid});
            this.dataGridView1.DataSource = this.mechanicBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValueNeeded);
            this.dataGridView1.CellValuePushed += new DataGridViewCellValueEventHandler(this.dataGridView1_CellValuePushed);
            this.dataGridView1.VirtualMode = true;
            // 
            // colVehicle
            // 
            this.colVehicle.DataPropertyName = "vehicle_id";
            this.colVehicle.HeaderText = "Vehicle";
            this.colVehicle.Name = "colVehicle";
            this.colVehicle.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.DataPropertyName = "value_of_mechanic";
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            // 
            // colFinishedDate
            // 
            this.colFinishedDate.DataPropertyName = "finished_date";
            this.colFinishedDate.DefaultCellStyle.Format = "d";
            this.colFinishedDate.HeaderText = "Finished date";
            this.colFinishedDate.Name = "colFinishedDate";
            // 
            // colNextPaymentDate
            // 
            this.colNextPaymentDate.DataPropertyName = "next_payment_date";
            this.colNextPaymentDate.DefaultCellStyle.Format = "d";
            this.colNextPaymentDate.HeaderText = "Next payment date";
            this.colNextPaymentDate.Name = "colNextPaymentDate";
            // 
            // colPaid
            // 
            this.colPaid.HeaderText = "Paid";
            this.colPaid.Name = "colPaid";
            // 
            // mechanicBindingSource
            // 
            this.mechanicBindingSource.DataSource = typeof(Transport_System.Data.mechanic);
            // 
            // FrmYearlyMechanic
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.flpHead);
            this.Name = "FrmYearlyMechanic";
            this.Text = "Pay mechanic";
            this.Load += new System.EventHandler(this.FrmYearlyMechanic_Load);
            this.KeyDown += new KeyEventHandler(this.FrmYearlyMechanic_KeyDown);
            this.flpHead.ResumeLayout(false);
            this.flpHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mechanicBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel flpHead;
        private Label lblYear;
        private NumericUpDown nudYear;
        private Button btnAddYear;
        private Button btnSave;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn colVehicle;
        private DataGridViewTextBoxColumn colValue;
        private DataGridViewTextBoxColumn colFinishedDate;
        private DataGridViewTextBoxColumn colNextPaymentDate;
        private DataGridViewCheckBoxColumn colPaid;
        private BindingSource mechanicBindingSource;
    }
}
