using System;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;
using Xunit;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class VehicleTests
    {
        /// <summary>A vehicle with its make, model, company and point, added through MyEntities.</summary>
        private static vehicles AddVehicle(string reference)
        {
            using (var db = new MyEntities())
            {
                var make = new vehicle_make { make_name = "Make " + reference };
                var model = new vehicle_model { model_name = "Model " + reference, vehicle_make = make };
                var point = new points_info { name = "Point " + reference, company_id = 1 };
                var vehicle = new vehicles { @ref = reference, vehicle_make = make, vehicle_model = model, points_info = point, company_id = 1, type_of_vehicle = 7, type_of_fuel = 8 };
                db.vehicles.Add(vehicle);
                db.SaveChanges();
                return vehicle;
            }
        }

        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>When the picker opens (as a dialog), searches for the reference and presses OK.</summary>
        private static void PickWhenOpen(string reference)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                var picker = Application.OpenForms.OfType<FrmChooseVehicle>().FirstOrDefault(f => f.Visible);
                if (picker == null) return;
                Application.Idle -= idle;
                Find<TextBox>(picker, "txtSearch").Text = reference;
                Find<Button>(picker, "btnOk").PerformClick();
            };
            Application.Idle += idle;
        }

        [Fact]
        public void PickerReturnsTheChosenVehicleToAManageScreen()
        {
            var vehicle = AddVehicle("P100");
            AddVehicle("P200");
            int driver;
            using (var db = new MyEntities())
            {
                var d = db.drivers.Add(new drivers { driver_name = "Driver P", company_id = 1 });
                db.SaveChanges();
                driver = d.driver_id;
            }

            using (var frm = new FrmManageAccident(MyTypes.State.Insert))
            {
                frm.Show();
                Application.DoEvents();
                var txtRef = Find<TextBox>(frm, "txtRef");
                PickWhenOpen("P100");
                ((Button)txtRef.Controls[0]).PerformClick();
                Assert.Equal("P100", txtRef.Text);
                Find<ComboBox>(frm, "cbxDriver").SelectedValue = driver;
                Find<Button>(frm, "btnSave").PerformClick();
            }

            using (var db = new MyEntities())
                Assert.True(db.accident.Any(a => a.vehicle_id == vehicle.vehicle_id && a.driver_id == driver));
        }
    }
}
