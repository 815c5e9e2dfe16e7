/*
 * Edits one vehicle through an Entity Framework context that lives as long as the form, and writes
 * it back to the database. The Load handler creates the context, loads every vehicle into its
 * Local cache and fills the lookup combos. The Shown handler then either picks the vehicle to edit
 * from that cache or adds a new one to it. _GetData copies an entity into the controls, and
 * _SetData validates, copies the controls back and saves. Save, Add, Back and Next all call
 * _SetData first and stop when it returns false.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;
using static Transport_System.Tools.MyClasses;
using MyTypes = Transport_System.Tools.MyTypes;
using static Transport_System.Tools.MyInformation;

namespace Transport_System
{
    public partial class FrmManageVehicle : Form
    {
        /// <summary>
        /// The caller's list of view_vehicles rows. Back and Next step through it, and each newly
        /// inserted vehicle is appended to it. It may be null.
        /// </summary>
        private readonly BindingSource _bindingSource;
        /// <summary>
        /// Created in the Load handler and kept for the form's life. The vehicle being edited is
        /// tracked here, and each SaveChanges on it commits every pending change it tracks.
        /// </summary>
        private MyEntities _ctx;

        // نوع عملیات
        private readonly MyTypes.State _state;
        /// <summary>
        /// Read only in the Update state, to find the vehicle in the context's Local cache. Inserts
        /// pass the default of 0.
        /// </summary>
        private readonly int _vehicleId;

        // جدول مورد عملیات
        private vehicles _vehicle;

        #region Constructor

        /// <summary>
        /// state chooses, in the Shown handler, between editing vehicleId and creating a new
        /// vehicle. bindingSource may be null, which hides the navigation buttons.
        /// </summary>
        public FrmManageVehicle(MyTypes.State state, BindingSource bindingSource, int vehicleId = 0)
        {
            InitializeComponent();
            MyStyles.FormStyle(this);

            _state = state;
            _vehicleId = vehicleId;
            _bindingSource = bindingSource;
        }

        #endregion

        #region MyFunction

        /// <summary>
        /// Copies a vehicle into the controls. At first the model list holds only the vehicle's own
        /// model row, and cbxModel_Enter widens it to every model of the make. The point list holds
        /// the company's points. The order matters: selecting the make and the company can fire
        /// their SelectedIndexChanged handlers, which replace the model and point lists, so the
        /// model and the point are selected only after them.
        /// </summary>
        private void _GetData(vehicles vehicle)
        {
            try
            {
                // _vehicle Model
                cbxModel.DataSource = _ctx.vehicle_model.Where(s => s.model_id == vehicle.model_id).OrderBy(s => s.model_name).ToList();
                cbxModel.DisplayMember = Tools.MyClasses.Model.Name;
                cbxModel.ValueMember = Tools.MyClasses.Model.Id;

                // Point Info
                cbxPoint.DataSource = _ctx.points_info.Where(s => s.company_id == vehicle.company_id).OrderBy(s => s.name).ToList();
                cbxPoint.DisplayMember = PointsInfo.Name;
                cbxPoint.ValueMember = PointsInfo.Id;

                // A null reference is shown as an empty box, so the required-field check in
                // _SetData flags it.
                txtRef.Text = vehicle.@ref ?? "";
                txtPlate.Text = vehicle.plate;
                cbxMake.SelectedValue = vehicle.make_id;
                cbxModel.SelectedValue = vehicle.model_id;
                // cbxYear holds only the years added in the Load handler, from 1950 up to the
                // current year; a year not among them (none saved) clears the previous vehicle's.
                cbxYear.SelectedIndex = cbxYear.FindStringExact(vehicle.model_year + "");
                cbxTypeVehicle.SelectedValue = vehicle.type_of_vehicle;
                cbxTypeFuel.SelectedValue = vehicle.type_of_fuel;
                txtChassis.Text = vehicle.chassis_number;
                txtEnginePower.Text = vehicle.engine_power;
                txtHorsePower.Text = vehicle.horse_power;
                txtEngineOilNb.Text = vehicle.engine_oil_number;
                txtQtyOfOil.Text = vehicle.quantity_of_oil;
                txtOilFilterNb.Text = vehicle.oil_filter_number;
                txtAirFilterNb.Text = vehicle.air_filter_number;
                txtShimsNb.Text = vehicle.shims_number;
                txtBeltsNb.Text = vehicle.belts_number;
                txtDiscNb.Text = vehicle.disc_number;
                txtKVA.Text = vehicle.kva;
                txtNotes.Text = vehicle.notes;
                // Setting the company can replace cbxPoint's list through
                // cbxCompany_SelectedIndexChanged, which is why the point is selected on the next
                // line and not earlier.
                cbxCompany.SelectedValue = vehicle.company_id;
                cbxPoint.SelectedValue = vehicle.point_name_id;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and logged, and the controls keep whatever was
                // copied before the exception.
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Returns true only when every required field is filled and SaveChanges succeeded; callers
        /// use false to stay on the current record. The required fields are reference, make, model,
        /// vehicle type, fuel type, company and point. Plate, year and the free-text fields are
        /// saved as they are.
        /// </summary>
        private bool _SetData(vehicles vehicle)
        {
            try
            {
                // Form.Validate validates the focused control, so its pending edit is applied
                // before the values are read.
                Validate();
                var errors = false;
                // All checks run, not just the first failing one, so every missing field gets its
                // error icon. Each failing check takes focus, which leaves focus on the last
                // failing field in this order. Example: a blank reference and no company flags
                // both fields and leaves focus on cbxCompany.
                if (string.IsNullOrEmpty(txtRef.Text.Trim()))
                {
                    errorProvider1.SetError(txtRef, Resources.required);
                    errors = true;
                    txtRef.Focus();
                }
                if (cbxMake.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxMake, Resources.required);
                    errors = true;
                    cbxMake.Focus();
                }
                if (cbxModel.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxModel, Resources.required);
                    errors = true;
                    cbxModel.Focus();
                }
                if (cbxTypeVehicle.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxTypeVehicle, Resources.required);
                    errors = true;
                    cbxTypeVehicle.Focus();
                }
                if (cbxTypeFuel.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxTypeFuel, Resources.required);
                    errors = true;
                    cbxTypeFuel.Focus();
                }
                if (cbxCompany.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxCompany, Resources.required);
                    errors = true;
                    cbxCompany.Focus();
                }
                if (cbxPoint.SelectedIndex == -1)
                {
                    errorProvider1.SetError(cbxPoint, Resources.required);
                    errors = true;
                    cbxPoint.Focus();
                }
                if (errors)
                {
                    return false;
                }
                // Fields fixed after a failed attempt keep their icons until all required fields
                // pass, and this call then clears them together.
                errorProvider1.Clear();

                // ثبت
                vehicle.@ref = txtRef.Text;
                vehicle.plate = txtPlate.Text;
                vehicle.make_id = CodeTecNumbers.GetIntegerNumber(cbxMake.SelectedValue);
                vehicle.model_id = CodeTecNumbers.GetIntegerNumber(cbxModel.SelectedValue);
                // The year is read from the combo's text rather than from a selected value,
                // because cbxYear holds plain integers and has no value member.
                vehicle.model_year = CodeTecNumbers.GetIntegerNumber(cbxYear.Text);
                vehicle.type_of_vehicle = CodeTecNumbers.GetIntegerNumber(cbxTypeVehicle.SelectedValue);
                vehicle.type_of_fuel = CodeTecNumbers.GetIntegerNumber(cbxTypeFuel.SelectedValue);
                vehicle.chassis_number = txtChassis.Text;
                vehicle.engine_power = txtEnginePower.Text;
                vehicle.horse_power = txtHorsePower.Text;
                vehicle.engine_oil_number = txtEngineOilNb.Text;
                vehicle.quantity_of_oil = txtQtyOfOil.Text;
                vehicle.oil_filter_number = txtOilFilterNb.Text;
                vehicle.air_filter_number = txtAirFilterNb.Text;
                vehicle.shims_number = txtShimsNb.Text;
                vehicle.belts_number = txtBeltsNb.Text;
                vehicle.disc_number = txtDiscNb.Text;
                vehicle.kva = txtKVA.Text;
                vehicle.notes = txtNotes.Text;
                vehicle.company_id = CodeTecNumbers.GetIntegerNumber(cbxCompany.SelectedValue);
                vehicle.point_name_id = CodeTecNumbers.GetIntegerNumber(cbxPoint.SelectedValue);

                // Read before saving because SaveChanges fills in a store-generated key on a new
                // row. A 0 here is what marks an insert below.
                var vehicleId = _vehicle.vehicle_id;

                // Commits every change the shared context tracks, including the vehicle just
                // filled in.
                _ctx.SaveChanges();

                if (_bindingSource != null && vehicleId == 0) // add
                {
                    // Takes the view row with the largest vehicle_id as the one just inserted, and
                    // appends it so that Back and Next can reach it.
                    var newItem = _ctx.view_vehicles.OrderByDescending(s => s.vehicle_id).First();
                    _bindingSource.Add(newItem);
                }
                return true;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
                // A failed save leaves the entity's changes tracked in the context, so the next
                // SaveChanges tries to write them again.
                return false;
            }
        }

        #endregion

        #region MyEvent

        /// <summary>
        /// Saves the current vehicle, then starts a new one in the same context, so several
        /// vehicles can be entered in a row.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns without saving when HavePrivilege is false.
                if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.AddVehicles)) return;
                if (!_SetData(_vehicle)) return;
                _vehicle = new vehicles(); // new entity
                // Adding to Local registers the entity as Added, so the next SaveChanges inserts
                // it.
                _ctx.vehicles.Local.Add(_vehicle);
                CodeTecFunctions.ClearAllTextBoxes(tblMain);
                // The proposed reference is the next auto number plus 1000; for example, 57 gives
                // "1057". The user may overwrite it.
                int nextId = MyConnection.GetNextAutoNb(Tools.MyClasses.Vehicle.TblName);
                txtRef.Text = (nextId + 1000).ToString();
                txtRef.Focus();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Saves the current vehicle, then steps back one row, wrapping from the first row to the
        /// last. With 5 rows, position 0 moves to 4.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_SetData(_vehicle)) return;
                if (_bindingSource.Position != 0) _bindingSource.MovePrevious();
                else _bindingSource.MoveLast();
                var current = _bindingSource.Current as view_vehicles;
                if (current == null) return;
                // Matches the list row to a tracked entity by id. If none matches, the form keeps
                // showing the vehicle just saved even though the list position has moved.
                var veh = _ctx.vehicles.Local.FirstOrDefault(s => s.vehicle_id == current.vehicle_id);
                if (veh == null) return;
                _vehicle = veh;
                _GetData(_vehicle);
                txtRef.Focus();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Works like btnBack_Click in the forward direction, wrapping from the last row to the
        /// first. With 5 rows, position 4 moves to 0.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_SetData(_vehicle)) return;
                if (_bindingSource.Position + 1 < _bindingSource.Count) _bindingSource.MoveNext();
                else _bindingSource.MoveFirst();
                var current = _bindingSource.Current as view_vehicles;
                if (current == null) return;
                var veh = _ctx.vehicles.Local.FirstOrDefault(s => s.vehicle_id == current.vehicle_id);
                if (veh == null) return;
                _vehicle = veh;
                _GetData(_vehicle);
                txtRef.Focus();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// The form closes only after a successful save; a failed validation or save leaves it
        /// open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_SetData(_vehicle)) return;
                Close();
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Reloads the points for the chosen company, replacing the list and its selection. It also
        /// runs when _GetData or cbxAddComp_Click change the company in code.
        /// </summary>
        private void cbxCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no company selected there is nothing to filter by, so the point list is
                // left as it is.
                if (cbxCompany.SelectedIndex == -1) return;
                int companyId = CodeTecNumbers.GetIntegerNumber(cbxCompany.SelectedValue);
                cbxPoint.DataSource = _ctx.points_info.Where(s => s.company_id == companyId).OrderBy(s => s.name).ToList();
                cbxPoint.DisplayMember = PointsInfo.Name;
                cbxPoint.ValueMember = PointsInfo.Id;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Reloads the models of the chosen make, replacing the list and its selection. It also
        /// runs when _GetData or cbxAddMake_Click change the make in code.
        /// </summary>
        private void cbxMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxMake.SelectedIndex == -1) return;
                int makeId = CodeTecNumbers.GetIntegerNumber(cbxMake.SelectedValue);
                cbxModel.DataSource = _ctx.vehicle_model.Where(s => s.make_id == makeId).OrderBy(s => s.model_name).ToList();
                cbxModel.DisplayMember = Tools.MyClasses.Model.Name;
                cbxModel.ValueMember = Tools.MyClasses.Model.Id;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Runs on focus. It reloads all models of the current make from the database, because
        /// _GetData leaves only the vehicle's own model in the list.
        /// </summary>
        private void cbxModel_Enter(object sender, EventArgs e)
        {
            try
            {
                if (cbxMake.SelectedIndex == -1) return;
                int makeId = CodeTecNumbers.GetIntegerNumber(cbxMake.SelectedValue);
                var modelId = cbxModel.SelectedValue;
                cbxModel.DataSource = _ctx.vehicle_model.Where(s => s.make_id == makeId).OrderBy(s => s.model_name).ToList();
                cbxModel.DisplayMember = Tools.MyClasses.Model.Name;
                cbxModel.ValueMember = Tools.MyClasses.Model.Id;
                // The model chosen before stays chosen.
                if (modelId != null) cbxModel.SelectedValue = modelId;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Runs on focus. It rereads the company's points from the database, so points added since
        /// the list was filled appear.
        /// </summary>
        private void cbxPoint_Enter(object sender, EventArgs e)
        {
            try
            {
                if (cbxCompany.SelectedIndex == -1) return;
                int companyId = CodeTecNumbers.GetIntegerNumber(cbxCompany.SelectedValue);
                var pointId = cbxPoint.SelectedValue;
                cbxPoint.DataSource = _ctx.points_info.Where(s => s.company_id == companyId).OrderBy(s => s.name).ToList();
                cbxPoint.DisplayMember = PointsInfo.Name;
                cbxPoint.ValueMember = PointsInfo.Id;
                // The point chosen before stays chosen.
                if (pointId != null) cbxPoint.SelectedValue = pointId;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Ctrl+S saves the same way btnSave does. The form receives the key before its controls
        /// because KeyPreview is set in InitializeComponent.
        /// </summary>
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
                btnSave_Click(sender, e);
        }

        /// <summary>
        /// Runs before Shown, which looks up vehicles in the Local cache filled here.
        /// </summary>
        private void frmVehicle_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new MyEntities();
                // Loads every vehicle into the context's Local cache, where Shown, Back and Next
                // look entities up by id.
                _ctx.vehicles.Load(); // load

                // For a current year Y, the list holds Y − 1949 entries, oldest first.
                for (var i = 1950; i <= DateTime.Now.Year; i++)
                    cbxYear.Items.Add(i);

                cbxMake.DataSource = _ctx.vehicle_make.OrderBy(s => s.make_name).ToList();
                cbxMake.DisplayMember = Tools.MyClasses.Make.Name;
                cbxMake.ValueMember = Tools.MyClasses.Make.Id;

                // Other
                cbxTypeVehicle.DataSource = _ctx.others.Where(s => s.type == (int)MyTypes.TypeOthers.Vehicle).OrderBy(s => s.name).ToList();
                cbxTypeVehicle.DisplayMember = Others.Name;
                cbxTypeVehicle.ValueMember = Others.Id;

                cbxTypeFuel.DataSource = _ctx.others.Where(s => s.type == (int)MyTypes.TypeOthers.Fuel).OrderBy(s => s.name).ToList();
                cbxTypeFuel.DisplayMember = Others.Name;
                cbxTypeFuel.ValueMember = Others.Id;

                cbxCompany.DataSource = _ctx.companies.OrderBy(s => s.name).ToList();
                cbxCompany.DisplayMember = Company.Name;
                cbxCompany.ValueMember = Company.Id;
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        private void frmVehicle_Shown(object sender, EventArgs e)
        {
            try
            {
                // In the Update state, First throws if _vehicleId is not among the loaded
                // vehicles; the catch below then reports it and no vehicle is shown.
                if (_state == MyTypes.State.Update)
                {
                    _vehicle = _ctx.vehicles.Local.First(s => s.vehicle_id == _vehicleId);
                    _GetData(_vehicle);
                }
                else if (_state == MyTypes.State.Insert)
                {
                    // In the Insert state, the new entity is tracked as Added and filled in only
                    // when _SetData runs.
                    _vehicle = new vehicles(); // new entity
                    _ctx.vehicles.Local.Add(_vehicle);
                    int nextId = MyConnection.GetNextAutoNb(Tools.MyClasses.Vehicle.TblName);
                    txtRef.Text = (nextId + 1000).ToString();
                }

                // Back and Next step through _bindingSource, so they are hidden when the form was
                // opened without one.
                if (_bindingSource == null)
                {
                    btnNext.Hide();
                    btnBack.Hide();
                }
            }
            catch (Exception ex)
            {
                Msg.ShowErrorMessageWithLog(ex);
            }
        }

        /// <summary>
        /// Opens the fuel-type dialog, then rereads fuel types through a short-lived context. The
        /// new entry is selected when the dialog reports a LastId above 0. Otherwise the vehicle's
        /// stored fuel type is reselected, which replaces any unsaved choice in the combo.
        /// </summary>
        private void btnAddTypeFuel_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.OtherTables)) return;
            var f = new FrmOtherTables(MyTypes.TypeOthers.Fuel);
            f.ShowDialog();
            using (var ctx = new MyEntities())
            {
                cbxTypeFuel.DataSource = ctx.others.Where(s => s.type == (int)MyTypes.TypeOthers.Fuel).OrderBy(s => s.name).ToList();
                cbxTypeFuel.DisplayMember = Others.Name;
                cbxTypeFuel.ValueMember = Others.Id;
            }
            cbxTypeFuel.SelectedValue = f.LastId > 0 ? f.LastId : _vehicle.type_of_fuel;
        }

        /// <summary>
        /// Follows the same pattern as btnAddTypeFuel_Click, for vehicle types.
        /// </summary>
        private void btnAddTypeVehicle_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.OtherTables)) return;
            var f = new FrmOtherTables(MyTypes.TypeOthers.Vehicle);
            f.ShowDialog();
            using (var ctx = new MyEntities())
            {
                cbxTypeVehicle.DataSource = ctx.others.Where(s => s.type == (int)MyTypes.TypeOthers.Vehicle).OrderBy(s => s.name).ToList();
                cbxTypeVehicle.DisplayMember = Others.Name;
                cbxTypeVehicle.ValueMember = Others.Id;
            }
            cbxTypeVehicle.SelectedValue = f.LastId > 0 ? f.LastId : _vehicle.type_of_vehicle;
        }

        /// <summary>
        /// Follows the same pattern, for companies. If the selected company changes,
        /// cbxCompany_SelectedIndexChanged also reloads the point list.
        /// </summary>
        private void cbxAddComp_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Companies)) return;
            var f = new FrmCompanies();
            f.ShowDialog();
            using (var ctx = new MyEntities())
            {
                cbxCompany.DataSource = ctx.companies.OrderBy(s => s.name).ToList();
                cbxCompany.DisplayMember = Company.Name;
                cbxCompany.ValueMember = Company.Id;
            }
            cbxCompany.SelectedValue = f.LastId > 0 ? f.LastId : _vehicle.company_id;
        }

        /// <summary>
        /// Follows the same pattern, for makes. If the selected make changes,
        /// cbxMake_SelectedIndexChanged also reloads the model list.
        /// </summary>
        private void cbxAddMake_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Make)) return;
            var f = new FrmVehicleMake();
            f.ShowDialog();
            using (var ctx = new MyEntities())
            {
                cbxMake.DataSource = ctx.vehicle_make.OrderBy(s => s.make_name).ToList();
                cbxMake.DisplayMember = Tools.MyClasses.Make.Name;
                cbxMake.ValueMember = Tools.MyClasses.Make.Id;
            }
            cbxMake.SelectedValue = f.LastId > 0 ? f.LastId : _vehicle.make_id;
        }

        /// <summary>
        /// The dialog opens even when no make is chosen. The model list, however, is reloaded only
        /// when a make is chosen, and only with that make's models.
        /// </summary>
        private void cbxAddModel_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Vehicle400.Model)) return;
            var f = new FrmVehicleModel();
            f.ShowDialog();
            if (cbxMake.SelectedIndex == -1) return;
            int makeId = CodeTecNumbers.GetIntegerNumber(cbxMake.SelectedValue);
            using (var ctx = new MyEntities())
            {
                cbxModel.DataSource =
                    ctx.vehicle_model.Where(s => s.make_id == makeId).OrderBy(s => s.model_name).ToList();
                cbxModel.DisplayMember = Tools.MyClasses.Model.Name;
                cbxModel.ValueMember = Tools.MyClasses.Model.Id;
            }
            cbxModel.SelectedValue = f.LastId > 0 ? f.LastId : _vehicle.model_id;
        }

        /// <summary>
        /// Works like cbxAddModel_Click, with points filtered by the chosen company.
        /// </summary>
        private void cbxAddPoint_Click(object sender, EventArgs e)
        {
            if (!MyTools.HavePrivilege(MyPrivileges.Company300.Points)) return;
            var f = new FrmPoints();
            f.ShowDialog();
            if (cbxCompany.SelectedIndex == -1) return;
            int companyId = CodeTecNumbers.GetIntegerNumber(cbxCompany.SelectedValue);
            using (var ctx = new MyEntities())
            {
                cbxPoint.DataSource = ctx.points_info.Where(s => s.company_id == companyId).OrderBy(s => s.name).ToList();
                cbxPoint.DisplayMember = PointsInfo.Name;
                cbxPoint.ValueMember = PointsInfo.Id;
            }
            cbxPoint.SelectedValue = f.LastId > 0 ? f.LastId : _vehicle.point_name_id;
        }

        #endregion
    }
}
