/*
 * Lists yearly mechanic fees matching a search text, optionally only unpaid ones whose next
 * payment date has come. Editing opens the whole year's fee grid rather than one record.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    public partial class RptMechanic : UcViewList
    {
        public RptMechanic()
        {
            InitializeComponent();
        }

        protected override IList Find(MyEntities ctx, string s)
        {
            var today = DateTime.Today;
            // The Due filter keeps a row only when Paid == 0 and NextPaymentDate is on or before
            // today.
            return ctx.view_mechanic
                .Where(v => v.Ref.Contains(s) || v.Plate.Contains(s) || v.Name.Contains(s) || v.Model.Contains(s))
                .Where(v => !Due || v.Paid == 0 && v.NextPaymentDate <= today).ToList();
        }

        /// <summary>
        /// The editor shows every vehicle's fee row for the selected row's MechanicYear.
        /// </summary>
        protected override Form EditForm(object row) => new FrmYearlyMechanic(((view_mechanic)row).MechanicYear);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_mechanic)row).mechanic_id;
            ctx.mechanic.Remove(ctx.mechanic.First(s => s.mechanic_id == id));
        }
    }
}
