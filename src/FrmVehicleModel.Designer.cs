using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    partial class FrmVehicleModel
    {
        private DataGridViewComboBoxColumn colMake;
        private DataGridViewTextBoxColumn colName;

        private void InitializeComponent()
        {
            colMake = new DataGridViewComboBoxColumn { CellTemplate = new ComboCell(), DataPropertyName = "make_id", HeaderText = "Make", Name = "colMake",
                DisplayMember = MyClasses.Make.Name, ValueMember = MyClasses.Make.Id };
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "model_name", HeaderText = "Model", Name = "colName" };
            dataGridView1.Columns.AddRange(colMake, colName);
            Name = "FrmVehicleModel";
            Text = "Vehicle models";
        }
    }
}
