using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmCompanies
    {
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPhone;
        private DataGridViewTextBoxColumn colEmail;

        private void InitializeComponent()
        {
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "name", HeaderText = "Name", Name = "colName" };
            colPhone = new DataGridViewTextBoxColumn { DataPropertyName = "phone", HeaderText = "Phone", Name = "colPhone" };
            colEmail = new DataGridViewTextBoxColumn { DataPropertyName = "email", HeaderText = "Email", Name = "colEmail" };
            dataGridView1.Columns.AddRange(colName, colPhone, colEmail);
            Name = "FrmCompanies";
            Text = "Companies";
        }
    }
}
