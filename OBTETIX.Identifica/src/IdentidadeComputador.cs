using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace OBTETIX.Identifica
{
    /// <summary>
    /// The id of this computer: the same on every run of the same machine, different between machines.
    /// Built from the machine name and the address of its first physical network card; null when the
    /// machine can't be identified. A number, as its callers read it (the integration commands' IdComputador).
    /// </summary>
    public static class IdentidadeComputador
    {
        public static string IdentificarComputador
        {
            get
            {
                try
                {
                    string mac = NetworkInterface.GetAllNetworkInterfaces()
                        .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                        .Select(n => n.GetPhysicalAddress().ToString())
                        .Where(a => a.Length > 0 && a.Trim('0').Length > 0)
                        .OrderBy(a => a)
                        .FirstOrDefault();
                    using (var md5 = MD5.Create())
                    {
                        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant() + "|" + mac));
                        return BitConverter.ToUInt32(hash, 0).ToString();
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }
    }
}
