/*
 * Lists vehicle models for editing, each with a make picked from a combo column filled with all
 * makes sorted by name.
 */
using System.Data.Entity;
using System.Linq;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmVehicleModel : FrmLookup
    {
        public FrmVehicleModel()
        {
            InitializeComponent();
            NameColumn = MyClasses.Model.Name;
        }

        protected override void LoadRows()
        {
            // Makes are read once per load and sorted by name for the drop-down.
            colMake.DataSource = Ctx.vehicle_make.OrderBy(s => s.make_name).ToList();
            Ctx.vehicle_model.Load();
            bindingSource1.DataSource = Ctx.vehicle_model.Local.ToBindingList();
        }
    }
}
