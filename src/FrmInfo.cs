using System;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Edits the company's info row and the display settings FrmMain.LoadData applies (colour,
    /// toolbar, alerts at start).
    /// </summary>
    public partial class FrmInfo : Form
    {
        private info _info;
        private MyEntities _ctx;

        public FrmInfo()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
        }

        private void FrmInfo_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new MyEntities();
                _info = _ctx.info.First();
                txtName.Text = _info.store_name;
                txtLocation.Text = _info.location;
                txtMobile.Text = _info.mobile;
                txtPhone.Text = _info.phone;
                txtEmail.Text = _info.email;
                txtFax.Text = _info.fax;
                btnColor.BackColor = Settings.Default.BackColor;
                chkShowToolbar.Checked = Settings.Default.ShowToolbar;
                chkShowAlert.Checked = Settings.Default.ShowAlert;
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            using var dlg = new ColorDialog { Color = btnColor.BackColor };
            if (dlg.ShowDialog() == DialogResult.OK) btnColor.BackColor = dlg.Color;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                _info.store_name = txtName.Text;
                _info.location = txtLocation.Text;
                _info.mobile = txtMobile.Text;
                _info.phone = txtPhone.Text;
                _info.email = txtEmail.Text;
                _info.fax = txtFax.Text;
                _ctx.SaveChanges();
                MyInformation.Info = _info;

                Settings.Default.BackColor = btnColor.BackColor;
                Settings.Default.ShowToolbar = chkShowToolbar.Checked;
                Settings.Default.ShowAlert = chkShowAlert.Checked;
                Settings.Default.Save();
                MyInformation.Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
