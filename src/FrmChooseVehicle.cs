using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmChooseVehicle : Form
    {
        public event EventHandler<MyEvents.ChooseVehichleEventArgs> ChooseVehichle;

        public FrmChooseVehicle()
        {
            InitializeComponent();
        }
    }
}
