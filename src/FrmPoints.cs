/*
 * Lists the points, each with its company picked from a combo column whose choices are reloaded
 * with the rows.
 */
using System.Data.Entity;
using System.Linq;

namespace Transport_System
{
    public partial class FrmPoints : FrmLookup
    {
        public FrmPoints()
        {
            InitializeComponent();
        }

        protected override void LoadRows()
        {
            // Companies are loaded before the points, sorted by name.
            colCompany.DataSource = Ctx.companies.OrderBy(s => s.name).ToList();
            Ctx.points_info.Load();
            bindingSource1.DataSource = Ctx.points_info.Local.ToBindingList();
        }
    }
}
