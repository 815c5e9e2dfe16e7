// Stand-in for CodeTecLib.CodeTecSerials from the maker's CodeTecLib library (not served): this machine's id,
// read from the system's machine id (/etc/machine-id, or Windows' MachineGuid), else the machine name.
using System;
using System.IO;
using Microsoft.Win32;

namespace CodeTecLib
{
    public static class CodeTecSerials
    {
        public static string GetSerialNumber()
        {
            foreach (var file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (!File.Exists(file)) continue;
                var id = File.ReadAllText(file).Trim();
                if (id != "") return id.ToUpperInvariant();
            }
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
            {
                if (key?.GetValue("MachineGuid") is string guid && guid != "") return guid.ToUpperInvariant();
            }
            return Environment.MachineName.ToUpperInvariant();
        }
    }
}
