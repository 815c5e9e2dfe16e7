namespace Transport_System.Reports
{
    partial class RptDocuments
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Vehicle documents";
            this.Name = "RptDocuments";
        }
    }
}
