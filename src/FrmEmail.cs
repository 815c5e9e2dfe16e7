/*
 * Builds one mail from the form's boxes and sends it through MyInformation.CodeTecMail. The
 * recipient comes from the constructor, and the sender box starts with the info row's email. The
 * attach button keeps one chosen path, which Send adds when present.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Writes a message, with an optional attached file, and sends it through CodeTecMail.
    /// </summary>
    public partial class FrmEmail : Form
    {
        /// <summary>
        /// Null until a file is picked, and each new pick replaces it, so at most one file is
        /// attached.
        /// </summary>
        private string _attachment;

        public FrmEmail(string to)
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            txtTo.Text = to;
            txtFrom.Text = MyInformation.Info.email;
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            if (dlgAttach.ShowDialog() != DialogResult.OK) return;
            _attachment = dlgAttach.FileName;
            btnAttach.Text = System.IO.Path.GetFileName(_attachment);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Both addresses are checked after trimming, sender first, so a blank or
            // whitespace-only entry gives a warning and builds no mail.
            if (txtFrom.Text.Trim().Length == 0)
            {
                MyInformation.Msg.ShowWarningMessage(Resources.enterYourEmail);
                return;
            }
            if (txtTo.Text.Trim().Length == 0)
            {
                MyInformation.Msg.ShowWarningMessage(Resources.NoEmail);
                return;
            }

            try
            {
                // Disposing the message also releases the attachment's file once sending is over.
                using var mail = new MailMessage(txtFrom.Text.Trim(), txtTo.Text.Trim(), txtSubject.Text, txtMessage.Text);
                // A missing or locked file throws here and goes to the catch, so nothing is sent
                // and the form stays open.
                if (_attachment != null) mail.Attachments.Add(new Attachment(_attachment));
                MyInformation.CodeTecMail.Send(mail);
                MyInformation.Msg.ShowInfoMessage(Resources.sendIsComplete);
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
