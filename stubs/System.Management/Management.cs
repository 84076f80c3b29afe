// Stands in for System.Management (WMI, Windows' management service, not here; Mono's copy throws
// NotImplementedException): the members the program calls, answering Win32_Printer from the printers that
// System.Drawing.Printing knows (CUPS under Mono) and Win32_Process's CommandLine from /proc/<pid>/cmdline.
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ConnectionOptions
    {
        public bool EnablePrivileges { get; set; }
    }

    public class ManagementPath
    {
        public static ManagementPath DefaultPath { get; } = new ManagementPath();
    }

    public class ManagementScope
    {
        public ManagementScope(ManagementPath path, ConnectionOptions options) { }

        public void Connect() { }
    }

    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<string, object> propriedades;

        internal ManagementBaseObject(Dictionary<string, object> propriedades) { this.propriedades = propriedades; }

        public object this[string propertyName]
        {
            get
            {
                if (!propriedades.TryGetValue(propertyName, out var valor))
                    throw new ManagementException("Not found");
                return valor;
            }
        }

        public void Dispose() { }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> propriedades) : base(propriedades) { }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objetos;

        internal ManagementObjectCollection(List<ManagementObject> objetos) { this.objetos = objetos; }

        public IEnumerator GetEnumerator() => objetos.GetEnumerator();

        public void Dispose() { }
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string classe;

        public ManagementClass(string path) : base(new Dictionary<string, object>()) { classe = path; }

        public ManagementObjectCollection GetInstances() => Wmi.Instancias(classe, null);
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string consulta;

        public ManagementObjectSearcher(string queryString) { consulta = queryString; }

        // Only "SELECT ... FROM <class> [WHERE <property> = <value>]" is understood.
        public ManagementObjectCollection Get()
        {
            var m = Regex.Match(consulta, @"^\s*SELECT\s+.+?\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*'?([^']*?)'?\s*)?$", RegexOptions.IgnoreCase);
            if (!m.Success)
                throw new ManagementException("Invalid query");
            var filtro = m.Groups[2].Success ? new KeyValuePair<string, string>(m.Groups[2].Value, m.Groups[3].Value) : (KeyValuePair<string, string>?)null;
            return Wmi.Instancias(m.Groups[1].Value, filtro);
        }

        public void Dispose() { }
    }

    internal static class Wmi
    {
        internal static ManagementObjectCollection Instancias(string classe, KeyValuePair<string, string>? filtro)
        {
            var objetos = new List<ManagementObject>();
            if (classe.Equals("Win32_Printer", StringComparison.OrdinalIgnoreCase))
            {
                foreach (string nome in PrinterSettings.InstalledPrinters)
                    objetos.Add(new ManagementObject(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["Name"] = nome, ["WorkOffline"] = false }));
            }
            else if (classe.Equals("Win32_Process", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var pasta in Directory.GetDirectories("/proc"))
                {
                    if (!int.TryParse(Path.GetFileName(pasta), out var pid)) continue;
                    string linha;
                    try { linha = File.ReadAllText(Path.Combine(pasta, "cmdline")).TrimEnd('\0').Replace('\0', ' '); }
                    catch (IOException) { continue; }
                    catch (UnauthorizedAccessException) { continue; }
                    objetos.Add(new ManagementObject(new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["ProcessId"] = (uint)pid, ["CommandLine"] = linha }));
                }
            }
            else
                throw new ManagementException("Invalid class");

            if (filtro.HasValue)
                objetos.RemoveAll(o => !string.Equals(Convert.ToString(o[filtro.Value.Key]), filtro.Value.Value, StringComparison.OrdinalIgnoreCase));
            return new ManagementObjectCollection(objetos);
        }
    }
}
