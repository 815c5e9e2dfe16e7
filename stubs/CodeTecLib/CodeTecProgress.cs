// Stand-in for CodeTecLib.CodeTecProgress from the maker's CodeTecLib library (not served): a small "please wait"
// window with a moving bar and the wait cursor, shown from StartProgress to StopProgress.
using System.Drawing;
using System.Windows.Forms;

namespace CodeTecLib
{
    public class CodeTecProgress
    {
        private Form _form;

        public void StartProgress()
        {
            if (_form != null) return;
            _form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ControlBox = false,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(280, 60),
                Text = Application.ProductName
            };
            _form.Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            _form.Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom });
            _form.Show();
            // The caller goes on working on this thread, so paint the window now.
            _form.Refresh();
            Cursor.Current = Cursors.WaitCursor;
        }

        public void StopProgress()
        {
            if (_form == null) return;
            _form.Close();
            _form.Dispose();
            _form = null;
            Cursor.Current = Cursors.Default;
        }
    }
}
