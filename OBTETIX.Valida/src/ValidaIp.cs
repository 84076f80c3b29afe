using System.Net;
using System.Net.Sockets;

namespace OBTETIX.Valida
{
    public static class ValidaIp
    {
        /// <summary>
        /// True for an address of the given family; an IPv4 address must be written whole, with its
        /// four numbers (e.g. 192.168.0.10).
        /// </summary>
        public static bool Validar(string ip, AddressFamily familia)
        {
            if (string.IsNullOrWhiteSpace(ip) || !IPAddress.TryParse(ip, out var endereco) || endereco.AddressFamily != familia)
                return false;
            return familia != AddressFamily.InterNetwork || ip.Split('.').Length == 4;
        }
    }
}
