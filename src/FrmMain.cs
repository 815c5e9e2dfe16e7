/*
 * Runs the main window of the program: a menu bar, a toolbar and a central panel in which list
 * screens, the dashboard and report screens are docked and switched by bringing one to the front,
 * while most other commands open modal dialogs after privilege, registration or transaction
 * checks. On load it styles the form, shows the dashboard and, when an internet connection is
 * found, starts a background worker. That worker checks for an application update and then reads
 * and rewrites a Firebase record keyed by this machine's serial; its completion handler shows the
 * update label. Closing by the user asks for confirmation, and a language change rebuilds every
 * designer control under the new UI culture. The form also serves as the updater's host by
 * exposing its icon, id, name, version and update XML location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CodeTecLib;
using FireSharp;
using FireSharp.Config;
using FireSharp.Interfaces;
using Transport_System.Reports;
using Transport_System.Tools;
using static Transport_System.Tools.MyClasses;
using MyTypes = Transport_System.Tools.MyTypes;
using Thread = System.Threading.Thread;

namespace Transport_System
{
    public partial class FrmMain : Form, CodeTecUpdate.ICodeTecUpdater
    {
        /// <summary>
        /// Built once when the form is constructed, from values in MyInformation; only the
        /// background worker uses it to create the client.
        /// </summary>
        readonly IFirebaseConfig _config = new FirebaseConfig
        {
            AuthSecret = MyInformation.FireBaseSecret,
            BasePath = MyInformation.FireBasePath
        };
        /// <summary>
        /// Stays null until DoWork creates it on the worker thread; FireSharpTest depends on it
        /// being set first.
        /// </summary>
        IFirebaseClient _client;
        /// <summary>
        /// Cached screens: each is created on first use and then reused, so whatever state a screen
        /// holds survives switching to another screen and back.
        /// </summary>
        FrmListFinancialInfo _frmListFinancialInfo;
        FrmListTrasfers _frmListTransfers;
        FrmVehicleList _frmVehicleList;
        UcDashboard _ucDashboard;
        UcReports _ucReports;
        RptAccidents _rptAccidents;
        RptDocuments _rptDocuments;
        RptFinancialInfo _rptFinancialInfo;
        RptInsurance _rptInsurance;
        RptMaintenance _rptMaintenance;
        RptMechanic _rptMechanic;
        RptPenalties _rptPenalties;
        /// <summary>
        /// Created in LoadData with this form as its host, so each LoadData call replaces it; the
        /// update menu item calls it.
        /// </summary>
        CodeTecUpdate.CodeTecUpdater _updater;

        /// <summary>
        /// Only builds the designer controls; data, styles and the background check start in the
        /// Load handler.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the address to the shell so the default browser opens it; there is no try block
        /// here, so a failure to start it propagates out of the click handler.
        /// </summary>
        private void mnuIndex_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/");
        }

        /// <summary>
        /// Members the updater reads from this form. ApplicationVersion parses ProductVersion each
        /// time, so a product version that is not in dotted numeric form makes this getter throw.
        /// </summary>
        public Icon ApplicationIcon => Icon;
        public string ApplicationId => System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
        public string ApplicationName => Application.ProductName;
        public Version ApplicationVersion => new Version(Application.ProductVersion);
        public Form Context => this;
        /// <summary>
        /// Also passed to the update check in DoWork, so the menu-driven updater and the background
        /// check read the same file.
        /// </summary>
        public Uri UpdateXmlLocation => new Uri("https://vendor.example/Apps/update.xml");

        /// <summary>
        /// Runs on a worker thread. The update result is stored before the Firebase step, so if
        /// FireSharpTest throws, the catch leaves e.Result set and the update label can still
        /// appear. If CheckUpdate throws, the Firebase step is skipped entirely.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bool appUpdate = CodeTecFunctions.CheckUpdate(UpdateXmlLocation, ApplicationId,
                    Version.Parse(Application.ProductVersion));
                e.Result = appUpdate;

                _client = new FirebaseClient(_config);
                // Waited for, so the online record is read and written before the worker completes
                // and a failure in it reaches the catch below.
                FireSharpTest().Wait();
            }
            catch (Exception exception)
            {
                // Catching here means the worker always ends with e.Error null, so the completion
                // handler's error branch only matters for exceptions thrown outside this try.
                MyInformation.Msg.ShowErrorMessageWithLog(exception, false);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that called RunWorkerAsync, here the UI
        /// thread from Load, so the toolbar label can be set directly.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null) return;
            // Result stays null when the update check failed in DoWork.
            bool appUpdate = (bool?)e.Result ?? false;
            // LoadData hides the label; only a true update result makes it visible again.
            tlCheckUpdate.Visible = appUpdate;
        }

        /// <summary>
        /// Returns true only when the user answers Yes; any other dialog result keeps the
        /// application open.
        /// </summary>
        private bool Exit()
        {
            return
    MyInformation.Msg.ShowQuestionMessage(Properties.Resources.areYouSureToExit) == DialogResult.Yes;
        }

        /// <summary>
        /// Uses one database path per product and serial number,
        /// "SharpApps/&lt;product&gt;/&lt;serial&gt;". It first reads what is stored there and then
        /// writes a new record to the same path, both awaited in order.
        /// </summary>
        private async System.Threading.Tasks.Task FireSharpTest()
        {
            var getResult = await _client.GetAsync("SharpApps/" + Application.ProductName + "/" + CodeTecSerials.GetSerialNumber());
            // ResultAs yields null when nothing is stored at the path yet, so a serial seen for
            // the first time skips the Active check.
            ClsFireBaseSharp oldData = getResult.ResultAs<ClsFireBaseSharp>();
            if (oldData != null)
                if (oldData.Active == 0)
                {
                    MyInformation.Msg.ShowWarningMessage("Can not use the application");
                    Application.Exit();
                }

            // All contact fields come from the company information held in MyInformation.Info,
            // plus the serial; Active is set to 1 and LastUsed to this run's local time.
            ClsFireBaseSharp newData = new ClsFireBaseSharp
            {
                ActivationKey = MyInformation.Info.activation_key,
                Address = MyInformation.Info.location,
                Company = MyInformation.Info.store_name,
                Email = MyInformation.Info.email,
                Fax = MyInformation.Info.fax,
                Mobile = MyInformation.Info.mobile,
                Phone = MyInformation.Info.phone,
                SerialKey = CodeTecSerials.GetSerialNumber(),
                Active = 1,
                LastUsed = DateTime.Now
            };

            // SetAsync writes the whole object at the path, replacing whatever record the read
            // above returned.
            await _client.SetAsync("SharpApps/" + Application.ProductName + "/" + CodeTecSerials.GetSerialNumber(), newData);
        }

        /// <summary>
        /// Only closes the user starts ask for confirmation; closes from Application.Exit, Windows
        /// shutdown or the task manager pass straight through. Yes ends the whole application,
        /// while No cancels the close and keeps the form open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            if (Exit()) Application.Exit();
            else e.Cancel = true;
        }

        /// <summary>
        /// Order matters: LoadData first sets styles, toolbar visibility and the updater. The
        /// worker then starts, and the dashboard is shown last as the default screen. The IsBusy
        /// check avoids the InvalidOperationException RunWorkerAsync throws while a run is still
        /// active.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            LoadData();
            if (!backgroundWorker1.IsBusy && CodeTecFunctions.CheckForInternetConnection())
            {
                backgroundWorker1.RunWorkerAsync();
            }
            tlHome_Click(sender, e);
        }

        /// <summary>
        /// Shown fires after Load, once the window is visible, so the alerts dialog opens over the
        /// main form. It opens only when the saved setting allows it and the user holds the alerts
        /// privilege, checked with false as the second argument, unlike the Alerts menu handler.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            if (!Properties.Settings.Default.ShowAlert) return;
            if (!MyTools.HavePrivilege(MyPrivileges.View200.Alerts, false)) return;
            FrmAlerts frm = new FrmAlerts();
            frm.ShowDialog();
        }

        /// <summary>
        /// Called from Load, after the company information dialog closes and after every language
        /// switch. Each call hides the update label, restyles the form, resets the title and
        /// toolbar visibility, creates a new updater, recolours docked screens and rechecks the
        /// reports privilege.
        /// </summary>
        private void LoadData()
        {
            try
            {
                tlCheckUpdate.Visible = false;
                MyStyles.FormStyle(this, true, false, true);
                Text = Application.ProductName;
                toolStrip.Visible = Properties.Settings.Default.ShowToolbar;
                _updater = new CodeTecUpdate.CodeTecUpdater(this);
                // Only user controls already in pnlMain are recoloured. Screens docked later keep
                // whatever colour they set themselves.
                foreach (var control in pnlMain.Controls)
                {
                    if (control is UserControl user)
                        user.BackColor = Properties.Settings.Default.BackColor;
                }

                // The reports menu is only ever disabled here, never re-enabled. After a language
                // switch the menu is a new, enabled item, so the check is made again.
                if (!MyTools.HavePrivilege(MyPrivileges.Reports600.AllReports, false)) mnuReports.Enabled = false;
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Same pattern as every panel screen: create once, add to pnlMain docked to fill only if
        /// it is not already there, then bring it to the front. Screens stay loaded behind the one
        /// in front.
        /// </summary>
        private void tlHome_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucDashboard == null) _ucDashboard = new UcDashboard();
                if (!pnlMain.Controls.Contains(_ucDashboard))
                {
                    pnlMain.Controls.Add(_ucDashboard);
                    _ucDashboard.Dock = DockStyle.Fill;
                }

                _ucDashboard.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Unlike the Reports menu, which LoadData disables, the toolbar button stays enabled, so
        /// the privilege is checked on each click.
        /// </summary>
        private void tlReports_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyTools.HavePrivilege(MyPrivileges.Reports600.AllReports)) return;
                if (_ucReports == null) _ucReports = new UcReports();
                if (!pnlMain.Controls.Contains(_ucReports))
                {
                    pnlMain.Controls.Add(_ucReports);
                    _ucReports.Dock = DockStyle.Fill;
                }

                _ucReports.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// The privilege check sits outside the try, so only backup errors are caught and logged.
        /// </summary>
        private void mnuBackup_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.File100.Backup)) return;
            try
            {
                MyBackup.BackupByFileDialog();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Close raises FormClosing with CloseReason.UserClosing, so the menu item and the toolbar
        /// Exit button both go through the confirmation.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A false result from RestoreByFileDialog ends the handler without restarting. After a
        /// restore the session always ends: Yes restarts the application and any other answer exits
        /// it.
        /// </summary>
        private void mnuRestore_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.File100.Restore)) return;
            try
            {
                if (!MyBackup.RestoreByFileDialog()) return;
                DialogResult result = MyInformation.Msg.ShowQuestionMessage(Properties.Resources.applicationWillRestartNow);
                if (result == DialogResult.Yes) Application.Restart();
                else Application.Exit();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void mnuAlerts_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.View200.Alerts)) return;
            FrmAlerts frm = new FrmAlerts();
            frm.ShowDialog();
        }

        private void mnuCompanies_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Companies)) return;
            FrmCompanies frm = new FrmCompanies();
            frm.ShowDialog();
        }

        private void mnuCurrencies_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Currencies)) return;
            FrmCurrencies frm = new FrmCurrencies();
            frm.ShowDialog();
        }

        /// <summary>
        /// LoadData runs again after the dialog closes so the title, styles and privilege-based
        /// menu state are applied anew.
        /// </summary>
        private void mnuInformation_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Info)) return;
            FrmInfo frm = new FrmInfo();
            frm.ShowDialog();
            LoadData();
        }

        private void mnuInsuranceCompany_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.InsuranceCompany)) return;
            FrmInsuranceCompany frm = new FrmInsuranceCompany();
            frm.ShowDialog();
        }

        private void mnuManageUsers_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Users)) return;
            FrmListUsers frm = new FrmListUsers();
            frm.ShowDialog();
        }

        private void mnuPointsInfo_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Points)) return;
            FrmPoints frm = new FrmPoints();
            frm.ShowDialog();
        }

        /// <summary>
        /// Registration is checked before the privilege, and this screen is guarded by the Users
        /// privilege rather than a separate one.
        /// </summary>
        private void mnuPrivileges_Click(object sender, EventArgs e)
        {
            if (!MyTools.CheckRegistration()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Users)) return;
            FrmListPrivileges frm = new FrmListPrivileges();
            frm.ShowDialog();
        }

        private void mnuSettings_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.OtherTables)) return;
            // Opens the shared tables dialog with Fuel as the type passed in.
            FrmOtherTables frm = new FrmOtherTables(MyTypes.TypeOthers.Fuel);
            frm.ShowDialog();
        }

        private void mnAddVehicle_Click(object sender, EventArgs e)
        {
            if (!MyTools.CheckRegistration()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.AddVehicles)) return;
            // Opens the vehicle editor in Insert state; the second and third arguments are passed
            // as null and 0.
            FrmManageVehicle frm = new FrmManageVehicle(MyTypes.State.Insert, null, 0);
            frm.ShowDialog();
        }

        private void mnuAccidents_Click(object sender, EventArgs e)
        {
            // Every transaction-entry command checks AllowAddTranx before the privilege; this one
            // alone passes 20, while the others use the default.
            if (!MyTools.AllowAddTranx(20)) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Accident)) return;
            FrmManageAccident frm = new FrmManageAccident(MyTypes.State.Insert);
            frm.ShowDialog();
        }

        private void mnuDrivers_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Driver)) return;
            FrmDrivers frm = new FrmDrivers();
            frm.ShowDialog();
        }

        private void mnuFinancialInfo_Click(object sender, EventArgs e)
        {
            if (!MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.FinancialInfo)) return;
            FrmManageFinancialInfo frm = new FrmManageFinancialInfo(MyTypes.State.Insert);
            frm.ShowDialog();
        }

        /// <summary>
        /// Also reached from the toolbar finance button, so both share one cached list screen.
        /// </summary>
        private void mnuFinancialInfoList_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.FinancialInfoList)) return;
                if (_frmListFinancialInfo == null) _frmListFinancialInfo = new FrmListFinancialInfo();
                if (!pnlMain.Controls.Contains(_frmListFinancialInfo))
                {
                    pnlMain.Controls.Add(_frmListFinancialInfo);
                    _frmListFinancialInfo.Dock = DockStyle.Fill;
                }

                _frmListFinancialInfo.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Opens the import dialog modally; the vehicle list is only refreshed when it is shown
        /// again from the menu or toolbar.
        /// </summary>
        private void mnuImportVehicles_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.ImportVehicles)) return;
            frmImport_Vehicles frm = new frmImport_Vehicles();
            frm.ShowDialog();
        }

        private void mnuInsurance_Click(object sender, EventArgs e)
        {
            if (!MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Insurance)) return;
            FrmManageInsurance frm = new FrmManageInsurance(MyTypes.State.Insert);
            frm.ShowDialog();
        }

        private void mnuMaintenance_Click(object sender, EventArgs e)
        {
            if (!MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Maintenance)) return;
            FrmManageMaintenance frm = new FrmManageMaintenance(MyTypes.State.Insert);
            frm.ShowDialog();
        }

        private void mnuMakes_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Make)) return;
            FrmVehicleMake frm = new FrmVehicleMake();
            frm.ShowDialog();
        }

        private void mnuModels_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Model)) return;
            FrmVehicleModel frm = new FrmVehicleModel();
            frm.ShowDialog();
        }

        private void mnuPenalties_Click(object sender, EventArgs e)
        {
            if (!MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Penalty)) return;
            FrmManagePenalty frm = new FrmManagePenalty(MyTypes.State.Insert);
            frm.ShowDialog();
        }

        private void mnuRenewMechanic_Click(object sender, EventArgs e)
        {
            if (!MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.PayMechanic)) return;
            FrmYearlyMechanic frm = new FrmYearlyMechanic();
            frm.ShowDialog();
        }

        private void mnuVehiclesDocuments_Click(object sender, EventArgs e)
        {
            if (!MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.VehicleDocs)) return;
            FrmManageVehicleDocument frm = new FrmManageVehicleDocument(MyTypes.State.Insert);
            frm.ShowDialog();
        }

        /// <summary>
        /// Also wired to the toolbar vehicles button. Unlike the other cached screens, this one
        /// reloads its data when it is already docked.
        /// </summary>
        private void mnuVehiclesList_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.ViewVehicles)) return;
                if (_frmVehicleList == null) _frmVehicleList = new FrmVehicleList();
                if (!pnlMain.Controls.Contains(_frmVehicleList))
                {
                    pnlMain.Controls.Add(_frmVehicleList);
                    _frmVehicleList.Dock = DockStyle.Fill;
                }
                // Shown again: its vehicles as they are now (an import or another screen may have added some).
                else _frmVehicleList.LoadData();

                _frmVehicleList.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void mnuAddTransfer_Click(object sender, EventArgs e)
        {
            if (!MyTools.CheckRegistration()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Transfer500.Add)) return;
            FrmManageTransfer frm = new FrmManageTransfer(MyTypes.State.Insert);
            frm.ShowDialog();
        }

        /// <summary>
        /// Shared with the toolbar transfer button; the cached list is brought forward as is,
        /// without reloading.
        /// </summary>
        private void mnuTransferList_Click(object sender, EventArgs e)
        {
            try
            {
                if (!MyTools.HavePrivilege(MyPrivileges.Transfer500.View)) return;
                if (_frmListTransfers == null) _frmListTransfers = new FrmListTrasfers();
                if (!pnlMain.Controls.Contains(_frmListTransfers))
                {
                    pnlMain.Controls.Add(_frmListTransfers);
                    _frmListTransfers.Dock = DockStyle.Fill;
                }

                _frmListTransfers.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Report screens make no privilege check of their own; the whole Reports menu is disabled
        /// in LoadData for users without the all-reports privilege.
        /// </summary>
        private void mnuRepAccidents_Click(object sender, EventArgs e)
        {
            try
            {
                if (_rptAccidents == null) _rptAccidents = new RptAccidents();
                if (!pnlMain.Controls.Contains(_rptAccidents))
                {
                    pnlMain.Controls.Add(_rptAccidents);
                    _rptAccidents.Dock = DockStyle.Fill;
                }
                _rptAccidents.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void mnuRepFinancialInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (_rptFinancialInfo == null) _rptFinancialInfo = new RptFinancialInfo();
                if (!pnlMain.Controls.Contains(_rptFinancialInfo))
                {
                    pnlMain.Controls.Add(_rptFinancialInfo);
                    _rptFinancialInfo.Dock = DockStyle.Fill;
                }
                _rptFinancialInfo.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void mnuRepInsurance_Click(object sender, EventArgs e)
        {
            try
            {
                if (_rptInsurance == null) _rptInsurance = new RptInsurance();
                if (!pnlMain.Controls.Contains(_rptInsurance))
                {
                    pnlMain.Controls.Add(_rptInsurance);
                    _rptInsurance.Dock = DockStyle.Fill;
                }
                _rptInsurance.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void mnuRepMaintenance_Click(object sender, EventArgs e)
        {
            try
            {
                if (_rptMaintenance == null) _rptMaintenance = new RptMaintenance();
                if (!pnlMain.Controls.Contains(_rptMaintenance))
                {
                    pnlMain.Controls.Add(_rptMaintenance);
                    _rptMaintenance.Dock = DockStyle.Fill;
                }
                _rptMaintenance.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Same cached report pattern, for the mechanic payments screen wired to mnuRepMechanic.
        /// </summary>
        private void mnuRepMechanic_Click(object sender, EventArgs e)
        {
            try
            {
                if (_rptMechanic == null) _rptMechanic = new RptMechanic();
                if (!pnlMain.Controls.Contains(_rptMechanic))
                {
                    pnlMain.Controls.Add(_rptMechanic);
                    _rptMechanic.Dock = DockStyle.Fill;
                }
                _rptMechanic.BringToFront();

            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        private void mnuRepPenalties_Click(object sender, EventArgs e)
        {
            try
            {
                if (_rptPenalties == null) _rptPenalties = new RptPenalties();
                if (!pnlMain.Controls.Contains(_rptPenalties))
                {
                    pnlMain.Controls.Add(_rptPenalties);
                    _rptPenalties.Dock = DockStyle.Fill;
                }
                _rptPenalties.BringToFront();
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Wired to the documents report item mnuRepDocuments despite its name.
        /// </summary>
        private void mnurepVehiclesDocuments_Click(object sender, EventArgs e)
        {
            try
            {
                if (_rptDocuments == null) _rptDocuments = new RptDocuments();
                if (!pnlMain.Controls.Contains(_rptDocuments))
                {
                    pnlMain.Controls.Add(_rptDocuments);
                    _rptDocuments.Dock = DockStyle.Fill;
                }
                _rptDocuments.BringToFront();


            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
        }

        /// <summary>
        /// Shared by the About menu item and the right-aligned toolbar About button.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            frm.ShowDialog();
        }

        private void mnuCalculator_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("calc.exe");
        }

        /// <summary>
        /// Relies on _updater, which LoadData assigns; that is the reason LoadData runs in Load and
        /// again after a language switch.
        /// </summary>
        private void mnuCheckUpdate_Click(object sender, EventArgs e)
        {
            _updater.DoUpdate();
        }

        /// <summary>
        /// Does nothing when the executable is missing from the application's startup folder; there
        /// is no message for that case.
        /// </summary>
        private void mnuRemoteViewer_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\AnyDesk.exe"))
                System.Diagnostics.Process.Start(Application.StartupPath + "\\AnyDesk.exe");
        }

        /// <summary>
        /// Opens the email dialog with null as its argument.
        /// </summary>
        private void mnuSendEmail_Click(object sender, EventArgs e)
        {
            FrmEmail frm = new FrmEmail(null);
            frm.ShowDialog();
        }

        /// <summary>
        /// StopProgress sits in finally so the progress display ends whether sending succeeds or
        /// throws.
        /// </summary>
        private void mnuSendErrors_Click(object sender, EventArgs e)
        {
            CodeTecProgress prgProgress = new CodeTecProgress();
            try
            {
                prgProgress.StartProgress();
                MyInformation.CodeTecMail.SendErrorLogsByEmail("support@vendor.example", Application.ProductName, Application.CompanyName);
            }
            catch (Exception exception)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(exception);
            }
            finally
            {
                prgProgress.StopProgress();
            }
        }

        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmSerialKey frm = new FrmSerialKey();
            frm.ShowDialog();
        }

        /// <summary>
        /// Each language item passes a two-letter culture name to SetLanguage, for example "ar" for
        /// the Arabic item.
        /// </summary>
        private void arabicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("ar");
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("en");
        }

        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("fr");
        }

        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("de");
        }

        private void portugueseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetLanguage("pt");
        }

        /// <summary>
        /// Setting CurrentUICulture on the UI thread makes the ComponentResourceManager inside
        /// InitializeComponent load that culture's texts and layout. The choice is saved so it
        /// persists across runs.
        /// </summary>
        private void SetLanguage(string language)
        {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(language);
            // Removes the old controls from the form without disposing them; InitializeComponent
            // then creates fresh ones, including an empty pnlMain.
            Controls.Clear();
            Properties.Settings.Default.DefaultLanguage = language;
            Properties.Settings.Default.Save();
            // InitializeComponent wires FormClosing again; a second handler would swallow Exit.
            FormClosing -= frmMain_FormClosing;
            // Rebuilds every designer control and a new components container. Cached screens in
            // the fields are not recreated; when opened again, the Contains check fails and they
            // are docked into the new panel.
            this.InitializeComponent();
            // The new status label starts with its resource text, so the logged-in user's name
            // must be set again.
            txtUsername.Text = MyInformation.User.username;
            // Reapplies styles, title, toolbar visibility, the updater and the reports privilege
            // to the freshly built controls.
            LoadData();
        }
    }
}
