/*
 * Covers grid state left over when a form changes what it shows: the others type, the vehicle
 * shown and the mechanic year. Each test seeds its own rows through MyEntities, drives the form
 * through controls found with TestData.Find, then reads the database or the grid again. Edits left
 * open on a row must not leak into the rows shown next or into saved data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;
using Xunit;
using static Transport_System.Tests.TestData;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class QaTests
    {
        [Fact]
        public void OthersTypeChosenFromTheLastRowOfAnotherShowsAndKeepsItsOwnRows()
        {
            // Names of Vehicle-type rows before the test, compared at the end to show switching
            // types saved nothing into them.
            List<string> vehicleTypes;
            using (var db = new MyEntities())
                vehicleTypes = db.others.Where(o => o.type == (int)MyTypes.TypeOthers.Vehicle).Select(o => o.name).ToList();
            var frm = new FrmOtherTables(MyTypes.TypeOthers.Document);
            frm.Show();
            var grid = Find<DataGridView>(frm, "dataGridView1");
            // The current cell is put on the last row, whose index may not exist among the rows of
            // the next type.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
            var navigator = Find<BindingNavigator>(frm, "bindingNavigator1");
            var type = (ToolStripComboBox)navigator.Items["cbxType"];
            type.SelectedItem = type.Items.Cast<MyClasses.MyTypes>().First(t => t.Type == (int)MyTypes.TypeOthers.Vehicle);

            Assert.NotEmpty(grid.Rows);
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(1, ((others)r.DataBoundItem).type));
            // EditingControl is null unless a cell is in edit, so this also requires the edit to
            // be open again, on the first row and showing its own name.
            Assert.Equal(((others)grid.Rows[0].DataBoundItem).name, grid.EditingControl?.Text);
            type.SelectedItem = type.Items.Cast<MyClasses.MyTypes>().First(t => t.Type == (int)MyTypes.TypeOthers.Document);
            using (var db = new MyEntities())
                Assert.Equal(vehicleTypes, db.others.Where(o => o.type == (int)MyTypes.TypeOthers.Vehicle).Select(o => o.name).ToList());
        }

        [Fact]
        public void VehicleWithoutYearDoesNotTakeTheYearOfTheOneShownBefore()
        {
            int[] ids;
            using (var db = new MyEntities())
            {
                var make = new vehicle_make { make_name = "Make Y" };
                var model = new vehicle_model { model_name = "Model Y", vehicle_make = make };
                var point = new points_info { name = "Point Y", company_id = 1 };
                // The index gives refs Y0 and Y1; Y0 has model year 2001 and Y1 has none.
                var vehicles = new[] { 2001, (int?)null }.Select((year, i) => new vehicles
                {
                    @ref = "Y" + i, model_year = year, vehicle_make = make, vehicle_model = model, points_info = point,
                    company_id = 1, type_of_vehicle = 7, type_of_fuel = 8
                }).ToList();
                db.vehicles.AddRange(vehicles);
                db.SaveChanges();
                ids = vehicles.Select(v => v.vehicle_id).ToArray();
            }
            // Ordering by vehicle_id makes ids[0] first in the list, so Next moves to the vehicle
            // without a year and Back returns.
            var list = new BindingSource { DataSource = new MyEntities().view_vehicles.Where(v => ids.Contains(v.vehicle_id)).OrderBy(v => v.vehicle_id).ToList() };

            using (var frm = new FrmManageVehicle(MyTypes.State.Update, list, ids[0]))
            {
                frm.Show();
                // Pending window messages from Show are processed before the buttons are clicked.
                Application.DoEvents();
                Find<Button>(frm, "btnNext").PerformClick();
                Find<Button>(frm, "btnBack").PerformClick();
            }

            using (var db = new MyEntities())
                Assert.NotEqual(2001, db.vehicles.Find(ids[1]).model_year);
        }

        [Fact]
        public void MechanicPaidTickedInTheGridIsSaved()
        {
            const int year = 2095;
            int id;
            using (var db = new MyEntities())
            {
                var vehicle = new vehicles { @ref = "M" + year, vehicle_make = new vehicle_make { make_name = "Make M" }, company_id = 1, type_of_vehicle = 7, type_of_fuel = 8 };
                var row = db.mechanic.Add(new mechanic { vehicles = vehicle, year_of_mechanic = year, mechanic_paid = 0 });
                // A second unpaid row for the year before lets the test switch to a year whose row
                // must show unticked.
                db.mechanic.Add(new mechanic { vehicles = vehicle, year_of_mechanic = year - 1, mechanic_paid = 0 });
                db.SaveChanges();
                id = row.mechanic_id;
            }
            using (var frm = new FrmYearlyMechanic(year))
            {
                frm.Show();
                var grid = Find<DataGridView>(frm, "dataGridView1");
                grid.CurrentCell = grid.Rows[0].Cells["colPaid"];
                grid.BeginEdit(true);
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
                grid.EndEdit();
                // The cell stays current in its edit, as after a click.
                grid.BeginEdit(false);
                Find<Button>(frm, "btnSave").PerformClick();
                // Another year's unpaid row is not shown ticked.
                Find<NumericUpDown>(frm, "nudYear").Value = year - 1;
                // EditedFormattedValue includes any pending edit, so a tick carried over from the
                // open edit would show here.
                Assert.Equal(false, grid.Rows[0].Cells["colPaid"].EditedFormattedValue);
            }
            using (var db = new MyEntities())
                Assert.Equal(1, db.mechanic.Find(id).mechanic_paid);
            using (var frm = new FrmYearlyMechanic(year))
            {
                frm.Show();
                // A new form reads the saved row again, so the tick must come back from the
                // database.
                Assert.Equal(true, Find<DataGridView>(frm, "dataGridView1").Rows[0].Cells["colPaid"].Value);
            }
        }

        [Fact]
        public void MechanicYearWithFewerRowsIsShownFromTheLastRowOfAnother()
        {
            using (var db = new MyEntities())
            {
                var make = new vehicle_make { make_name = "Make F" };
                // Two rows go to 2096 and one to 2097, each for its own new vehicle.
                foreach (var year in new[] { 2096, 2096, 2097 })
                    db.mechanic.Add(new mechanic { vehicles = new vehicles { vehicle_make = make, company_id = 1, type_of_vehicle = 7, type_of_fuel = 8 }, year_of_mechanic = year });
                db.SaveChanges();
            }
            using var frm = new FrmYearlyMechanic(2096);
            frm.Show();
            var grid = Find<DataGridView>(frm, "dataGridView1");
            // Row 1 exists only in 2096, so the year change starts from a row index 2097 lacks.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            // Clearing the last message lets the test see any message raised by the year change.
            CodeTecLib.CodeTecMessage.LastMessage = null;

            Find<NumericUpDown>(frm, "nudYear").Value = 2097;

            Assert.Null(CodeTecLib.CodeTecMessage.LastMessage);
            Assert.Equal(1, grid.Rows.Count);
        }
    }
}
