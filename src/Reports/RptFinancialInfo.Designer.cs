namespace Transport_System.Reports
{
    partial class RptFinancialInfo
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Financial info";
            this.Name = "RptFinancialInfo";
        }
    }
}
