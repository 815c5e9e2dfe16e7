using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmVehicleMake
    {
        private DataGridViewTextBoxColumn colName;

        private void InitializeComponent()
        {
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "make_name", HeaderText = "Make", Name = "colName" };
            dataGridView1.Columns.AddRange(colName);
            Name = "FrmVehicleMake";
            Text = "Vehicle makes";
        }
    }
}
