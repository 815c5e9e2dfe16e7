namespace Transport_System.Reports
{
    partial class RptAccidents
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Accidents";
            this.Name = "RptAccidents";
        }
    }
}
