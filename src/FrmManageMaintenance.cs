/*
 * Creates or edits one maintenance record for a vehicle, chosen by the State passed to the
 * constructor. Load opens a data context and either adds a new entity to it (Insert) or fetches
 * the record by id and fills the controls (Update). A browse button inside the reference box opens
 * a vehicle chooser whose callback fills the vehicle fields and VehicleId. Saving, by button or
 * Ctrl+S, copies the controls into the tracked entity and commits the context, so Load must run
 * first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Tools;
using static Transport_System.Tools.MyEvents;
using static Transport_System.Tools.MyInformation;
using static Transport_System.Tools.MyTypes;

namespace Transport_System
{
    public partial class FrmManageMaintenance : Form
    {
        /// <summary>
        /// Vehicle key written to the record on save; the chooser callback sets it, and in Update
        /// it starts as the loaded record's vehicle.
        /// </summary>
        public int VehicleId;

        /// <summary>
        /// Record key read only in Update; Insert keeps the constructor default of -1 and never
        /// uses it.
        /// </summary>
        private readonly int _id;
        private Data.MyEntities _ctx;
        private Data.maintenance _maintenance;
        private readonly State _state;

        public FrmManageMaintenance(State state, int maintenanceId = -1)
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            _state = state;
            _id = maintenanceId;
        }

        private void B_Click(object sender, EventArgs e)
        {
            using var frm = new FrmChooseVehicle();
            frm.ChooseVehichle += F_ChooseVehichle;
            frm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool error = false;
                // txtRef is read-only and gets text only from the chooser or from Load, so an
                // empty reference means no vehicle was picked and VehicleId is still 0.
                if (txtRef.Text.Length == 0)
                {
                    errorProvider1.SetError(txtRef, Properties.Resources.required);
                    error = true;
                }

                if (error) return;

                _maintenance.vehicle_id = VehicleId;
                _maintenance.date_of_signal_for_maintenance = dteSignalDate.Value;
                _maintenance.final_date_of_signal_for_maintenance = dteFinalSignalDate.Value;
                _maintenance.notes = rtxNotes.Text;
                _maintenance.standard_km_of_maintenance = txtStandKM.Text;
                _maintenance.standard_time_of_maintenance = txtStandTime.Text;
                // Stored as an integer flag; Load treats only 1 as checked, so any other stored
                // value shows unchecked.
                _maintenance.closed = chkClosed.Checked ? 1 : 0;
                // The entity is already tracked, either added in Insert or queried in Update, so
                // this one call inserts or updates it.
                _ctx.SaveChanges();
                Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void F_ChooseVehichle(object sender, ChooseVehichleEventArgs e)
        {
            try
            {
                // An unsuccessful choice leaves the current vehicle, its text boxes and VehicleId
                // unchanged.
                if (!e.Success) return;
                txtRef.Text = e.ViewVehicles.Ref;
                txtVehicle.Text = e.ViewVehicles.Name + " " + e.ViewVehicles.Model;
                VehicleId = e.ViewVehicles.vehicle_id;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void FrmManageMaintenance_KeyDown(object sender, KeyEventArgs e)
        {
            // Works whichever control has focus because the designer sets KeyPreview on the form.
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }

        private void FrmManageMaintenance_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new Data.MyEntities();
                switch (_state)
                {
                    case State.Insert:
                        _maintenance = new Data.maintenance();
                        _ctx.maintenance.Add(_maintenance);
                        break;
                    case State.Update:
                        // Disabling txtRef also disables the browse button added to it below, so
                        // the vehicle cannot be changed in Update.
                        txtRef.Enabled = false;
                        // First throws when no record has this id, and the catch below reports it.
                        _maintenance = _ctx.maintenance.First(s => s.maintenance_id == _id);
                        VehicleId = _maintenance.vehicle_id;
                        txtRef.Text = _maintenance.vehicles.@ref;
                        txtVehicle.Text = _maintenance.vehicles.vehicle_make.make_name + " " + _maintenance.vehicles.vehicle_model.model_name;

                        // A missing date shows as today, so saving without touching the picker
                        // stores today's date.
                        dteSignalDate.Value = _maintenance.date_of_signal_for_maintenance.GetValueOrDefault(DateTime.Today);
                        dteFinalSignalDate.Value = _maintenance.final_date_of_signal_for_maintenance.GetValueOrDefault(DateTime.Today);
                        chkClosed.Checked = _maintenance.closed == 1;
                        txtStandKM.Text = _maintenance.standard_km_of_maintenance;
                        txtStandTime.Text = _maintenance.standard_time_of_maintenance;
                        rtxNotes.Text = _maintenance.notes;

                        break;
                }
                // Sized to the text box height and added as its child so it sits inside the
                // reference field.
                var button = CodeTecFunctions.Create_Button(txtRef.Height, Properties.Resources.img_Browse);
                button.Click += B_Click;
                txtRef.Controls.Add(button);
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }
    }
}
