using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// The start screen: prepares the database, logs a user in, then opens FrmMain. It stays
    /// hidden as the application's main form, so closing FrmMain ends the program.
    /// </summary>
    public partial class FrmSplash : Form
    {
        public FrmSplash()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            MaximizeBox = false;
            lblTitle.Font = new System.Drawing.Font("Tahoma", 16, System.Drawing.FontStyle.Bold);
            lblTitle.Text = Application.ProductName + " " + Application.ProductVersion;
        }

        private void FrmSplash_Shown(object sender, EventArgs e)
        {
            // Painted first, so the splash shows while the database is prepared.
            Refresh();
            Cursor = Cursors.WaitCursor;
            MyConfigManager.ModifyConfigurationManager();
            // No AUTO_INCREMENT for user_login means the database is missing (first start): it
            // is created with its seed rows. Running it again would bring back deleted seed rows.
            if (MyConnection.GetNextAutoNb(MyClasses.User.TblName) == 0)
                MyConnection.ExecuteQuery(MyConnection.Connection(false), MyConnection.Query);
            MyPatches.RunPatches();
            Cursor = Cursors.Default;
            txtUser.Focus();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                using var db = new MyEntities();
                // The password is compared here, case included; the column's collation ignores case.
                var user = db.user_login.FirstOrDefault(u => u.username == txtUser.Text && u.active == 1);
                if (user == null || user.password != txtPassword.Text)
                {
                    lblWrong.Visible = true;
                    txtPassword.Clear();
                    txtPassword.Focus();
                    return;
                }

                MyInformation.User = user;
                MyInformation.Info = db.info.First();
                MyInformation.Privileges = db.privileges.ToList();
                MyInformation.Currencies = db.currencies.ToList();
                MyInformation.IsRegistered = CodeTecLicense.IsValidKey(CodeTecSerials.GetSerialNumber(), MyInformation.Info.activation_key);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.DefaultLanguage);

                var frm = new FrmMain();
                frm.txtUsername.Text = user.username;
                frm.FormClosed += (s, a) => Close();
                Hide();
                frm.Show();
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
