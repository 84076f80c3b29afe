// Stands in for SQL Server: one TDS session (the connection itself, or one SMP session under MARS).
// It puts the packets of each request together and answers them in order on a thread of its own:
// pre-login, login, SQL batches, RPC (sp_executesql or a procedure by name), transaction manager
// requests and attention, running each batch on the connection's ISessaoSql.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    public sealed class TdsCanal
    {
        private const int Selecao = 0xC1, Alteracao = 0xC3;

        private sealed class Mensagem
        {
            public byte Tipo, Estado;
            public byte[] Dados;
        }

        private readonly TdsConexao _c;
        private readonly TdsEscritor _e;
        private readonly BlockingCollection<Mensagem> _fila = new BlockingCollection<Mensagem>();
        private MemoryStream _entrada;
        private byte _tipo, _estado;
        /// <summary>Set by an attention until its DONE is sent: the request that runs stops, the next is skipped.</summary>
        private volatile bool _atencao;

        public TdsCanal(TdsConexao conexao, Action<byte[]> enviar)
        {
            _c = conexao;
            _e = new TdsEscritor(enviar, () => conexao.TamanhoPacote, conexao.Spid);
            new Thread(Processar) { IsBackground = true }.Start();
        }

        /// <summary>A TDS packet (header and data) read by the connection's thread.</summary>
        public void Receber(byte[] b, int inicio, int tamanho)
        {
            if (b[inicio] == 6)
            {
                _atencao = true;
                if (_c.Executando == this) _c.Sessao?.Cancelar();
                _fila.Add(new Mensagem { Tipo = 6 });
                return;
            }
            if (_entrada == null)
            {
                _entrada = new MemoryStream();
                _tipo = b[inicio];
                _estado = b[inicio + 1];
            }
            _entrada.Write(b, inicio + 8, tamanho - 8);
            if ((b[inicio + 1] & 1) == 0) return;
            _fila.Add(new Mensagem { Tipo = _tipo, Estado = _estado, Dados = _entrada.ToArray() });
            _entrada = null;
        }

        public void Encerrar() => _fila.CompleteAdding();

        private void Processar()
        {
            try
            {
                foreach (var m in _fila.GetConsumingEnumerable())
                {
                    switch (m.Tipo)
                    {
                        case 0x12: PreLogin(m.Dados); break;
                        case 0x10: Login(m.Dados); break;
                        case 6:
                            _e.Done(0xFD, 0x20, 0, 0);
                            _e.Descarregar(true);
                            _atencao = false;
                            break;
                        default:
                            lock (_c.Execucao)
                            {
                                _c.Executando = this;
                                try { if (!_atencao) Pedido(m); }
                                finally { _c.Executando = null; }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException || ex is ObjectDisposedException || ex is ThreadAbortException)) Console.Error.WriteLine("SqlServer: " + ex);
                _c.Fechar();
            }
        }

        /// <summary>PRELOGIN: version, no encryption (the login and all after it go in clear), MARS as the client asks.</summary>
        private void PreLogin(byte[] d)
        {
            byte mars = 0;
            for (int i = 0; i < d.Length && d[i] != 0xFF; i += 5)
                if (d[i] == 4) mars = d[d[i + 1] << 8 | d[i + 2]];
            var opcoes = new[]
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, // VERSION 15.0.2000
                new byte[] { 2 },                       // ENCRYPTION: ENCRYPT_NOT_SUP
                new byte[] { 0 },                       // INSTOPT
                new byte[] { mars },                    // MARS (option 4; 3 is THREADID, not sent)
            };
            var tokens = new byte[] { 0, 1, 2, 4 };
            int posicao = opcoes.Length * 5 + 1;
            for (int i = 0; i < opcoes.Length; i++)
            {
                _e.Byte(tokens[i]);
                _e.Byte(posicao >> 8); _e.Byte(posicao);
                _e.Byte(0); _e.Byte(opcoes[i].Length);
                posicao += opcoes[i].Length;
            }
            _e.Byte(0xFF);
            foreach (var o in opcoes) _e.Bytes(o);
            _e.Descarregar(true);
        }

        /// <summary>LOGIN7: any user and password; the database of the login, master when none.</summary>
        private void Login(byte[] d)
        {
            string Campo(int p) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, p), BitConverter.ToUInt16(d, p + 2) * 2);
            string usuario = Campo(40), banco = Campo(68);
            var senha = Encoding.Unicode.GetBytes(Campo(44)).Select(b => (byte)((b ^ 0xA5) >> 4 | ((b ^ 0xA5) & 0x0F) << 4)).ToArray();
            if (banco.Length == 0) banco = "master";
            try
            {
                _c.Sessao = _c.Fabrica.Abrir(usuario, Encoding.Unicode.GetString(senha), banco);
            }
            catch (Exception ex)
            {
                Erro(ex);
                _e.Mensagem(0xAA, 18456, 1, 14, "Login failed for user '" + usuario + "'.");
                _e.Done(0xFD, 2, 0, 0);
                _e.Descarregar(true);
                _c.Fechar();
                return;
            }
            _c.BancoInformado = _c.Sessao.Banco;
            _e.EnvChange(1, _c.Sessao.Banco, "master");
            _e.Mensagem(0xAB, 5701, 2, 0, "Changed database context to '" + _c.Sessao.Banco + "'.");
            _e.EnvChange(7, TdsTipos.Colacao, new byte[0]);
            _e.EnvChange(2, "us_english", "");
            _e.Mensagem(0xAB, 5703, 1, 0, "Changed language setting to us_english.");
            var p = _e.Inicio(0xAD);
            _e.Byte(1);
            _e.Bytes(new byte[] { 0x74, 0, 0, 4 });                 // TDS 7.4
            _e.BVarChar("Microsoft SQL Server");
            _e.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });             // 15.0.2000 (SQL Server 2019)
            _e.Fechar(p);
            int tamanho = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(d, 8)));
            _e.EnvChange(4, tamanho.ToString(), _c.TamanhoPacote.ToString());
            _e.Done(0xFD, 0, 0, 0);
            _e.Descarregar(true);
            _c.TamanhoPacote = tamanho;
        }

        /// <summary>A SQL batch (1), RPC (3) or transaction manager request (14), after a pooled connection's reset.</summary>
        private void Pedido(Mensagem m)
        {
            var s = _c.Sessao;
            if (s == null) throw new IOException("request before login");
            if ((m.Estado & 0x08) != 0 || ((m.Estado & 0x10) != 0 && !s.EmTransacao))
            {
                s.Reiniciar();
                _e.EnvChange(18, new byte[0], new byte[0]);
                InformarMudancas(true);
            }
            var l = new TdsLeitor(m.Dados);
            l.CabecalhosGerais();
            if (m.Tipo == 1) Responder(l.Ucs2(m.Dados.Length - l.Posicao), new List<ParametroSql>(), false, true);
            else if (m.Tipo == 3) Rpc(l);
            else if (m.Tipo == 14) Transacao(l);
            else throw new IOException("TDS packet type " + m.Tipo);
            if (!_atencao) _e.Descarregar(true);
        }

        /// <summary>RPC: one or more calls (separated by 0xFF/0x80), each of sp_executesql or a procedure by name.</summary>
        private void Rpc(TdsLeitor l)
        {
            while (!l.Fim)
            {
                int n = l.UShort();
                string nome = n == 0xFFFF ? null : l.Ucs2(n * 2);
                int id = n == 0xFFFF ? l.UShort() : 0;
                l.UShort();
                var parametros = new List<ParametroSql>();
                try
                {
                    while (!l.Fim && l.Proximo < 0x80) parametros.Add(TdsTipos.LerParametro(l));
                }
                catch (ErroSql ex)
                {
                    Erro(ex);
                    _e.Done(0xFE, 2, 0, 0);
                    return;
                }
                if (!l.Fim) l.Byte();
                string lote;
                if (id == 10 || string.Equals(nome, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    lote = parametros.Count > 0 ? parametros[0].Valor as string : null;
                    parametros = parametros.Skip(2).ToList();
                }
                else if (nome != null)
                    lote = "EXEC " + nome + " " + string.Join(", ", parametros.Select(p => p.Nome + " = " + p.Nome + (p.Saida ? " OUTPUT" : "")));
                else
                    lote = null;
                if (lote == null)
                {
                    Erro(new ErroSql(2812, "Could not find stored procedure with id " + id + "."));
                    _e.Done(0xFE, l.Fim ? 2 : 3, 0, 0);
                }
                else Responder(lote, parametros, true, l.Fim);
                if (_atencao) return;
            }
        }

        /// <summary>
        /// Runs a batch and writes its answer: per statement its columns and rows, then DONE (DONEINPROC in an
        /// RPC, closed by DONEPROC) with the row count; an error ends the batch after what came before it.
        /// </summary>
        private void Responder(string lote, IList<ParametroSql> parametros, bool rpc, bool ultimo)
        {
            ResultadoSql anterior = null;
            Exception falha = null;
            bool algum = false;
            IEnumerator<ResultadoSql> resultados = null;
            bool desfeita = Regex.IsMatch(lote, @"\bROLLBACK\b", RegexOptions.IgnoreCase);
            try
            {
                resultados = _c.Sessao.Executar(lote, parametros).GetEnumerator();
                while (true)
                {
                    bool tem;
                    try { tem = resultados.MoveNext(); }
                    catch (Exception ex) { falha = ex; break; }
                    if (_atencao) break;
                    if (anterior != null) Done(anterior, rpc || tem, rpc);
                    anterior = null;
                    if (!tem) break;
                    algum = true;
                    Escrever(resultados.Current);
                    if (_atencao) break;
                    InformarMudancas(desfeita);
                    anterior = resultados.Current;
                }
            }
            catch (Exception ex) when (resultados == null) { falha = ex; }
            finally
            {
                try { resultados?.Dispose(); } catch (Exception) { }
            }
            if (_atencao) { _e.Descartar(); return; }
            if (falha != null)
            {
                if (anterior != null) Done(anterior, true, rpc);
                Erro(falha);
                InformarMudancas(desfeita);
            }
            if (rpc)
            {
                _e.Byte(0x79);                                      // RETURNSTATUS 0
                _e.Int(0);
                _e.Done(0xFE, (falha != null ? 2 : 0) | (ultimo ? 0 : 1), 0, 0);
            }
            else if (falha != null) _e.Done(0xFD, 2, 0, 0);
            else if (!algum) _e.Done(0xFD, 0, 0, 0);
        }

        private void Escrever(ResultadoSql r)
        {
            if (r.Colunas == null || r.Colunas.Count == 0) return;
            var linhas = r.Linhas ?? new List<object[]>();
            var formatos = r.Colunas.Select((c, i) => TdsTipos.FormatoColuna(c, linhas, i)).ToArray();
            TdsTipos.EscreverMetadados(_e, r.Colunas, formatos);
            foreach (var linha in linhas)
            {
                TdsTipos.EscreverLinha(_e, linha, formatos);
                if (!_e.Cheio) continue;
                if (_atencao) return;
                _e.Descarregar(false);
            }
        }

        /// <summary>A statement's DONE: the affected rows (a DML count) or the rows of a result set (a SELECT count).</summary>
        private void Done(ResultadoSql r, bool mais, bool rpc)
        {
            int estado = mais ? 1 : 0, comando = 0;
            long linhas = 0;
            if (r.LinhasAfetadas.HasValue) { estado |= 0x10; comando = Alteracao; linhas = r.LinhasAfetadas.Value; }
            else if (r.Colunas != null && r.Colunas.Count > 0) { estado |= 0x10; comando = Selecao; linhas = r.Linhas?.Count ?? 0; }
            _e.Done(rpc ? 0xFF : 0xFD, estado, comando, linhas);
        }

        /// <summary>Transaction manager request: begin (isolation level, name), commit, rollback, save point.</summary>
        private void Transacao(TdsLeitor l)
        {
            int tipo = l.UShort();
            var s = _c.Sessao;
            try
            {
                if (tipo == 5) l.Byte();
                string nome = l.Ucs2(l.Byte());                    // length in bytes here
                if (nome.Length == 0) nome = null;
                if (tipo == 5) s.IniciarTransacao(nome);
                else if (tipo == 7) s.ConfirmarTransacao(nome);
                else if (tipo == 8) { if (s.EmTransacao) s.DesfazerTransacao(nome); }
                else if (tipo == 9) s.Executar("SAVE TRANSACTION [" + nome + "]", new List<ParametroSql>()).ToList();
                else throw new ErroSql(8016, "Transaction manager request " + tipo + " is not supported.");
                InformarMudancas(tipo == 8);
                _e.Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                Erro(ex);
                InformarMudancas(tipo == 8);
                _e.Done(0xFD, 2, 0, 0);
            }
        }

        /// <summary>
        /// Tells the client what the request changed: the database (USE, a reset) and the transaction, begun
        /// (ENVCHANGE 8 with a new descriptor) or ended (9 commit, 10 rollback), so that SqlTransaction follows it.
        /// </summary>
        private void InformarMudancas(bool desfeita)
        {
            var s = _c.Sessao;
            if (s.Banco != _c.BancoInformado)
            {
                _e.EnvChange(1, s.Banco, _c.BancoInformado);
                _e.Mensagem(0xAB, 5701, 1, 0, "Changed database context to '" + s.Banco + "'.");
                _c.BancoInformado = s.Banco;
            }
            if (s.EmTransacao == _c.TransacaoInformada) return;
            if (s.EmTransacao) _e.EnvChange(8, BitConverter.GetBytes(++_c.Descritor), new byte[0]);
            else _e.EnvChange(desfeita ? 10 : 9, new byte[0], BitConverter.GetBytes(_c.Descritor));
            _c.TransacaoInformada = s.EmTransacao;
        }

        /// <summary>An ERROR token; what is not an ErroSql goes as error 50000 with its message.</summary>
        private void Erro(Exception ex)
        {
            var e = ex as ErroSql;
            if (e == null) Console.Error.WriteLine("SqlServer: " + ex);
            e = e ?? new ErroSql(50000, ex.Message);
            _e.Mensagem(0xAA, e.Numero, e.Estado, e.Classe, e.Message);
        }
    }
}
