/*
 * Exercises vehicle transfers through FrmManageTransfer and FrmListTrasfers against the shared
 * database. Each test creates its own vehicles with TestData.Vehicle, so its rows can be found by
 * vehicle_id. A saved transfer is checked in two places: in view_transfers, which carries the from
 * and to company and point names and the user, and in vehicles, whose company and point change
 * only when the save's confirmation is answered Yes. CodeTecMessage.TestAnswer supplies that
 * answer and is set back to Yes afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Tools;
using Xunit;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class TransferTests
    {
        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void SavedTransferShowsInViewAndMovesTheVehicleOnlyWhenAnsweredYes(DialogResult answer)
        {
            // The answer is part of each name, so the two theory runs create distinct vehicles and
            // the Single query finds exactly one transfer per run.
            var vehicle = TestData.Vehicle("Transfer " + answer);
            var to = TestData.Vehicle("Transfer to " + answer);
            var frm = new FrmManageTransfer(MyTypes.State.Insert);
            frm.Show();
            TestData.Choose(frm, vehicle.vehicle_id);
            TestData.Find<ComboBox>(frm, "cbxToCompany").SelectedValue = to.company_id;
            TestData.Find<ComboBox>(frm, "cbxToPoint").SelectedValue = to.point_name_id;

            // TestAnswer replies to the confirmation shown during the save. Resetting it in
            // finally keeps Yes as the default for other tests even if the click throws.
            CodeTecMessage.TestAnswer = answer;
            try { TestData.Find<Button>(frm, "btnSave").PerformClick(); }
            finally { CodeTecMessage.TestAnswer = DialogResult.Yes; }

            using var db = new MyEntities();
            var row = db.view_transfers.Single(s => s.vehicle_id == vehicle.vehicle_id);
            // The expected names follow the pattern of the created vehicles, with " company" and "
            // point" appended to the given name, and the recorded user is expected to be admin.
            Assert.Equal(new[] { "Transfer " + answer + " company", "Transfer " + answer + " point",
                "Transfer to " + answer + " company", "Transfer to " + answer + " point", "admin" },
                new[] { row.FromC, row.FromP, row.ToC, row.ToP, row.User });
            var moved = db.vehicles.First(s => s.vehicle_id == vehicle.vehicle_id);
            // With Yes the vehicle takes the destination's company and point; with No it keeps its
            // own.
            var expected = answer == DialogResult.Yes ? to : vehicle;
            Assert.Equal(new[] { expected.company_id, expected.point_name_id }, new[] { moved.company_id, moved.point_name_id });
        }

        [Fact]
        public void EditThroughTheListChangesTheRow()
        {
            var vehicle = TestData.Vehicle("Transfer edited");
            using (var db = new MyEntities())
            {
                db.vehicles_transfer.Add(new vehicles_transfer { vehicle_id = vehicle.vehicle_id, from_com_id = vehicle.company_id,
                    from_point_id = vehicle.point_name_id, to_com_id = vehicle.company_id, to_point_id = vehicle.point_name_id, date = DateTime.Today });
                db.SaveChanges();
            }
            var list = new FrmListTrasfers();
            // FrmListTrasfers is placed as a control inside a plain Form so it can be shown and
            // clicked.
            var host = new Form();
            host.Controls.Add(list);
            host.Show();
            var grid = TestData.Find<DataGridView>(list, "dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((view_transfers)r.DataBoundItem).vehicle_id == vehicle.vehicle_id).Cells[0];

            // The handler is registered before btnEdit is clicked, because the edit dialog opens
            // during that click and is driven from inside it.
            TestData.WhenOpen<FrmManageTransfer>(f =>
            {
                TestData.Find<RichTextBox>(f, "rtxNotes").Text = "Edited notes";
                TestData.Find<Button>(f, "btnSave").PerformClick();
            });
            TestData.Find<Button>(list, "btnEdit").PerformClick();
            host.Close();

            using (var db = new MyEntities())
                Assert.Equal("Edited notes", db.vehicles_transfer.Single(t => t.vehicle_id == vehicle.vehicle_id).notes);
        }

        [Fact]
        public void SaveWithoutAVehicleWritesNothing()
        {
            TestData.Vehicle("Transfer destination only");
            int before;
            using (var db = new MyEntities()) before = db.vehicles_transfer.Count();
            var frm = new FrmManageTransfer(MyTypes.State.Insert);
            frm.Show();

            // With no vehicle chosen, saving must write no transfer and must leave the form open.
            TestData.Find<Button>(frm, "btnSave").PerformClick();

            using (var db = new MyEntities()) Assert.Equal(before, db.vehicles_transfer.Count());
            Assert.False(frm.IsDisposed);
            frm.Close();
        }
    }
}
