/*
 * Creates or edits one accident record through an entity context. The constructor stores the mode
 * and the accident id. Load opens the context, fills the driver list, and either adds a new
 * accident or copies an existing one into the controls. Save checks the two required fields,
 * writes the controls back onto the tracked entity and calls SaveChanges. A browse button placed
 * inside the reference box on Shown opens a vehicle picker whose event sets VehicleId, and the
 * pending checkbox turns the settlement fields on and off.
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
    public partial class FrmManageAccident : Form
    {
        /// <summary>
        /// Set by the vehicle picker or from the loaded record, and written to vehicle_id on save;
        /// a loaded accident with no vehicle gives 0.
        /// </summary>
        public int VehicleId;

        /// <summary>
        /// Defaults to -1 and is read only in Update mode, where First throws if no accident has
        /// this id.
        /// </summary>
        private readonly int _id;
        private readonly MyTypes.State _state;

        /// <summary>
        /// Tracked by _ctx, so saving needs Load to have assigned both fields; otherwise the
        /// resulting exception is caught and shown.
        /// </summary>
        private accident _accident;
        private MyEntities _ctx;

        public FrmManageAccident(MyTypes.State state, int accidentId = -1)
        {
            InitializeComponent();
            MyStyles.FormStyle(this, false, false, false);

            _state = state;
            _id = accidentId;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var error = false;

                // txtRef is read-only, so it is empty until the picker fills it or an existing
                // record is loaded; empty means no vehicle was chosen.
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

                // All failing fields are marked before returning, so the user sees every missing
                // value at once.
                if (error) return;

                _accident.accident_number = txtAccidentNb.Text;
                _accident.claim_number = txtClaimNb.Text;
                _accident.date = dteAccidentDate.Value;
                _accident.driver_id = CodeTecNumbers.GetIntegerNumber(cbxDriver.SelectedValue, false);
                _accident.pending = chkPending.Checked ? 1 : 0;

                // A pending accident saves no settlement date, even if the picker still holds one.
                if (chkPending.Checked)
                    _accident.settlement_date = null;
                else
                    _accident.settlement_date = dteSettleDate.Value;

                // Stored as text; the CheckedChanged handler clears it when pending is ticked, so
                // a pending record saves an empty value.
                _accident.settlement_value = txtSettleValue.Text;
                _accident.vehicle_id = VehicleId;

                _ctx.SaveChanges();
                MyInformation.Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void chkPending_CheckedChanged(object sender, EventArgs e)
        {
            if(chkPending.Checked)
            {
                dteSettleDate.Enabled = false;
                txtSettleValue.Enabled = false;
                txtSettleValue.Clear();
            }
            else
            {
                dteSettleDate.Enabled = true;
                txtSettleValue.Enabled = true;
            }
        }

        /// <summary>
        /// Ctrl+S goes through the same save path, including validation and closing on success.
        /// </summary>
        private void FrmManageAccident_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);
        }

        private void FrmManageAccident_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new MyEntities();

                dteSettleDate.Enabled = false;
                txtSettleValue.Enabled = false;

                chkPending.Checked = true;

                // The list is materialised with ToList before binding, and display and value
                // members come from shared name constants.
                cbxDriver.DataSource = _ctx.drivers.OrderBy(s => s.driver_name).ToList();
                cbxDriver.DisplayMember = MyClasses.Driver.Name;
                cbxDriver.ValueMember = MyClasses.Driver.Id;

                // Adding the new entity to the context makes SaveChanges insert it; a state other
                // than Insert or Update leaves _accident unset.
                if (_state == MyTypes.State.Insert)
                {
                    _accident = new accident();
                    _ctx.accident.Add(_accident);
                }
                else if (_state == MyTypes.State.Update)
                {
                    txtRef.Enabled = false;

                    _accident = _ctx.accident.First(s => s.accident_id == _id);
                    VehicleId = _accident.vehicle_id ?? 0;

                    txtRef.Text = _accident.vehicles.@ref;
                    txtVehicle.Text = _accident.vehicles.vehicle_make.make_name + @" " + _accident.vehicles.vehicle_model.model_name;
                    txtAccidentNb.Text = _accident.accident_number;
                    txtClaimNb.Text = _accident.claim_number;
                    // A missing date is shown as today and would be saved back as today.
                    dteAccidentDate.Value = _accident.date.GetValueOrDefault(DateTime.Today);
                    cbxDriver.SelectedValue = _accident.driver_id;

                    // Only the value 1 counts as pending; any other value shows the record as
                    // settled.
                    if(_accident.pending == 1)
                    {
                        chkPending.Checked = true;
                        dteSettleDate.Enabled = false;
                        txtSettleValue.Enabled = false;
                    }
                    else
                    {
                        chkPending.Checked = false;
                        dteSettleDate.Enabled = true;
                        txtSettleValue.Enabled = true;

                        dteSettleDate.Value = _accident.settlement_date.GetValueOrDefault(DateTime.Today);
                        txtSettleValue.Text = _accident.settlement_value;
                    }
                }
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void FrmManageAccident_Shown(object sender, EventArgs e)
        {
            try
            {
                // The button takes the height of txtRef and is added as its child, so it sits
                // inside the text box.
                var button = CodeTecFunctions.Create_Button(txtRef.Height, Resources.img_Browse);
                button.Click += B_Click;
                txtRef.Controls.Add(button);
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void B_Click(object sender, EventArgs e)
        {
            // The picker raises its event while the modal dialog is open and is disposed when it
            // closes.
            using var frm = new FrmChooseVehicle();
            frm.ChooseVehichle += F_ChooseVehichle;
            frm.ShowDialog();
        }

        private void F_ChooseVehichle(object sender, MyEvents.ChooseVehichleEventArgs e)
        {
            try
            {
                // An unsuccessful choice leaves the current vehicle fields unchanged.
                if (!e.Success) return;

                txtRef.Text = e.ViewVehicles.Ref;
                txtVehicle.Text = e.ViewVehicles.Name + @" " + e.ViewVehicles.Model;
                VehicleId = e.ViewVehicles.vehicle_id;
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void txtSettleValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }

        private void btnAddDriver_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Driver, true)) return;

            var frm = new FrmDrivers();
            frm.ShowDialog();

            // A fresh context reloads the list after the driver dialog closes, so drivers added
            // there appear.
            using (var ctx = new MyEntities())
            {
                cbxDriver.DataSource = ctx.drivers.OrderBy(s => s.driver_name).ToList();
            }

            // Replacing DataSource resets the selection; a new driver id greater than 0 is
            // selected, otherwise the accident's stored driver id is restored.
            cbxDriver.SelectedValue = frm.LastId > 0 ? frm.LastId : _accident.driver_id;
        }

        /// <summary>
        /// Closing comes from the Cancel DialogResult set on this button in the designer, which
        /// closes the form when it is shown as a dialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
        }
    }
}
