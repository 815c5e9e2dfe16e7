/*
 * Lists, adds and saves the documents of one vehicle through an Entity Framework context that is
 * created in Load, so Load must run before any row is added or loaded. Load fills the context's
 * local sets once; _Load then filters the chosen vehicle's documents out of memory into _docs and
 * rebinds the grid, and choosing another vehicle through the button added in Shown reruns it. One
 * shared DateTimePicker edits both date columns: CellEnter places it over the cell and records
 * _rowIndex and _colIndex, and CloseUp writes the date back there. Save drops incomplete rows from
 * the local set, stamps VehicleId on the rest and calls SaveChanges before closing.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;
using ChooseVehichleEventArgs = Transport_System.Tools.MyEvents.ChooseVehichleEventArgs;
using State = Transport_System.Tools.MyTypes.State;

#endregion

namespace Transport_System
{
    public partial class FrmManageVehicleDocument : Form
    {
        /// <summary>
        /// -1 means no vehicle is chosen yet; set by the constructor or by the vehicle chooser, and
        /// written into each kept document on save.
        /// </summary>
        public int VehicleId;
        /// <summary>
        /// Hosted inside the grid's own Controls, so the cell rectangle from
        /// GetCellDisplayRectangle can be used as its Location directly.
        /// </summary>
        private readonly DateTimePicker _cellDateTimePicker;
        private readonly State _state;
        private MyEntities _ctx;
        /// <summary>
        /// Together with _rowIndex, the cell the picker writes to; both stay -1 until a date cell
        /// is entered.
        /// </summary>
        private int _colIndex = -1;
        /// <summary>
        /// A list of the chosen vehicle's documents taken from Local; as the binding source's data,
        /// rows added by AddNew are appended to it.
        /// </summary>
        private List<docs_vehicle> _docs;
        private int _rowIndex = -1;

        public FrmManageVehicleDocument(State state, int vehicleId = -1)
        {
            InitializeComponent();
            MyStyles.FormStyle(this, false, false, false);
            MyStyles.DataGridViewStyle(dataGridView1, true);
            _state = state;
            VehicleId = vehicleId;

            _cellDateTimePicker = new DateTimePicker();
            _cellDateTimePicker.CloseUp += CellDateTimePickerCloseUp;
            _cellDateTimePicker.Visible = false;
            _cellDateTimePicker.CustomFormat = @"yyyy-MM-dd";
            // Swallowing every key leaves the drop-down as the only way to change the date, so
            // CloseUp is the only place the value is written back.
            _cellDateTimePicker.KeyDown += (sender, e) => { e.SuppressKeyPress = true; };

            _cellDateTimePicker.Format = DateTimePickerFormat.Custom;
            dataGridView1.Controls.Add(_cellDateTimePicker);
        }

        #region load

        private void _Load(int vehicleId)
        {
            try
            {
                // Reads only the in-memory set filled by docs_vehicle.Load() in Load; no query
                // reaches the database here.
                _docs = _ctx.docs_vehicle.Local.Where(s => s.vehicle_id == vehicleId).ToList();
                // Bound afresh: Mono's grid fails resetting its rows while it edits a combo box cell.
                dataGridView1.DataSource = null;
                docsvehicleBindingSource.DataSource = _docs;
                dataGridView1.DataSource = docsvehicleBindingSource;
            }
            catch (Exception e)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(e, true);
            }
        }

        #endregion

        #region events

        private void B_Click(object sender, EventArgs e)
        {
            using var f = new FrmChooseVehicle();
            f.ChooseVehichle += F_ChooseVehichle;
            f.ShowDialog();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Rows are added here, not from the grid's new row (Mono's grid fails adding a bound row
            // there): the row added at the end becomes the current one and its add is ended.
            docsvehicleBindingSource.AddNew();
            // AddNew appends at the end, so the last grid row is the new one; focus goes to its
            // document-type cell.
            dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[typeofdocumentidDataGridViewTextBoxColumn.Index];
            docsvehicleBindingSource.EndEdit();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty reference means no vehicle was chosen.
                if (txtRef.Text.Length == 0)
                {
                    errorProvider1.SetError(txtRef, Resources.required);
                    return;
                }

                if (dataGridView1.Rows.Count < 1)
                {
                    MessageBox.Show(Resources.FillARowInTheTable);
                    return;
                }

                // The cell being edited goes into its entity (Mono's Validate() does nothing); without it
                // the last edit could be missed by the checks below.
                dataGridView1.EndEdit();

                // This loop walks the chosen vehicle's documents only (the rows shown), not all of
                // Local. Removing a stored entity makes SaveChanges delete its row, and
                // removing a new one discards it.
                foreach (var doc in _docs.ToList())
                {
                    if (doc.type_of_document_id == null)
                    {
                        _ctx.docs_vehicle.Local.Remove(doc);
                    }

                    if (doc.finished_date == null)
                    {
                        _ctx.docs_vehicle.Local.Remove(doc);
                    }

                    if (doc.signal_date == null)
                    {
                        _ctx.docs_vehicle.Local.Remove(doc);
                    }

                    // New rows come from AddingNew without a vehicle, so this is where they are
                    // linked to the chosen one.
                    doc.vehicle_id = VehicleId;
                }

                _ctx.SaveChanges();

                dataGridView1.Refresh();
                MyInformation.Msg.ShowOkMessage();


                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void CellDateTimePickerCloseUp(object sender, EventArgs e)
        {
            // The picker's text is in yyyy-MM-dd form; if the grid cannot convert it, DataError
            // shows the reason on the row.
            dataGridView1.Rows[_rowIndex].Cells[_colIndex].Value = _cellDateTimePicker.Text;
            // Moving to the image cell and back makes the grid leave and re-enter the date cell;
            // re-entering runs CellEnter, which shows the picker again, so it is hidden last.
            var cell = dataGridView1.Rows[_rowIndex].Cells[imageDataGridViewImageColumn.Index];
            dataGridView1.CurrentCell = cell;
            dataGridView1.BeginEdit(true);
            cell = dataGridView1.Rows[_rowIndex].Cells[_colIndex];
            dataGridView1.CurrentCell = cell;
            dataGridView1.BeginEdit(true);
            _cellDateTimePicker.Visible = false;
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < dataGridView1.Rows.Count)
                {
                    // The preview follows the row entered: a row without image bytes leaves it
                    // blank.
                    imgImage.Image = null;

                    if (dataGridView1.Rows[e.RowIndex].Cells[imageDataGridViewImageColumn.Index].Value is byte[] bytes)
                    {
                        // The stream stays open because a Bitmap made from a stream needs it for
                        // the Bitmap's whole life.
                        var ms = new MemoryStream(bytes);
                        imgImage.Image = new Bitmap(ms);
                    }
                }

                if (e.ColumnIndex == finisheddateDataGridViewTextBoxColumn.Index ||
                    e.ColumnIndex == signal_date.Index)
                {
                    // Header cells have no value to edit.
                    if (e.RowIndex == -1)
                    {
                        return;
                    }

                    _rowIndex = e.RowIndex;
                    _colIndex = e.ColumnIndex;
                    var rectangle = dataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                    _cellDateTimePicker.Location = rectangle.Location;
                    _cellDateTimePicker.Width = rectangle.Width;

                    try
                    {
                        // An empty cell gives a null value, which throws and falls back to today's
                        // date.
                        _cellDateTimePicker.Value = DateTime.Parse(dataGridView1.CurrentCell.Value.ToString());
                    }
                    catch
                    {
                        _cellDateTimePicker.Value = DateTime.Now;
                    }

                    _cellDateTimePicker.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.RowIndex < dataGridView1.Rows.Count)
                    if (e.ColumnIndex == colBrowse.Index)
                        if (dlgPicture.ShowDialog() == DialogResult.OK)
                        {
                            // Whatever format the file has, it is re-encoded as PNG and those
                            // bytes go into the image cell.
                            imgImage.Image = new Bitmap(dlgPicture.FileName);
                            var image = imgImage.Image;
                            var ms = new MemoryStream();
                            image.Save(ms, ImageFormat.Png);
                            var buffer = ms.ToArray();

                            dataGridView1.Rows[e.RowIndex].Cells[imageDataGridViewImageColumn.Index].Value = buffer;

                            imgImage.Image = null;
                            // Disposing the Bitmap releases the file it was loaded from; the
                            // preview is cleared first so it holds no disposed image.
                            image.Dispose();
                            // Cleared so the dialog opens without the last file name.
                            dlgPicture.FileName = "";
                        }
            }
            catch (Exception)
            {
                // Any failure here, such as an unreadable image file, ends in this warning.
                MyInformation.Msg.ShowWarningMessage(Resources.ChooseARowHeader);
            }
        }

        private void dataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler is attached in InitializeComponent before the constructor creates
                // the picker, so it can run while the field is still null.
                _cellDateTimePicker?.Hide();
            }
            catch (Exception)
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_ChooseTypeFirst);
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event puts the message on the row instead of the grid's default error
            // dialog.
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The button column is unbound, so its caption is set as rows are added.
            dataGridView1.Rows[e.RowIndex].Cells[colBrowse.Index].Value = @"Change";
        }

        private void docsvehicleBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // Adding the entity to Local makes the context track it as new, so SaveChanges inserts
            // it unless save removes it first.
            var document = new docs_vehicle();
            e.NewObject = document;
            _ctx.docs_vehicle.Local.Add(document);
        }

        private void F_ChooseVehichle(object sender, ChooseVehichleEventArgs e)
        {
            try
            {
                // The chooser was closed without a choice; the current vehicle stays.
                if (!e.Success)
                {
                    return;
                }

                txtRef.Text = e.ViewVehicles.Ref;
                txtVehicle.Text = e.ViewVehicles.Name + @" " + e.ViewVehicles.Model;
                // The header, VehicleId and grid are all switched to the chosen vehicle.
                VehicleId = e.ViewVehicles.vehicle_id;
                _Load(VehicleId);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        #endregion


        #region Control

        private void FrmManageVehicleDocument_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Ctrl+S save from any control on the form.
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }

        private void FrmManageVehicleDocument_Load(object sender, EventArgs e)
        {
            dlgPicture.Filter =
                @"All Files (*.jpg,*.gif,*.bmp,*.png) |*.jpg; *.gif; *.bmp; *.png;
                                    |JPEG Files (*.jpg,*.jpeg)|*.jpg|GIF Files (*.gif)|*.gif
                                    |Bitmap Files (*.bmp)|*.bmp|PNG Files (*.png)|*.png";

            try
            {
                _ctx = new MyEntities();
                // Mono's grid reads the cells of EF proxies out of order: plain entities, and the header's
                // vehicle loaded with its make and model (no lazy loading without proxies).
                _ctx.Configuration.ProxyCreationEnabled = false;
                _ctx.vehicles.Where(s => s.vehicle_id == VehicleId).Include(s => s.vehicle_make).Include(s => s.vehicle_model).Load();
                // All documents are loaded so _Load can later filter any chosen vehicle in memory.
                _ctx.docs_vehicle.Load();
                // Only others rows of the document type feed the document-type combo, sorted by name.
                othersBindingSource.DataSource =
                    _ctx.others.Where(s => s.type == (int)MyTypes.TypeOthers.Document).OrderBy(s => s.name).ToList();

                if (_state == State.Update) txtRef.Enabled = false;

                // With no vehicle, the grid stays empty until one is chosen.
                if (VehicleId == -1) return;

                _Load(VehicleId);

                // The header comes from the first document's vehicle, which is filled because it
                // was loaded with its make and model above; a vehicle with no documents leaves
                // txtRef empty, and save then asks for one.
                var firstDoc = _docs.FirstOrDefault();
                if (firstDoc != null)
                {
                    txtRef.Text = firstDoc.vehicles.@ref;

                    txtVehicle.Text = firstDoc.vehicles.vehicle_make.make_name + @" " + firstDoc.vehicles.vehicle_model.model_name;
                }
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmManageVehicleDocument_Shown(object sender, EventArgs e)
        {
            try
            {
                // The chooser button is sized to the text box's height and placed inside it.
                var b = MyTools.CreateButton(txtRef.Height);
                b.Click += B_Click;
                txtRef.Controls.Add(b);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        #endregion
    }
}
