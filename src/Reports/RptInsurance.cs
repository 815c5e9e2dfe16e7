/*
 * Lists insurance rows matching a search text, optionally only unpaid ones already signalled, and
 * opens or deletes the chosen insurance by insurance_id.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    public partial class RptInsurance : UcViewList
    {
        public RptInsurance()
        {
            InitializeComponent();
        }

        protected override IList Find(MyEntities ctx, string s)
        {
            var today = DateTime.Today;
            // With Due true a row is kept only when Paid == 0 and signal_date is on or before
            // today, so a paid row never shows then.
            return ctx.view_insurances
                .Where(v => v.Ref.Contains(s) || v.Plate.Contains(s) || v.Name.Contains(s) || v.Model.Contains(s))
                .Where(v => !Due || v.Paid == 0 && v.signal_date <= today).ToList();
        }

        protected override Form EditForm(object row) => new FrmManageInsurance(MyTypes.State.Update, ((view_insurances)row).insurance_id);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_insurances)row).insurance_id;
            ctx.insurance.Remove(ctx.insurance.First(s => s.insurance_id == id));
        }
    }
}
