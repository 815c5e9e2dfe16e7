using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Shows the product name, version and company written in the assembly's attributes, and the
    /// name in the info row.
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            MyStyles.FormStyle(this, false, false, false);
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = Application.ProductVersion;
            lblCompany.Text = Application.CompanyName;
            lblName.Text = MyInformation.Info.store_name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
