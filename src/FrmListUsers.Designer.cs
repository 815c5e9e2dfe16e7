using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmListUsers
    {
        private CheckedListBox clbPrivileges;
        private DataGridViewTextBoxColumn colUsername;
        private DataGridViewTextBoxColumn colPassword;
        private DataGridViewComboBoxColumn colActive;

        private void InitializeComponent()
        {
            clbPrivileges = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Right, FormattingEnabled = true, Name = "clbPrivileges", Width = 260 };
            clbPrivileges.Format += clbPrivileges_Format;
            clbPrivileges.ItemCheck += clbPrivileges_ItemCheck;
            bindingSource1.AddingNew += bindingSource1_AddingNew;
            bindingSource1.CurrentChanged += bindingSource1_CurrentChanged;
            colUsername = new DataGridViewTextBoxColumn { DataPropertyName = "username", HeaderText = "Username", Name = "colUsername" };
            colPassword = new DataGridViewTextBoxColumn { DataPropertyName = "password", HeaderText = "Password", Name = "colPassword" };
            colActive = new DataGridViewComboBoxColumn { CellTemplate = new ComboCell(), DataPropertyName = "active", HeaderText = "Active", Name = "colActive",
                DataSource = YesNo, DisplayMember = "Value", ValueMember = "Key" };
            dataGridView1.Columns.AddRange(colUsername, colPassword, colActive);
            // Docked after the navigator, so the navigator spans the whole width.
            Controls.Add(clbPrivileges);
            Controls.SetChildIndex(clbPrivileges, 1);
            ClientSize = new System.Drawing.Size(800, 500);
            Name = "FrmListUsers";
            Text = "Users";
        }
    }
}
