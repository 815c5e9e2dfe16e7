using System.Windows.Forms;
using Transport_System.Tools;

namespace Transport_System
{
    partial class FrmDrivers
    {
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colPhone;
        private DataGridViewComboBoxColumn colCompany;
        private DataGridViewTextBoxColumn colNotes;
        private DataGridViewTextBoxColumn colLicense;
        private DataGridViewTextBoxColumn colExpiry;

        private void InitializeComponent()
        {
            colName = new DataGridViewTextBoxColumn { DataPropertyName = "driver_name", HeaderText = "Name", Name = "colName" };
            colPhone = new DataGridViewTextBoxColumn { DataPropertyName = "driver_phone", HeaderText = "Phone", Name = "colPhone" };
            colCompany = new DataGridViewComboBoxColumn { CellTemplate = new ComboCell(), DataPropertyName = "company_id", HeaderText = "Company", Name = "colCompany",
                DisplayMember = MyClasses.Company.Name, ValueMember = MyClasses.Company.Id };
            colNotes = new DataGridViewTextBoxColumn { DataPropertyName = "notes", HeaderText = "Notes", Name = "colNotes" };
            colLicense = new DataGridViewTextBoxColumn { DataPropertyName = "license", HeaderText = "License", Name = "colLicense" };
            colExpiry = new DataGridViewTextBoxColumn { DataPropertyName = "expiry_date", HeaderText = "Expiry date", Name = "colExpiry" };
            dataGridView1.Columns.AddRange(colName, colPhone, colCompany, colNotes, colLicense, colExpiry);
            ClientSize = new System.Drawing.Size(900, 400);
            Name = "FrmDrivers";
            Text = "Drivers";
        }
    }
}
