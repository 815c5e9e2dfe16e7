namespace Transport_System.Reports
{
    partial class RptMaintenance
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Maintenance";
            this.Name = "RptMaintenance";
        }
    }
}
