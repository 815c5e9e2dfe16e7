namespace Transport_System
{
    partial class FrmListTrasfers
    {
        private void InitializeComponent()
        {
            this.lblTitle.Text = "Transfers";
            this.Name = "FrmListTrasfers";
        }
    }
}
