namespace Transport_System.Reports
{
    partial class RptInsurance
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Insurance";
            this.Name = "RptInsurance";
        }
    }
}
