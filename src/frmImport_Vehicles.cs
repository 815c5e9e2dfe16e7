/*
 * Loads a CSV file into a DataTable shown in the grid, then saves each grid row as a vehicle when
 * Import is clicked. OpenFile must run first, since the import loop reads every grid row back as a
 * DataRowView of that table. Each row is imported with its own MyEntities context. The row's
 * outcome is written to the Result column, and refused rows are gathered into one closing warning.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using Transport_System.Data;
using Transport_System.Properties;
using Transport_System.Tools;

namespace Transport_System
{
    /// <summary>
    /// Imports vehicles from a CSV file whose header names view_vehicles' columns. Make, model,
    /// type, fuel, company and point are given by name and resolved to their ids; each row's
    /// result (saved, or why it was refused) is shown in the Result column.
    /// </summary>
    public partial class frmImport_Vehicles : Form
    {
        public frmImport_Vehicles()
        {
            InitializeComponent();
            MyStyles.FormStyle(this);
            MyStyles.DataGridViewStyle(dataGridView1);
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// The first record gives the column names, trimmed, and every later record becomes a row.
        /// A header that repeats a name, or a record with more fields than the header, makes the
        /// DataTable throw; btnOpen_Click then shows and logs the error.
        /// </summary>
        internal void OpenFile(string fileName)
        {
            var table = new DataTable();
            using (var parser = new TextFieldParser(fileName) { Delimiters = new[] { "," }, HasFieldsEnclosedInQuotes = true })
            {
                foreach (var name in parser.ReadFields()) table.Columns.Add(name.Trim());
                while (!parser.EndOfData) table.Rows.Add(parser.ReadFields());
            }
            dataGridView1.DataSource = table;
        }

        /// <summary>Adds the row as a vehicle and returns Resources.saved, or the reason it is refused.</summary>
        private static string Import(MyEntities ctx, DataRow row)
        {
            // A column missing from the file reads as "" instead of throwing, so optional columns
            // such as Notes may be left out. All lookups below compare these trimmed texts.
            string Cell(string column) => row.Table.Columns.Contains(column) ? row[column].ToString().Trim() : "";

            string makeName = Cell("Name"), modelName = Cell("Model"), typeName = Cell("Type"), fuelName = Cell("Fuel"),
                companyName = Cell("Company"), pointName = Cell("Point");
            // The make must match exactly one record: none or several both refuse the row, because
            // the model is then looked up under that single make id.
            var makes = ctx.vehicle_make.Where(s => s.make_name == makeName).ToList();
            if (makes.Count != 1) return Resources.VehicleNameDoesNotExist;
            var makeId = makes[0].make_id;
            var company = ctx.companies.FirstOrDefault(s => s.name == companyName);
            if (company == null) return Resources.CompanyIDNotFound;
            // The point is searched only within the company found above, so the same point name
            // under another company does not match.
            var point = ctx.points_info.FirstOrDefault(s => s.name == pointName && s.company_id == company.company_id);
            if (point == null) return Resources.clsVehicle_Get_Point_ID_NoPointForThisVehicle;
            var model = ctx.vehicle_model.FirstOrDefault(s => s.model_name == modelName && s.make_id == makeId);
            // Type and fuel both come from the others table and are told apart by its type code.
            var type = ctx.others.FirstOrDefault(s => s.name == typeName && s.type == (int)MyTypes.TypeOthers.Vehicle);
            var fuel = ctx.others.FirstOrDefault(s => s.name == fuelName && s.type == (int)MyTypes.TypeOthers.Fuel);
            // Checks run in order (make, company, point, then model, type and fuel together), so a
            // row reports only the first one that fails.
            if (model == null || type == null || fuel == null) return Resources.NoReferenceForThisID;

            ctx.vehicles.Add(new vehicles
            {
                @ref = Cell("Ref"), plate = Cell("Plate"), make_id = makeId, model_id = model.model_id,
                model_year = CodeTecLib.CodeTecNumbers.GetIntegerNumber(Cell("Year")), type_of_vehicle = type.oid,
                type_of_fuel = fuel.oid, chassis_number = Cell("ChassisNumber"), engine_power = Cell("EnginePower"),
                horse_power = Cell("HorsePower"), engine_oil_number = Cell("EngineOilNumber"), quantity_of_oil = Cell("OilQty"),
                oil_filter_number = Cell("OilFilterNumber"), air_filter_number = Cell("air_filter_number"),
                shims_number = Cell("ShimsNumber"), belts_number = Cell("BeltsNumber"), disc_number = Cell("DiscNumber"),
                kva = Cell("Kva"), notes = Cell("Notes"), company_id = company.company_id, point_name_id = point.point_id
            });
            // A Ref already used is refused by the database's unique index.
            ctx.SaveChanges();
            // Any exception from SaveChanges reaches btnImport_Click, which reports its base
            // message for this row.
            return Resources.saved;
        }

        /// <summary>
        /// Each row gets a fresh context, so an entity that failed to save is not retried by later
        /// rows' SaveChanges. Rows saved before a failure stay saved.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                var refused = new StringBuilder();
                foreach (DataGridViewRow r in dataGridView1.Rows)
                {
                    // When this returns false the loop stops, and later rows keep whatever Result
                    // they showed before.
                    if (!MyTools.AllowAddTranx()) break;
                    var row = ((DataRowView)r.DataBoundItem).Row;
                    string result;
                    try
                    {
                        using (var ctx = new MyEntities())
                            result = Import(ctx, row);
                    }
                    catch (Exception ex)
                    { result = ex.GetBaseException().Message; }
                    r.Cells[colResult.Index].Value = result;
                    // Success is detected by comparing the text with Resources.saved; each refusal
                    // is listed as "Ref: reason".
                    if (result != Resources.saved) refused.AppendLine(row["Ref"] + @": " + result);
                }
                dataGridView1.AutoResizeColumns();
                // The OK message appears only when no row was refused; otherwise the warning lists
                // every refused row.
                if (refused.Length == 0) MyInformation.Msg.ShowOkMessage();
                else MyInformation.Msg.ShowWarningMessage(refused.ToString());
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (dlgOpen.ShowDialog() == DialogResult.OK) OpenFile(dlgOpen.FileName);
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }
    }
}
