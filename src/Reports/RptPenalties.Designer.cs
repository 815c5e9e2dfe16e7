namespace Transport_System.Reports
{
    partial class RptPenalties
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Penalties";
            this.Name = "RptPenalties";
        }
    }
}
