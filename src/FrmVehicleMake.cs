/*
 * Lists vehicle makes for editing by binding the grid to the context's tracked local makes.
 */
using System.Data.Entity;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmVehicleMake : FrmLookup
    {
        public FrmVehicleMake()
        {
            InitializeComponent();
            NameColumn = MyClasses.Make.Name;
        }

        protected override void LoadRows()
        {
            Ctx.vehicle_make.Load();
            // Rows added or removed in the grid go into Ctx's tracked set of makes.
            bindingSource1.DataSource = Ctx.vehicle_make.Local.ToBindingList();
        }
    }
}
