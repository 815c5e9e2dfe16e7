/*
 * Switches between seven report views inside one panel. Each button's handler creates its report
 * control on first use and adds it to pnlReports once, docked to fill. On every click it brings
 * that control to the front. Shown reports stay in the panel behind the current one, so switching
 * back reuses the same instance rather than building a new one. When the control loads, the
 * accidents report is shown first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Transport_System.Properties;
using Transport_System.Reports;
using Transport_System.Tools;

namespace Transport_System
{
    public class UcReports : UserControl
    {
        /// <summary>
        /// Each field starts null and is set on the first click of its button, then kept for the
        /// control's life.
        /// </summary>
        private RptAccidents _accidents;
        private RptDocuments _documents;
        private RptFinancialInfo _financialInfo;
        private RptInsurance _insurance;
        private RptMaintenance _maintenance;
        private RptMechanic _mechanic;
        private RptPenalties _penalties;

        private TableLayoutPanel tblUcHead;
        private Button btnAccidents;
        private Button btnFinance;
        private Button btnDocuments;
        private Panel pnlReports;
        private Button btnPenalties;
        private Button btnMechanic;
        private Button btnMaintenance;
        private Button btnInsurance;

        private IContainer components = null;

        public UcReports()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            tblUcHead.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            pnlReports.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// First click: creates RptAccidents, adds it to the panel and docks it. Later clicks skip
        /// both steps and only bring the same instance forward.
        /// </summary>
        private void btnAccidents_Click(object sender, EventArgs e)
        {
            try
            {
                if (_accidents == null) _accidents = new RptAccidents();
                // The Contains check keeps a second click from adding the same control to the
                // panel again.
                if (!pnlReports.Controls.Contains(_accidents))
                {
                    pnlReports.Controls.Add(_accidents);
                    _accidents.Dock = DockStyle.Fill;
                }

                // Moves this report to the top of the panel's z-order, over whichever report was
                // shown before.
                _accidents.BringToFront();
            }
            catch (Exception ex)
            {
                // If the report's constructor throws, the field stays null and the next click
                // tries again.
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Same create-once, add-once, bring-to-front sequence as btnAccidents_Click, for the
        /// documents report.
        /// </summary>
        private void btnDocuments_Click(object sender, EventArgs e)
        {
            try
            {
                if (_documents == null) _documents = new RptDocuments();
                if (!pnlReports.Controls.Contains(_documents))
                {
                    pnlReports.Controls.Add(_documents);
                    _documents.Dock = DockStyle.Fill;
                }

                _documents.BringToFront();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Same sequence for the financial report.
        /// </summary>
        private void btnFinance_Click(object sender, EventArgs e)
        {
            try
            {
                if (_financialInfo == null) _financialInfo = new RptFinancialInfo();
                if (!pnlReports.Controls.Contains(_financialInfo))
                {
                    pnlReports.Controls.Add(_financialInfo);
                    _financialInfo.Dock = DockStyle.Fill;
                }

                _financialInfo.BringToFront();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Same sequence for the insurance report.
        /// </summary>
        private void btnInsurance_Click(object sender, EventArgs e)
        {
            try
            {
                if (_insurance == null) _insurance = new RptInsurance();
                if (!pnlReports.Controls.Contains(_insurance))
                {
                    pnlReports.Controls.Add(_insurance);
                    _insurance.Dock = DockStyle.Fill;
                }

                _insurance.BringToFront();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Same sequence for the maintenance report.
        /// </summary>
        private void btnMaintenance_Click(object sender, EventArgs e)
        {
            try
            {
                if (_maintenance == null) _maintenance = new RptMaintenance();
                if (!pnlReports.Controls.Contains(_maintenance))
                {
                    pnlReports.Controls.Add(_maintenance);
                    _maintenance.Dock = DockStyle.Fill;
                }

                _maintenance.BringToFront();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Same sequence for the mechanic report.
        /// </summary>
        private void btnMechanic_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mechanic == null) _mechanic = new RptMechanic();
                if (!pnlReports.Controls.Contains(_mechanic))
                {
                    pnlReports.Controls.Add(_mechanic);
                    _mechanic.Dock = DockStyle.Fill;
                }

                _mechanic.BringToFront();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Same sequence for the penalties report.
        /// </summary>
        private void btnPenalties_Click(object sender, EventArgs e)
        {
            try
            {
                if (_penalties == null) _penalties = new RptPenalties();
                if (!pnlReports.Controls.Contains(_penalties))
                {
                    pnlReports.Controls.Add(_penalties);
                    _penalties.Dock = DockStyle.Fill;
                }

                _penalties.BringToFront();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void UcReports_Load(object sender, EventArgs e)
        {
            // Reuses the accidents handler, so the panel is never empty once the control has
            // loaded.
            btnAccidents_Click(sender, e);
        }

        /// <summary>
        /// Report controls that were added to pnlReports are child controls and are disposed along
        /// with it through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the seven buttons occupy columns 0 to 6 of the header table's single
        /// row, ordered accidents, documents, finance, insurance, maintenance, mechanic, penalties,
        /// and each is wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UcReports));
            tblUcHead = new TableLayoutPanel();
            btnPenalties = new Button();
            btnMechanic = new Button();
            btnMaintenance = new Button();
            btnFinance = new Button();
            btnDocuments = new Button();
            btnAccidents = new Button();
            btnInsurance = new Button();
            pnlReports = new Panel();
            tblUcHead.SuspendLayout();
            SuspendLayout();
            // 
            // tblUcHead
            // 
            resources.ApplyResources(tblUcHead, "tblUcHead");
            tblUcHead.Controls.Add(btnPenalties, 6, 0);
            tblUcHead.Controls.Add(btnMechanic, 5, 0);
            tblUcHead.Controls.Add(btnMaintenance, 4, 0);
            tblUcHead.Controls.Add(btnFinance, 2, 0);
            tblUcHead.Controls.Add(btnDocuments, 1, 0);
            tblUcHead.Controls.Add(btnAccidents, 0, 0);
            tblUcHead.Controls.Add(btnInsurance, 3, 0);
            tblUcHead.Name = "tblUcHead";
            // 
            // btnPenalties
            // 
            resources.ApplyResources(btnPenalties, "btnPenalties");
            btnPenalties.BackColor = System.Drawing.Color.White;
            btnPenalties.ForeColor = System.Drawing.Color.Blue;
            btnPenalties.Image = Resources.img_Numbers;
            btnPenalties.Name = "btnPenalties";
            btnPenalties.UseVisualStyleBackColor = false;
            btnPenalties.Click += btnPenalties_Click;
            // 
            // btnMechanic
            // 
            resources.ApplyResources(btnMechanic, "btnMechanic");
            btnMechanic.BackColor = System.Drawing.Color.White;
            btnMechanic.ForeColor = System.Drawing.Color.Blue;
            btnMechanic.Image = Resources.img_Cash;
            btnMechanic.Name = "btnMechanic";
            btnMechanic.UseVisualStyleBackColor = false;
            btnMechanic.Click += btnMechanic_Click;
            // 
            // btnMaintenance
            // 
            resources.ApplyResources(btnMaintenance, "btnMaintenance");
            btnMaintenance.BackColor = System.Drawing.Color.White;
            btnMaintenance.ForeColor = System.Drawing.Color.Blue;
            btnMaintenance.Image = Resources.img_Maintenance;
            btnMaintenance.Name = "btnMaintenance";
            btnMaintenance.UseVisualStyleBackColor = false;
            btnMaintenance.Click += btnMaintenance_Click;
            // 
            // btnFinance
            // 
            resources.ApplyResources(btnFinance, "btnFinance");
            btnFinance.BackColor = System.Drawing.Color.White;
            btnFinance.ForeColor = System.Drawing.Color.Blue;
            btnFinance.Image = Resources.img_Dollar2;
            btnFinance.Name = "btnFinance";
            btnFinance.UseVisualStyleBackColor = false;
            btnFinance.Click += btnFinance_Click;
            // 
            // btnDocuments
            // 
            resources.ApplyResources(btnDocuments, "btnDocuments");
            btnDocuments.BackColor = System.Drawing.Color.White;
            btnDocuments.ForeColor = System.Drawing.Color.Blue;
            btnDocuments.Image = Resources.img_Invoice;
            btnDocuments.Name = "btnDocuments";
            btnDocuments.UseVisualStyleBackColor = false;
            btnDocuments.Click += btnDocuments_Click;
            // 
            // btnAccidents
            // 
            resources.ApplyResources(btnAccidents, "btnAccidents");
            btnAccidents.BackColor = System.Drawing.Color.White;
            btnAccidents.ForeColor = System.Drawing.Color.Blue;
            btnAccidents.Image = Resources.img_Accident;
            btnAccidents.Name = "btnAccidents";
            btnAccidents.UseVisualStyleBackColor = false;
            btnAccidents.Click += btnAccidents_Click;
            // 
            // btnInsurance
            // 
            resources.ApplyResources(btnInsurance, "btnInsurance");
            btnInsurance.BackColor = System.Drawing.Color.White;
            btnInsurance.ForeColor = System.Drawing.Color.Blue;
            btnInsurance.Image = Resources.img_Insurance1;
            btnInsurance.Name = "btnInsurance";
            btnInsurance.UseVisualStyleBackColor = false;
            btnInsurance.Click += btnInsurance_Click;
            // 
            // pnlReports
            // 
            resources.ApplyResources(pnlReports, "pnlReports");
            pnlReports.Name = "pnlReports";
            // 
            // UcReports
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(pnlReports);
            Controls.Add(tblUcHead);
            ForeColor = System.Drawing.Color.Black;
            Name = "UcReports";
            Load += UcReports_Load;
            tblUcHead.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
