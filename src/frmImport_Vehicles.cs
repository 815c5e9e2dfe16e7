using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class frmImport_Vehicles : Form
    {
        public frmImport_Vehicles()
        {
            InitializeComponent();
        }
    }
}
