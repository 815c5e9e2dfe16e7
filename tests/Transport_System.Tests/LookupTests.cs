/*
 * Drives the lookup forms through their grid and binding navigator the way a user would, then
 * reads the database back through a fresh MyEntities context to check what was saved. The helpers
 * find controls by name, add a row with the navigator's add item and edit cells through BeginEdit,
 * the editing control and EndEdit, so values reach the bound objects the way typed input does. All
 * tests share the "db" collection fixture, so they run on one database seeded once per run. Rows
 * from earlier tests stay, so assertions find rows by id or by distinctive names rather than by
 * counting. What the form told the user is read from CodeTecMessage.LastMessage.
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
    /// Joining the "db" collection makes DbFixture run once before these tests and share its
    /// database and logged-in admin with the other test classes.
    /// </summary>
    [Collection("db")]
    public class LookupTests
    {
        /// <summary>
        /// Find searches nested containers as well; indexing [0] throws if no control has that
        /// name.
        /// </summary>
        private static DataGridView Grid(Form frm) => (DataGridView)frm.Controls.Find("dataGridView1", true)[0];

        private static BindingNavigator Navigator(Form frm) => (BindingNavigator)frm.Controls.Find("bindingNavigator1", true)[0];

        private static void Click(Form frm, string item) => Navigator(frm).Items[item].PerformClick();

        /// <summary>Adds a row with the navigator and types its name.</summary>
        private static DataGridViewRow Add(Form frm, string name, string nameCell = "colName")
        {
            Navigator(frm).AddNewItem.PerformClick();
            // The new row is located through the binding source position, which the add item moves
            // to the added item, so this relies on the grid rows being in binding source order.
            var row = Grid(frm).Rows[Navigator(frm).BindingSource.Position];
            Type(row.Cells[nameCell], name);
            return row;
        }

        /// <summary>Edits a cell as the user does, through its editing control.</summary>
        private static void Type(DataGridViewCell cell, string text)
        {
            // The cell must be current first because BeginEdit opens the editor on the current
            // cell; EndEdit then commits the text to the bound object.
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(false);
            cell.DataGridView.EditingControl.Text = text;
            cell.DataGridView.EndEdit();
        }

        private static void Choose(DataGridViewCell cell, object value)
        {
            cell.DataGridView.CurrentCell = cell;
            cell.DataGridView.BeginEdit(false);
            ((ComboBox)cell.DataGridView.EditingControl).SelectedValue = value;
            cell.DataGridView.EndEdit();
        }

        [Theory]
        [InlineData(typeof(FrmCompanies), typeof(companies), "name")]
        [InlineData(typeof(FrmPoints), typeof(points_info), "name")]
        [InlineData(typeof(FrmDrivers), typeof(drivers), "driver_name")]
        [InlineData(typeof(FrmVehicleMake), typeof(vehicle_make), "make_name")]
        [InlineData(typeof(FrmVehicleModel), typeof(vehicle_model), "model_name")]
        [InlineData(typeof(FrmInsuranceCompany), typeof(insurance_companies), "name")]
        [InlineData(typeof(FrmCurrencies), typeof(currencies), "name")]
        [InlineData(typeof(FrmOtherTables), typeof(others), "name")]
        public void RowAddedInTheFormIsSavedToItsTableWithLastId(Type form, Type entity, string nameColumn)
        {
            // FrmOtherTables needs a type argument, so it cannot come from Activator with no
            // arguments; every other form is built by its parameterless constructor and used as
            // FrmLookup.
            var frm = form == typeof(FrmOtherTables)
                ? new FrmOtherTables(MyTypes.TypeOthers.Policy)
                : (FrmLookup)Activator.CreateInstance(form);
            frm.Show();
            Add(frm, "Added in " + form.Name);

            Click(frm, "bdgSave");

            Assert.True(frm.LastId > 0);
            using var db = new MyEntities();
            // Set(Type).Find returns an untyped entity, so the name is read through db.Entry by
            // column name, which differs per table (name, driver_name, make_name, model_name).
            var row = db.Set(entity).Find(frm.LastId);
            Assert.Equal("Added in " + form.Name, db.Entry(row).Property(nameColumn).CurrentValue);
            // Only currencies rows carry a user column, and it must hold the admin logged in by
            // the fixture.
            if (row is currencies currency) Assert.Equal(MyInformation.User.username, currency.user);
        }

        [Fact]
        public void RowWithoutNameIsNotSaved()
        {
            var frm = new FrmCompanies();
            frm.Show();
            // A single space counts as no name: the form must show nameIsRequired, stay open and
            // keep LastId at 0.
            Add(frm, " ");

            Click(frm, "bdgSave");

            Assert.Equal(Resources.nameIsRequired, CodeTecMessage.LastMessage);
            Assert.True(frm.Visible);
            Assert.Equal(0, frm.LastId);
            frm.Close();
        }

        [Fact]
        public void CompanyOfADriverIsNotDeletedAndTheFormStillSaves()
        {
            int companyId;
            using (var db = new MyEntities())
            {
                // The company is inserted directly through EF so its generated id is known before
                // the form is used.
                var company = db.companies.Add(new companies { name = "Company with a driver" });
                db.SaveChanges();
                companyId = company.company_id;
            }
            var drivers = new FrmDrivers();
            drivers.Show();
            Choose(Add(drivers, "Driver of the company").Cells["colCompany"], companyId);
            Click(drivers, "bdgSave");
            using (var db = new MyEntities())
                Assert.Equal(companyId, db.drivers.Find(drivers.LastId).company_id);

            var frm = new FrmCompanies();
            frm.Show();
            var grid = Grid(frm);
            // Making a cell of the company's row current moves the binding position there, so the
            // delete item acts on that row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>()
                .First(r => ((companies)r.DataBoundItem).company_id == companyId).Cells[0];
            Click(frm, "bdgDelete");

            Assert.StartsWith(Resources.msg_CannotDelete, CodeTecMessage.LastMessage);
            // The refusal message starts with msg_CannotDelete and carries the database's foreign
            // key error text, and the row must still be listed.
            Assert.Contains("foreign key", CodeTecMessage.LastMessage);
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => ((companies)r.DataBoundItem).company_id == companyId);
            Add(frm, "Company after a refused delete");
            Click(frm, "bdgSave");
            // The form must still save after the refused delete; the new company's auto-increment
            // id is then higher than companyId.
            Assert.True(frm.LastId > companyId);
            using (var db = new MyEntities())
                Assert.NotNull(db.companies.Find(companyId));
        }

        [Fact]
        public void DeleteRemovesTheRowShownAndLeavesTheOneTakingItsPlace()
        {
            var names = new[] { "Zeta Freight", "Omega Trans", "Sigma Cargo" };
            using (var db = new MyEntities())
            {
                // Each company gets a distinct phone so the survivor can be identified by it at
                // the end.
                db.companies.AddRange(names.Select(n => new companies { name = n, phone = "Phone " + n }));
                db.SaveChanges();
            }
            var frm = new FrmCompanies();
            frm.Show();
            var grid = Grid(frm);
            DataGridViewRow Row(string name) => grid.Rows.Cast<DataGridViewRow>().First(r => ((companies)r.DataBoundItem).name == name);

            // A cell being edited when its row is deleted.
            grid.CurrentCell = Row(names[0]).Cells["colPhone"];
            Click(frm, "bdgDelete");
            // A row chosen by its header (Mono's grid leaves the current row where it was).
            grid.CurrentCell = Row(names[1]).Cells["colName"];
            // The display rectangle's left edge is the row header, so a point 5 pixels in from it
            // falls on the header of the third row.
            var header = grid.GetRowDisplayRectangle(Row(names[2]).Index, false);
            // OnMouseDown is protected, so reflection is used to click the header while the
            // current cell stays on the second row.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0) });
            Click(frm, "bdgDelete");

            using var db2 = new MyEntities();
            // Worked through: the first delete removes Zeta Freight, whose cell was current; the
            // second must remove Sigma Cargo, whose header was clicked, not Omega Trans, the
            // current row, so only Omega's phone remains.
            Assert.Equal(new[] { "Phone Omega Trans" }, db2.companies.Where(c => names.Contains(c.name)).Select(c => c.phone));
        }

        [Fact]
        public void NewOthersRowsGetTheTypeChosen()
        {
            var frm = new FrmOtherTables(MyTypes.TypeOthers.Fuel);
            frm.Show();
            var type = (ToolStripComboBox)Navigator(frm).Items["cbxType"];
            // The combo items are MyClasses.MyTypes, picked by their Type matching the enum value
            // cast to int.
            type.SelectedItem = type.Items.Cast<MyClasses.MyTypes>().First(t => t.Type == (int)MyTypes.TypeOthers.Policy);

            // After switching to Policy every listed row, and then the row saved from the form,
            // must have type 3.
            Assert.All(Grid(frm).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(3, ((others)r.DataBoundItem).type));
            Add(frm, "Policy type");
            Click(frm, "bdgSave");
            using var db = new MyEntities();
            Assert.Equal(3, db.others.Find(frm.LastId).type);
        }

        [Fact]
        public void UserPrivilegesChosenInTheFormAreTheOnesHeHas()
        {
            var frm = new FrmListUsers();
            frm.Show();
            // The first username typed is the admin's own, so the later save must hit the
            // duplicate check before the name is changed.
            var row = Add(frm, MyInformation.User.username, "colUsername");
            Type(row.Cells["colPassword"], "secret");
            Click(frm, "bdgSave");
            // A user saved with no privilege ticked is refused with msg_ChooseLeastPrivilege.
            Assert.Equal(Resources.msg_ChooseLeastPrivilege, CodeTecMessage.LastMessage);

            var list = (CheckedListBox)frm.Controls.Find("clbPrivileges", true)[0];
            foreach (var privilege in new[] { "305", "401" })
                list.SetItemChecked(list.Items.Cast<privileges>().ToList().FindIndex(p => p.@ref == privilege), true);
            Click(frm, "bdgSave");
            Assert.Contains("Duplicate", CodeTecMessage.LastMessage);
            Type(row.Cells["colUsername"], "clerk");
            Click(frm, "bdgSave");

            var admin = MyInformation.User;
            // MyInformation.User is swapped to the saved clerk so GET_PRIVILEGES and HavePrivilege
            // read his rights; the finally block restores the admin because later tests, such as
            // the currencies check, compare with the logged-in user.
            try
            {
                using (var db = new MyEntities())
                    MyInformation.User = db.user_login.Find(frm.LastId);
                Assert.Equal(new[] { 305, 401 }, MyClasses.User.GET_PRIVILEGES());
                Assert.True(MyTools.HavePrivilege(MyPrivileges.Company300.Companies, false));
                Assert.False(MyTools.HavePrivilege(MyPrivileges.Vehicle400.Make, false));
            }
            finally
            {
                MyInformation.User = admin;
            }
        }
    }
}
