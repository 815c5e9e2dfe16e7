/*
 * Drives the application's start-up path against the shared MySQL database. Each login test shows
 * the splash form, fills its login boxes and clicks login, then inspects the FrmMain found among
 * Application.OpenForms and the static MyInformation values that the login fills. The
 * Collection("db") attribute stops these tests from running in parallel with other classes in that
 * collection, because they share one schema, Settings.Default and static fields. Tests that change
 * persisted settings restore and save them in finally blocks, so later starts see the usual
 * values. The remaining tests open single forms directly and reach private handlers and fields by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CodeTecLib;
using MySql.Data.MySqlClient;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;
using Xunit;
using static Transport_System.Tests.TestData;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class StartTests
    {

        /// <summary>Shows the splash (which prepares the database) and logs in with the given name and password.</summary>
        static FrmSplash Start(string user, string password)
        {
            // FrmMain's Shown would open the alerts dialog.
            var alert = Settings.Default.ShowAlert;
            // ShowAlert is cleared only around the login click, because FrmMain appears during
            // that click. The saved value is put back before returning, so the persisted setting
            // is unchanged.
            Settings.Default.ShowAlert = false;
            var splash = new FrmSplash();
            splash.Show();
            Find<TextBox>(splash, "txtUser").Text = user;
            Find<TextBox>(splash, "txtPassword").Text = password;
            // The callers check OpenMain right after this returns, so the click is expected to
            // have either opened FrmMain or left the splash showing its error.
            Find<Button>(splash, "btnLogin").PerformClick();
            Settings.Default.ShowAlert = alert;
            return splash;
        }

        /// <summary>
        /// SingleOrDefault gives null when login failed and no FrmMain exists, and it throws if two
        /// are open, so each test must dispose the main window it opened.
        /// </summary>
        static FrmMain OpenMain() => Application.OpenForms.OfType<FrmMain>().SingleOrDefault();

        static ToolStripMenuItem Menu(FrmMain main, string name) => MenuItems(main.MainMenuStrip.Items).First(i => i.Name == name);

        /// <summary>
        /// Flattens the menu tree depth-first, putting each item before its drop-down children, so
        /// Menu can find an item at any nesting level by Name. OfType skips entries that are not
        /// menu items, such as separators.
        /// </summary>
        static IEnumerable<ToolStripMenuItem> MenuItems(ToolStripItemCollection items) =>
            items.OfType<ToolStripMenuItem>().SelectMany(i => MenuItems(i.DropDownItems).Prepend(i));

        [Fact]
        public void FirstStartCreatesTheDatabaseAndAdminReachesTheMainWindow()
        {
            // Drops the schema so that the next start has to create it from scratch. ClearAllPools
            // discards pooled connections opened before the drop so they are not reused, and
            // clearing MyInformation makes the assertions see only values loaded by this login.
            MyConnection.ExecuteQuery(MyConnection.Connection(false), "DROP DATABASE IF EXISTS `transport`;");
            MySqlConnection.ClearAllPools();
            MyInformation.User = null;
            MyInformation.Info = null;

            var splash = Start("admin", "admin");
            var main = OpenMain();
            try
            {
                Assert.NotNull(main);
                // A successful login hides the splash rather than closing it, which is why the
                // splash is still disposed in finally.
                Assert.False(splash.Visible);
                Assert.Equal("admin", MyInformation.User.username);
                Assert.Equal("admin", main.txtUsername.Text);
                Assert.Equal("ElveVo", MyInformation.Info.store_name);
                Assert.Equal(33, MyInformation.Privileges.Count);
                Assert.Equal(2, MyInformation.Currencies.Count);
                // The licence check refuses: the trial limits stay.
                Assert.False(MyInformation.IsRegistered);
            }
            finally
            {
                main?.Dispose();
                splash.Dispose();
            }
        }

        /// <summary>
        /// Three refusals: a wrong password, a password that differs only in case (so the
        /// comparison must be case-sensitive), and an account stored with active = 0 whose password
        /// matches.
        /// </summary>
        [Theory]
        [InlineData("admin", "wrong")]
        [InlineData("admin", "ADMIN")]
        [InlineData("retired", "retired")]
        public void AWrongLoginIsToldSoAndMayTryAgain(string user, string password)
        {
            // The inactive account is added only when missing, because the database keeps its rows
            // between tests.
            using (var db = new MyEntities())
                if (!db.user_login.Any(u => u.username == "retired"))
                {
                    db.user_login.Add(new user_login { username = "retired", password = "retired", active = 0, privileges = "" });
                    db.SaveChanges();
                }

            using var splash = Start(user, password);
            Assert.Null(OpenMain());
            Assert.True(splash.Visible);
            Assert.True(Find<Label>(splash, "lblWrong").Visible);
            // A failed attempt clears the password box but leaves the splash visible for another
            // try.
            Assert.Equal("", Find<TextBox>(splash, "txtPassword").Text);
        }

        [Fact]
        public void FrenchIsShownAndTheNextStartOpensInIt()
        {
            // The French string is read and compared with the invariant one first, so the test
            // fails when no separate French text exists instead of passing on equal texts.
            var resources = new ComponentResourceManager(typeof(FrmMain));
            var french = resources.GetString("fileMenu.Text", new CultureInfo("fr"));
            Assert.NotEqual(resources.GetString("fileMenu.Text", CultureInfo.InvariantCulture), french);
            var first = Start("admin", "admin");
            var main = OpenMain();
            try
            {
                // Clicking the language item is expected to relabel the open main window at once.
                Menu(main, "mnuLangFrench").PerformClick();
                Assert.Equal(french, Menu(main, "fileMenu").Text);
                main.Dispose();

                // Reload discards in-memory settings and rereads the saved ones, which proves the
                // language choice was persisted. Resetting the UI culture makes sure the French
                // text on the second start comes from that setting and not from a thread left in
                // French.
                Settings.Default.Reload();
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                using var second = Start("admin", "admin");
                main = OpenMain();
                Assert.Equal("fr", Settings.Default.DefaultLanguage);
                Assert.Equal(french, Menu(main, "fileMenu").Text);
            }
            finally
            {
                // Puts English and the invariant culture back for later tests, whatever happened
                // above.
                Settings.Default.DefaultLanguage = "en";
                Settings.Default.Save();
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                main?.Dispose();
                first.Dispose();
            }
        }

        [Fact]
        public void VehicleListShownAgainFromTheMenuShowsAVehicleAddedMeanwhile()
        {
            using var splash = Start("admin", "admin");
            using var main = OpenMain();
            // The list is shown once, a vehicle is added directly to the database, and the same
            // menu item is clicked again. The grid found after the first click must then contain
            // the new row, so the list is expected to refill that same grid.
            Menu(main, "mnuVehicleList").PerformClick();
            var grid = Find<DataGridView>(main, "dataGridView1");
            var vehicle = TestData.Vehicle("Added meanwhile");

            Menu(main, "mnuVehicleList").PerformClick();

            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => ((view_vehicles)r.DataBoundItem).vehicle_id == vehicle.vehicle_id);
        }

        [Fact]
        public void UpdateCheckFailingInTheBackgroundLeavesTheUpdateLabelHidden()
        {
            using var splash = Start("admin", "admin");
            using var main = OpenMain();
            var work = new DoWorkEventArgs(null);
            // Calls the private worker handlers by name so they run synchronously on the calling
            // thread: DoWork first, then RunWorkerCompleted.
            Func<string, object[], object> call = (name, args) => typeof(FrmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args);

            // The update file's host (an .example name) never resolves.
            call("backgroundWorker1_DoWork", new object[] { null, work });
            // work.Result carries what DoWork produced into the completion handler with no error
            // and no cancellation, as BackgroundWorker would pass it.
            call("backgroundWorker1_RunWorkerCompleted", new object[] { null, new RunWorkerCompletedEventArgs(work.Result, null, false) });

            Assert.False(((ToolStripItem)typeof(FrmMain).GetField("tlCheckUpdate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Visible);
        }

        [Fact]
        public void InformationSavesTheInfoRowAndTheDisplaySettings()
        {
            // The current toolbar setting is inverted so that saving has to change it. The
            // original value is written back in finally.
            var toolbar = Settings.Default.ShowToolbar;
            var frm = new FrmInfo();
            frm.Show();
            Find<TextBox>(frm, "txtName").Text = "Fleet Co";
            Find<CheckBox>(frm, "chkShowToolbar").Checked = !toolbar;
            Find<Button>(frm, "btnSave").PerformClick();
            try
            {
                using (var db = new MyEntities())
                    Assert.Equal("Fleet Co", db.info.First().store_name);
                Assert.Equal("Fleet Co", MyInformation.Info.store_name);
                // Reload rereads persisted settings, so this proves FrmInfo saved the toolbar
                // choice rather than only setting it in memory.
                Settings.Default.Reload();
                Assert.Equal(!toolbar, Settings.Default.ShowToolbar);
            }
            finally
            {
                Settings.Default.ShowToolbar = toolbar;
                Settings.Default.Save();
                frm.Dispose();
            }
        }

        [Fact]
        public void RegistrationRefusesAnyKey()
        {
            using var frm = new FrmSerialKey();
            frm.Show();
            // LastMessage is cleared first so the assertion sees only the message raised by this
            // click.
            CodeTecMessage.LastMessage = null;
            Find<TextBox>(frm, "txtKey").Text = "ABCD-1234-EFGH-5678";
            Find<Button>(frm, "btnActivate").PerformClick();
            // The key is refused and IsRegistered stays false, yet the entered key is still
            // expected to be stored in the info row.
            Assert.Equal(Resources.activationKeyIsInvalid, CodeTecMessage.LastMessage);
            Assert.False(MyInformation.IsRegistered);
            using (var db = new MyEntities())
                Assert.Equal("ABCD-1234-EFGH-5678", db.info.First().activation_key);
        }

        [Fact]
        public void SendEmailPutsTheMessageWithItsAttachmentInThePickupFolder()
        {
            // Sent mail is expected as a file in MailPickup under the start-up path. Listing the
            // existing files first lets the test pick out exactly one new file, whatever earlier
            // runs left there.
            var pickup = Path.Combine(Application.StartupPath, "MailPickup");
            Directory.CreateDirectory(pickup);
            var before = Directory.GetFiles(pickup);
            var attachment = Path.Combine(Path.GetTempPath(), "due-vehicles.txt");
            File.WriteAllText(attachment, "fleet list");
            using var frm = new FrmEmail("owner@fleet.example");
            frm.Show();
            Find<TextBox>(frm, "txtFrom").Text = "office@fleet.example";
            Find<TextBox>(frm, "txtSubject").Text = "Question";
            // The attachment path is set through the private _attachment field instead of through
            // a file dialog.
            typeof(FrmEmail).GetField("_attachment", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(frm, attachment);
            Find<Button>(frm, "btnSend").PerformClick();

            var mail = File.ReadAllText(Assert.Single(Directory.GetFiles(pickup).Except(before)));
            Assert.Contains("To: owner@fleet.example", mail);
            Assert.Contains("Subject: Question", mail);
            Assert.Contains("due-vehicles.txt", mail);
            // The attachment body is checked in its base64 form, which is how the saved message is
            // expected to carry it.
            Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("fleet list")), mail);
        }

        [Fact]
        public void SendEmailRefusesAnEmptyAddress()
        {
            var pickup = Path.Combine(Application.StartupPath, "MailPickup");
            Directory.CreateDirectory(pickup);
            var before = Directory.GetFiles(pickup).Length;
            // A null recipient must be refused with the NoEmail message, and no file may be
            // written to the pickup folder.
            using var frm = new FrmEmail(null);
            frm.Show();
            Find<TextBox>(frm, "txtFrom").Text = "office@fleet.example";
            Find<Button>(frm, "btnSend").PerformClick();

            Assert.Equal(Resources.NoEmail, CodeTecMessage.LastMessage);
            Assert.Equal(before, Directory.GetFiles(pickup).Length);
        }
    }
}
