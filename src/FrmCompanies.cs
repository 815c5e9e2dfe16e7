/*
 * Lists companies in a lookup grid: LoadRows pulls every company into the context and binds its
 * tracked local collection.
 */
using System.Data.Entity;

namespace Transport_System
{
    public partial class FrmCompanies : FrmLookup
    {
        public FrmCompanies()
        {
            InitializeComponent();
        }

        protected override void LoadRows()
        {
            Ctx.companies.Load();
            bindingSource1.DataSource = Ctx.companies.Local.ToBindingList();
        }
    }
}
