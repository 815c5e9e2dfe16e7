/*
 * Form for adding or editing one insurance record for a vehicle. Load opens a context that stays
 * open for the form's lifetime and fills both combo boxes. In Insert mode it then adds a fresh
 * tracked entity; in Update mode it loads the existing row and copies its fields into the
 * controls. The vehicle is picked through a browse button placed inside txtRef on Shown; the
 * chooser dialog reports back through F_ChooseVehichle, which sets VehicleId and the display text.
 * Saving, by button or Ctrl+S, validates, copies the controls into the entity, saves through the
 * shared context, and for a paid update may add next year's unpaid record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;
using static Transport_System.Tools.MyEvents;
using static Transport_System.Tools.MyInformation;
using static Transport_System.Tools.MyStyles;
using static Transport_System.Tools.MyTools;
using static Transport_System.Tools.MyTypes;

namespace Transport_System
{
    public partial class FrmManageInsurance : Form
    {
        /// <summary>
        /// Set by F_ChooseVehichle, or by Load in Update mode, and written to the record on save;
        /// it stays 0 when the loaded record has no vehicle_id.
        /// </summary>
        public int VehicleId;

        /// <summary>
        /// Only read in Update mode to find the record; Insert leaves it at the default of -1.
        /// </summary>
        private readonly int _id;
        private readonly State _state;
        /// <summary>
        /// Created in Load and kept open so that _insurance stays tracked and SaveChanges writes
        /// it; btnSave_Click disposes it and replaces it with a new one after the main save.
        /// </summary>
        private MyEntities _ctx;
        /// <summary>
        /// A newly added entity in Insert mode, or the loaded row in Update mode; the add buttons
        /// read its ids to restore the combo selection.
        /// </summary>
        private insurance _insurance;

        public FrmManageInsurance(State state, int insuranceId = -1)
        {
            InitializeComponent();

            FormStyle(this);

            _state = state;
            _id = insuranceId;
        }

        /// <summary>
        /// Opens the vehicle chooser modally; the handler is attached before ShowDialog so the
        /// selection arrives while the dialog is open.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            using var frm = new FrmChooseVehicle();
            frm.ChooseVehichle += F_ChooseVehichle;
            frm.ShowDialog();
        }

        private void btnAddInsurance_Click(object sender, EventArgs e)
        {
            if (!HavePrivilege(MyPrivileges.Company300.InsuranceCompany)) return;

            var frm = new FrmInsuranceCompany();
            frm.ShowDialog();

            // A short-lived context is enough here because ToList materializes the list before the
            // context is disposed.
            using (var ctx = new MyEntities())
            {
                cbxInsuranceCompany.DataSource = ctx.insurance_companies.OrderBy(s => s.name).ToList();
            }

            // Rebinding DataSource resets the selection. This picks the company just added, or
            // else restores the record's company.
            cbxInsuranceCompany.SelectedValue = frm.LastId > 0 ? frm.LastId : _insurance.insurance_company_id;
        }

        private void btnAddTypePolicy_Click(object sender, EventArgs e)
        {
            if (!HavePrivilege(MyPrivileges.Company300.OtherTables)) return;

            var frm = new FrmOtherTables(TypeOthers.Policy);
            frm.ShowDialog();

            using (var ctx = new MyEntities())
            {
                // Same reload as the company list: only "others" rows of the policy type, sorted
                // by name.
                cbxTypePolicy.DataSource = ctx.others.Where(s => s.type == (int)TypeOthers.Policy).OrderBy(s => s.name).ToList();
            }

            // Prefers the type just added in the dialog, otherwise puts back the record's current
            // type.
            cbxTypePolicy.SelectedValue = frm.LastId > 0 ? frm.LastId : _insurance.type_of_policy;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks run before returning, so every missing required field gets its error
                // icon at once.
                var errors = false;

                if (txtRef.Text.Length == 0)
                {
                    errorProvider1.SetError(txtRef, Resources.required);
                    errors = true;
                }

                if (cbxInsuranceCompany.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxInsuranceCompany, Resources.required);
                    errors = true;
                }

                if (errors) return;

                // In Insert mode a vehicle may have only one unpaid record; the query hits the
                // database, so the new, still-unsaved _insurance is not among the matches.
                if (_state == State.Insert)
                    if (_ctx.insurance.FirstOrDefault(s => s.vehicle_id == VehicleId && s.is_paid == 0) is insurance unpaid)
                    {
                        Msg.ShowWarningMessage(string.Format(Resources.AnotherUnpaidInsuranceCurrentlyExistsForCurrentVehicle,
                            txtRef.Text, unpaid.final_signal_date.ToShortDateString()));
                        return;
                    }

                _insurance.final_signal_date = dteFinalSignalDate.Value;
                _insurance.insurance_company_id = cbxInsuranceCompany.SelectedValue.GetIntegerNumber();
                _insurance.is_paid = chkPaid.Checked ? 1 : 0;
                // An unpaid record never keeps a payment date; its premium is also blank, because
                // unchecking chkPaid clears txtValueOfPrem.
                if (chkPaid.Checked)
                    _insurance.payment_date = dtePayDate.Value;
                else
                    _insurance.payment_date = null;
                _insurance.policy_number = txtPolicyNb.Text;
                _insurance.policy_value = txtPolicyValue.Text;
                _insurance.signal_date = dteSignalDate.Value;
                _insurance.type_of_policy = cbxTypePolicy.SelectedValue.GetIntegerNumber();
                _insurance.value_of_premium = txtValueOfPrem.Text;
                _insurance.vehicle_id = VehicleId;

                // Saves either the added entity or the edited one; the new context used next does
                // not track _insurance, so the follow-up query and any Add start clean.
                _ctx.SaveChanges();
                _ctx.Dispose();
                _ctx = new MyEntities();

                // Runs only for an update that is now paid when no unpaid record is left for the
                // vehicle; it then offers to open the next period.
                if (_state == State.Update)
                    if (chkPaid.Checked)
                        if (!_ctx.insurance.Any(s => s.vehicle_id == VehicleId && s.is_paid == 0))
                        {
                            DialogResult dr = Msg.ShowQuestionMessage(Resources.DoYouWantToOpenNewYearInsuranceForThisVehicle, MessageBoxButtons.YesNo);

                            if (dr == DialogResult.Yes)
                            {
                                // Example: the new row's signal date is eleven months from today
                                // and its final date is twelve months from today; company, policy
                                // type, number and value are copied, while premium is empty and it
                                // is unpaid.
                                var newInsurance = new insurance
                                {
                                    vehicle_id = VehicleId,
                                    insurance_company_id = cbxInsuranceCompany.SelectedValue.GetIntegerNumber(),
                                    signal_date = DateTime.Now.AddYears(1).AddMonths(-1),
                                    final_signal_date = DateTime.Now.AddYears(1),
                                    type_of_policy = cbxTypePolicy.SelectedValue.GetIntegerNumber(),
                                    policy_number = txtPolicyNb.Text,
                                    policy_value = txtPolicyValue.Text,
                                    is_paid = 0,
                                    payment_date = null,
                                    value_of_premium = ""
                                };

                                _ctx.insurance.Add(newInsurance);
                                _ctx.SaveChanges();
                            }
                        }

                // Reached only on success; any exception is logged and shown, and the form stays
                // open.
                Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Premium and payment date can only be edited while the record is marked paid.
        /// </summary>
        private void chkPaid_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkPaid.Checked)
            {
                dtePayDate.Enabled = false;
                txtValueOfPrem.Enabled = false;
                txtValueOfPrem.Clear();
            }
            else
            {
                dtePayDate.Enabled = true;
                txtValueOfPrem.Enabled = true;
            }
        }

        /// <summary>
        /// A cancelled choice leaves the current vehicle unchanged; the vehicle text is name and
        /// model separated by a space.
        /// </summary>
        private void F_ChooseVehichle(object sender, ChooseVehichleEventArgs e)
        {
            try
            {
                if (!e.Success) return;

                txtRef.Text = e.ViewVehicles.Ref;
                txtVehicle.Text = e.ViewVehicles.Name + @" " + e.ViewVehicles.Model;
                VehicleId = e.ViewVehicles.vehicle_id;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmManageInsurance_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S goes through the same validation and save path as the button.
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }

        private void FrmManageInsurance_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new MyEntities();

                // Set directly because assigning Checked = false to an already unchecked box
                // raises no CheckedChanged.
                dtePayDate.Enabled = false;
                txtValueOfPrem.Enabled = false;

                chkPaid.Checked = false;

                // DisplayMember and ValueMember must be set before the SelectedValue assignments
                // in Update mode, which match on oid.
                cbxTypePolicy.DataSource = _ctx.others.Where(s => s.type == (int)TypeOthers.Policy).OrderBy(s => s.name).ToList();
                cbxTypePolicy.DisplayMember = "name";
                cbxTypePolicy.ValueMember = "oid";

                cbxInsuranceCompany.DataSource = _ctx.insurance_companies.OrderBy(s => s.name).ToList();
                cbxInsuranceCompany.DisplayMember = "name";
                cbxInsuranceCompany.ValueMember = "insurance_company_id";

                if (_state == State.Insert)
                {
                    _insurance = new insurance();

                    _ctx.insurance.Add(_insurance);
                }
                else if (_state == State.Update)
                {
                    // Disabling txtRef also disables the browse button added inside it, so the
                    // vehicle can't be changed in Update mode.
                    txtRef.Enabled = false;

                    // First throws when no row has this id; the catch below then shows and logs
                    // the error.
                    _insurance = _ctx.insurance.First(s => s.insurance_id == _id);

                    VehicleId = _insurance.vehicle_id ?? 0;
                    txtRef.Text = _insurance.vehicles.@ref;
                    txtVehicle.Text = $@"{_insurance.vehicles.vehicle_make.make_name} {_insurance.vehicles.vehicle_model.model_name}";

                    cbxInsuranceCompany.SelectedValue = _insurance.insurance_company_id;
                    dteSignalDate.Value = _insurance.signal_date;
                    dteFinalSignalDate.Value = _insurance.final_signal_date;
                    cbxTypePolicy.SelectedValue = _insurance.type_of_policy;
                    txtPolicyValue.Text = _insurance.policy_value;
                    txtPolicyNb.Text = _insurance.policy_number;
                    txtValueOfPrem.Text = _insurance.value_of_premium;

                    // The enabled states are set here as well as by CheckedChanged, since that
                    // event fires only when Checked actually changes.
                    if (_insurance.is_paid == 0)
                    {
                        chkPaid.Checked = false;
                        dtePayDate.Enabled = false;
                        txtValueOfPrem.Enabled = false;
                    }
                    else
                    {
                        chkPaid.Checked = true;
                        dtePayDate.Enabled = true;
                        txtValueOfPrem.Enabled = true;
                        // A paid record with no stored payment date shows today's date.
                        dtePayDate.Value = _insurance.payment_date ?? DateTime.Today;
                        txtValueOfPrem.Text = _insurance.value_of_premium;
                    }
                }
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmManageInsurance_Shown(object sender, EventArgs e)
        {
            try
            {
                // The button is sized to txtRef's height and placed inside the text box; clicking
                // it opens the vehicle chooser.
                var btnBrowse = CodeTecFunctions.Create_Button(txtRef.Height, Resources.img_Browse);
                btnBrowse.Click += B_Click;

                txtRef.Controls.Add(btnBrowse);
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
