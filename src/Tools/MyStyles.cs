using System.Drawing;
using System.Windows.Forms;
using Transport_System.Properties;

namespace Transport_System.Tools
{
    public class MyStyles
    {
        /// <summary>
        ///     Set dataGridView design
        /// </summary>
        /// <param name="gridView">
        ///     Instance 
        /// </param>
        /// <param name="editMode">
        ///     If <c>true</c> set writeable grid; otherwise set read only
        /// </param>
        public static void DataGridViewStyle(DataGridView gridView, bool editMode=false)
        {
            gridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridView.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
            gridView.BackgroundColor = Color.White;
            gridView.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 9, FontStyle.Bold);
            gridView.Font = new Font("Tahoma", 9, FontStyle.Bold);
            if (editMode) gridView.EditMode = DataGridViewEditMode.EditOnEnter;
            // Mono's image cells cannot format a null value (a row without an image): none is shown.
            gridView.CellFormatting += (s, e) => { if (e.Value == null && e.DesiredType == typeof(Image)) e.FormattingApplied = true; };
        }

        /// <summary>
        /// Called before the grid's rows are replaced. Mono's grid carries its current row and an open
        /// cell edit into the new rows: a row past their end ended the program, and the edit showed and
        /// was saved in another row. The grid goes to the first row with no current cell (the edit ended).
        /// </summary>
        public static void LeaveRows(DataGridView gridView, BindingSource source)
        {
            source.Position = 0;
            gridView.CurrentCell = null;
        }

        public static void FormStyle(Form form, bool maximizedState = false, bool showHelp = false, bool isMain = false)
        {
            form.HelpButton = showHelp;
            // The help button and the minimize/maximize boxes are mutually exclusive, because a
            // form shows the help button only when both boxes are off.
            form.MaximizeBox = !showHelp;
            form.MinimizeBox = !showHelp;
            form.BackColor = !isMain ? Settings.Default.BackColor : Color.White;
            // Only non-main forms get padding and the settings background; the main form stays
            // white.
            if (!isMain) form.Padding = new Padding(10);
            form.WindowState = maximizedState ? FormWindowState.Maximized : FormWindowState.Normal;
            form.StartPosition = FormStartPosition.CenterScreen;
            // Lets the form see key presses before the focused control does.
            form.KeyPreview = true;
            SetFont(form);
        }
        
        public static void FormStyle(UserControl form)
        {
            form.BackColor = Settings.Default.BackColor;
            form.Padding = new Padding(10);
            SetFont(form);
        }

        /// <summary>
        /// Walks the whole control tree recursively, restyling every nested control, not just the
        /// direct children.
        /// </summary>
        private static void SetFont(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.Font = new Font("Tahoma", 9, FontStyle.Bold);
                if (c is Button btn) btn.BackColor = Color.White;
                if (c.Name == "txtRef") c.BackColor = Color.LightYellow;
                if (c is DateTimePicker timePicker) timePicker.Format = DateTimePickerFormat.Short;
                // Width 0 keeps only the 70-pixel height meaningful; docking or layout is expected
                // to supply the width.
                if (c.Name == "tblUcHead") c.Size = new Size(0,70);
                if (c.HasChildren) SetFont(c);
            }
        }
    }
}
