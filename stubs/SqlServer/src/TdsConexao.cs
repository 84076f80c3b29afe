// Stands in for SQL Server: one client connection. It reads TDS packets and hands them to the TDS
// session they belong to; under MARS (after the login) the packets come in SMP frames, one SMP session
// per TDS session. Every TDS session of the connection shares the login's ISessaoSql, as SqlClient
// sends the transaction requests on one SMP session and the commands enlisted in it on others.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace SqlServer
{
    public sealed class TdsConexao
    {
        private const byte Syn = 1, Ack = 2, Fin = 4, Data = 8;

        private readonly Socket _socket;
        private readonly NetworkStream _rede;
        private readonly object _envio = new object();
        private readonly Dictionary<ushort, SessaoSmp> _smp = new Dictionary<ushort, SessaoSmp>();

        public readonly IFabricaSessao Fabrica;
        public readonly ushort Spid;
        public ISessaoSql Sessao;
        /// <summary>Held while a request runs: the TDS sessions take turns on the one ISessaoSql.</summary>
        public readonly object Execucao = new object();
        public volatile TdsCanal Executando;
        public int TamanhoPacote = 4096;
        // What the client was last told: database, transaction open, its descriptor.
        public string BancoInformado;
        public bool TransacaoInformada;
        public long Descritor;

        public TdsConexao(Socket socket, IFabricaSessao fabrica, ushort spid)
        {
            _socket = socket;
            _rede = new NetworkStream(socket, true);
            Fabrica = fabrica;
            Spid = spid;
        }

        public void Atender()
        {
            var principal = new TdsCanal(this, p => Enviar(p, null));
            try
            {
                var cabecalho = new byte[8];
                while (Ler(cabecalho, 0, 8))
                {
                    if (cabecalho[0] == 0x53) { ReceberSmp(cabecalho); continue; }
                    var pacote = new byte[cabecalho[2] << 8 | cabecalho[3]];
                    Buffer.BlockCopy(cabecalho, 0, pacote, 0, 8);
                    if (!Ler(pacote, 8, pacote.Length - 8)) break;
                    principal.Receber(pacote, 0, pacote.Length);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                Fechar();
                principal.Encerrar();
                lock (_smp) foreach (var s in _smp.Values) s.Canal.Encerrar();
                var sessao = Sessao;
                if (sessao != null)
                {
                    if (Executando != null) sessao.Cancelar();
                    lock (Execucao) sessao.Dispose();
                }
            }
        }

        public void Fechar()
        {
            try { _socket.Shutdown(SocketShutdown.Both); } catch (Exception) { }
            _rede.Close();
        }

        private bool Ler(byte[] b, int inicio, int n)
        {
            for (int lidos = 0, r; lidos < n; lidos += r)
                if ((r = _rede.Read(b, inicio + lidos, n - lidos)) == 0) return false;
            return true;
        }

        private void Enviar(byte[] pacote, byte[] smp)
        {
            lock (_envio)
            {
                if (smp != null) _rede.Write(smp, 0, smp.Length);
                _rede.Write(pacote, 0, pacote.Length);
            }
        }

        /// <summary>An SMP frame: SMID 0x53, flags, session id, length, sequence number, window (little-endian).</summary>
        private void ReceberSmp(byte[] inicio)
        {
            var c = new byte[16];
            Buffer.BlockCopy(inicio, 0, c, 0, 8);
            if (!Ler(c, 8, 8)) throw new IOException();
            byte flags = c[1];
            ushort id = BitConverter.ToUInt16(c, 2);
            var dados = new byte[BitConverter.ToUInt32(c, 4) - 16];
            if (!Ler(dados, 0, dados.Length)) throw new IOException();
            SessaoSmp s;
            lock (_smp)
            {
                if (flags == Syn) { _smp[id] = new SessaoSmp(this, id, BitConverter.ToUInt32(c, 12)); return; }
                if (!_smp.TryGetValue(id, out s)) return;
                if (flags == Fin) _smp.Remove(id);
            }
            s.Janela(BitConverter.ToUInt32(c, 12));
            if (flags == Data)
            {
                s.Recebido(BitConverter.ToUInt32(c, 8));
                for (int p = 0; p < dados.Length; p += dados[p + 2] << 8 | dados[p + 3]) s.Canal.Receber(dados, p, dados[p + 2] << 8 | dados[p + 3]);
            }
            else if (flags == Fin)
            {
                s.Controle(Fin);
                s.Canal.Encerrar();
            }
        }

        /// <summary>
        /// One SMP session: its TDS session, the sequence numbers and windows both ways. Packets wait in a queue
        /// while the client's window is full; the client widens it as packets arrive (SqlClient acks every few).
        /// </summary>
        private sealed class SessaoSmp
        {
            private readonly TdsConexao _conexao;
            private readonly ushort _id;
            private readonly Queue<byte[]> _fila = new Queue<byte[]>();
            private uint _enviados, _limiteEnvio, _recebidos, _anunciado = 4;
            public readonly TdsCanal Canal;

            public SessaoSmp(TdsConexao conexao, ushort id, uint janela)
            {
                _conexao = conexao;
                _id = id;
                _limiteEnvio = janela;
                Canal = new TdsCanal(conexao, Enviar);
            }

            private void Enviar(byte[] pacote)
            {
                lock (this)
                {
                    _fila.Enqueue(pacote);
                    Bombear();
                }
            }

            private void Bombear()
            {
                while (_fila.Count > 0 && _enviados + 1 < _limiteEnvio)
                {
                    var pacote = _fila.Dequeue();
                    _conexao.Enviar(pacote, Cabecalho(Data, pacote.Length, ++_enviados));
                }
            }

            public void Janela(uint limite)
            {
                lock (this)
                {
                    if (limite > _limiteEnvio) _limiteEnvio = limite;
                    Bombear();
                }
            }

            /// <summary>A DATA packet came: the window moves on; an ACK tells the client when it moved by two.</summary>
            public void Recebido(uint sequencia)
            {
                lock (this)
                {
                    _recebidos = sequencia;
                    if (_recebidos + 4 - _anunciado >= 2) Controle(Ack);
                }
            }

            public void Controle(byte flags)
            {
                lock (this) _conexao.Enviar(new byte[0], Cabecalho(flags, 0, _enviados));
            }

            private byte[] Cabecalho(byte flags, int tamanho, uint sequencia)
            {
                _anunciado = _recebidos + 4;
                var c = new byte[16];
                c[0] = 0x53;
                c[1] = flags;
                BitConverter.GetBytes(_id).CopyTo(c, 2);
                BitConverter.GetBytes((uint)(16 + tamanho)).CopyTo(c, 4);
                BitConverter.GetBytes(sequencia).CopyTo(c, 8);
                BitConverter.GetBytes(_anunciado).CopyTo(c, 12);
                return c;
            }
        }
    }
}
