/*
 * Lists the vehicles from view_vehicles and filters them as the search text changes. LoadData
 * reads every row into _vehicles, ordered by Ref, and the search handler binds the filtered
 * result, so each reload keeps the current search. Add, Edit and Delete check privileges first and
 * reload the list after they finish. Delete refuses a vehicle that still has related records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// The vehicles (view_vehicles) with search, shown in the main window. Add and Edit open
    /// FrmManageVehicle on the list's binding source, so Back/Next step through the rows shown.
    /// </summary>
    public partial class FrmVehicleList : UserControl
    {
        /// <summary>
        /// The full list last loaded; searches filter it in memory without querying again, and it
        /// changes only when LoadData runs.
        /// </summary>
        private List<view_vehicles> _vehicles = new List<view_vehicles>();

        public FrmVehicleList()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1);
            // Too many columns to fill the width: each takes what it shows, with a scroll bar.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// The selected row, or null when the filtered list shows no rows.
        /// </summary>
        private view_vehicles Current => viewVehiclesBindingSource.Current as view_vehicles;

        public void LoadData()
        {
            try
            {
                // The context lives only for this read and is disposed before the rows are bound.
                using (var ctx = new MyEntities())
                    _vehicles = ctx.view_vehicles.OrderBy(s => s.Ref).ToList();
                // Reapplies whatever is in the search box to the fresh rows, so a reload keeps the
                // filter.
                txtSearch_TextChanged(null, EventArgs.Empty);
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header, so a double-click there does not open the
            // editor.
            if (e.RowIndex >= 0) btnEdit_Click(sender, e);
        }

        private void FrmVehicleList_Load(object sender, EventArgs e)
        {
            LoadData();
            // Ids are only for the program; the names beside them are shown.
            foreach (DataGridViewColumn c in dataGridView1.Columns)
                c.Visible = !c.DataPropertyName.EndsWith("_id") && !c.DataPropertyName.StartsWith("type_of");
            dataGridView1.Columns[nameof(view_vehicles.Name)].HeaderText = @"Make";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Either check failing returns before the dialog opens, leaving the list untouched.
            if (!MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.AddVehicles)) return;
            new FrmManageVehicle(MyTypes.State.Insert, viewVehiclesBindingSource).ShowDialog();
            // Reloads after the dialog closes, whether or not a vehicle was saved.
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Current == null || !MyTools.HavePrivilege(MyPrivileges.Vehicle400.DeleteVehicles)) return;
                if (MyInformation.Msg.ShowQuestionMessage(Resources.areYouSureToDelete) != DialogResult.Yes) return;
                using (var ctx = new MyEntities())
                {
                    // The vehicle entity is fetched by the selected view row's id, so its related
                    // collections can be checked before removal.
                    var v = ctx.vehicles.First(s => s.vehicle_id == Current.vehicle_id);
                    // A record in any of these eight collections blocks the delete: the user is
                    // warned and nothing is removed.
                    if (v.accident.Any() || v.docs_vehicle.Any() || v.financial_info_of_vehicles.Any() || v.insurance.Any() ||
                        v.maintenance.Any() || v.mechanic.Any() || v.penalties.Any() || v.vehicles_transfer.Any())
                    {
                        MyInformation.Msg.ShowWarningMessage(Resources.SorryVehicleTransactionsIsNotEmpty);
                        return;
                    }
                    ctx.vehicles.Remove(v);
                    ctx.SaveChanges();
                }
                LoadData();
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void btnDocuments_Click(object sender, EventArgs e)
        {
            if (Current == null || !MyTools.AllowAddTranx()) return;
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.VehicleDocs)) return;
            // The header is set here too: the screen fills it only from a document already saved.
            var frm = new FrmManageVehicleDocument(MyTypes.State.Update, Current.vehicle_id);
            frm.txtRef.Text = Current.Ref;
            frm.txtVehicle.Text = Current.Name + @" " + Current.Model;
            frm.ShowDialog();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (Current == null || !MyTools.HavePrivilege(MyPrivileges.Vehicle400.UpdateVehicles)) return;
            // The id picks the vehicle to edit; the reload afterwards shows any saved changes.
            new FrmManageVehicle(MyTypes.State.Update, viewVehiclesBindingSource, Current.vehicle_id).ShowDialog();
            LoadData();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs while the grid still holds the old rows, before the data source is replaced.
            MyStyles.LeaveRows(dataGridView1, viewVehiclesBindingSource);
            viewVehiclesBindingSource.DataSource = FrmChooseVehicle.Search(_vehicles, txtSearch.Text);
        }
    }
}
