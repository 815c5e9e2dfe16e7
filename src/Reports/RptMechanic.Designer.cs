namespace Transport_System.Reports
{
    partial class RptMechanic
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Mechanic";
            this.Name = "RptMechanic";
        }
    }
}
