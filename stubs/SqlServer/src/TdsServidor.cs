// Stands in for SQL Server: the TCP listener on 127.0.0.1 (a thread per client connection) and the
// SQL Server Browser's answer on UDP 1434 (SSRP), through which SqlClient finds an instance's port
// when the server is named as host\instance with no port.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    public sealed class TdsServidor
    {
        public static readonly string NomeServidor = Environment.MachineName;

        private readonly IFabricaSessao _fabrica;
        private readonly int _porta;
        private TcpListener _ouvinte;
        private int _spid = 50;

        public TdsServidor(IFabricaSessao fabrica, int porta)
        {
            _fabrica = fabrica;
            _porta = porta;
        }

        /// <summary>Whether this instance answers SSRP (the first one started on the machine does).</summary>
        public bool Navegador { get; private set; }

        public void Iniciar()
        {
            _ouvinte = new TcpListener(IPAddress.Loopback, _porta);
            _ouvinte.Start();
            new Thread(Aceitar) { IsBackground = true }.Start();
            try
            {
                var udp = new UdpClient(AddressFamily.InterNetwork);
                udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                udp.Client.Bind(new IPEndPoint(IPAddress.Loopback, 1434));
                new Thread(() => ResponderNavegador(udp)) { IsBackground = true }.Start();
                Navegador = true;
            }
            catch (SocketException) { }
        }

        private void Aceitar()
        {
            while (true)
            {
                var socket = _ouvinte.AcceptSocket();
                socket.NoDelay = true;
                var conexao = new TdsConexao(socket, _fabrica, (ushort)Interlocked.Increment(ref _spid));
                new Thread(conexao.Atender) { IsBackground = true }.Start();
            }
        }

        /// <summary>CLNT_UCAST_INST (4, instance name) or CLNT_UCAST_EX (3): SVR_RESP with the instance and tcp;port.</summary>
        private void ResponderNavegador(UdpClient udp)
        {
            while (true)
            {
                var origem = new IPEndPoint(IPAddress.Any, 0);
                byte[] pedido;
                try { pedido = udp.Receive(ref origem); }
                catch (SocketException) { continue; }
                if (pedido.Length == 0 || (pedido[0] != 3 && pedido[0] != 4)) continue;
                string instancia = pedido[0] == 4 ? Encoding.ASCII.GetString(pedido, 1, pedido.Length - 1).TrimEnd('\0') : "MSSQLSERVER";
                var dados = Encoding.ASCII.GetBytes("ServerName;" + NomeServidor + ";InstanceName;" + instancia +
                                                   ";IsClustered;No;Version;15.0.2000.5;tcp;" + _porta + ";;");
                var resposta = new byte[dados.Length + 3];
                resposta[0] = 5;
                resposta[1] = (byte)dados.Length;
                resposta[2] = (byte)(dados.Length >> 8);
                dados.CopyTo(resposta, 3);
                udp.Send(resposta, resposta.Length, origem);
            }
        }
    }
}
