using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmOtherTables
    {
        private ToolStripComboBox cbxType;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewComboBoxColumn colShow;

        private void InitializeComponent()
        {
            cbxType = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cbxType", Width = 180 };
            cbxType.ComboBox.DisplayMember = "Name";
            cbxType.SelectedIndexChanged += cbxType_SelectedIndexChanged;
            bindingNavigator1.Items.AddRange(new ToolStripItem[] { new ToolStripSeparator(), cbxType });
            bindingSource1.AddingNew += bindingSource1_AddingNew;
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "name", HeaderText = "Name", Name = "colName" };
            colDescription = new DataGridViewTextBoxColumn { DataPropertyName = "description", HeaderText = "Description", Name = "colDescription" };
            colShow = new DataGridViewComboBoxColumn { CellTemplate = new ComboCell(), DataPropertyName = "show", HeaderText = "Show", Name = "colShow",
                DataSource = YesNo, DisplayMember = "Value", ValueMember = "Key" };
            dataGridView1.Columns.AddRange(colName, colDescription, colShow);
            Name = "FrmOtherTables";
            Text = "Other tables";
        }
    }
}
