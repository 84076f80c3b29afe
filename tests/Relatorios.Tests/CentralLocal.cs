// The maker's central server replacement (stubs/ApiVelvaTo) started in the test process on a free port, with the
// UrlHub.txt that points the program (OBTETIX.Apis ApiVelvaTo) at it in the working folder, and what it serves written to
// its folder: the reports and dashboards of these tests.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json;

namespace Relatorios.Tests
{
    internal static class CentralLocal
    {
        private static readonly object _trava = new object();
        private static string _pasta;

        public static string Pasta
        {
            get
            {
                lock (_trava)
                {
                    if (_pasta == null)
                    {
                        _pasta = Path.Combine(Path.GetTempPath(), "Testes.Relatorios.Central." + Guid.NewGuid().ToString("N"));
                        var ouvinte = new TcpListener(IPAddress.Loopback, 0);
                        ouvinte.Start();
                        int porta = ((IPEndPoint)ouvinte.LocalEndpoint).Port;
                        ouvinte.Stop();
                        string url = "http://127.0.0.1:" + porta;
                        var servidor = new ApiVelvaTo.ServidorApiVelvaTo(_pasta, url);
                        // OBTETIX.Apis ApiVelvaTo reads ".\UrlHub.txt": one name under Mono without MONO_IOMAP.
                        var arquivo = Path.Combine(Environment.CurrentDirectory, Path.DirectorySeparatorChar == '\\' ? "UrlHub.txt" : ".\\UrlHub.txt");
                        File.WriteAllText(arquivo, url);
                        AppDomain.CurrentDomain.DomainUnload += (s, e) =>
                        {
                            servidor.Dispose();
                            File.Delete(arquivo);
                            Directory.Delete(_pasta, true);
                        };
                    }
                    return _pasta;
                }
            }
        }

        /// <summary>What the server answers for Relatorio/GetSistema?tipo=... .</summary>
        public static void Relatorios(string tipo, object relatorios)
        {
            Directory.CreateDirectory(Path.Combine(Pasta, "relatorios"));
            File.WriteAllText(Path.Combine(Pasta, "relatorios", tipo + ".json"), JsonConvert.SerializeObject(relatorios));
        }

        /// <summary>The layout that the server sends (compressed) for Layout/GetSistema?tipo=... .</summary>
        public static void Layout(string tipo, object layout)
        {
            Directory.CreateDirectory(Path.Combine(Pasta, "layouts"));
            File.WriteAllText(Path.Combine(Pasta, "layouts", tipo + ".json"),
                JsonConvert.SerializeObject(layout, new JsonSerializerSettings { DateFormatString = "dd-MM-yyyy" }));
        }
    }
}
