using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmInfo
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
            txtName = new TextBox();
            txtLocation = new TextBox();
            txtMobile = new TextBox();
            txtPhone = new TextBox();
            txtEmail = new TextBox();
            txtFax = new TextBox();
            btnLogo = new Button();
            dlgLogo = new OpenFileDialog();
            btnColor = new Button();
            chkShowToolbar = new CheckBox();
            chkShowAlert = new CheckBox();
            btnClose = new Button();
            btnSave = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            FrmSplash.AddRows(tableLayoutPanel1, btnClose, btnSave, ("Name", txtName), ("Location", txtLocation), ("Mobile", txtMobile),
                ("Phone", txtPhone), ("Email", txtEmail), ("Fax", txtFax), ("Logo", btnLogo), ("Back colour", btnColor),
                (null, chkShowToolbar), (null, chkShowAlert), (null, null));
            // 
            // names the tests and the style code look for
            // 
            txtName.Name = "txtName";
            btnColor.Name = "btnColor";
            btnLogo.Name = "btnLogo";
            chkShowToolbar.Name = "chkShowToolbar";
            chkShowAlert.Name = "chkShowAlert";
            btnSave.Name = "btnSave";
            // 
            // btnLogo
            // 
            btnLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnLogo.Size = new System.Drawing.Size(100, 80);
            btnLogo.Click += btnLogo_Click;
            // 
            // dlgLogo
            // 
            dlgLogo.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            // 
            // btnColor
            // 
            btnColor.Size = new System.Drawing.Size(100, 30);
            btnColor.Text = "...";
            btnColor.Click += btnColor_Click;
            // 
            // chkShowToolbar
            // 
            chkShowToolbar.AutoSize = true;
            chkShowToolbar.Text = "Show toolbar";
            // 
            // chkShowAlert
            // 
            chkShowAlert.AutoSize = true;
            chkShowAlert.Text = "Show alerts at start";
            // 
            // btnClose
            // 
            btnClose.Image = Properties.Resources.img_Close_Blue;
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClose.Size = new System.Drawing.Size(110, 34);
            btnClose.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Image = Properties.Resources.img_Save;
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Size = new System.Drawing.Size(110, 34);
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // FrmInfo
            // 
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(460, 430);
            Controls.Add(tableLayoutPanel1);
            Name = "FrmInfo";
            Text = "Company information";
            Load += FrmInfo_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtName;
        private TextBox txtLocation;
        private TextBox txtMobile;
        private TextBox txtPhone;
        private TextBox txtEmail;
        private TextBox txtFax;
        private Button btnLogo;
        private OpenFileDialog dlgLogo;
        private Button btnColor;
        private CheckBox chkShowToolbar;
        private CheckBox chkShowAlert;
        private Button btnClose;
        private Button btnSave;
    }
}
