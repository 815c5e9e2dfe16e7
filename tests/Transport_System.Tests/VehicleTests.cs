/*
 * Drives the vehicle screens against the shared database: the vehicle picker on the manage forms,
 * the vehicle list, CSV import and vehicle documents. AddVehicle gives each test its own vehicle,
 * with a new make, model and point in company 1, so no test depends on another test's rows. Pick
 * answers FrmChooseVehicle, which opens from the button inside a txtRef box. Dialogs that a click
 * opens are handled by a callback registered with TestData.WhenOpen before that click. Results are
 * checked by reading the tables back through new MyEntities contexts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;
using Xunit;
using static Transport_System.Tests.TestData;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class VehicleTests
    {
        /// <summary>A vehicle with its own make, model and point (company 1), added through MyEntities.</summary>
        private static vehicles AddVehicle(string reference)
        {
            using (var db = new MyEntities())
            {
                // The same make object is set on both the vehicle and its model, so Entity
                // Framework inserts one make row and both rows get its key.
                var make = new vehicle_make { make_name = "Make " + reference };
                var vehicle = new vehicles
                {
                    @ref = reference, vehicle_make = make, company_id = 1, type_of_vehicle = 7, type_of_fuel = 8,
                    vehicle_model = new vehicle_model { model_name = "Model " + reference, vehicle_make = make },
                    points_info = new points_info { name = "Point " + reference, company_id = 1 }
                };
                db.vehicles.Add(vehicle);
                db.SaveChanges();
                // After SaveChanges the returned entity carries the generated vehicle_id, make_id,
                // model_id and point_name_id, which the tests compare against later.
                return vehicle;
            }
        }


        /// <summary>Presses the browse button in the screen's txtRef; the picker chooses <paramref name="reference"/> or is closed.</summary>
        private static void Pick(Form screen, string reference)
        {
            // The handler is registered first because the picker opens inside the browse-button
            // click below. That button is the first child control of txtRef.
            TestData.WhenOpen<FrmChooseVehicle>(p =>
            {
                // From the last row: the search leaves fewer rows.
                var grid = Find<DataGridView>(p, "dataGridView1");
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
                // A null reference searches for empty text and then closes the picker instead of
                // choosing a row.
                Find<TextBox>(p, "txtSearch").Text = reference ?? "";
                Find<Button>(p, reference == null ? "btnClose" : "btnOk").PerformClick();
            });
            ((Button)Find<TextBox>(screen, "txtRef").Controls[0]).PerformClick();
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PickerReturnsTheChosenVehicleToAManageScreen(bool choose)
        {
            // Two vehicles are added so that the search in Pick has to narrow the grid. The bool
            // suffix keeps the refs unique across theory runs.
            var vehicle = AddVehicle("P100" + choose);
            AddVehicle("P200" + choose);
            var driver = new drivers { driver_name = "Driver P", company_id = 1 };
            using (var db = new MyEntities())
            {
                db.drivers.Add(driver);
                db.SaveChanges();
            }

            using (var frm = new FrmManageAccident(MyTypes.State.Insert))
            {
                frm.Show();
                // Lets pending messages from Show be processed before the picker is used.
                Application.DoEvents();
                Pick(frm, choose ? vehicle.@ref : null);
                // When the picker is closed, txtRef stays empty, and the save must then add no
                // accident for the driver.
                Assert.Equal(choose ? vehicle.@ref : "", Find<TextBox>(frm, "txtRef").Text);
                Find<ComboBox>(frm, "cbxDriver").SelectedValue = driver.driver_id;
                Find<Button>(frm, "btnSave").PerformClick();
            }

            using (var db = new MyEntities())
                Assert.Equal(choose, db.accident.Any(a => a.vehicle_id == vehicle.vehicle_id && a.driver_id == driver.driver_id));
        }

        [Fact]
        public void FinancialInfoIsSavedAndASecondOneForTheVehicleRefused()
        {
            var vehicle = AddVehicle("F100");
            // The same vehicle gets two insert screens. The first saves 1000, and the second must
            // be refused. Clearing LastMessage before each click means the message seen afterwards
            // comes from the second save.
            foreach (var value in new[] { "1000", "2000" })
                using (var frm = new FrmManageFinancialInfo(MyTypes.State.Insert))
                {
                    frm.Show();
                    Application.DoEvents();
                    Pick(frm, vehicle.@ref);
                    Find<TextBox>(frm, "txtValue").Text = value;
                    CodeTecMessage.LastMessage = null;
                    Find<Button>(frm, "btnSave").PerformClick();
                }

            Assert.Equal(Resources.FinancialInformationForThisRefAlreadyExists, CodeTecMessage.LastMessage);
            // Only the first value, 1000, is stored for the vehicle.
            using (var db = new MyEntities())
                Assert.Equal(new double?[] { 1000 }, db.financial_info_of_vehicles.Where(f => f.vehicle_id == vehicle.vehicle_id).Select(f => f.value_of_vehicle));
        }

        [Fact]
        public void VehicleAddedAndEditedThroughTheList()
        {
            var edited = AddVehicle("L100");
            using (var host = new Form())
            {
                // The list is hosted inside a plain Form and fills it.
                var list = new FrmVehicleList { Dock = DockStyle.Fill };
                host.Controls.Add(list);
                host.Show();

                // Adds L200 with L100's make and company 1. Focusing the model box fills it, and
                // at that moment it holds only L100's model, which L200 is expected to take.
                TestData.WhenOpen<FrmManageVehicle>(f =>
                {
                    Find<TextBox>(f, "txtRef").Text = "L200";
                    Find<ComboBox>(f, "cbxMake").SelectedValue = edited.make_id;
                    Find<ComboBox>(f, "cbxCompany").SelectedValue = 1;
                    // Models and points are listed when their box is entered, as a user does.
                    Find<ComboBox>(f, "cbxModel").Focus();
                    Find<ComboBox>(f, "cbxPoint").Focus();
                    Find<Button>(f, "btnSave").PerformClick();
                });
                Find<Button>(list, "btnAdd").PerformClick();

                // A model of the same make and a point of the same company listed before the vehicle's own.
                using (var db = new MyEntities())
                {
                    db.vehicle_model.Add(new vehicle_model { model_name = "A model L100", make_id = edited.make_id });
                    db.points_info.Add(new points_info { name = "A point L100", company_id = 1 });
                    db.SaveChanges();
                }
                // The search leaves only L100 in the list, so btnEdit opens that row.
                Find<TextBox>(list, "txtSearch").Text = "L100";
                // The edit must keep L100's own model and point, even though the model and point
                // added just above are listed before them when the boxes are entered.
                TestData.WhenOpen<FrmManageVehicle>(f =>
                {
                    Find<TextBox>(f, "txtPlate").Text = "Plate L100";
                    Find<ComboBox>(f, "cbxModel").Focus();
                    Find<ComboBox>(f, "cbxPoint").Focus();
                    Find<Button>(f, "btnSave").PerformClick();
                });
                Find<Button>(list, "btnEdit").PerformClick();

                // "L" matches both L100 and L200, so the check below sees both rows.
                Find<TextBox>(list, "txtSearch").Text = "L";
                var shown = Find<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (view_vehicles)r.DataBoundItem).ToList();
                Assert.Contains(shown, v => v.Ref == "L200" && v.model_id == edited.model_id && v.company_id == 1);
                Assert.Contains(shown, v => v.Ref == "L100" && v.Plate == "Plate L100" && v.model_id == edited.model_id);
                using (var db = new MyEntities())
                    Assert.Equal(edited.point_name_id, db.vehicles.Single(v => v.vehicle_id == edited.vehicle_id).point_name_id);
            }
        }

        [Fact]
        public void ListSearchedOrDeletedFromItsLastRowShowsTheRowsLeft()
        {
            // Three vehicles are added, and the search "LR" is expected to list them in this
            // order.
            var refs = new[] { "LR1", "LR2", "LR3" }.Select(r => AddVehicle(r).@ref).ToList();
            using var host = new Form();
            var list = new FrmVehicleList { Dock = DockStyle.Fill };
            host.Controls.Add(list);
            host.Show();
            var grid = Find<DataGridView>(list, "dataGridView1");
            List<string> Shown() => grid.Rows.Cast<DataGridViewRow>().Select(r => ((view_vehicles)r.DataBoundItem).Ref).ToList();
            Find<TextBox>(list, "txtSearch").Text = "LR";

            // Both actions start with the current cell on the last row. After the delete the rows
            // left must be LR1 and LR2; after searching "LR1" only LR1 must remain.
            grid.CurrentCell = grid.Rows[2].Cells[1];
            Find<Button>(list, "btnDelete").PerformClick();
            Assert.Equal(refs.Take(2), Shown());
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Find<TextBox>(list, "txtSearch").Text = "LR1";
            Assert.Equal(refs.Take(1), Shown());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DeleteRefusesAVehicleWithAnAccident(bool withAccident)
        {
            // With an accident the delete is refused and the vehicle stays; without one the
            // vehicle is removed. So whether the row still exists must equal withAccident.
            var vehicle = AddVehicle("D100" + withAccident);
            if (withAccident)
                using (var db = new MyEntities())
                {
                    db.accident.Add(new accident { vehicle_id = vehicle.vehicle_id });
                    db.SaveChanges();
                }
            using (var host = new Form())
            {
                var list = new FrmVehicleList { Dock = DockStyle.Fill };
                host.Controls.Add(list);
                host.Show();
                // Searching by this run's ref leaves a single row, and btnDelete acts on it.
                Find<TextBox>(list, "txtSearch").Text = vehicle.@ref;
                CodeTecMessage.LastMessage = null;
                Find<Button>(list, "btnDelete").PerformClick();
            }

            using (var db = new MyEntities())
                Assert.Equal(withAccident, db.vehicles.Any(v => v.vehicle_id == vehicle.vehicle_id));
            Assert.Equal(withAccident, CodeTecMessage.LastMessage == Resources.SorryVehicleTransactionsIsNotEmpty);
        }

        [Fact]
        public void ImportAddsTheGoodRowsAndTellsWhyTheOthersAreRefused()
        {
            AddVehicle("IMP");
            using (var db = new MyEntities())
            {
                db.vehicle_make.Add(new vehicle_make { make_name = "Twice IMP" });
                db.vehicle_make.Add(new vehicle_make { make_name = "Twice IMP" });
                db.companies.Add(new companies { name = "Other IMP" });
                db.SaveChanges();
            }
            var file = Path.Combine(Path.GetTempPath(), "vehicles-import-test.csv");
            // A header, then one row for each expected outcome. I1 is valid and has a quoted plate
            // that contains a comma. I2 uses a make name stored twice. I3 names a company that
            // does not exist. I4 names a company that has no Point IMP. I5 has a fuel refused with
            // NoReferenceForThisID. The last row repeats the existing ref IMP.
            File.WriteAllLines(file, new[]
            {
                "Ref,Plate,Name,Model,Year,Type,Fuel,Notes,Company,Point",
                "I1,\"12,34\",Make IMP,Model IMP,2020,Truck,Diesel,good,Elvevo,Point IMP",
                "I2,,Twice IMP,Model IMP,,Truck,Diesel,,Elvevo,Point IMP",
                "I3,,Make IMP,Model IMP,,Truck,Diesel,,Nobody IMP,Point IMP",
                "I4,,Make IMP,Model IMP,,Truck,Diesel,,Other IMP,Point IMP",
                "I5,,Make IMP,Model IMP,,Truck,Petrol,,Elvevo,Point IMP",
                "IMP,,Make IMP,Model IMP,,Truck,Diesel,,Elvevo,Point IMP"
            });

            using (var frm = new frmImport_Vehicles())
            {
                frm.Show();
                // OpenFile is called directly instead of through a file dialog. After the import
                // click, colResult in each row holds that row's outcome.
                frm.OpenFile(file);
                Find<Button>(frm, "btnImport").PerformClick();
                var results = Find<DataGridView>(frm, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colResult"].Value).ToList();
                Assert.Equal(new[] { Resources.saved, Resources.VehicleNameDoesNotExist, Resources.CompanyIDNotFound,
                    Resources.clsVehicle_Get_Point_ID_NoPointForThisVehicle, Resources.NoReferenceForThisID }, results.Take(5));
                // The repeated ref fails at insert, so its result carries the database error text
                // rather than a resource message.
                Assert.Contains("Duplicate entry 'IMP'", results[5]);
            }

            using (var db = new MyEntities())
            {
                var v = db.view_vehicles.Single(s => s.Ref == "I1");
                Assert.Equal(("12,34", "Make IMP", "Model IMP", 2020, "Truck", "Diesel", "good", "Elvevo", "Point IMP"),
                    (v.Plate, v.Name, v.Model, v.Year.Value, v.Type, v.Fuel, v.Notes, v.Company, v.Point));
                Assert.Equal(2, db.vehicles.Count(s => s.@ref.StartsWith("I"))); // I1 and IMP
            }
        }

        [Fact]
        public void DocumentsOfTheListedVehicleAreSavedLeavingOtherVehiclesDocuments()
        {
            var other = AddVehicle("DOC1");
            var vehicle = AddVehicle("DOC2");
            using (var db = new MyEntities())
            {
                // Another vehicle's document of type 4 must survive the save made on DOC2's
                // document screen.
                db.docs_vehicle.Add(new docs_vehicle { vehicle_id = other.vehicle_id, type_of_document_id = 4, signal_date = DateTime.Today, finished_date = DateTime.Today });
                db.SaveChanges();
            }
            using (var host = new Form())
            {
                var list = new FrmVehicleList { Dock = DockStyle.Fill };
                host.Controls.Add(list);
                host.Show();
                Find<TextBox>(list, "txtSearch").Text = vehicle.@ref;
                TestData.WhenOpen<FrmManageVehicleDocument>(f =>
                {
                    var grid = Find<DataGridView>(f, "dataGridView1");
                    // After btnAdd, the grid's editing control is taken as the ComboBox of the new
                    // row and set to document type 5.
                    Find<Button>(f, "btnAdd").PerformClick();
                    ((ComboBox)grid.EditingControl).SelectedValue = 5;
                    var row = grid.CurrentRow;
                    row.Cells["signal_date"].Value = DateTime.Today;
                    row.Cells["finisheddateDataGridViewTextBoxColumn"].Value = DateTime.Today.AddYears(1);
                    Find<Button>(f, "btnSave").PerformClick();
                });
                // btnDocuments opens the document screen for the single row left by the search.
                Find<Button>(list, "btnDocuments").PerformClick();
            }

            using (var db = new MyEntities())
            {
                Assert.Equal(new int?[] { 4 }, db.docs_vehicle.Where(d => d.vehicle_id == other.vehicle_id).Select(d => d.type_of_document_id));
                Assert.Equal(new int?[] { 5 }, db.docs_vehicle.Where(d => d.vehicle_id == vehicle.vehicle_id).Select(d => d.type_of_document_id));
            }
        }
    }
}
