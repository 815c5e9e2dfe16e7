// Stand-in for CodeTecLib.CodeTecMail from the maker's CodeTecLib library (not served). No mail server can be had,
// so mail is delivered to an SMTP pickup folder (MailPickup in the application folder), one .eml file per message,
// for a mail server to pick up.
using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace CodeTecLib
{
    public class CodeTecMail
    {
        /// <summary>Mails the error log written by CodeTecMessage.ShowErrorMessageWithLog to <paramref name="to"/>.</summary>
        public void SendErrorLogsByEmail(string to, string productName, string companyName)
        {
            using (var mail = new MailMessage(new MailAddress("errors@localhost", productName), new MailAddress(to)))
            {
                mail.Subject = $"{productName} error log ({companyName})";
                mail.Body = $"Error log of {productName} for {companyName}, machine {CodeTecSerials.GetSerialNumber()}, sent {DateTime.Now:yyyy-MM-dd HH:mm:ss}.";
                if (File.Exists(CodeTecMessage.LogFile))
                    mail.Attachments.Add(new Attachment(new MemoryStream(File.ReadAllBytes(CodeTecMessage.LogFile)), "ErrorLog.txt", "text/plain"));
                else
                    mail.Body += Environment.NewLine + "No error has been logged.";

                Send(mail);
            }
        }

        /// <summary>Sends a composed message (delivered to the pickup folder).</summary>
        public void Send(MailMessage mail)
        {
            var pickup = Path.Combine(Application.StartupPath, "MailPickup");
            Directory.CreateDirectory(pickup);
            using (var smtp = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = pickup })
                smtp.Send(mail);
        }
    }
}
