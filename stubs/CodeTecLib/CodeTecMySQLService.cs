// Stand-in for CodeTecLib.CodeTecMySQLService from the maker's CodeTecLib library (not served), which drives the
// Windows service manager. Here there is no service manager: the "MySQL service" is the MySQL/MariaDB server of this
// machine. It runs when a mysqld/mariadbd process runs or something listens on the MySQL port; it exists when it runs
// or its programs are installed; starting it runs the server's start program (mysqld_safe, else mysqld) from the
// folder given to CreateMySQLService or found by CodeTecFunctions.GetMySQL_BinPath.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace CodeTecLib
{
    public static class CodeTecMySQLService
    {
        private const int MySqlPort = 3306;
        /// <summary>The server's start programs, the preferred one first.</summary>
        internal static readonly string[] ServerPrograms = { "mysqld_safe", "mysqld", "mariadbd", "mysqld.exe", "mariadbd.exe" };
        private static string _binFolder;

        public static bool ServiceExists(string serviceName) => ServiceIsRunning(serviceName) || CodeTecFunctions.GetMySQL_BinPath() != "";

        public static bool ServiceIsRunning(string serviceName)
        {
            if (CodeTecFunctions.IsProcessRunning("mysqld") || CodeTecFunctions.IsProcessRunning("mariadbd")) return true;
            using (var client = new TcpClient())
            {
                try { return client.ConnectAsync("127.0.0.1", MySqlPort).Wait(1000) && client.Connected; }
                catch (AggregateException) { return false; }
            }
        }

        /// <summary>Registers the server programs of <paramref name="binFolder"/> as the ones StartService runs.</summary>
        public static void CreateMySQLService(string binFolder)
        {
            _binFolder = binFolder;
        }

        /// <summary>Starts the server when it does not run, and waits up to 30 seconds for it to run.</summary>
        public static void StartService(string serviceName)
        {
            if (ServiceIsRunning(serviceName)) return;
            var folder = string.IsNullOrEmpty(_binFolder) ? CodeTecFunctions.GetMySQL_BinPath() : _binFolder;
            if (folder == "") return;
            var program = ServerPrograms.Select(p => Path.Combine(folder, p)).FirstOrDefault(File.Exists);
            if (program == null) return;

            // The server's output is read (and dropped) here, so the server does not hold this program's console.
            var server = Process.Start(new ProcessStartInfo(program)
            { UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true });
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            for (var i = 0; i < 30 && !ServiceIsRunning(serviceName); i++) Thread.Sleep(1000);
        }
    }
}
