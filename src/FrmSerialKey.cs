using System;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Shows this machine's serial and takes an activation key, which the licence check in
    /// CodeTecLib must accept before the program counts as registered.
    /// </summary>
    public partial class FrmSerialKey : Form
    {
        public FrmSerialKey()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            txtSerial.Text = CodeTecSerials.GetSerialNumber();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                // The key entered is kept in the info row, where FrmSplash checks it at each start.
                using (var db = new MyEntities())
                {
                    db.info.First().activation_key = txtKey.Text;
                    db.SaveChanges();
                }
                MyInformation.Info.activation_key = txtKey.Text;

                if (!CodeTecLicense.IsValidKey(txtSerial.Text, txtKey.Text))
                {
                    MyInformation.Msg.ShowErrorMessage(Resources.activationKeyIsInvalid);
                    return;
                }

                MyInformation.IsRegistered = true;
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
