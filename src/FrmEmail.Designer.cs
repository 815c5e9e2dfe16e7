using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmEmail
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
            txtTo = new TextBox();
            txtFrom = new TextBox();
            txtSubject = new TextBox();
            txtMessage = new TextBox();
            btnAttach = new Button();
            dlgAttach = new OpenFileDialog();
            btnClose = new Button();
            btnSend = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            FrmSplash.AddRows(tableLayoutPanel1, btnClose, btnSend, ("To", txtTo), ("Your email", txtFrom), ("Subject", txtSubject), ("Message", txtMessage), ("Attachment", btnAttach));
            // 
            // txtTo
            // 
            txtTo.Name = "txtTo";
            // 
            // txtFrom
            // 
            txtFrom.Name = "txtFrom";
            // 
            // txtSubject
            // 
            txtSubject.Name = "txtSubject";
            // 
            // txtMessage
            // 
            txtMessage.MinimumSize = new System.Drawing.Size(0, 200);
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.ScrollBars = ScrollBars.Vertical;
            // 
            // btnAttach
            // 
            btnAttach.Name = "btnAttach";
            btnAttach.Size = new System.Drawing.Size(100, 30);
            btnAttach.Text = "...";
            btnAttach.Click += btnAttach_Click;
            // 
            // btnClose
            // 
            btnClose.Image = Properties.Resources.img_Close_Blue;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Size = new System.Drawing.Size(110, 34);
            btnClose.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // btnSend
            // 
            btnSend.Image = Properties.Resources.img_Email;
            btnSend.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSend.Name = "btnSend";
            btnSend.Size = new System.Drawing.Size(110, 34);
            btnSend.Text = "Send";
            btnSend.Click += btnSend_Click;
            // 
            // FrmEmail
            // 
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(520, 420);
            Controls.Add(tableLayoutPanel1);
            Name = "FrmEmail";
            Text = "Send email";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtTo;
        private TextBox txtFrom;
        private TextBox txtSubject;
        private TextBox txtMessage;
        private Button btnAttach;
        private OpenFileDialog dlgAttach;
        private Button btnClose;
        private Button btnSend;
    }
}
