using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmManageTransfer : Form
    {
        public FrmManageTransfer(MyTypes.State state, int transferId = -1)
        {
            InitializeComponent();
        }
    }
}
