using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmSplash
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

        /// <summary>
        /// Lays out a two-column table docked to fill its form: one row per field with its caption
        /// (if any) on the left, a row with neither stretching, then the buttons row. Shared by the
        /// small forms (splash, information, email, registration, about).
        /// </summary>
        internal static void AddRows(TableLayoutPanel table, Button left, Button right, params (string Caption, Control Field)[] rows)
        {
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Dock = DockStyle.Fill;
            foreach (var (caption, field) in rows)
            {
                int row = table.RowCount++;
                table.RowStyles.Add(caption == null && field == null ? new RowStyle(SizeType.Percent, 100F) : new RowStyle());
                if (caption != null)
                    table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
                if (field == null) continue;
                table.Controls.Add(field, 1, row);
                field.Dock = DockStyle.Fill;
            }
            table.RowStyles.Add(new RowStyle());
            if (left != null) table.Controls.Add(left, 0, table.RowCount);
            table.Controls.Add(right, 1, table.RowCount);
            if (left != null) left.Anchor = AnchorStyles.Left;
            right.Anchor = AnchorStyles.Right;
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            lblTitle = new Label();
            txtUser = new TextBox();
            txtPassword = new TextBox();
            lblWrong = new Label();
            btnExit = new Button();
            btnLogin = new Button();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Controls.Add(lblTitle, 0, 0);
            tableLayoutPanel1.SetColumnSpan(lblTitle, 2);
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            AddRows(tableLayoutPanel1, btnExit, btnLogin, ("User name", txtUser), ("Password", txtPassword), (null, lblWrong));
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtUser
            // 
            txtUser.Name = "txtUser";
            // 
            // txtPassword
            // 
            txtPassword.Name = "txtPassword";
            txtPassword.UseSystemPasswordChar = true;
            // 
            // lblWrong
            // 
            lblWrong.ForeColor = System.Drawing.Color.Red;
            lblWrong.Name = "lblWrong";
            lblWrong.Text = "Wrong user name or password";
            lblWrong.Visible = false;
            // 
            // btnExit
            // 
            btnExit.Image = Properties.Resources.img_Exit;
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Size = new System.Drawing.Size(110, 34);
            btnExit.Text = "Exit";
            btnExit.Click += btnExit_Click;
            // 
            // btnLogin
            // 
            btnLogin.Image = Properties.Resources.img_Login_User;
            btnLogin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(110, 34);
            btnLogin.Text = "Login";
            btnLogin.Click += btnLogin_Click;
            // 
            // FrmSplash
            // 
            AcceptButton = btnLogin;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(420, 240);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmSplash";
            Text = "Login";
            Shown += FrmSplash_Shown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblTitle;
        private TextBox txtUser;
        private TextBox txtPassword;
        private Label lblWrong;
        private Button btnExit;
        private Button btnLogin;
    }
}
