/*
 * Rewrites the two connection-string entries in the executable's config file from
 * MyConnection.Connection(true). It then saves the file and refreshes the section, so later reads
 * in this process see the new values.
 */
using System;
using System.Configuration;

namespace Transport_System.Tools
{
    public static class MyConfigManager
    {
        public static void ModifyConfigurationManager()
        {
            try {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            #region MyEntities
            // Entity Framework form: the metadata points at the Data.Model1 resources, and the
            // provider connection string is wrapped in single quotes.
            var connString = @"metadata=res://*/Data.Model1.csdl|res://*/Data.Model1.ssdl|res://*/Data.Model1.msl;
provider=MySql.Data.MySqlClient;
provider connection string='" + MyConnection.Connection(true) + "'";
                // A missing entry makes the indexer return null, so this line throws and the catch
                // shows the error; nothing is saved in that case.
                config.ConnectionStrings.ConnectionStrings["MyEntities"].ConnectionString = connString;
                #endregion
                #region ConString
                config.ConnectionStrings.ConnectionStrings["Transport_System.Properties.Settings.ConString"].ConnectionString = MyConnection.Connection(true);
                #endregion
                #region Save Changes
                config.Save(ConfigurationSaveMode.Modified, true);
                ConfigurationManager.RefreshSection("connectionStrings");
                #endregion
            }
            catch (Exception ex) { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); }
        }
    }
}
