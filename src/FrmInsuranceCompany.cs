/*
 * Lists insurance companies in an editable name, email and phone grid, using FrmLookup's shared
 * context, add, delete and save.
 */
using System.Data.Entity;

namespace Transport_System
{
    public partial class FrmInsuranceCompany : FrmLookup
    {
        public FrmInsuranceCompany()
        {
            InitializeComponent();
        }

        protected override void LoadRows()
        {
            Ctx.insurance_companies.Load();
            bindingSource1.DataSource = Ctx.insurance_companies.Local.ToBindingList();
        }
    }
}
