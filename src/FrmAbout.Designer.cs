using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmAbout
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
            lblProduct = new Label();
            lblVersion = new Label();
            lblCompany = new Label();
            lblName = new Label();
            btnOk = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            FrmSplash.AddRows(tableLayoutPanel1, null, btnOk, ("Product", lblProduct), ("Version", lblVersion), ("Company", lblCompany), ("Name", lblName), (null, null));
            // 
            // lblProduct
            // 
            lblProduct.Name = "lblProduct";
            // 
            // lblVersion
            // 
            lblVersion.Name = "lblVersion";
            // 
            // lblName
            // 
            lblName.Name = "lblName";
            // 
            // btnOk
            // 
            btnOk.Image = Properties.Resources.img_Ok;
            btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnOk.Size = new System.Drawing.Size(110, 34);
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            // 
            // FrmAbout
            // 
            AcceptButton = btnOk;
            CancelButton = btnOk;
            ClientSize = new System.Drawing.Size(420, 200);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmAbout";
            Text = "About";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCompany;
        private Label lblName;
        private Button btnOk;
    }
}
