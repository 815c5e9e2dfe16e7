// Stand-in for CodeTecLib.CodeTecMessage from the maker's CodeTecLib library (not served): message boxes captioned
// with the name given to the constructor; errors shown with ShowErrorMessageWithLog are also appended to a log file.
using System;
using System.IO;
using System.Windows.Forms;

namespace CodeTecLib
{
    public class CodeTecMessage
    {
        private static readonly object LogLock = new object();
        private readonly string _caption;

        public CodeTecMessage(string caption)
        {
            _caption = caption;
        }

        /// <summary>The error log: ErrorLog.txt in the application folder. CodeTecMail sends this file.</summary>
        internal static string LogFile => Path.Combine(Application.StartupPath, "ErrorLog.txt");

        /// <summary>
        /// For tests only (the program never sets it): when set, every Show* method records its text in
        /// <see cref="LastMessage"/> and returns this answer instead of showing a window.
        /// </summary>
        public static DialogResult? TestAnswer { get; set; }

        /// <summary>The text of the last message shown (or answered by <see cref="TestAnswer"/>).</summary>
        public static string LastMessage { get; set; }

        /// <summary>Appends the error to the log file, then shows its message when <paramref name="show"/> is true.</summary>
        public void ShowErrorMessageWithLog(Exception ex, bool show = true)
        {
            lock (LogLock)
                File.AppendAllText(LogFile, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {_caption}{Environment.NewLine}{ex}{Environment.NewLine}{Environment.NewLine}");
            if (show) ShowErrorMessage(ex.Message);
        }

        public void ShowErrorMessage(string text) => Show(text, MessageBoxButtons.OK, MessageBoxIcon.Error);

        public void ShowWarningMessage(string text) => Show(text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public void ShowInfoMessage(string text) => Show(text, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public void ShowHandMessage(string text) => Show(text, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        /// <summary>Tells the user that the operation just done succeeded.</summary>
        public void ShowOkMessage() => Show("The operation completed successfully.", MessageBoxButtons.OK, MessageBoxIcon.Information);

        public DialogResult ShowQuestionMessage(string text, MessageBoxButtons buttons = MessageBoxButtons.YesNo)
            => Show(text, buttons, MessageBoxIcon.Question);

        private DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            LastMessage = text;
            if (TestAnswer.HasValue) return TestAnswer.Value;
            return MessageBox.Show(text, _caption, buttons, icon);
        }
    }
}
