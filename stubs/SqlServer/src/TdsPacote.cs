// Stands in for SQL Server: reading a TDS request's bytes and writing the server's tokens, cut into
// TDS packets (type 4, status EOM on the last) of the negotiated packet size.
using System;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>Reads the little-endian fields of a TDS message.</summary>
    public sealed class TdsLeitor
    {
        private readonly byte[] _dados;
        public int Posicao;

        public TdsLeitor(byte[] dados, int posicao = 0) { _dados = dados; Posicao = posicao; }

        public bool Fim => Posicao >= _dados.Length;
        public byte Byte() => _dados[Posicao++];
        public byte Proximo => _dados[Posicao];
        public ushort UShort() { var v = BitConverter.ToUInt16(_dados, Posicao); Posicao += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(_dados, Posicao); Posicao += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(_dados, Posicao); Posicao += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(_dados, Posicao); Posicao += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(_dados, Posicao); Posicao += 8; return v; }
        public string Ucs2(int bytes) { var s = Encoding.Unicode.GetString(_dados, Posicao, bytes); Posicao += bytes; return s; }
        public string BVarChar() => Ucs2(Byte() * 2);
        public string UsVarChar() => Ucs2(UShort() * 2);

        public byte[] Bytes(int n)
        {
            var b = new byte[n];
            Buffer.BlockCopy(_dados, Posicao, b, 0, n);
            Posicao += n;
            return b;
        }

        /// <summary>An unsigned little-endian integer of n bytes (the dates and times).</summary>
        public long Inteiro(int n)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)_dados[Posicao + i] << (8 * i);
            Posicao += n;
            return v;
        }

        /// <summary>A PLP value (varchar(max), varbinary(max), xml): total length, then chunks up to a zero one.</summary>
        public byte[] Plp()
        {
            if (ULong() == ulong.MaxValue) return null;
            var m = new MemoryStream();
            for (int n = Int(); n > 0; n = Int())
            {
                m.Write(_dados, Posicao, n);
                Posicao += n;
            }
            return m.ToArray();
        }

        /// <summary>Skips ALL_HEADERS (transaction descriptor, notifications) at the head of a request.</summary>
        public long CabecalhosGerais()
        {
            int inicio = Posicao, total = Int();
            long descritor = 0;
            while (Posicao < inicio + total)
            {
                int p = Posicao, tamanho = Int();
                if (UShort() == 2) descritor = Long();
                Posicao = p + tamanho;
            }
            Posicao = inicio + total;
            return descritor;
        }
    }

    /// <summary>Writes tokens into a buffer and sends them as TDS packets through the session's channel.</summary>
    public sealed class TdsEscritor
    {
        private readonly Action<byte[]> _enviar;
        private readonly Func<int> _tamanhoPacote;
        private readonly ushort _spid;
        private MemoryStream _buf = new MemoryStream();
        private byte _numeroPacote = 1;

        public TdsEscritor(Action<byte[]> enviar, Func<int> tamanhoPacote, ushort spid)
        {
            _enviar = enviar;
            _tamanhoPacote = tamanhoPacote;
            _spid = spid;
        }

        public void Byte(int v) => _buf.WriteByte((byte)v);
        public void Bytes(byte[] b) => _buf.Write(b, 0, b.Length);
        public void UShort(int v) => Bytes(BitConverter.GetBytes((ushort)v));
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void Ucs2(string s) => Bytes(Encoding.Unicode.GetBytes(s));
        public void BVarChar(string s) { Byte(s.Length); Ucs2(s); }
        public void UsVarChar(string s) { UShort(s.Length); Ucs2(s); }

        public void Inteiro(long v, int n)
        {
            for (int i = 0; i < n; i++) Byte((int)(v >> (8 * i)));
        }

        /// <summary>A PLP value in one chunk and the terminator.</summary>
        public void Plp(byte[] b)
        {
            Long(b.Length);
            if (b.Length > 0) { Int(b.Length); Bytes(b); }
            Int(0);
        }

        /// <summary>Starts a token whose body is preceded by its length (ushort); returns where to patch it.</summary>
        public long Inicio(int token) { Byte(token); UShort(0); return _buf.Position; }

        public void Fechar(long inicio)
        {
            long fim = _buf.Position;
            _buf.Position = inicio - 2;
            UShort((int)(fim - inicio));
            _buf.Position = fim;
        }

        public void EnvChange(int tipo, string novo, string antigo)
        {
            var p = Inicio(0xE3);
            Byte(tipo); BVarChar(novo); BVarChar(antigo);
            Fechar(p);
        }

        public void EnvChange(int tipo, byte[] novo, byte[] antigo)
        {
            var p = Inicio(0xE3);
            Byte(tipo); Byte(novo.Length); Bytes(novo); Byte(antigo.Length); Bytes(antigo);
            Fechar(p);
        }

        /// <summary>INFO (0xAB) or ERROR (0xAA): number, state, class, message, server, procedure, line.</summary>
        public void Mensagem(int token, int numero, int estado, int classe, string texto, int linha = 1)
        {
            var p = Inicio(token);
            Int(numero); Byte(estado); Byte(classe);
            UsVarChar(texto); BVarChar(TdsServidor.NomeServidor); BVarChar(""); Int(linha);
            Fechar(p);
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(int token, int estado, int comando, long linhas)
        {
            Byte(token); UShort(estado); UShort(comando); Long(linhas);
        }

        /// <summary>Sends the packets that are full; with fim, the rest as the message's last packet.</summary>
        public void Descarregar(bool fim)
        {
            int carga = _tamanhoPacote() - 8, total = (int)_buf.Length, p = 0;
            byte[] dados = _buf.GetBuffer();
            for (; total - p > carga; p += carga) EnviarPacote(dados, p, carga, false);
            if (fim && total > p) { EnviarPacote(dados, p, total - p, true); p = total; }
            var resto = new MemoryStream();
            resto.Write(dados, p, total - p);
            _buf = resto;
        }

        private void EnviarPacote(byte[] dados, int p, int n, bool ultimo)
        {
            var pacote = new byte[n + 8];
            pacote[0] = 4;
            pacote[1] = (byte)(ultimo ? 1 : 0);
            pacote[2] = (byte)((n + 8) >> 8); pacote[3] = (byte)(n + 8);
            pacote[4] = (byte)(_spid >> 8); pacote[5] = (byte)_spid;
            pacote[6] = _numeroPacote++;
            Buffer.BlockCopy(dados, p, pacote, 8, n);
            _enviar(pacote);
        }

        /// <summary>Drops what was written and not yet sent (after an attention).</summary>
        public void Descartar() => _buf = new MemoryStream();

        public bool Cheio => _buf.Length >= _tamanhoPacote();
    }
}
