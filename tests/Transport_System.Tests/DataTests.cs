/*
 * Exercises the application's data layer and several management forms against the live database.
 * It covers privilege checks for the logged-in user, the transaction limit of an unregistered
 * copy, the next auto-increment number, table lookup, and patches on a fresh schema. It also
 * covers round trips through the accident, insurance, financial, maintenance and penalty forms.
 * Tests that change static state such as MyInformation.User or MyInformation.IsRegistered reset it
 * in finally blocks. TestData stores vehicles with their related rows and invokes a form's private
 * vehicle-choice handler by reflection. It also finds controls by name and handles dialogs from
 * the idle loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;
using Xunit;

namespace Transport_System.Tests
{
    /// <summary>
    /// Sharing the xUnit collection "db" with BackupTests keeps all these tests from running in
    /// parallel with each other, so they do not race on the database or the statics.
    /// </summary>
    [Collection("db")]
    public class DataTests
    {
        [Theory]
        [InlineData("admin", 417, true)] // not in admin's list: user id 1 passes every check
        [InlineData("few", 405, true)]
        [InlineData("few", 417, false)]
        public void PrivilegesComeFromTheLoggedInUsersList(string username, int code, bool allowed)
        {
            // The logged-in user is saved so the finally block can put it back for the tests that
            // follow.
            var admin = MyInformation.User;
            using (var db = new MyEntities())
            {
                // The user "few" is created only on the first run. Its list "101,405,502" makes
                // code 405 allowed and 417 refused in the cases above.
                if (!db.user_login.Any(u => u.username == "few"))
                    db.user_login.Add(new user_login { username = "few", password = "few", active = 1, privileges = "101,405,502" });
                db.SaveChanges();
                MyInformation.User = db.user_login.First(u => u.username == username);
            }
            // Cleared so the last assertion sees only a message raised by HavePrivilege.
            CodeTecMessage.LastMessage = null;
            try
            {
                // GET_PRIVILEGES must return the stored comma list as ints in the same order, e.g.
                // "101,405,502" gives 101, 405, 502.
                Assert.Equal(MyInformation.User.privileges.Split(',').Select(int.Parse), MyClasses.User.GET_PRIVILEGES());
                Assert.Equal(allowed, MyTools.HavePrivilege(code));
                // A refused code must leave the noPrivilege message, and an allowed one no message
                // at all.
                Assert.Equal(allowed ? null : Resources.noPrivilege, CodeTecMessage.LastMessage);
            }
            finally { MyInformation.User = admin; }
        }

        [Theory]
        [InlineData(0, false, false)]
        [InlineData(1, false, true)]
        [InlineData(0, true, true)]
        public void AllowAddTranxRefusesAtTheLimitsUnlessRegistered(int overLimit, bool registered, bool allowed)
        {
            int limit;
            using (var db = new MyEntities())
            {
                var rows = db.accident.Count() + db.docs_vehicle.Count() + db.financial_info_of_vehicles.Count() + db.insurance.Count()
                           + db.maintenance.Count() + db.mechanic.Count() + db.penalties.Count() + db.vehicles_transfer.Count();
                // The largest limit both counts have reached: rows >= limit and vehicles >= 2 * limit.
                limit = Math.Min(rows, db.vehicles.Count() / 2);
            }
            // Registration is set per case and reset to false in finally, whatever it was before.
            MyInformation.IsRegistered = registered;
            CodeTecMessage.LastMessage = null;
            try
            {
                // At overLimit 0 the count sits exactly at the limit and must be refused unless
                // registered; one more must pass. E.g. 10 rows and 30 vehicles give limit min(10,
                // 15) = 10, so AllowAddTranx(10) is refused and AllowAddTranx(11) is allowed.
                Assert.Equal(allowed, MyTools.AllowAddTranx(limit + overLimit));
                Assert.Equal(allowed ? null : Resources.registerApplication, CodeTecMessage.LastMessage);
            }
            finally { MyInformation.IsRegistered = false; }
        }

        [Fact]
        public void GetNextAutoNbGivesTheNextInsertedId()
        {
            // The number is read before the insert and must equal the id the database then
            // assigns. An unknown table must give 0.
            var next = MyConnection.GetNextAutoNb(MyClasses.Company.TblName);
            using var db = new MyEntities();
            var company = db.companies.Add(new companies { name = "Next auto number" });
            db.SaveChanges();

            Assert.Equal(next, company.company_id);
            Assert.Equal(0, MyConnection.GetNextAutoNb("no_such_table"));
        }

        [Theory]
        [InlineData("vehicles_transfer", true)]
        [InlineData("no_such_table", false)]
        public void TableExists(string table, bool exists)
        {
            Assert.Equal(exists, MyPatches.TableExists(table));
        }

        [Fact]
        public void PatchesChangeNothingOnTheFreshSchemaAndShowNoBox()
        {
            // Every column of the transport schema, with its type, nullability and default, is
            // joined in a fixed order into one string, so before and after can be compared
            // exactly. CONCAT_WS skips a NULL default.
            Func<string> schema = () =>
            {
                using var db = new MyEntities();
                return string.Join(";", db.Database.SqlQuery<string>(
                    "SELECT CONCAT_WS(' ', TABLE_NAME, COLUMN_NAME, COLUMN_TYPE, IS_NULLABLE, COLUMN_DEFAULT) FROM INFORMATION_SCHEMA.COLUMNS " +
                    "WHERE TABLE_SCHEMA = 'transport' ORDER BY TABLE_NAME, ORDINAL_POSITION"));
            };
            var before = schema();
            // The patches report errors with MessageBox.Show: count and close any box that opens.
            var boxes = 0;
            // This is a Windows Forms timer, so it ticks only while a message loop runs on this
            // thread. Each tick closes and counts every modal form then open.
            using var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { boxes++; box.Close(); } };
            timer.Start();

            MyPatches.RunPatches();

            Assert.Equal(0, boxes);
            // An unchanged schema string means the patches found every change already in place.
            Assert.Equal(before, schema());
        }

        [Fact]
        public void AccidentSavedInInsertStateOpensInUpdateStateAndSavesAChange()
        {
            var vehicle = TestData.Vehicle("Accident");
            using (var db = new MyEntities())
            {
                db.drivers.Add(new drivers { driver_name = "Accident driver" });
                db.SaveChanges();
            }
            // In insert state, choosing the vehicle and setting the accident number before Save
            // must store exactly one accident row for that vehicle.
            var frm = new FrmManageAccident(MyTypes.State.Insert);
            frm.Show();
            TestData.Choose(frm, vehicle.vehicle_id);
            TestData.Find<TextBox>(frm, "txtAccidentNb").Text = "ACC-1";
            TestData.Find<Button>(frm, "btnSave").PerformClick();

            int id;
            // Single throws if the save stored no row or more than one for the vehicle.
            using (var db = new MyEntities()) id = db.accident.Single(s => s.vehicle_id == vehicle.vehicle_id).accident_id;
            frm = new FrmManageAccident(MyTypes.State.Update, id);
            frm.Show();
            // Vehicle("Accident") gives ref "Accident", make "Accident make" and model "Accident
            // model". In update state the form must show the ref, the make and model joined by a
            // space, and the saved accident number.
            Assert.Equal(new[] { "Accident", "Accident make Accident model", "ACC-1" },
                new[] { frm.txtRef.Text, frm.txtVehicle.Text, TestData.Find<TextBox>(frm, "txtAccidentNb").Text });
            TestData.Find<TextBox>(frm, "txtClaimNb").Text = "CLAIM-2";
            // Only the claim number changes here, so the check below also proves the update kept
            // the accident number.
            TestData.Find<Button>(frm, "btnSave").PerformClick();

            using (var db = new MyEntities())
            {
                var accident = db.accident.First(s => s.accident_id == id);
                Assert.Equal(new[] { "ACC-1", "CLAIM-2" }, new[] { accident.accident_number, accident.claim_number });
            }
        }

        [Fact]
        public void InsuranceRefusesASecondUnpaidInsuranceForTheSameVehicle()
        {
            var vehicle = TestData.Vehicle("Insurance");
            using (var db = new MyEntities())
            {
                db.insurance_companies.Add(new insurance_companies { name = "Insurance company" });
                db.SaveChanges();
            }
            // Two inserts for the same vehicle: the first must store an unpaid insurance, and the
            // second must be refused.
            for (var i = 0; i < 2; i++)
            {
                var frm = new FrmManageInsurance(MyTypes.State.Insert);
                frm.Show();
                TestData.Choose(frm, vehicle.vehicle_id);
                TestData.Find<Button>(frm, "btnSave").PerformClick();
                frm.Close();
            }

            using var db2 = new MyEntities();
            // Single also proves the second save stored nothing.
            var unpaid = db2.insurance.Single(s => s.vehicle_id == vehicle.vehicle_id);
            // The refusal message is formatted with the vehicle's ref and the first insurance's
            // final_signal_date as a short date in the current culture.
            Assert.Equal(string.Format(Resources.AnotherUnpaidInsuranceCurrentlyExistsForCurrentVehicle,
                vehicle.@ref, unpaid.final_signal_date.ToShortDateString()), CodeTecMessage.LastMessage);
        }

        [Fact]
        public void RecordsStoredWithoutDatesOpenWithAllTheirOtherFields()
        {
            var vehicle = TestData.Vehicle("Dateless");
            financial_info_of_vehicles financial;
            maintenance maintenance;
            accident accident;
            // The three rows are stored with no dates set, only the fields checked below.
            using (var db = new MyEntities())
            {
                var driver = db.drivers.Add(new drivers { driver_name = "Dateless driver" });
                financial = db.financial_info_of_vehicles.Add(new financial_info_of_vehicles { vehicle_id = vehicle.vehicle_id, actual_financial_benefites_per_month = "500" });
                maintenance = db.maintenance.Add(new maintenance { vehicle_id = vehicle.vehicle_id, notes = "Oil" });
                accident = db.accident.Add(new accident { vehicle_id = vehicle.vehicle_id, drivers = driver, pending = 0, settlement_value = "300" });
                db.SaveChanges();
            }
            // Each form opens in update state on one of those rows. The named control must show
            // the stored value, e.g. txtActualFinan shows "500". Each form is disposed after its
            // check.
            foreach (var (frm, box, text) in new (Form, string, string)[]
            {
                (new FrmManageFinancialInfo(MyTypes.State.Update, financial.finance_id), "txtActualFinan", "500"),
                (new FrmManageMaintenance(MyTypes.State.Update, maintenance.maintenance_id), "rtxNotes", "Oil"),
                (new FrmManageAccident(MyTypes.State.Update, accident.accident_id), "txtSettleValue", "300")
            })
                using (frm)
                {
                    frm.Show();
                    Assert.Equal(text, TestData.Find<Control>(frm, box).Text);
                }
        }

        [Theory]
        [InlineData(MyTypes.State.Insert)]
        [InlineData(MyTypes.State.Update)]
        public void PenaltyKeepsTheDriverChosenWhenAddDriverIsClosedWithoutAdding(MyTypes.State state)
        {
            // In update state a penalty with a first driver is stored. In insert state it is never
            // saved, so penalty_id keeps its default.
            var vehicle = TestData.Vehicle("Penalty " + state);
            var chosen = new drivers { driver_name = "Penalty chosen " + state };
            var penalty = new penalties { vehicle_id = vehicle.vehicle_id, returned = 0, drivers = new drivers { driver_name = "Penalty first " + state } };
            using (var db = new MyEntities())
            {
                db.drivers.Add(chosen);
                if (state == MyTypes.State.Update) db.penalties.Add(penalty);
                db.SaveChanges();
            }
            using var frm = new FrmManagePenalty(state, penalty.penalty_id);
            frm.Show();
            var box = TestData.Find<ComboBox>(frm, "cbxDriver");
            // The chosen driver is selected before the add-driver button is clicked.
            box.SelectedValue = chosen.driver_id;

            // The handler is registered before the click so it is in place when FrmDrivers opens.
            // It closes that form without adding anything.
            TestData.WhenOpen<FrmDrivers>(d => d.Close());
            TestData.Find<Button>(frm, "btnAddDriver").PerformClick();

            // The selection must survive the add-driver dialog being closed without adding.
            Assert.Equal(chosen.driver_id, box.SelectedValue);
        }
    }

    /// <summary>Rows and form steps the tests share.</summary>
    internal static class TestData
    {
        /// <summary>A vehicle with its own make, model, company and point, all named after <paramref name="name"/>.</summary>
        public static vehicles Vehicle(string name)
        {
            // The same company object is set on the vehicle and on its point, so one SaveChanges
            // stores a single company along with the point, make, model and vehicle.
            using var db = new MyEntities();
            var company = new companies { name = name + " company" };
            var vehicle = db.vehicles.Add(new vehicles
            {
                @ref = name, type_of_vehicle = 7, type_of_fuel = 8, companies = company,
                points_info = new points_info { name = name + " point", companies = company },
                vehicle_make = new vehicle_make { make_name = name + " make" },
                vehicle_model = new vehicle_model { model_name = name + " model" }
            });
            db.SaveChanges();
            // After SaveChanges the returned entity carries the database-generated vehicle_id, so
            // callers can use it after the context is disposed.
            return vehicle;
        }

        /// <summary>What the vehicle picker does when a row is chosen: raises the form's handler with that view row.</summary>
        public static void Choose(Form frm, int vehicleId)
        {
            // First throws if view_vehicles has no row for the id.
            using var db = new MyEntities();
            var args = new MyEvents.ChooseVehichleEventArgs { ViewVehicles = db.view_vehicles.First(s => s.vehicle_id == vehicleId), Success = true };
            // The handler is private, so it is found by name through reflection and invoked with a
            // null sender. A form without F_ChooseVehichle makes GetMethod return null, so the
            // Invoke call throws.
            frm.GetType().GetMethod("F_ChooseVehichle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, args });
        }

        /// <summary>
        /// Searches all descendants. Single throws unless exactly one control has the name, and the
        /// cast throws if that control is not a T.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>Runs <paramref name="act"/> on the next <typeparamref name="T"/> shown as a dialog.</summary>
        public static void WhenOpen<T>(Action<T> act) where T : Form
        {
            // idle is declared first so the lambda can unsubscribe itself. Each Application.Idle
            // event looks for a visible T, and idle events with none open change nothing.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // The handler is removed before act runs, so only the first such dialog is handled
                // and a later idle event cannot handle it again.
                Application.Idle -= idle;
                act(form);
                // A form the action left open (a refused save) is closed, so the test goes on to its checks.
                if (form.Visible) form.Close();
            };
            Application.Idle += idle;
        }
    }
}
