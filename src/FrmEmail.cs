using System;
using System.Net.Mail;
using System.Windows.Forms;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Writes a message to the maker's support address and sends it through CodeTecMail.
    /// </summary>
    public partial class FrmEmail : Form
    {
        public FrmEmail(string text)
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            txtFrom.Text = MyInformation.Info.email;
            txtMessage.Text = text;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtFrom.Text.Trim().Length == 0)
            {
                MyInformation.Msg.ShowWarningMessage(Resources.enterYourEmail);
                return;
            }

            try
            {
                using var mail = new MailMessage(txtFrom.Text.Trim(), txtTo.Text, txtSubject.Text, txtMessage.Text);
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
