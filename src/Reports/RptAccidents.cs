using System;
using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    public partial class RptAccidents : UserControl
    {
        public RptAccidents()
        {
            InitializeComponent();
        }
    }
}
