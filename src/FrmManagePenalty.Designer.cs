namespace Transport_System
{
    partial class FrmManagePenalty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManagePenalty));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddDriver = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblRef = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblDriver = new System.Windows.Forms.Label();
            this.lblDateOfPenalty = new System.Windows.Forms.Label();
            this.lblReturnDocDate = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.dteDateOfPenalty = new System.Windows.Forms.DateTimePicker();
            this.dteReturnDocDate = new System.Windows.Forms.DateTimePicker();
            this.cbxDriver = new System.Windows.Forms.ComboBox();
            this.chkReturned = new System.Windows.Forms.CheckBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblReq1 = new System.Windows.Forms.Label();
            this.lblReq2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblReq1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAddDriver, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVehicle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDriver, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDateOfPenalty, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblReturnDocDate, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtRef, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dteDateOfPenalty, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.dteReturnDocDate, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbxDriver, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkReturned, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtVehicle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblReq2, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnAddDriver
            // 
            resources.ApplyResources(this.btnAddDriver, "btnAddDriver");
            this.btnAddDriver.BackColor = System.Drawing.Color.White;
            this.btnAddDriver.Name = "btnAddDriver";
            this.btnAddDriver.UseVisualStyleBackColor = false;
            this.btnAddDriver.Click += new System.EventHandler(this.btnAddDriver_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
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
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Transport_System.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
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
            // lblDriver
            // 
            resources.ApplyResources(this.lblDriver, "lblDriver");
            this.lblDriver.Name = "lblDriver";
            // 
            // lblDateOfPenalty
            // 
            resources.ApplyResources(this.lblDateOfPenalty, "lblDateOfPenalty");
            this.lblDateOfPenalty.Name = "lblDateOfPenalty";
            // 
            // lblReturnDocDate
            // 
            resources.ApplyResources(this.lblReturnDocDate, "lblReturnDocDate");
            this.lblReturnDocDate.Name = "lblReturnDocDate";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            // 
            // dteDateOfPenalty
            // 
            resources.ApplyResources(this.dteDateOfPenalty, "dteDateOfPenalty");
            this.dteDateOfPenalty.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteDateOfPenalty.Name = "dteDateOfPenalty";
            // 
            // dteReturnDocDate
            // 
            resources.ApplyResources(this.dteReturnDocDate, "dteReturnDocDate");
            this.dteReturnDocDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteReturnDocDate.Name = "dteReturnDocDate";
            // 
            // cbxDriver
            // 
            resources.ApplyResources(this.cbxDriver, "cbxDriver");
            this.cbxDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDriver.FormattingEnabled = true;
            this.cbxDriver.Name = "cbxDriver";
            // 
            // chkReturned
            // 
            resources.ApplyResources(this.chkReturned, "chkReturned");
            this.chkReturned.ForeColor = System.Drawing.Color.Blue;
            this.chkReturned.Name = "chkReturned";
            this.chkReturned.UseVisualStyleBackColor = true;
            this.chkReturned.CheckedChanged += new System.EventHandler(this.chkReturned_CheckedChanged);
            // 
            // txtVehicle
            // 
            resources.ApplyResources(this.txtVehicle, "txtVehicle");
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.ReadOnly = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblReq1
            // 
            resources.ApplyResources(this.lblReq1, "lblReq1");
            this.lblReq1.ForeColor = System.Drawing.Color.Red;
            this.lblReq1.Name = "lblReq1";
            // 
            // lblReq2
            // 
            resources.ApplyResources(this.lblReq2, "lblReq2");
            this.lblReq2.ForeColor = System.Drawing.Color.Red;
            this.lblReq2.Name = "lblReq2";
            // 
            // FrmManagePenalty
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmManagePenalty";
            this.Load += new System.EventHandler(this.FrmManagePenalty_Load);
            this.Shown += new System.EventHandler(this.FrmManagePenalty_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManagePenalty_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Label lblDriver;
        private System.Windows.Forms.Label lblDateOfPenalty;
        private System.Windows.Forms.Label lblReturnDocDate;
        private System.Windows.Forms.DateTimePicker dteDateOfPenalty;
        private System.Windows.Forms.DateTimePicker dteReturnDocDate;
        private System.Windows.Forms.ComboBox cbxDriver;
        private System.Windows.Forms.CheckBox chkReturned;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnAddDriver;
        public System.Windows.Forms.TextBox txtRef;
        public System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.Label lblReq1;
        private System.Windows.Forms.Label lblReq2;
    }
}
