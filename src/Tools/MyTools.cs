/*
 * Static helpers gate data entry on registration and privileges, turn lists into DataTables, build
 * a right-docked image button and encrypt a config file's connection strings. The checks read
 * shared state in MyInformation and report refusals through its message helper unless told to stay
 * silent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transport_System.Data;
using Transport_System.Properties;

namespace Transport_System.Tools
{
    internal class MyTools
    {
        /// <summary>
        /// When unregistered, allows adding while the eight record tables together hold fewer than
        /// number rows or vehicles hold fewer than twice number. With the default 20, 25 records
        /// and 39 vehicles pass, while 25 records and 40 vehicles warn and return false.
        /// </summary>
        public static bool AllowAddTranx(int number = 20)
        {
            using (MyEntities db = new MyEntities())
            {

                // Checked silently so the warning appears at most once, at the end.
                if (CheckRegistration(false))
                    return true;

                int accidents = db.accident.Count();
                int docs_vehicles = db.docs_vehicle.Count();
                int financial_info = db.financial_info_of_vehicles.Count();
                int insurance = db.insurance.Count();
                int maintenance = db.maintenance.Count();
                int mechanic = db.mechanic.Count();
                int penalties = db.penalties.Count();
                int vehicle_transfer = db.vehicles_transfer.Count();
                int vehicles_ = db.vehicles.Count();

                if (accidents + docs_vehicles + financial_info + insurance + maintenance + mechanic + penalties + vehicle_transfer < number ||
                    vehicles_ < (2 * number))
                    return true;

                MyInformation.Msg.ShowWarningMessage(Resources.registerApplication);

                return false;
            }
        }

        public static bool CheckRegistration(bool showMessage = true)
        {
            if (MyInformation.IsRegistered)
                return true;

            if (showMessage)
                MyInformation.Msg.ShowWarningMessage(Resources.registerApplication);

            return false;
        }

        /// <summary>
        /// Builds one column per public property of T and one row per item; an empty list gives
        /// columns but no rows.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(IList<T> data)
        {
            var props = TypeDescriptor.GetProperties(typeof(T));
            var table = new DataTable();

            foreach (PropertyDescriptor t in props)
                table.Columns.Add(t.Name, Nullable.GetUnderlyingType(t.PropertyType) ?? t.PropertyType);

            foreach (T item in data)
            {
                DataRow row = table.NewRow();

                foreach (PropertyDescriptor t in props)
                    row[t.Name] = t.GetValue(item) ?? DBNull.Value;

                table.Rows.Add(row);
            }

            return table;
        }

        /// <summary>
        /// Width is textBoxHeight + 10, so 20 gives 30.
        /// </summary>
        public static Button CreateButton(int textBoxHeight)
        {
            var button = new Button
            {
                BackColor = System.Drawing.Color.White,
                Cursor = Cursors.Default,
                Dock = DockStyle.Right,
                BackgroundImage = Resources.img_Down,
                BackgroundImageLayout = ImageLayout.Zoom,
                Width = textBoxHeight + 10,
            };
            return button;
        }

        /// <summary>
        /// Protects the connectionStrings section of the config for the executable at fileName with
        /// DPAPI, skipping missing or locked sections; errors go to a message box, not the caller.
        /// </summary>
        public static void EncryptFile(string fileName)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(fileName);
                var section = (ConnectionStringsSection)config.GetSection("connectionStrings");

                if (section == null) return;

                if ((section.ElementInformation.IsLocked) || (section.SectionInformation.IsLocked)) return;

                if (!section.SectionInformation.IsProtected)
                {
                    section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                }

                // ForceSave writes the section even when it was already protected and nothing
                // changed.
                section.SectionInformation.ForceSave = true;
                config.Save(ConfigurationSaveMode.Full);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// User id 1 passes every check; others need privilegeRef in the list from
        /// MyClasses.User.GET_PRIVILEGES.
        /// </summary>
        public static bool HavePrivilege(int privilegeRef, bool showMessage = true)
        {
            if (MyClasses.User.GET_PRIVILEGES().Contains(privilegeRef) || MyInformation.User.id == 1)
                return true;

            if (showMessage)
                MyInformation.Msg.ShowHandMessage(Resources.noPrivilege);

            return false;
        }
    }
}
