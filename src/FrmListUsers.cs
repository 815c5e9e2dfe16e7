using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmListUsers : Form
    {
        public FrmListUsers()
        {
            InitializeComponent();
        }
    }
}
