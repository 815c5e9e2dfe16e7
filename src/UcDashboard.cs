/*
 * Fills its area with a double-buffered background image from the resources and applies the shared
 * form style after the designer setup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    public class UcDashboard : UserControl
    {
        private IContainer components = null;

        public UcDashboard()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UcDashboard));
            SuspendLayout();
            // 
            // UcDashboard
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.codetec;
            DoubleBuffered = true;
            Name = "UcDashboard";
            ResumeLayout(false);
        }
    }
}
