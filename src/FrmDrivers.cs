/*
 * Lists drivers in a lookup grid whose company column is a drop-down showing a company name for
 * each stored company_id.
 */
using System.Data.Entity;
using System.Linq;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmDrivers : FrmLookup
    {
        public FrmDrivers()
        {
            InitializeComponent();
            NameColumn = MyClasses.Driver.Name;
        }

        protected override void LoadRows()
        {
            // Sorted by name, so the drop-down lists companies alphabetically.
            colCompany.DataSource = Ctx.companies.OrderBy(s => s.name).ToList();
            Ctx.drivers.Load();
            bindingSource1.DataSource = Ctx.drivers.Local.ToBindingList();
        }
    }
}
