namespace Transport_System
{
    partial class FrmListFinancialInfo
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Financial info";
            this.Name = "FrmListFinancialInfo";
        }
    }
}
