using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Users and, beside them, the privileges of the current one, kept in its privileges column as
    /// the comma list of privilege refs that MyClasses.User.GET_PRIVILEGES reads. The unique index
    /// on username refuses a name already taken.
    /// </summary>
    public partial class FrmListUsers : FrmLookup
    {
        // True while the checks are set from the current user, so they are not written back.
        private bool _showing;

        public FrmListUsers()
        {
            InitializeComponent();
            NameColumn = MyClasses.User.Username;
        }

        protected override void LoadRows()
        {
            clbPrivileges.Items.AddRange(Ctx.privileges.OrderBy(s => s.@ref).ToArray());
            Ctx.user_login.Load();
            bindingSource1.DataSource = Ctx.user_login.Local.ToBindingList();
        }

        protected override string CheckRow(object row)
        {
            var user = (user_login)row;
            if (string.IsNullOrEmpty(user.password)) return Resources.msg_ChooseAnotherPassword;
            return string.IsNullOrEmpty(user.privileges) ? Resources.msg_ChooseLeastPrivilege : null;
        }

        private void bindingSource1_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new user_login { active = 1, privileges = "" };
        }

        private void bindingSource1_CurrentChanged(object sender, System.EventArgs e)
        {
            var refs = ((bindingSource1.Current as user_login)?.privileges ?? "").Split(',');
            _showing = true;
            for (int i = 0; i < clbPrivileges.Items.Count; i++)
                clbPrivileges.SetItemChecked(i, refs.Contains(((privileges)clbPrivileges.Items[i]).@ref));
            _showing = false;
        }

        private void clbPrivileges_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_showing || !(bindingSource1.Current is user_login user)) return;
            // CheckedItems does not hold the item being changed yet.
            var refs = clbPrivileges.CheckedItems.Cast<privileges>().Select(p => p.@ref).ToList();
            var changed = ((privileges)clbPrivileges.Items[e.Index]).@ref;
            if (e.NewValue == CheckState.Checked) refs.Add(changed);
            else refs.Remove(changed);
            user.privileges = string.Join(",", refs);
        }

        private void clbPrivileges_Format(object sender, ListControlConvertEventArgs e)
        {
            var privilege = (privileges)e.ListItem;
            e.Value = privilege.@ref + "  " + privilege.en;
        }
    }
}
