using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmInsuranceCompany
    {
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colEmail;
        private DataGridViewTextBoxColumn colPhone;

        private void InitializeComponent()
        {
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "name", HeaderText = "Name", Name = "colName" };
            colEmail = new DataGridViewTextBoxColumn { DataPropertyName = "email", HeaderText = "Email", Name = "colEmail" };
            colPhone = new DataGridViewTextBoxColumn { DataPropertyName = "phone", HeaderText = "Phone", Name = "colPhone" };
            dataGridView1.Columns.AddRange(colName, colEmail, colPhone);
            Name = "FrmInsuranceCompany";
            Text = "Insurance companies";
        }
    }
}
