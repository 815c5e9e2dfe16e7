using System.ComponentModel;

namespace Transport_System
{
    partial class FrmManageFinancialInfo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageFinancialInfo));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtActualFinan = new System.Windows.Forms.TextBox();
            this.txtStandFinan = new System.Windows.Forms.TextBox();
            this.txtRestOfDur = new System.Windows.Forms.TextBox();
            this.txtStandUsesTime = new System.Windows.Forms.TextBox();
            this.dteEntranceDate = new System.Windows.Forms.DateTimePicker();
            this.lblRef = new System.Windows.Forms.Label();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblStandDur = new System.Windows.Forms.Label();
            this.lblStandDepRate = new System.Windows.Forms.Label();
            this.lblStandDepValue = new System.Windows.Forms.Label();
            this.lblPresentPrice = new System.Windows.Forms.Label();
            this.lblEntrDate = new System.Windows.Forms.Label();
            this.lblStandUsesTime = new System.Windows.Forms.Label();
            this.lblFinishDate = new System.Windows.Forms.Label();
            this.lblRestOFDur = new System.Windows.Forms.Label();
            this.lblStandFinan = new System.Windows.Forms.Label();
            this.lblActualFinan = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.txtStandDepRate = new System.Windows.Forms.TextBox();
            this.txtStandDepValue = new System.Windows.Forms.TextBox();
            this.txtPresentPrice = new System.Windows.Forms.TextBox();
            this.dteFinishDate = new System.Windows.Forms.DateTimePicker();
            this.txtStandDuration = new System.Windows.Forms.TextBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblReq1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblReq1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtActualFinan, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtStandFinan, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtRestOfDur, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtStandUsesTime, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.dteEntranceDate, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRef, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVehicle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblValue, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblStandDur, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblStandDepRate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblStandDepValue, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblPresentPrice, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblEntrDate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblStandUsesTime, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFinishDate, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRestOFDur, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblStandFinan, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblActualFinan, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtRef, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtValue, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtStandDepRate, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtStandDepValue, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtPresentPrice, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.dteFinishDate, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtStandDuration, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtVehicle, 2, 1);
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
            // txtActualFinan
            // 
            resources.ApplyResources(this.txtActualFinan, "txtActualFinan");
            this.txtActualFinan.Name = "txtActualFinan";
            // 
            // txtStandFinan
            // 
            resources.ApplyResources(this.txtStandFinan, "txtStandFinan");
            this.txtStandFinan.Name = "txtStandFinan";
            // 
            // txtRestOfDur
            // 
            resources.ApplyResources(this.txtRestOfDur, "txtRestOfDur");
            this.txtRestOfDur.Name = "txtRestOfDur";
            // 
            // txtStandUsesTime
            // 
            resources.ApplyResources(this.txtStandUsesTime, "txtStandUsesTime");
            this.txtStandUsesTime.Name = "txtStandUsesTime";
            // 
            // dteEntranceDate
            // 
            resources.ApplyResources(this.dteEntranceDate, "dteEntranceDate");
            this.dteEntranceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteEntranceDate.Name = "dteEntranceDate";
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
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Name = "lblValue";
            // 
            // lblStandDur
            // 
            resources.ApplyResources(this.lblStandDur, "lblStandDur");
            this.lblStandDur.Name = "lblStandDur";
            // 
            // lblStandDepRate
            // 
            resources.ApplyResources(this.lblStandDepRate, "lblStandDepRate");
            this.lblStandDepRate.Name = "lblStandDepRate";
            // 
            // lblStandDepValue
            // 
            resources.ApplyResources(this.lblStandDepValue, "lblStandDepValue");
            this.lblStandDepValue.Name = "lblStandDepValue";
            // 
            // lblPresentPrice
            // 
            resources.ApplyResources(this.lblPresentPrice, "lblPresentPrice");
            this.lblPresentPrice.Name = "lblPresentPrice";
            // 
            // lblEntrDate
            // 
            resources.ApplyResources(this.lblEntrDate, "lblEntrDate");
            this.lblEntrDate.Name = "lblEntrDate";
            // 
            // lblStandUsesTime
            // 
            resources.ApplyResources(this.lblStandUsesTime, "lblStandUsesTime");
            this.lblStandUsesTime.Name = "lblStandUsesTime";
            // 
            // lblFinishDate
            // 
            resources.ApplyResources(this.lblFinishDate, "lblFinishDate");
            this.lblFinishDate.Name = "lblFinishDate";
            // 
            // lblRestOFDur
            // 
            resources.ApplyResources(this.lblRestOFDur, "lblRestOFDur");
            this.lblRestOFDur.Name = "lblRestOFDur";
            // 
            // lblStandFinan
            // 
            resources.ApplyResources(this.lblStandFinan, "lblStandFinan");
            this.lblStandFinan.Name = "lblStandFinan";
            // 
            // lblActualFinan
            // 
            resources.ApplyResources(this.lblActualFinan, "lblActualFinan");
            this.lblActualFinan.Name = "lblActualFinan";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            // 
            // txtValue
            // 
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigits_KeyPress);
            // 
            // txtStandDepRate
            // 
            resources.ApplyResources(this.txtStandDepRate, "txtStandDepRate");
            this.txtStandDepRate.Name = "txtStandDepRate";
            this.txtStandDepRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigits_KeyPress);
            // 
            // txtStandDepValue
            // 
            resources.ApplyResources(this.txtStandDepValue, "txtStandDepValue");
            this.txtStandDepValue.Name = "txtStandDepValue";
            this.txtStandDepValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigits_KeyPress);
            // 
            // txtPresentPrice
            // 
            resources.ApplyResources(this.txtPresentPrice, "txtPresentPrice");
            this.txtPresentPrice.Name = "txtPresentPrice";
            this.txtPresentPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigits_KeyPress);
            // 
            // dteFinishDate
            // 
            resources.ApplyResources(this.dteFinishDate, "dteFinishDate");
            this.dteFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFinishDate.Name = "dteFinishDate";
            // 
            // txtStandDuration
            // 
            resources.ApplyResources(this.txtStandDuration, "txtStandDuration");
            this.txtStandDuration.Name = "txtStandDuration";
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
            // FrmManageFinancialInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "FrmManageFinancialInfo";
            this.Load += new System.EventHandler(this.FrmManageFinancialInfo_Load);
            this.Shown += new System.EventHandler(this.FrmManageFinancialInfo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmManageFinancialInfo_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtActualFinan;
        private System.Windows.Forms.TextBox txtStandFinan;
        private System.Windows.Forms.TextBox txtRestOfDur;
        private System.Windows.Forms.TextBox txtStandUsesTime;
        private System.Windows.Forms.DateTimePicker dteEntranceDate;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblStandDur;
        private System.Windows.Forms.Label lblStandDepRate;
        private System.Windows.Forms.Label lblStandDepValue;
        private System.Windows.Forms.Label lblPresentPrice;
        private System.Windows.Forms.Label lblEntrDate;
        private System.Windows.Forms.Label lblStandUsesTime;
        private System.Windows.Forms.Label lblFinishDate;
        private System.Windows.Forms.Label lblRestOFDur;
        private System.Windows.Forms.Label lblStandFinan;
        private System.Windows.Forms.Label lblActualFinan;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.TextBox txtStandDepRate;
        private System.Windows.Forms.TextBox txtStandDepValue;
        private System.Windows.Forms.TextBox txtPresentPrice;
        private System.Windows.Forms.DateTimePicker dteFinishDate;
        private System.Windows.Forms.TextBox txtStandDuration;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.TextBox txtRef;
        public System.Windows.Forms.TextBox txtVehicle;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblReq1;
    }
}
