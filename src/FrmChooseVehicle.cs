/*
 * Loads every vehicle from the view once, ordered by Ref, and lets the user narrow that list in
 * memory while typing and then pick a row. The pick goes back to the caller through
 * ChooseVehichle. The _chosen flag is set before the form closes, so FormClosed does not also
 * raise a failed result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Lists the vehicles to pick one. Choosing a row (double-click, Enter or OK) raises
    /// ChooseVehichle with that row; closing without a choice raises it with Success false.
    /// </summary>
    public partial class FrmChooseVehicle : Form
    {
        public event EventHandler<MyEvents.ChooseVehichleEventArgs> ChooseVehichle;

        private List<view_vehicles> _vehicles = new List<view_vehicles>();
        private bool _chosen;

        public FrmChooseVehicle()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1);
        }

        /// <summary>
        /// The rows having a property whose text contains <paramref name="text"/>, ignoring case.
        /// </summary>
        internal static List<T> Search<T>(IEnumerable<T> rows, string text)
        {
            // Every public property of T is read by reflection, so any column can match; with
            // empty text IndexOf returns 0, so "" keeps every row that has a property.
            var properties = typeof(T).GetProperties();
            return rows.Where(r => properties.Any(p =>
                (p.GetValue(r)?.ToString() ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
        }

        private void Choose()
        {
            // Nothing is current when the list is empty or the search matched no row, and then the
            // form stays open.
            if (!(viewVehiclesBindingSource.Current is view_vehicles vehicle)) return;
            _chosen = true;
            ChooseVehichle?.Invoke(this, new MyEvents.ChooseVehichleEventArgs { ViewVehicles = vehicle, Success = true });
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter chooses the current row from the grid or the search box.
            if (keyData != Keys.Enter) return base.ProcessCmdKey(ref msg, keyData);
            Choose();
            // Enter is consumed even when no row is current, so it never reaches the focused
            // control.
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Choose();
        }

        private void FrmChooseVehicle_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!_chosen) ChooseVehichle?.Invoke(this, new MyEvents.ChooseVehichleEventArgs { Success = false });
        }

        private void FrmChooseVehicle_Load(object sender, EventArgs e)
        {
            // On failure the error is shown and _vehicles stays the empty list, so searches find
            // nothing.
            try
            {
                using (var ctx = new MyEntities())
                    _vehicles = ctx.view_vehicles.OrderBy(s => s.Ref).ToList();
                viewVehiclesBindingSource.DataSource = _vehicles;
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            MyStyles.LeaveRows(dataGridView1, viewVehiclesBindingSource);
            // Filters the rows already loaded rather than querying the database again.
            viewVehiclesBindingSource.DataSource = Search(_vehicles, txtSearch.Text);
        }
    }
}
