// Stand-in for MySqlBackup.NET's MySql.Data flavour (class MySql.Data.MySqlClient.MySqlBackup), which is not served.
// It hands the work on to the served MySqlBackup.NET.MySqlConnector package: each export or import opens a
// MySqlConnector connection with the connection string of the MySql.Data command's connection.
using System;
using System.IO;
using System.Reflection;
using Connector = MySqlConnector;

namespace MySql.Data.MySqlClient
{
    public class MySqlBackup : IDisposable
    {
        private readonly MySqlCommand _command;
        private readonly Connector.MySqlCommand _connectorCommand = new Connector.MySqlCommand();
        private readonly Connector.MySqlBackup _backup;

        /// <summary>The command's connection is read at each export or import, so it may be set after this.</summary>
        public MySqlBackup(MySqlCommand cmd)
        {
            _command = cmd;
            _backup = new Connector.MySqlBackup(_connectorCommand);
        }

        public Connector.ExportInformations ExportInfo => _backup.ExportInfo;

        public void ExportToFile(string filePath) => Run(() => _backup.ExportToFile(filePath));

        public void ExportToMemoryStream(MemoryStream ms) => Run(() => _backup.ExportToMemoryStream(ms));

        public void ImportFromFile(string filePath) => Run(() => _backup.ImportFromFile(filePath));

        public void ImportFromMemoryStream(MemoryStream ms) => Run(() => _backup.ImportFromMemoryStream(ms));

        private void Run(Action action)
        {
            if (_command.Connection == null) throw new InvalidOperationException("The MySqlCommand has no connection.");
            // An opened MySql.Data connection leaves the password out of ConnectionString (and so do its clones);
            // its internal Settings keep the whole connection string.
            var settings = (MySqlConnectionStringBuilder)typeof(MySqlConnection)
                .GetProperty("Settings", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_command.Connection);
            using (var conn = new Connector.MySqlConnection(settings.ConnectionString))
            {
                conn.Open();
                _connectorCommand.Connection = conn;
                try { action(); }
                finally { _connectorCommand.Connection = null; }
            }
        }

        public void Dispose()
        {
            _backup.Dispose();
            _connectorCommand.Dispose();
        }
    }
}
