// Stand-in for CodeTecLib.CodeTecFunctions from the maker's CodeTecLib library (not served): folder access, the
// MySQL program folder, process and internet checks, the update check, and small form helpers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using CodeTecUpdate;

namespace CodeTecLib
{
    public static class CodeTecFunctions
    {
        /// <summary>
        /// Gives everyone full control of the folder and what it holds (Windows access rules). Where the platform has no
        /// access rules (Mono on Linux), the folder's own permissions stay as they are.
        /// </summary>
        public static void GrantAccess(string path)
        {
            try
            {
                var security = Directory.GetAccessControl(path);
                security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                    FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                    PropagationFlags.None, AccessControlType.Allow));
                Directory.SetAccessControl(path, security);
            }
            catch (PlatformNotSupportedException) { }
            catch (NotImplementedException) { }
        }

        /// <summary>The folder holding the MySQL/MariaDB server's start program, or "" when none is installed.</summary>
        public static string GetMySQL_BinPath()
        {
            var folders = new List<string>((Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator));
            folders.AddRange(new[] { "/usr/bin", "/usr/sbin", "/usr/local/mysql/bin" });
            var programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            foreach (var vendor in new[] { "MySQL", "MariaDB*" })
                if (programFiles != "" && Directory.Exists(programFiles))
                    foreach (var dir in Directory.GetDirectories(programFiles, vendor))
                        folders.AddRange(Directory.GetDirectories(dir).Select(d => Path.Combine(d, "bin")).Append(Path.Combine(dir, "bin")));

            foreach (var program in CodeTecMySQLService.ServerPrograms)
                foreach (var folder in folders.Where(f => f.Trim() != ""))
                    if (File.Exists(Path.Combine(folder, program))) return folder;
            return "";
        }

        public static bool IsProcessRunning(string processName)
        {
            var processes = Process.GetProcessesByName(processName);
            foreach (var process in processes) process.Dispose();
            return processes.Length > 0;
        }

        /// <summary>True when a web request to the internet is answered within a few seconds.</summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create("http://www.google.com/generate_204");
                request.Timeout = 3000;
                using (request.GetResponse()) return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>True when the update XML at <paramref name="location"/> offers a newer version of the application.</summary>
        public static bool CheckUpdate(Uri location, string applicationId, Version currentVersion)
        {
            var update = UpdateInfo.Read(location, applicationId);
            return update != null && update.Version > currentVersion;
        }

        /// <summary>Empties every text box in the control and its children.</summary>
        public static void ClearAllTextBoxes(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox textBox) textBox.Clear();
                ClearAllTextBoxes(control);
            }
        }

        /// <summary>A button to dock at the right inside a text box of the given height, showing the image.</summary>
        public static Button Create_Button(int textBoxHeight, Image image)
        {
            return new Button
            {
                BackColor = Color.White,
                Cursor = Cursors.Default,
                Dock = DockStyle.Right,
                BackgroundImage = image,
                BackgroundImageLayout = ImageLayout.Zoom,
                Width = textBoxHeight + 10,
            };
        }
    }
}
