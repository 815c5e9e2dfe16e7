/*
 * Lists view_financial_info rows whose ref, plate, name or model contain s, and opens
 * FrmManageFinancialInfo to add or edit; only adding has a privilege set here.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Reports;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmListFinancialInfo : UcViewList
    {
        public FrmListFinancialInfo()
        {
            InitializeComponent();
            AddPrivilege = MyPrivileges.Vehicle400.FinancialInfo;
        }

        protected override IList Find(MyEntities ctx, string s) => ctx.view_financial_info
            .Where(v => v.Ref.Contains(s) || v.Plate.Contains(s) || v.Name.Contains(s) || v.Model.Contains(s)).ToList();

        /// <summary>
        /// Null, meaning no form, when MyTools.AllowAddTranx returns false.
        /// </summary>
        protected override Form AddForm() =>
            MyTools.AllowAddTranx() ? new FrmManageFinancialInfo(MyTypes.State.Insert) : null;

        protected override Form EditForm(object row) =>
            new FrmManageFinancialInfo(MyTypes.State.Update, ((view_financial_info)row).finance_id);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_financial_info)row).finance_id;
            // The table row with the view row's finance_id is found and removed from ctx; First
            // throws when none exists.
            ctx.financial_info_of_vehicles.Remove(ctx.financial_info_of_vehicles.First(s => s.finance_id == id));
        }
    }
}
