/*
 * Adds or edits one financial_info_of_vehicles record for a vehicle, chosen by the state passed to
 * the constructor. Load opens a MyEntities context and either adds a new tracked entity (Insert)
 * or loads the existing one by finance_id and fills the controls (Update). Shown places a browse
 * button inside txtRef that opens FrmChooseVehicle, whose ChooseVehichle event fills txtRef,
 * txtVehicle and VehicleId. Saving, by button or Ctrl+S, copies the controls into that same entity
 * and calls SaveChanges on the same context. Exceptions are shown and logged, not rethrown.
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
    public partial class FrmManageFinancialInfo : Form
    {
        /// <summary>
        /// financialId defaults to -1 and is read only in Update mode, where Load looks the record
        /// up by finance_id.
        /// </summary>
        public FrmManageFinancialInfo(MyTypes.State state, int financialId = -1)
        {
            InitializeComponent();
            MyStyles.FormStyle(this, false, false, false);
            _id = financialId;
            _state = state;
        }

        #region Variables

        /// <summary>
        /// The vehicle the record belongs to, set by the chooser or by Load in Update mode and
        /// written to vehicle_id on save.
        /// </summary>
        public int VehicleId;

        private readonly int _id;
        private readonly MyTypes.State _state;
        /// <summary>
        /// One context serves the whole form, so the entity added or loaded in Load stays tracked
        /// and SaveChanges in btnSave_Click persists the edits.
        /// </summary>
        private MyEntities _ctx;
        private financial_info_of_vehicles _financial;
        
        #endregion

        #region Events

        /// <summary>
        /// The handler is attached before ShowDialog so the selection arrives while the dialog is
        /// open; the using disposes the dialog once it closes.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            using var f = new FrmChooseVehicle();

            f.ChooseVehichle += F_ChooseVehichle;

            f.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var error = false;

                // txtRef is read-only, so it only gets text from the chooser or from Load; an
                // empty value means no vehicle was picked.
                if (txtRef.Text.Length == 0)
                {
                    errorProvider1.SetError(txtRef, Resources.required);
                    error = true;
                }

                if (error)
                    return;

                //Add
                if (_state == MyTypes.State.Insert)
                {
                    // In Update mode txtRef is disabled, which also disables the browse button
                    // inside it, so the vehicle cannot change and the duplicate check is needed
                    // only on Insert.
                    if (_ctx.financial_info_of_vehicles.Any(s=>s.vehicle_id == VehicleId))
                    {
                        MyInformation.Msg.ShowWarningMessage(Resources.FinancialInformationForThisRefAlreadyExists);
                        return;
                    }
                }
                _financial.actual_financial_benefites_per_month = txtActualFinan.Text;
                _financial.date_of_entrance = dteEntranceDate.Value;
                _financial.finished_date = dteFinishDate.Value;
                // Numeric fields go through GetDoubleNumber; duration and benefit fields are
                // stored as the raw text.
                _financial.present_market_price = CodeTecNumbers.GetDoubleNumber(txtPresentPrice.Text);
                _financial.rest_of_the_durations = txtRestOfDur.Text;
                _financial.standard_depreciation_rate = CodeTecNumbers.GetDoubleNumber(txtStandDepRate.Text);
                _financial.standard_depreciation_value = CodeTecNumbers.GetDoubleNumber(txtStandDepValue.Text);
                _financial.standard_duration_of_vehicle = txtStandDuration.Text;
                _financial.standard_financial_benefites_per_month = txtStandFinan.Text;
                _financial.standard_uses_time = txtStandUsesTime.Text;
                _financial.value_of_vehicle = CodeTecNumbers.GetDoubleNumber(txtValue.Text);
                _financial.vehicle_id = VehicleId;
                
                // Inserts the new entity or updates the loaded one, since both are tracked by
                // _ctx.
                _ctx.SaveChanges();
                MyInformation.Msg.ShowOkMessage();

                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void F_ChooseVehichle(object sender, MyEvents.ChooseVehichleEventArgs e)
        {
            try
            {
                // Success is false when the chooser closes without a selection, so the current
                // fields are kept.
                if (!e.Success)
                    return;
                txtRef.Text = e.ViewVehicles.Ref;
                txtVehicle.Text = e.ViewVehicles.Name + @" " + e.ViewVehicles.Model;
                VehicleId = e.ViewVehicles.vehicle_id;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmManageFinancialInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Works while any child control has focus because the form's KeyPreview is true, and
            // runs the same validation as the button.
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);
        }

        private void FrmManageFinancialInfo_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new MyEntities();
                if (_state == MyTypes.State.Insert)
                {
                    _financial = new financial_info_of_vehicles();
                    _ctx.financial_info_of_vehicles.Add(_financial);
                }
                else if (_state == MyTypes.State.Update)
                {
                    txtRef.Enabled = false;
                    // First throws if no record has this id; the catch below shows and logs it.
                    _financial = _ctx.financial_info_of_vehicles.First(s => s.finance_id == _id);
                    VehicleId = _financial.vehicle_id;
                    txtRef.Text = _financial.vehicles.@ref;
                    txtVehicle.Text = _financial.vehicles.vehicle_make.make_name + @" " + _financial.vehicles.vehicle_model.model_name;
                    // Concatenating with an empty string turns the stored numbers into text for
                    // the boxes.
                    txtValue.Text = @"" + _financial.value_of_vehicle;
                    txtStandDuration.Text = _financial.standard_duration_of_vehicle;
                    txtStandDepValue.Text = @"" + _financial.standard_depreciation_value;
                    txtStandDepRate.Text = @"" + _financial.standard_depreciation_rate;
                    txtPresentPrice.Text = @"" + _financial.present_market_price;
                    // A null date falls back to today because the picker always needs a value.
                    dteEntranceDate.Value = _financial.date_of_entrance ?? DateTime.Today;
                    txtStandUsesTime.Text = _financial.standard_uses_time ?? "";
                    dteFinishDate.Value = _financial.finished_date ?? DateTime.Today;
                    txtRestOfDur.Text = _financial.rest_of_the_durations;
                    txtStandFinan.Text = _financial.standard_financial_benefites_per_month;
                    txtActualFinan.Text = _financial.actual_financial_benefites_per_month;
                }

            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmManageFinancialInfo_Shown(object sender, EventArgs e)
        {
            try
            {
                // The button is sized from txtRef.Height and added as a child of the text box, so
                // it sits inside it.
                var b = CodeTecFunctions.Create_Button(txtRef.Height, Resources.img_Browse);
                b.Click += B_Click;
                txtRef.Controls.Add(b);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Shared by the value, depreciation rate, depreciation value and present price boxes; the
        /// filtering itself is done by SetOnlyDigitWithDot.
        /// </summary>
        private void onlyDigits_KeyPress(object sender, KeyPressEventArgs e)
        {
            CodeTecNumbers.SetOnlyDigitWithDot(sender, e);
        }

        #endregion
        
    }
}
