using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// The rows of others of one type at a time; new rows get the type chosen.
    /// </summary>
    public partial class FrmOtherTables : FrmLookup
    {
        private int _type;

        public FrmOtherTables(MyTypes.TypeOthers type)
        {
            InitializeComponent();
            _type = (int)type;
            cbxType.Items.AddRange(MyClasses.MyTypes.GetTypes().ToArray());
            SelectType();
        }

        protected override void LoadRows()
        {
            Ctx.others.Where(s => s.type == _type).Load();
            bindingSource1.DataSource = Ctx.others.Local.ToBindingList();
        }

        private void SelectType()
        {
            cbxType.SelectedItem = cbxType.Items.Cast<MyClasses.MyTypes>().First(t => t.Type == _type);
        }

        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int type = ((MyClasses.MyTypes)cbxType.SelectedItem).Type;
            if (type == _type) return;
            // Changes to the shown type are saved before the rows of another type replace them.
            if (Ctx.ChangeTracker.HasChanges() && !Save())
            {
                SelectType();
                return;
            }
            _type = type;
            MyStyles.LeaveRows(dataGridView1, bindingSource1);
            Ctx.Dispose();
            Ctx = new MyEntities();
            LoadRows();
        }

        private void bindingSource1_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Create makes the same proxy type as the loaded rows.
            var row = Ctx.others.Create();
            row.type = _type;
            row.show = 1;
            e.NewObject = row;
        }
    }
}
