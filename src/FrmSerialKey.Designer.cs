using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmSerialKey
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
            tableLayoutPanel1 = new TableLayoutPanel();
            txtSerial = new TextBox();
            txtKey = new TextBox();
            btnClose = new Button();
            btnActivate = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            FrmSplash.AddRows(tableLayoutPanel1, btnClose, btnActivate, ("Serial number", txtSerial), ("Activation key", txtKey), (null, null));
            // 
            // txtSerial
            // 
            txtSerial.Name = "txtSerial";
            txtSerial.ReadOnly = true;
            txtSerial.TabStop = false;
            // 
            // txtKey
            // 
            txtKey.Name = "txtKey";
            // 
            // btnClose
            // 
            btnClose.Image = Properties.Resources.img_Close_Blue;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Size = new System.Drawing.Size(110, 34);
            btnClose.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // btnActivate
            // 
            btnActivate.Image = Properties.Resources.img_Activate;
            btnActivate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new System.Drawing.Size(110, 34);
            btnActivate.Text = "Activate";
            btnActivate.Click += btnActivate_Click;
            // 
            // FrmSerialKey
            // 
            AcceptButton = btnActivate;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(520, 150);
            Controls.Add(tableLayoutPanel1);
            Name = "FrmSerialKey";
            Text = "Registration";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtSerial;
        private TextBox txtKey;
        private Button btnClose;
        private Button btnActivate;
    }
}
