/*
 * Backs up and restores the MySQL database named by Settings.Default.ConString through
 * MySqlBackup. The five public entry points only decide how the file path is found (a save or open
 * dialog, a dated name, or a caller's name inside DefaultBackupDirectory) and then forward to
 * BackupDb or RestoreDb. A .codetec file holds the SQL dump compressed and then AES-encrypted with
 * CodeTecCodec, and restore undoes those steps in reverse order. A .sql file picked in a dialog is
 * written or read as plain SQL. The _progress field is shared by both paths and replaced on each
 * call.
 */
using CodeTecLib;
using MySql.Data.MySqlClient;
using System;
using System.IO;
using System.Windows.Forms;
using Transport_System.Properties;

namespace Transport_System.Tools
{
    internal static class MyBackup
    {
        /// <summary>
        /// Common documents folder plus the product name. BackupDb and RestoreDb create it if it is
        /// missing before they use any path.
        /// </summary>
        public static readonly string DefaultBackupDirectory = $@"{Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments)}\{Application.ProductName}";
        /// <summary>
        /// Shared by backup and restore. Each call that shows progress assigns a new instance and
        /// stops it in its finally block.
        /// </summary>
        private static CodeTecProgress _progress;

        public static void BackupByFileDialog(bool useProgress = true, bool useEncryption = true)
        { BackupDb(true, false, false, "", useProgress, useEncryption); }

        public static void BackupByDate(bool useProgress = true, bool useEncryption = true)
        { BackupDb(false, true, false, "", useProgress, useEncryption); }

        /// <summary>
        /// Path joins the name into DefaultBackupDirectory and appends .codetec, so the name should
        /// carry neither a folder nor an extension. For example, "weekly" becomes
        /// DefaultBackupDirectory\weekly.codetec.
        /// </summary>
        public static void BackupByFileName(string otherFileName, bool useProgress = true, bool useEncryption = true)
        { BackupDb(false, false, true, otherFileName, useProgress, useEncryption); }

        public static bool RestoreByFileDialog(bool useProgress = true, bool useEncryption = true)
        { return RestoreDb(true, false, "", useProgress, useEncryption); }

        /// <summary>
        /// Builds the name the same way as BackupByFileName. Returns false when the restore fails,
        /// after the error has already been shown.
        /// </summary>
        public static bool RestoreByFileName(string fileName, bool useProgress = true, bool useEncryption = true)
        { return RestoreDb(false, true, fileName, useProgress, useEncryption); }

        #region Private Method

        /// <summary>
        /// The three path flags are tested in the order dialog, date, name, and the first true one
        /// wins. With none true the path stays empty and nothing is written. Errors are shown,
        /// logged and rethrown, unlike in RestoreDb, which swallows them.
        /// </summary>
        private static void BackupDb(bool userChoosePath, bool withCurrentDate, bool useOtherFileName, string fileName, bool useProgress, bool useEncryption)
        {
            try
            {
                var backupPath = "";
                if (!Directory.Exists(DefaultBackupDirectory)) { Directory.CreateDirectory(DefaultBackupDirectory); }
                if (userChoosePath)
                {
                    using var backupDialog = new SaveFileDialog { Filter = @"Codetec File (*.codetec)|*.codetec|SQL File(*.sql)|*.sql", FilterIndex = 0, RestoreDirectory = true };

                    // Cancelling leaves backupPath empty, which ends the method below without a
                    // backup. Choosing a .sql file (in any letter case) turns encryption off, so a
                    // plain dump is written; choosing .codetec keeps the caller's flag.
                    if (backupDialog.ShowDialog() == DialogResult.OK)
                    { backupPath = backupDialog.FileName; useEncryption &= !backupPath.EndsWith(".sql", StringComparison.OrdinalIgnoreCase); }
                }
                else if (withCurrentDate)
                { backupPath = Path(true, ""); }
                else if (useOtherFileName)
                { backupPath = Path(false, fileName); }

                if (string.IsNullOrEmpty(backupPath)) { return; }
                // Progress starts only once a path exists, so a cancelled dialog never shows it.
                if (useProgress) { _progress = new CodeTecProgress(); _progress.StartProgress(); }
                var memoryStream = new MemoryStream();
                using (var conn = new MySqlConnection(Settings.Default.ConString))
                using (var cmd = new MySqlCommand())
                using (var mb = new MySqlBackup(cmd))
                {
                    cmd.Connection = conn;
                    conn.Open();
                    // The dump includes a create-database statement, so importing it can recreate
                    // the database itself and not only its tables.
                    mb.ExportInfo.AddCreateDatabase = true;
                    // Plain mode writes straight to the target file. Encrypted mode buffers the
                    // whole dump in memory for the steps after the using block.
                    if (!useEncryption) mb.ExportToFile(backupPath);
                    else mb.ExportToMemoryStream(memoryStream);
                    conn.Close();
                }
                // Compression runs before encryption. RestoreDb reverses this (decrypt, then
                // decompress) and must use the same key string.
                if (!useEncryption) return;
                var db = memoryStream.ToArray();
                db = CodeTecCodec.CompressData(db);
                db = CodeTecCodec.AES_Encrypt(db, "BACKUP_KEY_PLACEHOLDER");
                File.WriteAllBytes(backupPath,db);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                throw;
            }
            finally { if (useProgress) _progress?.StopProgress(); }
        }

        /// <summary>
        /// Returns true only when the import finished. It returns false on a cancelled dialog, when
        /// neither flag is set, or on any exception, which is shown and logged but not rethrown.
        /// </summary>
        private static bool RestoreDb(bool userChoosePath, bool useOtherFileName, string fileName, bool useProgress, bool useEncryption)
        {
            try
            {
                var restorePath = "";
                if (!Directory.Exists(DefaultBackupDirectory)) { Directory.CreateDirectory(DefaultBackupDirectory); }
                if (userChoosePath)
                {
                    using var backupDialog = new OpenFileDialog { Filter = @"Codetec File (*.codetec)|*.codetec|SQL File(*.sql)|*.sql", FilterIndex = 0, RestoreDirectory = true };

                    if (backupDialog.ShowDialog() == DialogResult.OK)
                    { restorePath = backupDialog.FileName; useEncryption &= !restorePath.EndsWith(".sql", StringComparison.OrdinalIgnoreCase); }
                }
                else if (useOtherFileName)
                { restorePath = Path(false, fileName); }

                if (string.IsNullOrEmpty(restorePath)) { return false; }
                if (useProgress) { _progress = new CodeTecProgress(); _progress.StartProgress(); }
                var memoryStream = new MemoryStream();
                // The whole file is read, decrypted and decompressed in memory before connecting,
                // and the decoded bytes replace the empty stream created above.
                if (useEncryption)
                {
                    var db = File.ReadAllBytes(restorePath);
                    db = CodeTecCodec.AES_Decrypt(db, "BACKUP_KEY_PLACEHOLDER");
                    db = CodeTecCodec.DecompressData(db);
                    memoryStream = new MemoryStream(db);
                }
                using (var conn = new MySqlConnection(Settings.Default.ConString))
                using (var cmd = new MySqlCommand())
                using (var mb = new MySqlBackup(cmd))
                {
                    cmd.Connection = conn;
                    conn.Open();
                    if (!useEncryption) mb.ImportFromFile(restorePath);
                    else mb.ImportFromMemoryStream(memoryStream);
                    conn.Close();
                }
            }
            catch (Exception ex)
            { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); return false; }
            finally { if (useProgress) _progress?.StopProgress(); }
            return true;
        }

        /// <summary>
        /// Builds DefaultBackupDirectory + \ + an optional date in yyyy-MM-dd form + fileName +
        /// .codetec. BackupByDate passes an empty name, so the file is named after today's date
        /// alone, and a second dated backup on the same day targets the same file. With a name
        /// only, for example "weekly", the result is weekly.codetec.
        /// </summary>
        private static string Path(bool withCurrentDate, string fileName)
        {
            var path = DefaultBackupDirectory + @"\";
            if (withCurrentDate) path += DateTime.Now.ToString("yyyy-MM-dd");
            if (fileName != "") path += fileName;
            path += ".codetec";
            return path;
        }

        #endregion
    }
}
