namespace Transport_System
{
    partial class FrmManageVehicleDocument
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageVehicleDocument));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblReq1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button { Dock = System.Windows.Forms.DockStyle.Fill, Name = "btnAdd", Text = "Add" };
            this.lblRef = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.imgImage = new System.Windows.Forms.PictureBox();
            this.dlgPicture = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.othersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.docsvehicleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.docidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehicleidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeofdocumentidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn { CellTemplate = new FrmLookup.ComboCell() };
            this.activeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn { CellTemplate = new FrmLookup.ComboCell(),
                DataSource = FrmLookup.YesNo, DisplayMember = "Value", ValueMember = "Key" };
            this.finisheddateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signal_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imageDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.colBrowse = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.othersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.docsvehicleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblReq1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVehicle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRef, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVehicle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.imgImage, 5, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblReq1
            // 
            resources.ApplyResources(this.lblReq1, "lblReq1");
            this.lblReq1.ForeColor = System.Drawing.Color.Red;
            this.lblReq1.Name = "lblReq1";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSave, 2);
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Image = global::Transport_System.Properties.Resources.img_Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.SetColumnSpan(this.btnClose, 3);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Transport_System.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblRef
            // 
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.Name = "lblRef";
            // 
            // lblVehicle
            // 
            resources.ApplyResources(this.lblVehicle, "lblVehicle");
            this.lblVehicle.Name = "lblVehicle";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            // 
            // txtVehicle
            // 
            resources.ApplyResources(this.txtVehicle, "txtVehicle");
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.ReadOnly = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.docidDataGridViewTextBoxColumn,
            this.vehicleidDataGridViewTextBoxColumn,
            this.typeofdocumentidDataGridViewTextBoxColumn,
            this.activeDataGridViewTextBoxColumn,
            this.finisheddateDataGridViewTextBoxColumn,
            this.signal_date,
            this.imageDataGridViewImageColumn,
            this.colBrowse});
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridView1, 6);
            this.dataGridView1.DataSource = this.docsvehicleBindingSource;
            this.dataGridView1.Name = "dataGridView1";
            this.tableLayoutPanel1.SetRowSpan(this.dataGridView1, 3);
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            // 
            // imgImage
            // 
            resources.ApplyResources(this.imgImage, "imgImage");
            this.imgImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.imgImage.Name = "imgImage";
            this.tableLayoutPanel1.SetRowSpan(this.imgImage, 5);
            this.imgImage.TabStop = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // othersBindingSource
            // 
            this.othersBindingSource.DataSource = typeof(Transport_System.Data.others);
            // 
            // docsvehicleBindingSource
            // 
            this.docsvehicleBindingSource.DataSource = typeof(Transport_System.Data.docs_vehicle);
            this.docsvehicleBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.docsvehicleBindingSource_AddingNew);
            // 
            // docidDataGridViewTextBoxColumn
            // 
            this.docidDataGridViewTextBoxColumn.DataPropertyName = "doc_id";
            resources.ApplyResources(this.docidDataGridViewTextBoxColumn, "docidDataGridViewTextBoxColumn");
            this.docidDataGridViewTextBoxColumn.Name = "docidDataGridViewTextBoxColumn";
            // 
            // vehicleidDataGridViewTextBoxColumn
            // 
            this.vehicleidDataGridViewTextBoxColumn.DataPropertyName = "vehicle_id";
            resources.ApplyResources(this.vehicleidDataGridViewTextBoxColumn, "vehicleidDataGridViewTextBoxColumn");
            this.vehicleidDataGridViewTextBoxColumn.Name = "vehicleidDataGridViewTextBoxColumn";
            this.vehicleidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // typeofdocumentidDataGridViewTextBoxColumn
            // 
            this.typeofdocumentidDataGridViewTextBoxColumn.DataPropertyName = "type_of_document_id";
            this.typeofdocumentidDataGridViewTextBoxColumn.DataSource = this.othersBindingSource;
            this.typeofdocumentidDataGridViewTextBoxColumn.DisplayMember = "name";
            resources.ApplyResources(this.typeofdocumentidDataGridViewTextBoxColumn, "typeofdocumentidDataGridViewTextBoxColumn");
            this.typeofdocumentidDataGridViewTextBoxColumn.Name = "typeofdocumentidDataGridViewTextBoxColumn";
            this.typeofdocumentidDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.typeofdocumentidDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.typeofdocumentidDataGridViewTextBoxColumn.ValueMember = "oid";
            // 
            // activeDataGridViewTextBoxColumn
            // 
            this.activeDataGridViewTextBoxColumn.DataPropertyName = "active";
            resources.ApplyResources(this.activeDataGridViewTextBoxColumn, "activeDataGridViewTextBoxColumn");
            this.activeDataGridViewTextBoxColumn.Name = "activeDataGridViewTextBoxColumn";
            this.activeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.activeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // finisheddateDataGridViewTextBoxColumn
            // 
            this.finisheddateDataGridViewTextBoxColumn.DataPropertyName = "finished_date";
            resources.ApplyResources(this.finisheddateDataGridViewTextBoxColumn, "finisheddateDataGridViewTextBoxColumn");
            this.finisheddateDataGridViewTextBoxColumn.Name = "finisheddateDataGridViewTextBoxColumn";
            // 
            // signal_date
            // 
            this.signal_date.DataPropertyName = "signal_date";
            resources.ApplyResources(this.signal_date, "signal_date");
            this.signal_date.Name = "signal_date";
            // 
            // imageDataGridViewImageColumn
            // 
            this.imageDataGridViewImageColumn.DataPropertyName = "image";
            resources.ApplyResources(this.imageDataGridViewImageColumn, "imageDataGridViewImageColumn");
            this.imageDataGridViewImageColumn.Name = "imageDataGridViewImageColumn";
            // 
            // colBrowse
            // 
            resources.ApplyResources(this.colBrowse, "colBrowse");
            this.colBrowse.Name = "colBrowse";
            this.colBrowse.Text = "";
            // 
            // FrmManageVehicleDocument
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "FrmManageVehicleDocument";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmManageVehicleDocument_Load);
            this.Shown += new System.EventHandler(this.FrmManageVehicleDocument_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageVehicleDocument_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.othersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.docsvehicleBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.PictureBox imgImage;
        private System.Windows.Forms.OpenFileDialog dlgPicture;
        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.TextBox txtRef;
        public System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.BindingSource othersBindingSource;
        private System.Windows.Forms.BindingSource docsvehicleBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblReq1;
        private System.Windows.Forms.DataGridViewTextBoxColumn docidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehicleidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn typeofdocumentidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn activeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn finisheddateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn signal_date;
        private System.Windows.Forms.DataGridViewImageColumn imageDataGridViewImageColumn;
        private System.Windows.Forms.DataGridViewButtonColumn colBrowse;
    }
}
