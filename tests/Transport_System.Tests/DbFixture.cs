using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Linq;
using CodeTecLib;
using Transport_System.Data;
using Transport_System.Tools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Transport_System.Tests
{
    /// <summary>
    /// Brings the database up once per run as the program does (MyConnection.Query on the server,
    /// then MyConfigManager), and logs the seeded admin in. TS_DB_PORT points the tests at another
    /// local server.
    /// </summary>
    public class DbFixture
    {
        public DbFixture()
        {
            // The port goes into the config file before anything reads it: Mono does not re-read
            // connection strings that MyConfigManager saves later in the same process.
            var port = Environment.GetEnvironmentVariable("TS_DB_PORT") ?? "3306";
            var config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), "port=[0-9]+", "port=" + port));
            MyConnection.Port = uint.Parse(port);
            CodeTecMessage.TestAnswer = System.Windows.Forms.DialogResult.Yes;
            MyConnection.ExecuteQuery(MyConnection.Connection(false), "DROP DATABASE IF EXISTS `transport`;");
            MyConnection.ExecuteQuery(MyConnection.Connection(false), MyConnection.Query);
            MyConfigManager.ModifyConfigurationManager();
            using (var db = new MyEntities())
            {
                MyInformation.User = db.user_login.First(u => u.username == "admin");
                MyInformation.Info = db.info.FirstOrDefault();
                MyInformation.Privileges = db.privileges.ToList();
                MyInformation.Currencies = db.currencies.ToList();
            }
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<DbFixture> { }
}
