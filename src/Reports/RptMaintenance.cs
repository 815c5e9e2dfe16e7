/*
 * Lists maintenance records matching a search text, optionally only open ones whose signal date
 * has come, and opens or deletes the chosen record by maintenance_id.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    public partial class RptMaintenance : UcViewList
    {
        public RptMaintenance()
        {
            InitializeComponent();
        }

        protected override IList Find(MyEntities ctx, string s)
        {
            var today = DateTime.Today;
            // With Due set, a row needs Closed == 0 and date_of_signal_for_maintenance on or
            // before today, so closed records drop out whatever their date.
            return ctx.view_maintenance
                .Where(v => v.Ref.Contains(s) || v.Plate.Contains(s) || v.Name.Contains(s) || v.Model.Contains(s))
                .Where(v => !Due || v.Closed == 0 && v.date_of_signal_for_maintenance <= today).ToList();
        }

        protected override Form EditForm(object row) => new FrmManageMaintenance(MyTypes.State.Update, ((view_maintenance)row).maintenance_id);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_maintenance)row).maintenance_id;
            ctx.maintenance.Remove(ctx.maintenance.First(s => s.maintenance_id == id));
        }
    }
}
