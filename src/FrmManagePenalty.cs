/*
 * Records or edits one vehicle penalty: a vehicle picked through a browse button inside the
 * reference box, a driver, the penalty date and an optional return-document date. Load opens a
 * context that lives as long as the form. In Insert state it adds a new penalty to that context;
 * in Update state it loads the penalty by id and fills the controls. Save checks the required
 * fields, copies the values onto that tracked entity and calls SaveChanges, so it relies on Load
 * having run first. Ctrl+S uses the same save path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    public partial class FrmManagePenalty : Form
    {
        private readonly int _id;
        private readonly MyTypes.State _state;
        /// <summary>
        /// Kept open from Load until the form ends so that _penalty stays tracked and SaveChanges
        /// writes the edits made in save.
        /// </summary>
        private MyEntities _ctx;

        private penalties _penalty;
        /// <summary>
        /// Set by the vehicle chooser event, or by Load in Update state, where a penalty without a
        /// vehicle gives 0.
        /// </summary>
        public int VehicleId;

        /// <summary>
        /// penaltyId keeps its -1 default for inserts and is only read in Update state.
        /// </summary>
        public FrmManagePenalty(MyTypes.State state, int penaltyId = -1)
        {
            InitializeComponent();
            _state = state;
            _id = penaltyId;
        }

        private void B_Click(object sender, EventArgs e)
        {
            // The chooser is disposed once ShowDialog returns; F_ChooseVehichle runs while it is
            // still open.
            using var frm = new FrmChooseVehicle();
            frm.ChooseVehichle += F_ChooseVehichle;
            frm.ShowDialog();
        }

        private void btnAddDriver_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Driver, showMessage: true)) return;
            var frm = new FrmDrivers();
            frm.ShowDialog();
            // The driver just added if there is one, otherwise the one chosen before.
            var driverId = frm.LastId > 0 ? frm.LastId : cbxDriver.SelectedValue;

            using (var ctx = new MyEntities())
            {
                // Uses a short-lived context so a driver added in FrmDrivers shows up. Setting
                // DataSource resets the selection, which is why driverId is applied again
                // afterwards.
                cbxDriver.DataSource = ctx.drivers.OrderBy(s => s.driver_name).ToList();
            }
            if (driverId != null) cbxDriver.SelectedValue = driverId;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var error = false;
                // txtRef is read-only and only filled from the chooser or the loaded record, so
                // empty text means no vehicle was chosen.
                if (txtRef.Text.Length == 0)
                {
                    errorProvider1.SetError(txtRef, Resources.required);
                    error = true;
                }

                if (cbxDriver.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxDriver, Resources.required);
                    error = true;
                }
                // Both checks run before returning, so every missing field is flagged at once.
                if (error) return;

                _penalty.vehicle_id = VehicleId;
                _penalty.driver_id = cbxDriver.SelectedValue.GetIntegerNumber(false);
                _penalty.penalty_date = dteDateOfPenalty.Value;
                // Unchecking clears the date and sets returned to 0, so a stored return date is
                // erased on save.
                _penalty.return_document_date = chkReturned.Checked ? dteReturnDocDate.Value : (DateTime?)null;
                _penalty.returned = chkReturned.Checked ? 1 : 0;

                // Inserts the entity added in Load, or updates the one loaded there, depending on
                // state.
                _ctx.SaveChanges();
                MyInformation.Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void chkReturned_CheckedChanged(object sender, EventArgs e)
        {
            dteReturnDocDate.Enabled = chkReturned.Checked;
        }

        private void F_ChooseVehichle(object sender, MyEvents.ChooseVehichleEventArgs e)
        {
            try
            {
                // A cancelled choice leaves the earlier vehicle fields as they were.
                if (!e.Success) return;

                txtRef.Text = e.ViewVehicles.Ref;
                txtVehicle.Text = e.ViewVehicles.Name + " " + e.ViewVehicles.Model;
                VehicleId = e.ViewVehicles.vehicle_id;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmManagePenalty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }

        private void FrmManagePenalty_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new MyEntities();

                dteReturnDocDate.Enabled = false;
                cbxDriver.DataSource = _ctx.drivers.OrderBy(s => s.driver_name).ToList();
                cbxDriver.DisplayMember = MyClasses.Driver.Name;
                cbxDriver.ValueMember = MyClasses.Driver.Id;
                if (_state == MyTypes.State.Insert)
                {
                    _penalty = new penalties();
                    _ctx.penalties.Add(_penalty);
                }
                else if (_state == MyTypes.State.Update)
                {
                    // Disabling the text box also disables the browse button added inside it, so
                    // the vehicle cannot be changed on an existing penalty.
                    txtRef.Enabled = false;

                    // First throws when no penalty has this id; the catch logs it and _penalty
                    // stays unset.
                    _penalty = _ctx.penalties.First(s => s.penalty_id == _id);
                    VehicleId = _penalty.vehicle_id ?? 0;
                    txtRef.Text = _penalty.vehicles.@ref;
                    txtVehicle.Text = _penalty.vehicles.vehicle_make.make_name + " " + _penalty.vehicles.vehicle_model.model_name;
                    dteDateOfPenalty.Value = _penalty.penalty_date.GetValueOrDefault(DateTime.Today);
                    cbxDriver.SelectedValue = _penalty.driver_id;
                    // Only 0 counts as not returned; any other value checks the box. That change
                    // fires CheckedChanged, which enables the date picker.
                    if (_penalty.returned == 0)
                    {
                        chkReturned.Checked = false;
                        dteReturnDocDate.Enabled = false;
                    }
                    else
                    {
                        chkReturned.Checked = true;
                        chkReturned.Enabled = true;
                        dteReturnDocDate.Value = _penalty.return_document_date.GetValueOrDefault(DateTime.Today);
                    }
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmManagePenalty_Shown(object sender, EventArgs e)
        {
            try
            {
                // The button is sized to the text box height and placed inside txtRef.
                var button = CodeTecFunctions.Create_Button(txtRef.Height, Resources.img_Browse);
                button.Click += B_Click;
                txtRef.Controls.Add(button);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
