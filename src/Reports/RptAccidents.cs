/*
 * Accident list: Find searches the accidents view by text, EditForm opens that accident's update
 * form, and Delete removes the matching accident row from the context.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    public partial class RptAccidents : UcViewList
    {
        public RptAccidents()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A row matches when any of Ref, Plate, Name or Model contains s.
        /// </summary>
        protected override IList Find(MyEntities ctx, string s) => ctx.view_accidents
            .Where(v => v.Ref.Contains(s) || v.Plate.Contains(s) || v.Name.Contains(s) || v.Model.Contains(s)).ToList();

        protected override Form EditForm(object row) => new FrmManageAccident(MyTypes.State.Update, ((view_accidents)row).accident_id);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_accidents)row).accident_id;
            ctx.accident.Remove(ctx.accident.First(s => s.accident_id == id));
        }
    }
}
