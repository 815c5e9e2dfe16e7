using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    partial class FrmManageAccident
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageAccident));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddDriver = new System.Windows.Forms.Button();
            this.lblRef = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblAccidentNb = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.txtAccidentNb = new System.Windows.Forms.TextBox();
            this.txtClaimNb = new System.Windows.Forms.TextBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblClaimNb = new System.Windows.Forms.Label();
            this.lblDriver = new System.Windows.Forms.Label();
            this.cbxDriver = new System.Windows.Forms.ComboBox();
            this.lblAccidentDate = new System.Windows.Forms.Label();
            this.dteAccidentDate = new System.Windows.Forms.DateTimePicker();
            this.lblSettleValue = new System.Windows.Forms.Label();
            this.txtSettleValue = new System.Windows.Forms.TextBox();
            this.lblSettleDate = new System.Windows.Forms.Label();
            this.dteSettleDate = new System.Windows.Forms.DateTimePicker();
            this.chkPending = new System.Windows.Forms.CheckBox();
            this.lblReq1 = new System.Windows.Forms.Label();
            this.lblReq2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnAddDriver, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVehicle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAccidentNb, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtRef, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAccidentNb, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtClaimNb, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtVehicle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblClaimNb, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDriver, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbxDriver, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAccidentDate, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dteAccidentDate, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSettleValue, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSettleValue, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblSettleDate, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.dteSettleDate, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkPending, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblReq1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblReq2, 1, 4);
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
            // lblAccidentNb
            // 
            resources.ApplyResources(this.lblAccidentNb, "lblAccidentNb");
            this.lblAccidentNb.Name = "lblAccidentNb";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.BackColor = System.Drawing.SystemColors.Control;
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            // 
            // txtAccidentNb
            // 
            resources.ApplyResources(this.txtAccidentNb, "txtAccidentNb");
            this.txtAccidentNb.Name = "txtAccidentNb";
            // 
            // txtClaimNb
            // 
            resources.ApplyResources(this.txtClaimNb, "txtClaimNb");
            this.txtClaimNb.Name = "txtClaimNb";
            // 
            // txtVehicle
            // 
            resources.ApplyResources(this.txtVehicle, "txtVehicle");
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.ReadOnly = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.tableLayoutPanel1.SetColumnSpan(this.btnClose, 3);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Transport_System.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.tableLayoutPanel1.SetColumnSpan(this.btnSave, 2);
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Image = global::Transport_System.Properties.Resources.img_Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblClaimNb
            // 
            resources.ApplyResources(this.lblClaimNb, "lblClaimNb");
            this.lblClaimNb.Name = "lblClaimNb";
            // 
            // lblDriver
            // 
            resources.ApplyResources(this.lblDriver, "lblDriver");
            this.lblDriver.Name = "lblDriver";
            // 
            // cbxDriver
            // 
            resources.ApplyResources(this.cbxDriver, "cbxDriver");
            this.cbxDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDriver.FormattingEnabled = true;
            this.cbxDriver.Name = "cbxDriver";
            // 
            // lblAccidentDate
            // 
            resources.ApplyResources(this.lblAccidentDate, "lblAccidentDate");
            this.lblAccidentDate.Name = "lblAccidentDate";
            // 
            // dteAccidentDate
            // 
            resources.ApplyResources(this.dteAccidentDate, "dteAccidentDate");
            this.dteAccidentDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteAccidentDate.Name = "dteAccidentDate";
            // 
            // lblSettleValue
            // 
            resources.ApplyResources(this.lblSettleValue, "lblSettleValue");
            this.lblSettleValue.Name = "lblSettleValue";
            // 
            // txtSettleValue
            // 
            resources.ApplyResources(this.txtSettleValue, "txtSettleValue");
            this.txtSettleValue.Name = "txtSettleValue";
            this.txtSettleValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSettleValue_KeyPress);
            // 
            // lblSettleDate
            // 
            resources.ApplyResources(this.lblSettleDate, "lblSettleDate");
            this.lblSettleDate.Name = "lblSettleDate";
            // 
            // dteSettleDate
            // 
            resources.ApplyResources(this.dteSettleDate, "dteSettleDate");
            this.dteSettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteSettleDate.Name = "dteSettleDate";
            // 
            // chkPending
            // 
            resources.ApplyResources(this.chkPending, "chkPending");
            this.chkPending.Name = "chkPending";
            this.chkPending.UseVisualStyleBackColor = true;
            this.chkPending.CheckedChanged += new System.EventHandler(this.chkPending_CheckedChanged);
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
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmManageAccident
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmManageAccident";
            this.Load += new System.EventHandler(this.FrmManageAccident_Load);
            this.Shown += new System.EventHandler(this.FrmManageAccident_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageAccident_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Label lblAccidentNb;
        private System.Windows.Forms.Label lblClaimNb;
        private System.Windows.Forms.Label lblSettleDate;
        private System.Windows.Forms.Label lblSettleValue;
        private System.Windows.Forms.Label lblAccidentDate;
        private System.Windows.Forms.Label lblDriver;
        private System.Windows.Forms.TextBox txtAccidentNb;
        private System.Windows.Forms.TextBox txtClaimNb;
        private System.Windows.Forms.TextBox txtSettleValue;
        private System.Windows.Forms.ComboBox cbxDriver;
        private System.Windows.Forms.DateTimePicker dteSettleDate;
        private System.Windows.Forms.DateTimePicker dteAccidentDate;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkPending;
        public System.Windows.Forms.TextBox txtRef;
        public System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnAddDriver;
        private System.Windows.Forms.Label lblReq1;
        private System.Windows.Forms.Label lblReq2;
    }
}
