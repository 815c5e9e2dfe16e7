// Stand-in for Windows' DPAPI protected-configuration provider (System.Configuration.DpapiProtectedConfigurationProvider),
// which Mono does not have. It protects a configuration section with System.Security.Cryptography.ProtectedData
// (machine scope), which Mono provides, and writes it in the same <EncryptedData> form. App.config registers it under
// the provider name "DataProtectionConfigurationProvider".
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace DpapiProtectedConfiguration
{
    public class DpapiProtectedConfigurationProvider : ProtectedConfigurationProvider
    {
        public override XmlNode Encrypt(XmlNode node)
        {
            var cipher = ProtectedData.Protect(Encoding.UTF8.GetBytes(node.OuterXml), null, DataProtectionScope.LocalMachine);
            return Load("<EncryptedData><CipherData><CipherValue>" + Convert.ToBase64String(cipher) + "</CipherValue></CipherData></EncryptedData>");
        }

        public override XmlNode Decrypt(XmlNode encryptedNode)
        {
            // Mono hands over the document whose root is <EncryptedData>; .NET hands over that element.
            var encrypted = encryptedNode is XmlDocument document ? document.DocumentElement : encryptedNode;
            var value = encrypted.SelectSingleNode("CipherData/CipherValue")
                        ?? throw new ConfigurationErrorsException("The protected section has no CipherData/CipherValue.");
            var clear = ProtectedData.Unprotect(Convert.FromBase64String(value.InnerText), null, DataProtectionScope.LocalMachine);
            return Load(Encoding.UTF8.GetString(clear));
        }

        private static XmlNode Load(string xml)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }
    }
}
