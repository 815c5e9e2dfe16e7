// Stand-in for the CodeTecUpdate part of the maker's CodeTecLib library (not served): ICodeTecUpdater, implemented
// by the application, and CodeTecUpdater.DoUpdate, which reads the update XML and tells the user whether a newer
// version exists. The update XML names each application with its version and download address:
//   <updates>
//     <application id="Transport_System">
//       <version>1.3.5.0</version>
//       <url>https://example.com/download</url>
//     </application>
//   </updates>
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CodeTecLib;

namespace CodeTecUpdate
{
    public interface ICodeTecUpdater
    {
        Icon ApplicationIcon { get; }
        string ApplicationId { get; }
        string ApplicationName { get; }
        Version ApplicationVersion { get; }
        Form Context { get; }
        Uri UpdateXmlLocation { get; }
    }

    public class CodeTecUpdater
    {
        private readonly ICodeTecUpdater _application;

        public CodeTecUpdater(ICodeTecUpdater application)
        {
            _application = application;
        }

        public void DoUpdate()
        {
            var msg = new CodeTecMessage(_application.ApplicationName);
            try
            {
                var update = UpdateInfo.Read(_application.UpdateXmlLocation, _application.ApplicationId);
                if (update == null || update.Version <= _application.ApplicationVersion)
                {
                    msg.ShowInfoMessage($"{_application.ApplicationName} {_application.ApplicationVersion} is the latest version.");
                    return;
                }
                var text = $"A newer version of {_application.ApplicationName} is available: {update.Version} (this one is {_application.ApplicationVersion}).";
                if (string.IsNullOrEmpty(update.Url)) msg.ShowInfoMessage(text);
                else if (msg.ShowQuestionMessage(text + Environment.NewLine + "Open the download page?") == DialogResult.Yes)
                    Process.Start(update.Url);
            }
            catch (Exception ex)
            {
                msg.ShowErrorMessageWithLog(ex);
            }
        }
    }

    /// <summary>One application's entry in the update XML.</summary>
    internal class UpdateInfo
    {
        public Version Version { get; private set; }
        public string Url { get; private set; }

        /// <summary>The entry for <paramref name="applicationId"/>, or null when the XML has none.</summary>
        public static UpdateInfo Read(Uri location, string applicationId)
        {
            var entry = XDocument.Load(location.AbsoluteUri).Descendants("application")
                .FirstOrDefault(a => (string)a.Attribute("id") == applicationId);
            if (entry == null) return null;
            return new UpdateInfo { Version = Version.Parse(((string)entry.Element("version")).Trim()), Url = ((string)entry.Element("url"))?.Trim() };
        }
    }
}
