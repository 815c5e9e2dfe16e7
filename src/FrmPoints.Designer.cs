using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    partial class FrmPoints
    {
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colResponsible;
        private DataGridViewTextBoxColumn colAddress;
        private DataGridViewTextBoxColumn colPhone;
        private DataGridViewTextBoxColumn colEmail;
        private DataGridViewComboBoxColumn colCompany;

        private void InitializeComponent()
        {
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "name", HeaderText = "Name", Name = "colName" };
            colResponsible = new DataGridViewTextBoxColumn { DataPropertyName = "responsible_of_point", HeaderText = "Responsible", Name = "colResponsible" };
            colAddress = new DataGridViewTextBoxColumn { DataPropertyName = "address", HeaderText = "Address", Name = "colAddress" };
            colPhone = new DataGridViewTextBoxColumn { DataPropertyName = "phone", HeaderText = "Phone", Name = "colPhone" };
            colEmail = new DataGridViewTextBoxColumn { DataPropertyName = "email", HeaderText = "Email", Name = "colEmail" };
            colCompany = new DataGridViewComboBoxColumn { CellTemplate = new ComboCell(), DataPropertyName = "company_id", HeaderText = "Company", Name = "colCompany",
                DisplayMember = MyClasses.Company.Name, ValueMember = MyClasses.Company.Id };
            dataGridView1.Columns.AddRange(colName, colResponsible, colAddress, colPhone, colEmail, colCompany);
            ClientSize = new System.Drawing.Size(900, 400);
            Name = "FrmPoints";
            Text = "Points";
        }
    }
}
