/*
 * Lists vehicle documents matching a search text, optionally only those due, and opens or deletes
 * the chosen one.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System.Reports
{
    public partial class RptDocuments : UcViewList
    {
        public RptDocuments()
        {
            InitializeComponent();
        }

        protected override IList Find(MyEntities ctx, string s)
        {
            var today = DateTime.Today;
            // With Due false every text match is kept. With Due true a row also needs active == 1
            // and a signal_date on or before today, so yesterday counts and tomorrow does not.
            return ctx.view_docs
                .Where(v => v.@ref.Contains(s) || v.plate.Contains(s) || v.make_name.Contains(s) || v.model_name.Contains(s))
                .Where(v => !Due || v.active == 1 && v.signal_date <= today).ToList();
        }

        /// <summary>
        /// A null vehicle_id is passed as -1.
        /// </summary>
        protected override Form EditForm(object row) => new FrmManageVehicleDocument(MyTypes.State.Update, ((view_docs)row).vehicle_id ?? -1);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_docs)row).doc_id;
            ctx.docs_vehicle.Remove(ctx.docs_vehicle.First(s => s.doc_id == id));
        }
    }
}
