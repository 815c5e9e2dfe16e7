/*
 * Prepares the machine before any window opens: it grants access on the startup folder, makes sure
 * a MySQL server is running, creates the default backup directory if needed, and passes each
 * executable in the startup folder to MyTools.EncryptFile. It then runs the message loop on
 * FrmSplash.
 */
namespace Transport_System
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Threading;
    using Transport_System.Tools;
    using CodeTecLib;

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            #region Grant Control Access
            CodeTecFunctions.GrantAccess(Application.StartupPath);
            #endregion

            #region MySQL Initialize
            string binFolder = CodeTecFunctions.GetMySQL_BinPath();

            // The "MySQL" service is only checked when no mysqld process exists, so a server that
            // is already running is left alone.
            if (!CodeTecFunctions.IsProcessRunning("mysqld"))
            {
                if (CodeTecMySQLService.ServiceExists("MySQL"))
                {
                    if (!CodeTecMySQLService.ServiceIsRunning("MySQL"))
                        CodeTecMySQLService.StartService("MySQL");
                }
                else
                {
                    CodeTecMySQLService.CreateMySQLService(binFolder);
                    // Waits one second between creating the service and starting it.
                    Thread.Sleep(1000);
                    CodeTecMySQLService.StartService("MySQL");
                }
            }
            #endregion

            #region Backup Folder
            if (!Directory.Exists(MyBackup.DefaultBackupDirectory))
                Directory.CreateDirectory(MyBackup.DefaultBackupDirectory);
            #endregion

            foreach (string appFile in Directory.GetFiles(Application.StartupPath, "*.exe"))
                MyTools.EncryptFile(appFile);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the splash form's message loop ends; the visual-style settings above
            // must be applied before this call.
            Application.Run(new FrmSplash());
        }
    }
}
