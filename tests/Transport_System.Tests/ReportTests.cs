/*
 * Checks the report lists and the forms they open against one shared set of vehicles created by
 * Refs. Reports are UcViewList controls hosted in a throwaway form; RefsShown reads the ref column
 * of their grid. DialogOpenedBy catches and closes the modal dialog a double click opens, so the
 * test is not left waiting in ShowDialog. The list tests also delete rows of the third vehicle,
 * which the other tests do not use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Reports;
using Xunit;
using static Transport_System.Tests.TestData;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class ReportTests
    {
        /// <summary>
        /// Year of the seeded mechanic rows; the RptMechanic double click must open
        /// FrmYearlyMechanic showing this year.
        /// </summary>
        private const int MechanicYear = 2090;

        /// <summary>
        /// Vehicles A and B with one row of each kind (A's insurance unpaid and due, B's paid), and C
        /// with a financial info and a transfer for the lists to delete.
        /// </summary>
        private static readonly Lazy<string[]> Refs = new Lazy<string[]>(() =>
        {
            // The tag keeps the refs apart from other vehicles, for example ticks ending in
            // 12345678 give RA12345678, so a search for one ref narrows to a single row.
            var tag = DateTime.Now.Ticks % 100000000;
            var refs = new[] { "RA" + tag, "RB" + tag, "RC" + tag };
            var today = DateTime.Today;
            using var db = new MyEntities();
            var make = db.vehicle_make.Add(new vehicle_make { make_name = "Volvo" });
            var company = db.companies.Add(new companies { name = "Report Co" });
            var insurer = db.insurance_companies.Add(new insurance_companies { name = "Report Insurer" });
            // This save assigns the make, company and insurer ids that the model, point and driver
            // need as foreign keys; the next save does the same for the vehicles.
            db.SaveChanges();
            var model = db.vehicle_model.Add(new vehicle_model { make_id = make.make_id, model_name = "FH" });
            var point = db.points_info.Add(new points_info { name = "Report Point", company_id = company.company_id });
            var driver = db.drivers.Add(new drivers { driver_name = "Report Driver", company_id = company.company_id });
            db.SaveChanges();
            var ids = refs.Select(r => db.vehicles.Add(new vehicles
            {
                @ref = r, plate = "P-" + r, make_id = make.make_id, model_id = model.model_id, type_of_vehicle = 7,
                type_of_fuel = 8, company_id = company.company_id, point_name_id = point.point_id
            })).ToList();
            db.SaveChanges();
            // i = 0 is vehicle A and i = 1 is vehicle B; is_paid = i makes A's insurance unpaid
            // and B's paid, both ending 30 days from today.
            for (var i = 0; i < 2; i++)
            {
                var v = ids[i].vehicle_id;
                db.accident.Add(new accident { vehicle_id = v, driver_id = driver.driver_id, date = today, pending = 1 });
                db.docs_vehicle.Add(new docs_vehicle { vehicle_id = v, type_of_document_id = 1, signal_date = today, finished_date = today.AddDays(30), active = 1 });
                db.financial_info_of_vehicles.Add(new financial_info_of_vehicles { vehicle_id = v, date_of_entrance = today, finished_date = today });
                db.insurance.Add(new insurance
                {
                    vehicle_id = v, signal_date = today.AddDays(-1), final_signal_date = today.AddDays(30), type_of_policy = 9,
                    insurance_company_id = insurer.insurance_company_id, is_paid = i, payment_date = today
                });
                db.maintenance.Add(new maintenance { vehicle_id = v, date_of_signal_for_maintenance = today, final_date_of_signal_for_maintenance = today, closed = 0 });
                db.mechanic.Add(new mechanic { vehicle_id = v, year_of_mechanic = MechanicYear, mechanic_paid = 0 });
                db.penalties.Add(new penalties { vehicle_id = v, driver_id = driver.driver_id, penalty_date = today, returned = 0 });
            }
            // Vehicle C gets only a financial info and a transfer, the rows the delete test
            // removes.
            var c = ids[2].vehicle_id;
            db.financial_info_of_vehicles.Add(new financial_info_of_vehicles { vehicle_id = c, date_of_entrance = today, finished_date = today });
            db.vehicles_transfer.Add(new vehicles_transfer
            {
                vehicle_id = c, from_com_id = company.company_id, from_point_id = point.point_id, to_com_id = company.company_id,
                to_point_id = point.point_id, date = today
            });
            db.SaveChanges();
            return refs;
        });


        private static Form Host(Control control)
        {
            var host = new Form { Width = 1000, Height = 600 };
            // Docking fills the 1000 by 600 host, and Show creates the controls so the report
            // loads its rows.
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            return host;
        }

        private static List<string> RefsShown(DataGridView grid)
        {
            // The column is matched ignoring case because the bound property is "ref" in some
            // sources and "Ref" in others; First throws if the grid has neither.
            var col = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName.Equals("ref", StringComparison.OrdinalIgnoreCase));
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[col.Index].Value).ToList();
        }

        /// <summary>Runs act and closes the dialog it opens, telling its type and the text of its control named name.</summary>
        private static (Type Type, string Text) DialogOpenedBy(Action act, string name)
        {
            (Type, string) opened = (null, null);
            // A Windows Forms timer ticks on the UI thread, and the modal loop keeps dispatching
            // messages, so the handler runs while act is blocked in ShowDialog.
            using var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (frm == null) return;
                // Closing the dialog ends ShowDialog and lets act return; if no modal form ever
                // opens, the result stays (null, null).
                opened = (frm.GetType(), Find<Control>(frm, name).Text);
                frm.Close();
            };
            timer.Start();
            act();
            timer.Stop();
            return opened;
        }

        [Theory]
        [InlineData(typeof(RptAccidents), typeof(FrmManageAccident), "txtRef")]
        [InlineData(typeof(RptDocuments), typeof(FrmManageVehicleDocument), "txtRef")]
        [InlineData(typeof(RptFinancialInfo), typeof(FrmManageFinancialInfo), "txtRef")]
        [InlineData(typeof(RptInsurance), typeof(FrmManageInsurance), "txtRef")]
        [InlineData(typeof(RptMaintenance), typeof(FrmManageMaintenance), "txtRef")]
        [InlineData(typeof(RptMechanic), typeof(FrmYearlyMechanic), "nudYear")]
        [InlineData(typeof(RptPenalties), typeof(FrmManagePenalty), "txtRef")]
        public void ReportShowsRowsNarrowsBySearchAndOpensTheRowOnDoubleClick(Type report, Type manage, string shows)
        {
            var refs = Refs.Value;
            var rpt = (UcViewList)Activator.CreateInstance(report);
            using var host = Host(rpt);
            var grid = Find<DataGridView>(rpt, "dataGridView1");
            Assert.Contains(refs[0], RefsShown(grid));
            Assert.Contains(refs[1], RefsShown(grid));

            // Searched from the last row.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Find<TextBox>(rpt, "txtSearch").Text = refs[0];
            Assert.Equal(new[] { refs[0] }, RefsShown(grid));

            CodeTecMessage.LastMessage = null;
            // OnCellDoubleClick is protected and is called through reflection on column 0, row 0,
            // the only row left after the search.
            var doubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            var opened = DialogOpenedBy(() => doubleClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) }), shows);
            Assert.Equal(manage, opened.Type);
            // The mechanic form shows the year in nudYear instead of a ref.
            Assert.Equal(shows == "nudYear" ? MechanicYear.ToString() : refs[0], opened.Text);
            Assert.Null(CodeTecMessage.LastMessage);
        }

        [Fact]
        public void AlertsListADueUnpaidInsuranceAndNotAPaidOne()
        {
            var refs = Refs.Value;
            using var frm = new FrmAlerts();
            frm.Show();
            // The alerts insurance list must include A, unpaid and due, and leave out B, which is
            // paid.
            var shown = RefsShown(Find<DataGridView>(Find<Control>(frm, "rptInsurance"), "dataGridView1"));
            Assert.Contains(refs[0], shown);
            Assert.DoesNotContain(refs[1], shown);
        }

        [Fact]
        public void YearlyMechanicCreatesTheYearsRowsOnceAndSavesAPayment()
        {
            var refA = Refs.Value[0];
            const int year = 2091;
            using (var frm = new FrmYearlyMechanic(year))
            {
                frm.Show();
                // btnAddYear is pressed twice here and once more below; the count check shows the
                // year's rows are created only once.
                Find<Button>(frm, "btnAddYear").PerformClick();
                Find<Button>(frm, "btnAddYear").PerformClick();
                Find<Button>(frm, "btnSave").PerformClick();
            }
            using (var frm = new FrmYearlyMechanic(year))
            {
                frm.Show();
                Find<Button>(frm, "btnAddYear").PerformClick();
                var grid = Find<DataGridView>(frm, "dataGridView1");
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["colVehicle"].FormattedValue == refA);
                // The paid value is set on the cell directly, not through an edit.
                row.Cells["colPaid"].Value = 1;
                Find<Button>(frm, "btnSave").PerformClick();
            }
            using var db = new MyEntities();
            // With three presses of btnAddYear, each vehicle must still have exactly one row for
            // 2091.
            Assert.Equal(db.vehicles.Count(), db.mechanic.Count(s => s.year_of_mechanic == year));
            Assert.Equal(1, db.mechanic.First(s => s.year_of_mechanic == year && s.vehicles.@ref == refA).mechanic_paid);
        }

        [Theory]
        [InlineData(typeof(FrmListFinancialInfo))]
        [InlineData(typeof(FrmListTrasfers))]
        public void ListShowsARowAndDeleteAsksThenRemovesIt(Type list)
        {
            var refC = Refs.Value[2];
            var ctl = (UcViewList)Activator.CreateInstance(list);
            using var host = Host(ctl);
            var grid = Find<DataGridView>(ctl, "dataGridView1");
            Find<TextBox>(ctl, "txtSearch").Text = refC;
            Assert.Equal(new[] { refC }, RefsShown(grid));

            // The fixture sets CodeTecMessage.TestAnswer to Yes, and the delete is expected to go
            // ahead after the areYouSureToDelete question.
            Find<Button>(ctl, "btnDelete").PerformClick();

            Assert.Equal(Resources.areYouSureToDelete, CodeTecMessage.LastMessage);
            Assert.Empty(RefsShown(grid));
            using var db = new MyEntities();
            Assert.False(list == typeof(FrmListFinancialInfo)
                ? db.view_financial_info.Any(s => s.Ref == refC)
                : db.view_transfers.Any(s => s.Ref == refC));
        }
    }
}
