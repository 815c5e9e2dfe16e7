/*
 * Edits the first info row and the back-colour, toolbar and start-alert settings. Load opens a
 * context that the form keeps, then fills the boxes from the row and the settings. Logo writes new
 * image bytes straight into that tracked row. Save copies the boxes back, saves the row, makes it
 * the program's current info and then saves the settings. Save therefore depends on Load having
 * set both fields.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Edits the company's info row (with its logo) and the display settings FrmMain.LoadData
    /// applies (colour, toolbar, alerts at start).
    /// </summary>
    public partial class FrmInfo : Form
    {
        /// <summary>
        /// Tracked by _ctx, so every change made to it, the logo included, goes out with
        /// SaveChanges.
        /// </summary>
        private info _info;
        /// <summary>
        /// Opened in Load and kept open so that Save writes to the same tracked row.
        /// </summary>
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
                // First throws when the table is empty. The catch then leaves _info null, and Logo
                // and Save fall into their own catches.
                _info = _ctx.info.First();
                txtName.Text = _info.store_name;
                txtLocation.Text = _info.location;
                txtMobile.Text = _info.mobile;
                txtPhone.Text = _info.phone;
                txtEmail.Text = _info.email;
                txtFax.Text = _info.fax;
                // The stream stays open because a Bitmap needs its source stream for as long as it
                // lives.
                if (_info.logo != null) btnLogo.BackgroundImage = new Bitmap(new MemoryStream(_info.logo));
                btnColor.BackColor = Settings.Default.BackColor;
                chkShowToolbar.Checked = Settings.Default.ShowToolbar;
                chkShowAlert.Checked = Settings.Default.ShowAlert;
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            if (dlgLogo.ShowDialog() != DialogResult.OK) return;
            try
            {
                // Kept as PNG bytes whatever the file's format, as the documents' pictures are;
                // Save writes it with the rest of the row.
                using var image = new Bitmap(dlgLogo.FileName);
                using var ms = new MemoryStream();
                image.Save(ms, ImageFormat.Png);
                _info.logo = ms.ToArray();
                // Read back from the stored bytes rather than from the file-backed image, which
                // the using disposes when this block ends.
                btnLogo.BackgroundImage = new Bitmap(new MemoryStream(_info.logo));
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            using var dlg = new ColorDialog { Color = btnColor.BackColor };
            // The colour lives only on the button until Save copies it into the settings.
            // Cancelling the dialog keeps the old colour.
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
                // The row is saved before the settings, so a database error leaves the settings
                // unchanged and the form open.
                _ctx.SaveChanges();
                // Gives the saved entity to the rest of the program; FrmAbout reads its store_name
                // from here.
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
