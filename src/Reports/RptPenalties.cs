/*
 * Lists penalties matching a search text, optionally only those not yet returned, and opens or
 * deletes the chosen penalty by penalty_id.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    public partial class RptPenalties : UcViewList
    {
        public RptPenalties()
        {
            InitializeComponent();
        }

        protected override IList Find(MyEntities ctx, string s)
        {
            // Unlike the other due filters this one has no date test: with Due set, any row with
            // Returned == 0 shows.
            return ctx.view_penalties
                .Where(v => v.Ref.Contains(s) || v.Plate.Contains(s) || v.Name.Contains(s) || v.Model.Contains(s))
                .Where(v => !Due || v.Returned == 0).ToList();
        }

        protected override Form EditForm(object row) => new FrmManagePenalty(MyTypes.State.Update, ((view_penalties)row).penalty_id);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_penalties)row).penalty_id;
            ctx.penalties.Remove(ctx.penalties.First(s => s.penalty_id == id));
        }
    }
}
