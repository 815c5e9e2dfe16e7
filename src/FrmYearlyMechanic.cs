using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// The yearly mechanic fee of each vehicle: the chosen year's rows in an editable grid, a button
    /// that adds the year's row for every vehicle lacking one, and Save.
    /// </summary>
    public partial class FrmYearlyMechanic : Form
    {
        private readonly int _year;
        private MyEntities _ctx;
        private Dictionary<int, string> _refs;

        public FrmYearlyMechanic(int? year = null)
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1, true);
            _year = year ?? DateTime.Today.Year;
        }

        /// <summary>A new context holding only the year's rows, so Local is that year (and the rows added).</summary>
        private void LoadYear()
        {
            try
            {
                _ctx = new MyEntities();
                // Plain entities: Mono's grid reads a proxy's cells by the entity type's property order.
                _ctx.Configuration.ProxyCreationEnabled = false;
                _refs = _ctx.vehicles.AsNoTracking().ToDictionary(s => s.vehicle_id, s => s.@ref);
                var year = (int)nudYear.Value;
                _ctx.mechanic.Where(s => s.year_of_mechanic == year).Load();
                MyStyles.LeaveRows(dataGridView1, mechanicBindingSource);
                mechanicBindingSource.DataSource = _ctx.mechanic.Local.ToBindingList();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmYearlyMechanic_Load(object sender, EventArgs e)
        {
            nudYear.Value = _year;
            LoadYear();
            // Wired after the first load, so setting the year above does not load twice.
            nudYear.ValueChanged += (s, a) => LoadYear();
        }

        private void btnAddYear_Click(object sender, EventArgs e)
        {
            if (!MyTools.AllowAddTranx()) return;
            try
            {
                var year = (int)nudYear.Value;
                foreach (var id in _refs.Keys)
                    if (!_ctx.mechanic.Local.Any(s => s.vehicle_id == id))
                        _ctx.mechanic.Local.Add(new mechanic { vehicle_id = id, year_of_mechanic = year, mechanic_paid = 0 });
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate pushes the cell being edited into its row first.
                Validate();
                _ctx.SaveChanges();
                MyInformation.Msg.ShowOkMessage();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmYearlyMechanic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }

        /// <summary>Shows each row's vehicle by its ref (a combo box column would show the id under Mono).</summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex != colVehicle.Index || !(e.Value is int id)) return;
            e.Value = _refs[id];
            e.FormattingApplied = true;
        }

        /// <summary>
        /// Paid is an unbound check box filled from and written to mechanic_paid: Mono's check box cell
        /// shows and commits only bools (no TrueValue/FalseValue), so 1 showed unticked and a tick failed.
        /// </summary>
        private void dataGridView1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex == colPaid.Index) e.Value = ((mechanic)dataGridView1.Rows[e.RowIndex].DataBoundItem).mechanic_paid == 1;
        }

        private void dataGridView1_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex == colPaid.Index) ((mechanic)dataGridView1.Rows[e.RowIndex].DataBoundItem).mechanic_paid = Convert.ToBoolean(e.Value) ? 1 : 0;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }
    }
}
