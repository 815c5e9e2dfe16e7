namespace Transport_System
{
    partial class FrmManageInsurance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageInsurance));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblRef = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblInsuranceCompany = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.cbxInsuranceCompany = new System.Windows.Forms.ComboBox();
            this.lblSignalDate = new System.Windows.Forms.Label();
            this.dteSignalDate = new System.Windows.Forms.DateTimePicker();
            this.lblFinalSignalDate = new System.Windows.Forms.Label();
            this.dteFinalSignalDate = new System.Windows.Forms.DateTimePicker();
            this.lblTypePolicy = new System.Windows.Forms.Label();
            this.cbxTypePolicy = new System.Windows.Forms.ComboBox();
            this.btnAddTypePolicy = new System.Windows.Forms.Button();
            this.lblValueOfPrem = new System.Windows.Forms.Label();
            this.txtValueOfPrem = new System.Windows.Forms.TextBox();
            this.lblPayDate = new System.Windows.Forms.Label();
            this.dtePayDate = new System.Windows.Forms.DateTimePicker();
            this.lblPolicyValue = new System.Windows.Forms.Label();
            this.txtPolicyValue = new System.Windows.Forms.TextBox();
            this.lblPolicyNb = new System.Windows.Forms.Label();
            this.txtPolicyNb = new System.Windows.Forms.TextBox();
            this.btnAddInsurance = new System.Windows.Forms.Button();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.chkPaid = new System.Windows.Forms.CheckBox();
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
            this.tableLayoutPanel1.Controls.Add(this.lblReq2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVehicle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblInsuranceCompany, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtRef, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbxInsuranceCompany, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSignalDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dteSignalDate, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFinalSignalDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.dteFinalSignalDate, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTypePolicy, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbxTypePolicy, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnAddTypePolicy, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblValueOfPrem, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtValueOfPrem, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPayDate, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtePayDate, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPolicyValue, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPolicyValue, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPolicyNb, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPolicyNb, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAddInsurance, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtVehicle, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkPaid, 5, 2);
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
            // lblInsuranceCompany
            // 
            resources.ApplyResources(this.lblInsuranceCompany, "lblInsuranceCompany");
            this.lblInsuranceCompany.Name = "lblInsuranceCompany";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            // 
            // cbxInsuranceCompany
            // 
            resources.ApplyResources(this.cbxInsuranceCompany, "cbxInsuranceCompany");
            this.cbxInsuranceCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxInsuranceCompany.FormattingEnabled = true;
            this.cbxInsuranceCompany.Name = "cbxInsuranceCompany";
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
            // lblTypePolicy
            // 
            resources.ApplyResources(this.lblTypePolicy, "lblTypePolicy");
            this.lblTypePolicy.Name = "lblTypePolicy";
            // 
            // cbxTypePolicy
            // 
            resources.ApplyResources(this.cbxTypePolicy, "cbxTypePolicy");
            this.cbxTypePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTypePolicy.FormattingEnabled = true;
            this.cbxTypePolicy.Name = "cbxTypePolicy";
            // 
            // btnAddTypePolicy
            // 
            resources.ApplyResources(this.btnAddTypePolicy, "btnAddTypePolicy");
            this.btnAddTypePolicy.BackColor = System.Drawing.Color.White;
            this.btnAddTypePolicy.Name = "btnAddTypePolicy";
            this.btnAddTypePolicy.UseVisualStyleBackColor = false;
            this.btnAddTypePolicy.Click += new System.EventHandler(this.btnAddTypePolicy_Click);
            // 
            // lblValueOfPrem
            // 
            resources.ApplyResources(this.lblValueOfPrem, "lblValueOfPrem");
            this.lblValueOfPrem.Name = "lblValueOfPrem";
            // 
            // txtValueOfPrem
            // 
            resources.ApplyResources(this.txtValueOfPrem, "txtValueOfPrem");
            this.txtValueOfPrem.Name = "txtValueOfPrem";
            // 
            // lblPayDate
            // 
            resources.ApplyResources(this.lblPayDate, "lblPayDate");
            this.lblPayDate.Name = "lblPayDate";
            // 
            // dtePayDate
            // 
            resources.ApplyResources(this.dtePayDate, "dtePayDate");
            this.dtePayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtePayDate.Name = "dtePayDate";
            // 
            // lblPolicyValue
            // 
            resources.ApplyResources(this.lblPolicyValue, "lblPolicyValue");
            this.lblPolicyValue.Name = "lblPolicyValue";
            // 
            // txtPolicyValue
            // 
            resources.ApplyResources(this.txtPolicyValue, "txtPolicyValue");
            this.txtPolicyValue.Name = "txtPolicyValue";
            // 
            // lblPolicyNb
            // 
            resources.ApplyResources(this.lblPolicyNb, "lblPolicyNb");
            this.lblPolicyNb.Name = "lblPolicyNb";
            // 
            // txtPolicyNb
            // 
            resources.ApplyResources(this.txtPolicyNb, "txtPolicyNb");
            this.txtPolicyNb.Name = "txtPolicyNb";
            // 
            // btnAddInsurance
            // 
            resources.ApplyResources(this.btnAddInsurance, "btnAddInsurance");
            this.btnAddInsurance.BackColor = System.Drawing.Color.White;
            this.btnAddInsurance.Name = "btnAddInsurance";
            this.btnAddInsurance.UseVisualStyleBackColor = false;
            this.btnAddInsurance.Click += new System.EventHandler(this.btnAddInsurance_Click);
            // 
            // txtVehicle
            // 
            resources.ApplyResources(this.txtVehicle, "txtVehicle");
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.ReadOnly = true;
            // 
            // chkPaid
            // 
            resources.ApplyResources(this.chkPaid, "chkPaid");
            this.chkPaid.Name = "chkPaid";
            this.chkPaid.UseVisualStyleBackColor = true;
            this.chkPaid.CheckedChanged += new System.EventHandler(this.chkPaid_CheckedChanged);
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
            // FrmManageInsurance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmManageInsurance";
            this.Load += new System.EventHandler(this.FrmManageInsurance_Load);
            this.Shown += new System.EventHandler(this.FrmManageInsurance_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageInsurance_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtValueOfPrem;
        private System.Windows.Forms.DateTimePicker dteFinalSignalDate;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Label lblInsuranceCompany;
        private System.Windows.Forms.Label lblSignalDate;
        public System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Label lblFinalSignalDate;
        private System.Windows.Forms.Label lblPolicyNb;
        private System.Windows.Forms.Label lblPolicyValue;
        private System.Windows.Forms.Label lblTypePolicy;
        private System.Windows.Forms.Label lblValueOfPrem;
        private System.Windows.Forms.DateTimePicker dteSignalDate;
        private System.Windows.Forms.TextBox txtPolicyValue;
        private System.Windows.Forms.TextBox txtPolicyNb;
        private System.Windows.Forms.Label lblPayDate;
        private System.Windows.Forms.DateTimePicker dtePayDate;
        private System.Windows.Forms.ComboBox cbxTypePolicy;
        private System.Windows.Forms.Button btnAddTypePolicy;
        private System.Windows.Forms.ComboBox cbxInsuranceCompany;
        private System.Windows.Forms.Button btnAddInsurance;
        public System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.CheckBox chkPaid;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblReq1;
        private System.Windows.Forms.Label lblReq2;
    }
}
