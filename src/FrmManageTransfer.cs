/*
 * Edits one vehicle transfer, new or loaded by id, through a context opened on Load and kept for
 * the form's life. Load binds the destination companies, then creates or loads _transfer; the
 * browse button inside txtRef picks a vehicle and fills it with its current company and point.
 * Choosing a company reloads the points to that company's own. Save checks the ref and both
 * destinations, writes them with date, notes and user onto _transfer, saves, then may move the
 * vehicle to the destination. Load must run first, since the other handlers use _ctx and
 * _transfer.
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
using static Transport_System.Tools.MyTypes;

namespace Transport_System
{
    public partial class FrmManageTransfer : Form
    {
        /// <summary>
        /// Key of the chosen vehicle, written to vehicle_id on save; 0 until a vehicle is chosen or
        /// loaded.
        /// </summary>
        public int VehicleId;

        private readonly int _id;
        private readonly State _state;
        /// <summary>
        /// Tracks _transfer and, on save, the vehicle moved to the destination.
        /// </summary>
        private MyEntities _ctx;
        /// <summary>
        /// New and added to _ctx in Insert, loaded in Update; null until Load runs.
        /// </summary>
        private vehicles_transfer _transfer;

        /// <summary>
        /// transferId is read only in the Update state.
        /// </summary>
        public FrmManageTransfer(State state, int transferId = -1)
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            _state = state;
            _id = transferId;
        }

        private void B_Click(object sender, EventArgs e)
        {
            // using disposes the chooser once its modal dialog closes; its ChooseVehichle event
            // fills this form through F_ChooseVehichle.
            using var frm = new FrmChooseVehicle();
            frm.ChooseVehichle += F_ChooseVehichle;
            frm.ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Every check runs before returning, so each empty field gets its mark in one
                // pass.
                var error = false;
                // txtRef is read-only and this form fills it only from a chosen or loaded vehicle,
                // so empty text means no vehicle yet.
                if (txtRef.Text.Length == 0)
                {
                    errorProvider1.SetError(txtRef, Resources.required);
                    error = true;
                }

                if (cbxToCompany.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxToCompany, Resources.required);
                    error = true;
                }

                if (cbxToPoint.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxToPoint, Resources.required);
                    error = true;
                }

                if (error) return;

                // The menu and the list open this screen without the trial check.
                if (_state == State.Insert && !MyTools.AllowAddTranx()) return;

                _transfer.vehicle_id = VehicleId;
                _transfer.to_com_id = cbxToCompany.SelectedValue.GetIntegerNumber();
                _transfer.to_point_id = cbxToPoint.SelectedValue.GetIntegerNumber();
                _transfer.date = dteDate.Value;
                _transfer.notes = rtxNotes.Text;
                _transfer.user = User.username;
                // In Insert this inserts the new row; in Update it writes the changes tracked on
                // the loaded one.
                _ctx.SaveChanges();

                // Asked only after the transfer is saved, so answering No, or a failure of the
                // second save, leaves the transfer saved and the vehicle where it was.
                if (Msg.ShowQuestionMessage(Resources.msg_WantUpdateVehicleSCompanyPoint) == DialogResult.Yes)
                {
                    var vehicle = _ctx.vehicles.First(s => s.vehicle_id == VehicleId);
                    vehicle.company_id = _transfer.to_com_id;
                    vehicle.point_name_id = _transfer.to_point_id;
                    _ctx.SaveChanges();
                }

                Msg.ShowOkMessage();
                Close();
            }
            catch (Exception ex)
            {
                // An error skips the closing, so the form stays open with what was entered.
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void cbxToCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var companyId = cbxToCompany.SelectedValue.GetIntegerNumber();
                // Setting DataSource selects the first point when the company has any; with none
                // SelectedIndex stays -1 and the save asks for a point.
                cbxToPoint.DataSource = _ctx.points_info.Where(s => s.company_id == companyId).OrderBy(s => s.name).ToList();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void F_ChooseVehichle(object sender, ChooseVehichleEventArgs e)
        {
            try
            {
                // An unsuccessful choice leaves the fields and VehicleId as they were.
                if (!e.Success) return;
                txtRef.Text = e.ViewVehicles.Ref;
                txtVehicle.Text = e.ViewVehicles.Name + @" " + e.ViewVehicles.Model;
                VehicleId = e.ViewVehicles.vehicle_id;

                // The transfer starts where the vehicle is now.
                txtFromCompany.Text = e.ViewVehicles.Company;
                txtFromPoint.Text = e.ViewVehicles.Point;
                // The origin goes straight onto _transfer here; the destination is only written on
                // save.
                _transfer.from_com_id = e.ViewVehicles.company_id;
                _transfer.from_point_id = e.ViewVehicles.point_name_id;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmManageTransfer_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Ctrl+S reach the form from any focused control and run the same save
            // path.
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }

        private void FrmManageTransfer_Load(object sender, EventArgs e)
        {
            try
            {
                // Created before the combos are filled, since setting the company DataSource runs
                // cbxToCompany_SelectedIndexChanged, which queries it.
                _ctx = new MyEntities();

                // Members first, so the point list follows the first company selected.
                cbxToCompany.DisplayMember = MyClasses.Company.Name;
                cbxToCompany.ValueMember = MyClasses.Company.Id;
                cbxToPoint.DisplayMember = MyClasses.PointsInfo.Name;
                cbxToPoint.ValueMember = MyClasses.PointsInfo.Id;
                cbxToCompany.DataSource = _ctx.companies.OrderBy(s => s.name).ToList();

                switch (_state)
                {
                    case State.Insert:
                        _transfer = new vehicles_transfer();
                        _ctx.vehicles_transfer.Add(_transfer);
                        break;
                    case State.Update:
                        // Also disables the browse button inside txtRef: the vehicle stays fixed.
                        txtRef.Enabled = false;
                        _transfer = _ctx.vehicles_transfer.First(s => s.transfer_id == _id);
                        // vehicle_id is nullable; an empty one becomes 0.
                        VehicleId = _transfer.vehicle_id ?? 0;
                        txtRef.Text = _transfer.vehicles.@ref;
                        txtVehicle.Text = _transfer.vehicles.vehicle_make.make_name + @" " + _transfer.vehicles.vehicle_model.model_name;
                        // The ?. leaves a field blank when its related company or point row is
                        // missing.
                        txtFromCompany.Text = _transfer.companies?.name;
                        txtFromPoint.Text = _transfer.points_info?.name;
                        // The company first: selecting it reloads the point list.
                        cbxToCompany.SelectedValue = _transfer.to_com_id;
                        cbxToPoint.SelectedValue = _transfer.to_point_id;
                        // A transfer without a date shows today, and saving writes the picker's
                        // value back.
                        dteDate.Value = _transfer.date.GetValueOrDefault(DateTime.Today);
                        rtxNotes.Text = _transfer.notes;
                        break;
                }

                // Sized to txtRef's height and placed inside it; B_Click opens the vehicle
                // chooser.
                var button = CodeTecFunctions.Create_Button(txtRef.Height, Resources.img_Browse);
                button.Click += B_Click;
                txtRef.Controls.Add(button);
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
