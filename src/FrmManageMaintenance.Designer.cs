namespace Transport_System
{
    partial class FrmManageMaintenance
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Label lblStandTime;
        private System.Windows.Forms.TextBox txtStandTime;
        private System.Windows.Forms.TextBox txtStandKM;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblStandKM;
        private System.Windows.Forms.Label lblSignalDate;
        private System.Windows.Forms.DateTimePicker dteSignalDate;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblFinalSignalDate;
        private System.Windows.Forms.DateTimePicker dteFinalSignalDate;
        private System.Windows.Forms.CheckBox chkClosed;
        private System.Windows.Forms.RichTextBox rtxNotes;
        public System.Windows.Forms.TextBox txtRef;
        public System.Windows.Forms.TextBox txtVehicle;

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblReq1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageMaintenance));
            this.lblRef = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblStandTime = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.txtStandTime = new System.Windows.Forms.TextBox();
            this.txtStandKM = new System.Windows.Forms.TextBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.lblStandKM = new System.Windows.Forms.Label();
            this.lblSignalDate = new System.Windows.Forms.Label();
            this.dteSignalDate = new System.Windows.Forms.DateTimePicker();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblFinalSignalDate = new System.Windows.Forms.Label();
            this.dteFinalSignalDate = new System.Windows.Forms.DateTimePicker();
            this.chkClosed = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rtxNotes = new System.Windows.Forms.RichTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblReq1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            // lblStandTime
            // 
            resources.ApplyResources(this.lblStandTime, "lblStandTime");
            this.lblStandTime.Name = "lblStandTime";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.BackColor = System.Drawing.SystemColors.Control;
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            // 
            // txtStandTime
            // 
            resources.ApplyResources(this.txtStandTime, "txtStandTime");
            this.txtStandTime.Name = "txtStandTime";
            // 
            // txtStandKM
            // 
            resources.ApplyResources(this.txtStandKM, "txtStandKM");
            this.txtStandKM.Name = "txtStandKM";
            // 
            // txtVehicle
            // 
            resources.ApplyResources(this.txtVehicle, "txtVehicle");
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.ReadOnly = true;
            // 
            // lblStandKM
            // 
            resources.ApplyResources(this.lblStandKM, "lblStandKM");
            this.lblStandKM.Name = "lblStandKM";
            // 
            // lblSignalDate
            // 
            resources.ApplyResources(this.lblSignalDate, "lblSignalDate");
            this.lblSignalDate.Name = "lblSignalDate";
            // 
            // dteSignalDate
            // 
            resources.ApplyResources(this.dteSignalDate, "dteSignalDate");
            this.dteSignalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteSignalDate.Name = "dteSignalDate";
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // lblFinalSignalDate
            // 
            resources.ApplyResources(this.lblFinalSignalDate, "lblFinalSignalDate");
            this.lblFinalSignalDate.Name = "lblFinalSignalDate";
            // 
            // dteFinalSignalDate
            // 
            resources.ApplyResources(this.dteFinalSignalDate, "dteFinalSignalDate");
            this.dteFinalSignalDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteFinalSignalDate.Name = "dteFinalSignalDate";
            // 
            // chkClosed
            // 
            resources.ApplyResources(this.chkClosed, "chkClosed");
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblReq1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVehicle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRef, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVehicle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblStandTime, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSignalDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtStandTime, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.dteSignalDate, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblStandKM, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStandKM, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFinalSignalDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dteFinalSignalDate, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkClosed, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblNotes, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.rtxNotes, 4, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            // 
            // rtxNotes
            // 
            resources.ApplyResources(this.rtxNotes, "rtxNotes");
            this.rtxNotes.Name = "rtxNotes";
            this.tableLayoutPanel1.SetRowSpan(this.rtxNotes, 3);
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
            // FrmManageMaintenance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "FrmManageMaintenance";
            this.Load += new System.EventHandler(this.FrmManageMaintenance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageMaintenance_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
