using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmVehicleMake : Form
    {
        public int LastId { get; private set; }

        public FrmVehicleMake()
        {
            InitializeComponent();
        }
    }
}
