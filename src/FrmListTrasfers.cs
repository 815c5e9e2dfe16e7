/*
 * Lists view_transfers rows whose ref, plate, name or model contain s, with add, edit and delete
 * each tied to its own Transfer500 privilege; adding and editing open FrmManageTransfer.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Reports;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmListTrasfers : UcViewList
    {
        public FrmListTrasfers()
        {
            InitializeComponent();
            AddPrivilege = MyPrivileges.Transfer500.Add;
            EditPrivilege = MyPrivileges.Transfer500.Edit;
            DeletePrivilege = MyPrivileges.Transfer500.Delete;
        }

        protected override IList Find(MyEntities ctx, string s) => ctx.view_transfers
            .Where(v => v.Ref.Contains(s) || v.Plate.Contains(s) || v.Name.Contains(s) || v.Model.Contains(s)).ToList();

        // Adding a transfer needs a registered copy, as from the menu.
        protected override Form AddForm() =>
            MyTools.CheckRegistration() ? new FrmManageTransfer(MyTypes.State.Insert) : null;

        /// <summary>
        /// In the Update state FrmManageTransfer loads the transfer by this id.
        /// </summary>
        protected override Form EditForm(object row) =>
            new FrmManageTransfer(MyTypes.State.Update, ((view_transfers)row).transfer_id);

        protected override void Delete(MyEntities ctx, object row)
        {
            var id = ((view_transfers)row).transfer_id;
            // The vehicles_transfer row with the view row's transfer_id is found and removed from
            // ctx; First throws when none exists.
            ctx.vehicles_transfer.Remove(ctx.vehicles_transfer.First(s => s.transfer_id == id));
        }
    }
}
