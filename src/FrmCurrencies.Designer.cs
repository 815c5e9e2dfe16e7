using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmCurrencies
    {
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colRate;
        private DataGridViewTextBoxColumn colUser;
        private DataGridViewTextBoxColumn colUpdatedAt;

        private void InitializeComponent()
        {
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "name", HeaderText = "Currency", Name = "colName" };
            colRate = new DataGridViewTextBoxColumn { DataPropertyName = "rate", HeaderText = "Rate", Name = "colRate" };
            colUser = new DataGridViewTextBoxColumn { DataPropertyName = "user", HeaderText = "User", Name = "colUser", ReadOnly = true };
            colUpdatedAt = new DataGridViewTextBoxColumn { DataPropertyName = "updated_at", HeaderText = "Updated at", Name = "colUpdatedAt", ReadOnly = true };
            dataGridView1.Columns.AddRange(colName, colRate, colUser, colUpdatedAt);
            Name = "FrmCurrencies";
            Text = "Currencies";
        }
    }
}
