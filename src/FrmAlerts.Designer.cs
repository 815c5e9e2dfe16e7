using System.Windows.Forms;
using Transport_System.Reports;

namespace Transport_System
{
    partial class FrmAlerts
    {
        private void InitializeComponent()
        {
            this.tabAlerts = new TabControl();
            this.tabInsurance = new TabPage();
            this.rptInsurance = new RptInsurance();
            this.tabDocuments = new TabPage();
            this.rptDocuments = new RptDocuments();
            this.tabMaintenance = new TabPage();
            this.rptMaintenance = new RptMaintenance();
            this.tabMechanic = new TabPage();
            this.rptMechanic = new RptMechanic();
            this.tabPenalties = new TabPage();
            this.rptPenalties = new RptPenalties();
            this.chkShowAlert = new CheckBox();
            this.tabAlerts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabAlerts
            // 
            this.tabAlerts.Controls.AddRange(new Control[] { this.tabInsurance, this.tabDocuments, this.tabMaintenance, this.tabMechanic, this.tabPenalties });
            this.tabAlerts.Dock = DockStyle.Fill;
            this.tabAlerts.Name = "tabAlerts";
            // 
            // tabInsurance
            // 
            this.tabInsurance.Controls.Add(this.rptInsurance);
            this.tabInsurance.Name = "tabInsurance";
            this.tabInsurance.Text = "Insurance";
            this.rptInsurance.Dock = DockStyle.Fill;
            this.rptInsurance.Due = true;
            this.rptInsurance.Name = "rptInsurance";
            // 
            // tabDocuments
            // 
            this.tabDocuments.Controls.Add(this.rptDocuments);
            this.tabDocuments.Name = "tabDocuments";
            this.tabDocuments.Text = "Vehicle documents";
            this.rptDocuments.Dock = DockStyle.Fill;
            this.rptDocuments.Due = true;
            this.rptDocuments.Name = "rptDocuments";
            // 
            // tabMaintenance
            // 
            this.tabMaintenance.Controls.Add(this.rptMaintenance);
            this.tabMaintenance.Name = "tabMaintenance";
            this.tabMaintenance.Text = "Maintenance";
            this.rptMaintenance.Dock = DockStyle.Fill;
            this.rptMaintenance.Due = true;
            this.rptMaintenance.Name = "rptMaintenance";
            // 
            // tabMechanic
            // 
            this.tabMechanic.Controls.Add(this.rptMechanic);
            this.tabMechanic.Name = "tabMechanic";
            this.tabMechanic.Text = "Mechanic";
            this.rptMechanic.Dock = DockStyle.Fill;
            this.rptMechanic.Due = true;
            this.rptMechanic.Name = "rptMechanic";
            // 
            // tabPenalties
            // 
            this.tabPenalties.Controls.Add(this.rptPenalties);
            this.tabPenalties.Name = "tabPenalties";
            this.tabPenalties.Text = "Penalties not returned";
            this.rptPenalties.Dock = DockStyle.Fill;
            this.rptPenalties.Due = true;
            this.rptPenalties.Name = "rptPenalties";
            // 
            // chkShowAlert
            // 
            this.chkShowAlert.AutoSize = true;
            this.chkShowAlert.Dock = DockStyle.Bottom;
            this.chkShowAlert.Name = "chkShowAlert";
            this.chkShowAlert.Text = "Show the alerts at start";
            // 
            // FrmAlerts
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.tabAlerts);
            this.Controls.Add(this.chkShowAlert);
            this.Name = "FrmAlerts";
            this.Text = "Alerts";
            this.tabAlerts.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TabControl tabAlerts;
        private TabPage tabInsurance;
        private RptInsurance rptInsurance;
        private TabPage tabDocuments;
        private RptDocuments rptDocuments;
        private TabPage tabMaintenance;
        private RptMaintenance rptMaintenance;
        private TabPage tabMechanic;
        private RptMechanic rptMechanic;
        private TabPage tabPenalties;
        private RptPenalties rptPenalties;
        private CheckBox chkShowAlert;
    }
}
