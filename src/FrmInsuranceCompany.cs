using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmInsuranceCompany : Form
    {
        public int LastId { get; private set; }

        public FrmInsuranceCompany()
        {
            InitializeComponent();
        }
    }
}
