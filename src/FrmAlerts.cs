using System;
using System.Windows.Forms;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// What is due, one tab a kind: each tab is its report showing only the due rows, so a row
    /// opens its manage screen as in the report.
    /// </summary>
    public partial class FrmAlerts : Form
    {
        public FrmAlerts()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            chkShowAlert.Checked = Settings.Default.ShowAlert;
            // Wired after the box shows the setting, so opening does not save it.
            chkShowAlert.CheckedChanged += chkShowAlert_CheckedChanged;
        }

        private void chkShowAlert_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.ShowAlert = chkShowAlert.Checked;
            Settings.Default.Save();
        }
    }
}
