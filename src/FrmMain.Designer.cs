using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Transport_System
{
    partial class FrmMain
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMain));
            menuStrip = new MenuStrip();
            fileMenu = new ToolStripMenuItem();
            mnuBackup = new ToolStripMenuItem();
            mnuRestore = new ToolStripMenuItem();
            mnuExit = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            companyMenu = new ToolStripMenuItem();
            mnuInformation = new ToolStripMenuItem();
            mnuPrivileges = new ToolStripMenuItem();
            mnuManageUsers = new ToolStripMenuItem();
            mnuSettings = new ToolStripMenuItem();
            mnuCurrencies = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            mnuCompanies = new ToolStripMenuItem();
            mnuPointsInfo = new ToolStripMenuItem();
            mnuInsuranceCompany = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            mnuAlerts = new ToolStripMenuItem();
            mnuVehicles = new ToolStripMenuItem();
            mnuDrivers = new ToolStripMenuItem();
            mnuMakes = new ToolStripMenuItem();
            mnuModels = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            mnAddVehicle = new ToolStripMenuItem();
            mnuVehicleList = new ToolStripMenuItem();
            mnuFinancialInfoList = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mnuAccidents = new ToolStripMenuItem();
            mnuVehiclesDocuments = new ToolStripMenuItem();
            mnuFinancialInfo = new ToolStripMenuItem();
            mnuInsurance = new ToolStripMenuItem();
            mnuMaintenance = new ToolStripMenuItem();
            mnuPenalties = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            mnuPayMechanic = new ToolStripMenuItem();
            mnuImportVehicles = new ToolStripMenuItem();
            mnuTransfers = new ToolStripMenuItem();
            mnuTransferList = new ToolStripMenuItem();
            mnuAddTransfer = new ToolStripMenuItem();
            mnuReports = new ToolStripMenuItem();
            mnuRepAccidents = new ToolStripMenuItem();
            mnuRepDocuments = new ToolStripMenuItem();
            mnuRepFinancialInfo = new ToolStripMenuItem();
            mnuRepInsurance = new ToolStripMenuItem();
            mnuRepMaintenance = new ToolStripMenuItem();
            mnuRepMechanic = new ToolStripMenuItem();
            mnuRepPenalties = new ToolStripMenuItem();
            helpMenu = new ToolStripMenuItem();
            mnuWebsite = new ToolStripMenuItem();
            mnuRegistration = new ToolStripMenuItem();
            mnuLanguage = new ToolStripMenuItem();
            mnuLanEnglish = new ToolStripMenuItem();
            mnuLangArabic = new ToolStripMenuItem();
            mnuLangGerman = new ToolStripMenuItem();
            mnuLangPortuguese = new ToolStripMenuItem();
            mnuLangFrench = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            mnuCheckUpdate = new ToolStripMenuItem();
            mnuSendEmail = new ToolStripMenuItem();
            mnuAbout = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            mnuCalculator = new ToolStripMenuItem();
            mnuSendErrors = new ToolStripMenuItem();
            mnuRemoteViewer = new ToolStripMenuItem();
            toolStrip = new ToolStrip();
            tlHome = new ToolStripButton();
            tlVehicles = new ToolStripButton();
            tlFinancialInfo = new ToolStripButton();
            tlTransfer = new ToolStripButton();
            tlReports = new ToolStripButton();
            tlExit = new ToolStripButton();
            tlAbout = new ToolStripButton();
            statusStrip = new StatusStrip();
            lblUsername = new ToolStripStatusLabel();
            txtUsername = new ToolStripStatusLabel();
            toolTip = new ToolTip(components);
            pnlMain = new Panel();
            tlSpace = new ToolStripLabel();
            tlCheckUpdate = new ToolStripLabel();
            backgroundWorker1 = new BackgroundWorker();
            menuStrip.SuspendLayout();
            toolStrip.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.ImageScalingSize = new Size(20, 20);
            menuStrip.Items.AddRange(new ToolStripItem[] { fileMenu, companyMenu, mnuVehicles, mnuTransfers, mnuReports, helpMenu });
            resources.ApplyResources(menuStrip, "menuStrip");
            menuStrip.Name = "menuStrip";
            // 
            // fileMenu
            // 
            fileMenu.DropDownItems.AddRange(new ToolStripItem[] { mnuBackup, mnuRestore, mnuExit, toolStripSeparator7 });
            resources.ApplyResources(fileMenu, "fileMenu");
            fileMenu.Name = "fileMenu";
            // 
            // mnuBackup
            // 
            mnuBackup.Image = Properties.Resources.img_Backup;
            mnuBackup.Name = "mnuBackup";
            resources.ApplyResources(mnuBackup, "mnuBackup");
            mnuBackup.Click += mnuBackup_Click;
            // 
            // mnuRestore
            // 
            mnuRestore.Image = Properties.Resources.img_Restore;
            mnuRestore.Name = "mnuRestore";
            resources.ApplyResources(mnuRestore, "mnuRestore");
            mnuRestore.Click += mnuRestore_Click;
            // 
            // mnuExit
            // 
            mnuExit.Image = Properties.Resources.img_Exit;
            mnuExit.Name = "mnuExit";
            resources.ApplyResources(mnuExit, "mnuExit");
            mnuExit.Click += mnuExit_Click;
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(toolStripSeparator7, "toolStripSeparator7");
            // 
            // companyMenu
            // 
            companyMenu.DropDownItems.AddRange(new ToolStripItem[] { mnuInformation, mnuPrivileges, mnuManageUsers, mnuSettings, mnuCurrencies, toolStripSeparator2, mnuCompanies, mnuPointsInfo, mnuInsuranceCompany, toolStripSeparator10, mnuAlerts });
            companyMenu.Name = "companyMenu";
            resources.ApplyResources(companyMenu, "companyMenu");
            // 
            // mnuInformation
            // 
            mnuInformation.Image = Properties.Resources.img_Options;
            mnuInformation.Name = "mnuInformation";
            resources.ApplyResources(mnuInformation, "mnuInformation");
            mnuInformation.Click += mnuInformation_Click;
            // 
            // mnuPrivileges
            // 
            mnuPrivileges.Image = Properties.Resources.img_Transactions;
            mnuPrivileges.Name = "mnuPrivileges";
            resources.ApplyResources(mnuPrivileges, "mnuPrivileges");
            mnuPrivileges.Click += mnuPrivileges_Click;
            // 
            // mnuManageUsers
            // 
            mnuManageUsers.Image = Properties.Resources.img_Login_User;
            mnuManageUsers.Name = "mnuManageUsers";
            resources.ApplyResources(mnuManageUsers, "mnuManageUsers");
            mnuManageUsers.Click += mnuManageUsers_Click;
            // 
            // mnuSettings
            // 
            mnuSettings.Image = Properties.Resources.img_Maintenance;
            mnuSettings.Name = "mnuSettings";
            resources.ApplyResources(mnuSettings, "mnuSettings");
            mnuSettings.Click += mnuSettings_Click;
            // 
            // mnuCurrencies
            // 
            mnuCurrencies.Image = Properties.Resources.img_Dollar;
            mnuCurrencies.Name = "mnuCurrencies";
            resources.ApplyResources(mnuCurrencies, "mnuCurrencies");
            mnuCurrencies.Click += mnuCurrencies_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // mnuCompanies
            // 
            mnuCompanies.Image = Properties.Resources.img_Company;
            mnuCompanies.Name = "mnuCompanies";
            resources.ApplyResources(mnuCompanies, "mnuCompanies");
            mnuCompanies.Click += mnuCompanies_Click;
            // 
            // mnuPointsInfo
            // 
            mnuPointsInfo.Image = Properties.Resources.img_Point;
            mnuPointsInfo.Name = "mnuPointsInfo";
            resources.ApplyResources(mnuPointsInfo, "mnuPointsInfo");
            mnuPointsInfo.Click += mnuPointsInfo_Click;
            // 
            // mnuInsuranceCompany
            // 
            mnuInsuranceCompany.Image = Properties.Resources.img_Insurance;
            mnuInsuranceCompany.Name = "mnuInsuranceCompany";
            resources.ApplyResources(mnuInsuranceCompany, "mnuInsuranceCompany");
            mnuInsuranceCompany.Click += mnuInsuranceCompany_Click;
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(toolStripSeparator10, "toolStripSeparator10");
            // 
            // mnuAlerts
            // 
            mnuAlerts.Image = Properties.Resources.img_Alert;
            mnuAlerts.Name = "mnuAlerts";
            resources.ApplyResources(mnuAlerts, "mnuAlerts");
            mnuAlerts.Click += mnuAlerts_Click;
            // 
            // mnuVehicles
            // 
            mnuVehicles.DropDownItems.AddRange(new ToolStripItem[] { mnuDrivers, mnuMakes, mnuModels, toolStripSeparator3, mnAddVehicle, mnuVehicleList, mnuFinancialInfoList, toolStripSeparator1, mnuAccidents, mnuVehiclesDocuments, mnuFinancialInfo, mnuInsurance, mnuMaintenance, mnuPenalties, toolStripSeparator4, mnuPayMechanic, mnuImportVehicles });
            mnuVehicles.Name = "mnuVehicles";
            resources.ApplyResources(mnuVehicles, "mnuVehicles");
            // 
            // mnuDrivers
            // 
            mnuDrivers.Image = Properties.Resources.img_Supplier;
            mnuDrivers.Name = "mnuDrivers";
            resources.ApplyResources(mnuDrivers, "mnuDrivers");
            mnuDrivers.Click += mnuDrivers_Click;
            // 
            // mnuMakes
            // 
            mnuMakes.Image = Properties.Resources.img_Category;
            mnuMakes.Name = "mnuMakes";
            resources.ApplyResources(mnuMakes, "mnuMakes");
            mnuMakes.Click += mnuMakes_Click;
            // 
            // mnuModels
            // 
            mnuModels.Image = Properties.Resources.img_Types;
            mnuModels.Name = "mnuModels";
            resources.ApplyResources(mnuModels, "mnuModels");
            mnuModels.Click += mnuModels_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // mnAddVehicle
            // 
            mnAddVehicle.Image = Properties.Resources.img_Add;
            mnAddVehicle.Name = "mnAddVehicle";
            resources.ApplyResources(mnAddVehicle, "mnAddVehicle");
            mnAddVehicle.Click += mnAddVehicle_Click;
            // 
            // mnuVehicleList
            // 
            mnuVehicleList.Image = Properties.Resources.img_Car;
            mnuVehicleList.Name = "mnuVehicleList";
            resources.ApplyResources(mnuVehicleList, "mnuVehicleList");
            mnuVehicleList.Click += mnuVehiclesList_Click;
            // 
            // mnuFinancialInfoList
            // 
            mnuFinancialInfoList.Image = Properties.Resources.img_Finance;
            mnuFinancialInfoList.Name = "mnuFinancialInfoList";
            resources.ApplyResources(mnuFinancialInfoList, "mnuFinancialInfoList");
            mnuFinancialInfoList.Click += mnuFinancialInfoList_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // mnuAccidents
            // 
            mnuAccidents.Image = Properties.Resources.img_Accident;
            mnuAccidents.Name = "mnuAccidents";
            resources.ApplyResources(mnuAccidents, "mnuAccidents");
            mnuAccidents.Click += mnuAccidents_Click;
            // 
            // mnuVehiclesDocuments
            // 
            mnuVehiclesDocuments.Image = Properties.Resources.img_Invoice;
            mnuVehiclesDocuments.Name = "mnuVehiclesDocuments";
            resources.ApplyResources(mnuVehiclesDocuments, "mnuVehiclesDocuments");
            mnuVehiclesDocuments.Click += mnuVehiclesDocuments_Click;
            // 
            // mnuFinancialInfo
            // 
            mnuFinancialInfo.Image = Properties.Resources.img_Dollar2;
            mnuFinancialInfo.Name = "mnuFinancialInfo";
            resources.ApplyResources(mnuFinancialInfo, "mnuFinancialInfo");
            mnuFinancialInfo.Click += mnuFinancialInfo_Click;
            // 
            // mnuInsurance
            // 
            mnuInsurance.Image = Properties.Resources.img_Insurance;
            mnuInsurance.Name = "mnuInsurance";
            resources.ApplyResources(mnuInsurance, "mnuInsurance");
            mnuInsurance.Click += mnuInsurance_Click;
            // 
            // mnuMaintenance
            // 
            mnuMaintenance.Image = Properties.Resources.img_Maintenance;
            mnuMaintenance.Name = "mnuMaintenance";
            resources.ApplyResources(mnuMaintenance, "mnuMaintenance");
            mnuMaintenance.Click += mnuMaintenance_Click;
            // 
            // mnuPenalties
            // 
            mnuPenalties.Image = Properties.Resources.img_Numbers;
            mnuPenalties.Name = "mnuPenalties";
            resources.ApplyResources(mnuPenalties, "mnuPenalties");
            mnuPenalties.Click += mnuPenalties_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // mnuPayMechanic
            // 
            mnuPayMechanic.Image = Properties.Resources.img_Cash;
            mnuPayMechanic.Name = "mnuPayMechanic";
            resources.ApplyResources(mnuPayMechanic, "mnuPayMechanic");
            mnuPayMechanic.Click += mnuRenewMechanic_Click;
            // 
            // mnuImportVehicles
            // 
            mnuImportVehicles.Image = Properties.Resources.img_Excel;
            mnuImportVehicles.Name = "mnuImportVehicles";
            resources.ApplyResources(mnuImportVehicles, "mnuImportVehicles");
            mnuImportVehicles.Click += mnuImportVehicles_Click;
            // 
            // mnuTransfers
            // 
            mnuTransfers.DropDownItems.AddRange(new ToolStripItem[] { mnuTransferList, mnuAddTransfer });
            mnuTransfers.Name = "mnuTransfers";
            resources.ApplyResources(mnuTransfers, "mnuTransfers");
            // 
            // mnuTransferList
            // 
            mnuTransferList.Image = Properties.Resources.img_TransferList;
            mnuTransferList.Name = "mnuTransferList";
            resources.ApplyResources(mnuTransferList, "mnuTransferList");
            mnuTransferList.Click += mnuTransferList_Click;
            // 
            // mnuAddTransfer
            // 
            mnuAddTransfer.Image = Properties.Resources.img_Add;
            mnuAddTransfer.Name = "mnuAddTransfer";
            resources.ApplyResources(mnuAddTransfer, "mnuAddTransfer");
            mnuAddTransfer.Click += mnuAddTransfer_Click;
            // 
            // mnuReports
            // 
            mnuReports.DropDownItems.AddRange(new ToolStripItem[] { mnuRepAccidents, mnuRepDocuments, mnuRepFinancialInfo, mnuRepInsurance, mnuRepMaintenance, mnuRepMechanic, mnuRepPenalties });
            mnuReports.Name = "mnuReports";
            resources.ApplyResources(mnuReports, "mnuReports");
            // 
            // mnuRepAccidents
            // 
            mnuRepAccidents.Image = Properties.Resources.img_Accident;
            mnuRepAccidents.Name = "mnuRepAccidents";
            resources.ApplyResources(mnuRepAccidents, "mnuRepAccidents");
            mnuRepAccidents.Click += mnuRepAccidents_Click;
            // 
            // mnuRepDocuments
            // 
            mnuRepDocuments.Image = Properties.Resources.img_Invoice;
            mnuRepDocuments.Name = "mnuRepDocuments";
            resources.ApplyResources(mnuRepDocuments, "mnuRepDocuments");
            mnuRepDocuments.Click += mnurepVehiclesDocuments_Click;
            // 
            // mnuRepFinancialInfo
            // 
            mnuRepFinancialInfo.Image = Properties.Resources.img_Dollar2;
            mnuRepFinancialInfo.Name = "mnuRepFinancialInfo";
            resources.ApplyResources(mnuRepFinancialInfo, "mnuRepFinancialInfo");
            mnuRepFinancialInfo.Click += mnuRepFinancialInfo_Click;
            // 
            // mnuRepInsurance
            // 
            mnuRepInsurance.Image = Properties.Resources.img_Insurance;
            mnuRepInsurance.Name = "mnuRepInsurance";
            resources.ApplyResources(mnuRepInsurance, "mnuRepInsurance");
            mnuRepInsurance.Click += mnuRepInsurance_Click;
            // 
            // mnuRepMaintenance
            // 
            mnuRepMaintenance.Image = Properties.Resources.img_Maintenance;
            mnuRepMaintenance.Name = "mnuRepMaintenance";
            resources.ApplyResources(mnuRepMaintenance, "mnuRepMaintenance");
            mnuRepMaintenance.Click += mnuRepMaintenance_Click;
            // 
            // mnuRepMechanic
            // 
            mnuRepMechanic.Image = Properties.Resources.img_Cash;
            mnuRepMechanic.Name = "mnuRepMechanic";
            resources.ApplyResources(mnuRepMechanic, "mnuRepMechanic");
            mnuRepMechanic.Click += mnuRepMechanic_Click;
            // 
            // mnuRepPenalties
            // 
            mnuRepPenalties.Image = Properties.Resources.img_Numbers;
            mnuRepPenalties.Name = "mnuRepPenalties";
            resources.ApplyResources(mnuRepPenalties, "mnuRepPenalties");
            mnuRepPenalties.Click += mnuRepPenalties_Click;
            // 
            // helpMenu
            // 
            helpMenu.DropDownItems.AddRange(new ToolStripItem[] { mnuWebsite, mnuRegistration, mnuLanguage, toolStripSeparator8, mnuCheckUpdate, mnuSendEmail, mnuAbout, toolStripSeparator6, mnuCalculator, mnuSendErrors, mnuRemoteViewer });
            helpMenu.Name = "helpMenu";
            resources.ApplyResources(helpMenu, "helpMenu");
            // 
            // mnuWebsite
            // 
            resources.ApplyResources(mnuWebsite, "mnuWebsite");
            mnuWebsite.Name = "mnuWebsite";
            mnuWebsite.Click += mnuIndex_Click;
            // 
            // mnuRegistration
            // 
            mnuRegistration.Image = Properties.Resources.img_Activate;
            mnuRegistration.Name = "mnuRegistration";
            resources.ApplyResources(mnuRegistration, "mnuRegistration");
            mnuRegistration.Click += registrationToolStripMenuItem_Click;
            // 
            // mnuLanguage
            // 
            mnuLanguage.DropDownItems.AddRange(new ToolStripItem[] { mnuLanEnglish, mnuLangArabic, mnuLangGerman, mnuLangPortuguese, mnuLangFrench });
            mnuLanguage.Image = Properties.Resources.img_Language;
            mnuLanguage.Name = "mnuLanguage";
            resources.ApplyResources(mnuLanguage, "mnuLanguage");
            // 
            // mnuLanEnglish
            // 
            mnuLanEnglish.Image = Properties.Resources.img_US_Flag;
            mnuLanEnglish.Name = "mnuLanEnglish";
            resources.ApplyResources(mnuLanEnglish, "mnuLanEnglish");
            mnuLanEnglish.Click += englishToolStripMenuItem_Click;
            // 
            // mnuLangArabic
            // 
            mnuLangArabic.Image = Properties.Resources.img_AR_Flag;
            mnuLangArabic.Name = "mnuLangArabic";
            resources.ApplyResources(mnuLangArabic, "mnuLangArabic");
            mnuLangArabic.Click += arabicToolStripMenuItem_Click;
            // 
            // mnuLangGerman
            // 
            resources.ApplyResources(mnuLangGerman, "mnuLangGerman");
            mnuLangGerman.Image = Properties.Resources.img_DE_Flag;
            mnuLangGerman.Name = "mnuLangGerman";
            mnuLangGerman.Click += germanToolStripMenuItem_Click;
            // 
            // mnuLangPortuguese
            // 
            mnuLangPortuguese.Image = Properties.Resources.img_Flag_PT;
            mnuLangPortuguese.Name = "mnuLangPortuguese";
            resources.ApplyResources(mnuLangPortuguese, "mnuLangPortuguese");
            mnuLangPortuguese.Click += portugueseToolStripMenuItem_Click;
            // 
            // mnuLangFrench
            // 
            mnuLangFrench.Image = Properties.Resources.img_FR_Flag;
            mnuLangFrench.Name = "mnuLangFrench";
            resources.ApplyResources(mnuLangFrench, "mnuLangFrench");
            mnuLangFrench.Click += frenchToolStripMenuItem_Click;
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(toolStripSeparator8, "toolStripSeparator8");
            // 
            // mnuCheckUpdate
            // 
            mnuCheckUpdate.Image = Properties.Resources.img_Refresh;
            mnuCheckUpdate.Name = "mnuCheckUpdate";
            resources.ApplyResources(mnuCheckUpdate, "mnuCheckUpdate");
            mnuCheckUpdate.Click += mnuCheckUpdate_Click;
            // 
            // mnuSendEmail
            // 
            mnuSendEmail.Image = Properties.Resources.img_Email;
            mnuSendEmail.Name = "mnuSendEmail";
            resources.ApplyResources(mnuSendEmail, "mnuSendEmail");
            mnuSendEmail.Click += mnuSendEmail_Click;
            // 
            // mnuAbout
            // 
            mnuAbout.Image = Properties.Resources.img_About;
            mnuAbout.Name = "mnuAbout";
            resources.ApplyResources(mnuAbout, "mnuAbout");
            mnuAbout.Click += aboutToolStripMenuItem_Click;
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(toolStripSeparator6, "toolStripSeparator6");
            // 
            // mnuCalculator
            // 
            mnuCalculator.Image = Properties.Resources.img_Calculator;
            mnuCalculator.Name = "mnuCalculator";
            resources.ApplyResources(mnuCalculator, "mnuCalculator");
            mnuCalculator.Click += mnuCalculator_Click;
            // 
            // mnuSendErrors
            // 
            mnuSendErrors.Image = Properties.Resources.img_Accident;
            mnuSendErrors.Name = "mnuSendErrors";
            resources.ApplyResources(mnuSendErrors, "mnuSendErrors");
            mnuSendErrors.Click += mnuSendErrors_Click;
            // 
            // mnuRemoteViewer
            // 
            mnuRemoteViewer.Image = Properties.Resources.img_RemoteViewer;
            mnuRemoteViewer.Name = "mnuRemoteViewer";
            resources.ApplyResources(mnuRemoteViewer, "mnuRemoteViewer");
            mnuRemoteViewer.Click += mnuRemoteViewer_Click;
            // 
            // toolStrip
            // 
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.ImageScalingSize = new Size(45, 45);
            toolStrip.Items.AddRange(new ToolStripItem[] { tlHome, tlVehicles, tlFinancialInfo, tlTransfer, tlReports, tlExit, tlAbout, tlSpace, tlCheckUpdate });
            resources.ApplyResources(toolStrip, "toolStrip");
            toolStrip.Name = "toolStrip";
            // 
            // tlHome
            // 
            resources.ApplyResources(tlHome, "tlHome");
            tlHome.Image = Properties.Resources.img_Home;
            tlHome.Margin = new Padding(1);
            tlHome.Name = "tlHome";
            tlHome.Click += tlHome_Click;
            // 
            // tlVehicles
            // 
            resources.ApplyResources(tlVehicles, "tlVehicles");
            tlVehicles.Image = Properties.Resources.img_Car;
            tlVehicles.Margin = new Padding(1);
            tlVehicles.Name = "tlVehicles";
            tlVehicles.Click += mnuVehiclesList_Click;
            // 
            // tlFinancialInfo
            // 
            resources.ApplyResources(tlFinancialInfo, "tlFinancialInfo");
            tlFinancialInfo.Image = Properties.Resources.img_Finance;
            tlFinancialInfo.Margin = new Padding(1);
            tlFinancialInfo.Name = "tlFinancialInfo";
            tlFinancialInfo.Click += mnuFinancialInfoList_Click;
            // 
            // tlTransfer
            // 
            resources.ApplyResources(tlTransfer, "tlTransfer");
            tlTransfer.Image = Properties.Resources.img_TransferList;
            tlTransfer.Margin = new Padding(1);
            tlTransfer.Name = "tlTransfer";
            tlTransfer.Click += mnuTransferList_Click;
            // 
            // tlReports
            // 
            resources.ApplyResources(tlReports, "tlReports");
            tlReports.Image = Properties.Resources.img_Import;
            tlReports.Margin = new Padding(1);
            tlReports.Name = "tlReports";
            tlReports.Click += tlReports_Click;
            // 
            // tlExit
            // 
            tlExit.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(tlExit, "tlExit");
            tlExit.Image = Properties.Resources.img_Exit;
            tlExit.Margin = new Padding(1);
            tlExit.Name = "tlExit";
            tlExit.Click += mnuExit_Click;
            // 
            // tlAbout
            // 
            tlAbout.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(tlAbout, "tlAbout");
            tlAbout.Image = Properties.Resources.img_About;
            tlAbout.Name = "tlAbout";
            tlAbout.Click += aboutToolStripMenuItem_Click;
            // 
            // statusStrip
            // 
            statusStrip.ImageScalingSize = new Size(20, 20);
            statusStrip.Items.AddRange(new ToolStripItem[] { lblUsername, txtUsername });
            resources.ApplyResources(statusStrip, "statusStrip");
            statusStrip.Name = "statusStrip";
            // 
            // lblUsername
            // 
            lblUsername.Name = "lblUsername";
            resources.ApplyResources(lblUsername, "lblUsername");
            // 
            // txtUsername
            // 
            txtUsername.Name = "txtUsername";
            resources.ApplyResources(txtUsername, "txtUsername");
            // 
            // pnlMain
            // 
            resources.ApplyResources(pnlMain, "pnlMain");
            pnlMain.Name = "pnlMain";
            // 
            // tlSpace
            // 
            resources.ApplyResources(tlSpace, "tlSpace");
            tlSpace.Name = "tlSpace";
            // 
            // tlCheckUpdate
            // 
            tlCheckUpdate.BackColor = Color.FromArgb(192, 255, 192);
            resources.ApplyResources(tlCheckUpdate, "tlCheckUpdate");
            tlCheckUpdate.ForeColor = Color.Red;
            tlCheckUpdate.Image = Properties.Resources._8;
            tlCheckUpdate.Name = "tlCheckUpdate";
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Controls.Add(statusStrip);
            Controls.Add(toolStrip);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Name = "FrmMain";
            WindowState = FormWindowState.Maximized;
            FormClosing += frmMain_FormClosing;
            Load += frmMain_Load;
            Shown += frmMain_Shown;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private MenuStrip menuStrip;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripStatusLabel lblUsername;
        private ToolStripMenuItem mnuAbout;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem mnuWebsite;
        private ToolStripButton tlVehicles;
        private ToolTip toolTip;
        public ToolStripStatusLabel txtUsername;
        private ToolStripMenuItem mnuLanguage;
        private ToolStripMenuItem mnuLanEnglish;
        private ToolStripMenuItem mnuLangArabic;
        private ToolStripMenuItem mnuLangGerman;
        private ToolStripMenuItem mnuLangPortuguese;
        private ToolStripMenuItem mnuLangFrench;
        private ToolStripMenuItem mnuRegistration;
        private ToolStripMenuItem companyMenu;
        private ToolStripMenuItem mnuInformation;
        private ToolStripMenuItem mnuManageUsers;
        private ToolStripMenuItem mnuBackup;
        private ToolStripMenuItem mnuRestore;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuSettings;
        private ToolStripMenuItem mnuVehicles;
        private ToolStripMenuItem mnuDrivers;
        private ToolStripMenuItem mnuAccidents;
        private ToolStripMenuItem mnuFinancialInfo;
        private ToolStripMenuItem mnuInsurance;
        private ToolStripMenuItem mnuVehiclesDocuments;
        private ToolStripMenuItem mnuPointsInfo;
        private ToolStripMenuItem mnuPenalties;
        private ToolStripMenuItem mnuMakes;
        private ToolStripMenuItem mnuModels;
        private ToolStripMenuItem mnuCompanies;
        private ToolStripMenuItem mnuInsuranceCompany;
        private ToolStripMenuItem mnuCurrencies;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuTransfers;
        private ToolStripMenuItem mnuTransferList;
        private ToolStripMenuItem mnuAddTransfer;
        private ToolStripMenuItem mnuSendEmail;
        private ToolStripMenuItem mnuReports;
        private ToolStripMenuItem mnuRepAccidents;
        private ToolStripMenuItem mnuRepInsurance;
        private ToolStripMenuItem mnuMaintenance;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuPayMechanic;
        private ToolStripMenuItem mnuRepMechanic;
        private ToolStripMenuItem mnuRepMaintenance;
        private ToolStripMenuItem mnuRepPenalties;
        private ToolStripMenuItem mnuRepFinancialInfo;
        private ToolStripMenuItem mnuRepDocuments;
        private ToolStripMenuItem mnuCheckUpdate;
        private ToolStripButton tlFinancialInfo;
        private ToolStripButton tlTransfer;
        private ToolStripMenuItem mnuImportVehicles;
        private ToolStripMenuItem mnuVehicleList;
        private ToolStripMenuItem mnAddVehicle;
        private ToolStripButton tlExit;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mnuAlerts;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tlAbout;
        private Panel pnlMain;
        private ToolStripMenuItem mnuFinancialInfoList;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuSendErrors;
        private ToolStripButton tlReports;
        private ToolStripButton tlHome;
        private ToolStripMenuItem mnuRemoteViewer;
        private ToolStripMenuItem mnuCalculator;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuPrivileges;
        private ToolStripLabel tlSpace;
        private ToolStripLabel tlCheckUpdate;
        private BackgroundWorker backgroundWorker1;
    }
}
