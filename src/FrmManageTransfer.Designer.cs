using System.Drawing;
using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmManageTransfer
    {
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
        private Label lblRef = new Label();
        private Label lblVehicle = new Label();
        private Label lblFromCompany = new Label();
        private Label lblFromPoint = new Label();
        private Label lblToCompany = new Label();
        private Label lblToPoint = new Label();
        private Label lblDate = new Label();
        private Label lblNotes = new Label();
        private Label lblReq1 = new Label();
        private Label lblReq2 = new Label();
        private Label lblReq3 = new Label();
        public TextBox txtRef = new TextBox();
        public TextBox txtVehicle = new TextBox();
        private TextBox txtFromCompany = new TextBox();
        private TextBox txtFromPoint = new TextBox();
        private ComboBox cbxToCompany = new ComboBox();
        private ComboBox cbxToPoint = new ComboBox();
        private DateTimePicker dteDate = new DateTimePicker();
        private RichTextBox rtxNotes = new RichTextBox();
        private Button btnSave = new Button();
        private Button btnClose = new Button();
        private ErrorProvider errorProvider1;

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
            this.errorProvider1 = new ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1: label, required mark, field; one row each, notes take the rest
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 9;
            for (int i = 0; i < 9; i++)
                this.tableLayoutPanel1.RowStyles.Add(i == 7
                    ? new RowStyle(SizeType.Percent, 100F)
                    : new RowStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblReq1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRef, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVehicle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtVehicle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFromCompany, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtFromCompany, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFromPoint, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtFromPoint, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblToCompany, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblReq2, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbxToCompany, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblToPoint, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblReq3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbxToPoint, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.dteDate, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblNotes, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.rtxNotes, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 2, 8);
            this.tableLayoutPanel1.SetColumnSpan(this.btnClose, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labels
            // 
            this.lblRef.Text = "Ref";
            this.lblVehicle.Text = "Vehicle";
            this.lblFromCompany.Text = "From company";
            this.lblFromPoint.Text = "From point";
            this.lblToCompany.Text = "To company";
            this.lblToPoint.Text = "To point";
            this.lblDate.Text = "Date";
            this.lblNotes.Text = "Notes";
            this.lblReq1.Text = this.lblReq2.Text = this.lblReq3.Text = "*";
            foreach (var label in new[] { this.lblRef, this.lblVehicle, this.lblFromCompany, this.lblFromPoint, this.lblToCompany,
                         this.lblToPoint, this.lblDate, this.lblNotes, this.lblReq1, this.lblReq2, this.lblReq3 })
            {
                label.Anchor = AnchorStyles.Left;
                label.AutoSize = true;
            }
            this.lblNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.lblReq1.ForeColor = this.lblReq2.ForeColor = this.lblReq3.ForeColor = Color.Red;
            // 
            // fields
            // 
            this.txtRef.BackColor = SystemColors.Control;
            this.txtRef.Dock = DockStyle.Fill;
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            this.txtVehicle.Dock = DockStyle.Fill;
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.ReadOnly = true;
            this.txtFromCompany.Dock = DockStyle.Fill;
            this.txtFromCompany.Name = "txtFromCompany";
            this.txtFromCompany.ReadOnly = true;
            this.txtFromPoint.Dock = DockStyle.Fill;
            this.txtFromPoint.Name = "txtFromPoint";
            this.txtFromPoint.ReadOnly = true;
            this.cbxToCompany.Dock = DockStyle.Fill;
            this.cbxToCompany.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxToCompany.Name = "cbxToCompany";
            this.cbxToCompany.SelectedIndexChanged += new System.EventHandler(this.cbxToCompany_SelectedIndexChanged);
            this.cbxToPoint.Dock = DockStyle.Fill;
            this.cbxToPoint.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxToPoint.Name = "cbxToPoint";
            this.dteDate.Dock = DockStyle.Fill;
            this.dteDate.Name = "dteDate";
            this.rtxNotes.Dock = DockStyle.Fill;
            this.rtxNotes.Name = "rtxNotes";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Right;
            this.btnSave.AutoSize = true;
            this.btnSave.ForeColor = Color.Blue;
            this.btnSave.Image = global::Transport_System.Properties.Resources.img_Save;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Left;
            this.btnClose.AutoSize = true;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.ForeColor = Color.Red;
            this.btnClose.Image = global::Transport_System.Properties.Resources.img_Cancel;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmManageTransfer
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(460, 400);
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "FrmManageTransfer";
            this.Text = "Transfer";
            this.Load += new System.EventHandler(this.FrmManageTransfer_Load);
            this.KeyDown += new KeyEventHandler(this.FrmManageTransfer_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
