/*
 * Maps rows of the Vendas sales table to this class and wraps each read and write in a method on
 * an instance, all going through the shared Conexao helper with named SQL parameters. Most reads
 * filter by one link (pre-sale, quote, conditional, service order, cash register, user) or by a
 * date range. Several methods read the logged-in user and the selected company from
 * ConfiguracaoSistema, so that state must be set before they run. Post creates the key when it is
 * empty and retries on a primary-key clash. Put updates by idVendas. Nearly every method catches
 * any error and throws a new Exception that keeps only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Model.Venda
{
    public class Vendas
    {


        public string IdVendas { get; set; }

        public string IdEmpresa { get; set; }

        public string IdPreVenda { get; set; }

        public string IdCliente { get; set; }

        public DateTime DataVenda { get; set; }

        public string IdUsuario { get; set; }

        public string IdCaixa { get; set; }

        public string ModeloDocumento { get; set; }

        public bool Cancelado { get; set; }

        public DateTime DataEncerramento { get; set; }

        public string idVendasCondicional { get; set; }

        public string IdTransportadora { get; set; }

        public string IdTransportadoraVeiculo { get; set; }

        public string ModalidadeFrete { get; set; }

        public string idVendasOrcamento { get; set; }

        public string IdOrdemDeServico { get; set; }

        public string InformacoesAdicionaisManual { get; set; }

        public string IdPessoaConvenioCliente { get; set; }

        /// <summary>
        /// Both bounds are cast to date, as is DataVenda, so the range counts whole days and
        /// includes both ends. For example, ini 10:30 and fim 09:00 of the same day still match
        /// every sale on that day.
        /// </summary>
        public List<Vendas> GetPeriodo(DateTime ini,DateTime fim)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Vendas>("SELECT * FROM Vendas " +
                        "Where CAST(DataVenda as date) BETWEEN CAST(@ini AS date) and CAST(@fim AS date)", new { ini = ini, fim = fim }).ToList();
            }
            catch (Exception ex)
            {
                // The new exception keeps only the message text, so callers cannot tell the
                // original exception type apart.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null without querying when the id is null or empty. Otherwise it returns the
        /// last matching row, or null if none matches.
        /// </summary>
        public Vendas Get(string idVendas)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }
                string sql = "SELECT * FROM Vendas ";
                if(!string.IsNullOrEmpty(idVendas))
                {
                    sql += " Where IdVendas = @IdVendas";
                }
                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { IdVendas = idVendas })
                    .LastOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// An empty array returns null rather than an empty list. A null array fails on Length and
        /// surfaces as the wrapped exception.
        /// </summary>
        public List<Vendas> Get(string[] idsVendas)
        {
            try
            {
                if (idsVendas.Length <= 0)
                {
                    return null;
                }
                string sql = "SELECT * FROM Vendas ";
                if (idsVendas.Length > 0)
                {
                    // The whole array is passed as one parameter to fill the IN list.
                    sql += " Where IdVendas in @idsVendas";
                }
                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { idsVendas = idsVendas });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the most recently closed sale of the logged-in user in the selected company, or
        /// null. Only sales with a DataEncerramento are considered. A null or empty idcaixa drops
        /// the register filter, so the sale may come from any register. Throws if no user or
        /// company is set in ConfiguracaoSistema.
        /// </summary>
        public Vendas GetUltima(string idcaixa = null)
        {
            try
            {
                var usuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                var empresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;

                string sql = "SELECT TOP 1 * FROM Vendas " +
                             "WHERE DataEncerramento IS NOT NULL AND idEmpresa = @idempresa AND idUsuario = @idusuario ";

                if (!string.IsNullOrEmpty(idcaixa))
                {
                    sql += " AND IdCaixa = @idcaixa ";
                }

                // The descending order together with TOP 1 is what makes the single row the latest
                // closing.
                sql += "ORDER BY DataEncerramento DESC";

                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { idcaixa = idcaixa,
                        idusuario = usuario,
                        idempresa = empresa })
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public decimal Contar()
        {
            try
            {
                // count(0) counts every row. The ?? 0 covers the case where the query yields no
                // value, so the result is never null.
                return OBTETIX.Conexao.Conexao.Query<decimal?>("select count(0) from Vendas").FirstOrDefault() ?? 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// With a null or empty id no WHERE clause is added, so the first row of the whole table
        /// comes back instead of a filtered match.
        /// </summary>
        public Vendas GetIdCondicional(string idVendasCondicional)
        {
            try
            {
                string sql = "SELECT * FROM Vendas ";
                if (!string.IsNullOrEmpty(idVendasCondicional))
                {
                    sql += " Where idVendasCondicional = @idVendasCondicional";
                }
                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { idVendasCondicional = idVendasCondicional })
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as GetIdCondicional: an empty id means no filter, and only the first
        /// matching sale is returned. GetListOrdemDeServico returns all of them.
        /// </summary>
        public Vendas GetOrdemDeServico(string idOrdemDeServico)
        {
            try
            {
                string sql = "SELECT * FROM Vendas ";
                if (!string.IsNullOrEmpty(idOrdemDeServico))
                {
                    sql += " Where idOrdemDeServico = @idOrdemDeServico";
                }
                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { idOrdemDeServico = idOrdemDeServico })
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts this sale and returns it, with IdVendas filled in. The loop ends only on success
        /// or on an error unrelated to the primary key.
        /// </summary>
        public Vendas Post(bool integracao = true)
        {
            do
            {
                try
                {
                    // A caller-supplied IdVendas is kept here. It is only regenerated after it
                    // clashes with an existing key.
                    if (string.IsNullOrEmpty(IdVendas))
                        IdVendas = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("Vendas", "IdVendas",false);

                    OBTETIX.Conexao.Conexao.Insert(this, "Vendas", integracao: integracao);

                    return this;
                }
                catch (Exception ex)
                {
                    // The clash is detected from the text of the constraint name in the message.
                    // Clearing IdVendas makes the next pass generate a new code and insert again.
                    if (ex.Message != null && ex.Message.Contains("PK_Vendas"))
                    {
                        IdVendas = null;
                        continue;
                    }

                    throw new Exception(ex.Message);
                }
            } while (true);
        }

        public Vendas Put()
        {
            try
            {
                // The row is matched by idVendas, so IdVendas must already be set from Get or
                // Post.
                OBTETIX.Conexao.Conexao.Update(this, "Vendas", colunaChavePrimaria: "idVendas");

                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// When filtrarCanceladas is false no WHERE clause is added. The Cancelado parameter is
        /// then sent but unused, and cancelled sales are included.
        /// </summary>
        public List<Vendas> GetListaVendas(bool filtrarCanceladas = true)
        {
            try
            {
                string sql = "SELECT * FROM Vendas ";
                if(filtrarCanceladas)
                {
                    sql += " Where Cancelado = @Cancelado";
                }
                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { Cancelado = false }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the sales of one cash register that count as completed. If a quote is linked, it
        /// must be Baixado. A sale with no matching quote row also passes. A linked pre-sale must
        /// be Baixada, and a missing pre-sale passes because ISNULL turns the absent value into 1.
        /// </summary>
        public List<Vendas> GetVendasPorCaixa(string idCaixa)
        {
            try
            {
                return Conexao.Conexao.Query<Vendas>("SELECT v.* FROM Vendas as v "+
                                                        " LEFT JOIN VendasOrcamento as vo on (vo.idVendasOrcamento = v.idVendasOrcamento) "+
                                                        " LEFT JOIN VendasPreVenda as vp on (vp.idPreVenda = v.idPreVenda) "+
                                                        " WHERE (isnull(vo.Baixado,0) = 1 or /* isnull(vo.Cancelado,0) = 0  or vo.Inativo = 1  or */ vo.idVendasOrcamento is null)" +
                                                        " AND ISNULL(vp.Baixada,1) = 1"+ 
                                                        " AND IdCaixa = @idcaixa", 
                    new { idcaixa = idCaixa })
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only sales with at least one FinanceiroMovimento row are returned, and a sale with
        /// several movements appears once per movement. The company always comes from
        /// ConfiguracaoSistema.EmpresaSelecionada. When filtrarCanceladas is set, a null Cancelado
        /// counts as not cancelled.
        /// </summary>
        public List<Vendas> GetData(DateTime dataInicio, DateTime dataFim, bool filtrarCanceladas = true)
        {
            try
            {
                string sql = "SELECT * FROM Vendas INNER JOIN "+
                    "FinanceiroMovimento as FM ON Vendas.IdVendas = FM.IdVendas WHERE Vendas.IdVendas is not null";
                if (filtrarCanceladas)
                {
                    sql += " AND isnull(Vendas.Cancelado,0) = 0 ";
                }
                // Only the start bound is cast to date. dataFim is compared as given against the
                // date-cast DataVenda.
                sql += " AND CAST(Vendas.DataVenda as Date) BETWEEN CAST(@dataInicio AS date) and @dataFim ";
                sql += " AND Vendas.idEmpresa = @idEmpresa ";
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { dataInicio, dataFim, idEmpresa })
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// If several sales point to the same pre-sale, only the first row returned is used.
        /// </summary>
        public Vendas GetVendasIdPreVenda(string IdPreVenda)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Vendas>("SELECT * FROM Vendas WHERE IdPreVenda = @IdPreVenda", new { IdPreVenda = IdPreVenda }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds an untyped report row per sale of the user, joining client name, sale number,
        /// pre-sale and financial totals. Because every join is LEFT, sales with no client, number
        /// or movement still appear with nulls, and extra movements repeat the sale.
        /// </summary>
        public List<object> GetVendasIdUsuario(string idUsuario)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<object>("" +
                    "\n select " +
                    "\n   IIF(vn.NumeroOnline=0,vn.NumeroOfline,vn.NumeroOnline) as NumeroVenda," +
                    "\n   vn.ModeloDocumento," +
                    "\n   IIF(v.Cancelado = 1,'Sim','Não') as VendaCancelado," +
                    "\n   v.DataVenda," +
                    "\n   pec.NomeFantasia," +
                    "\n   vpv.Numero as NumeroPreVenda," +
                    "\n   IIF(vpv.Baixada = 1,'Sim','Não') as BaixadoPreVenda," +
                    "\n   fm.TotalBruto," +
                    "\n   fm.TotalDesconto," +
                    "\n   fm.TotalLiquido"+
                    "\n from Vendas as v" +
                    "\n left join PessoaCliente as pc on (pc.idCliente = v.idCliente)" +
                    "\n left join pessoa as pec on (pec.idPessoa = pc.idPessoa)" +
                    "\n left join VendasNumero as vn on (vn.idVendas = v.idVendas and vn.idEmpresa = v.idEmpresa)" +
                    "\n left join VendasPreVenda as vpv on (vpv.idPreVenda = v.idPreVenda)" +
                    "\n left join FinanceiroMovimento as fm on (fm.idVendas = v.idVendas)" +
                    "\n  WHERE v.IdUsuario = @idUsuario", new { idUsuario = idUsuario })
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The INNER JOIN limits the result to sales of the user that came from a pre-sale,
        /// returning the pre-sale number, status and total as untyped rows.
        /// </summary>
        public List<object> GetVendasPreVenda(string idUsuario)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<object>("" +
                    "\n select v.idVendas," +
                    "\n        v.idEmpresa," +
                    "\n \t   v.idCaixa," +
                    "\n \t   v.Cancelado," +
                    "\n \t   v.DataVenda," +
                    "\n \t   vpv.Numero," +
                    "\n \t   vpv.Baixada," +
                    "\n \t   vpv.Cancelada," +
                    "\n \t   vpv.TotalVenda" +
                    "\n from Vendas as v" +
                    "\n inner join VendasPreVenda as vpv on (vpv.idPreVenda = v.idPreVenda)" +
                    "\n WHERE v.IdUsuario = @idUsuario", new { idUsuario = idUsuario })
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Vendas GetIdOrcamento(string idOrcamento)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<Vendas>("SELECT * FROM Vendas "+
                                                            " Where idVendasOrcamento = @idOrcamento"
                    , new { idOrcamento = idOrcamento })
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<Vendas> GetListOrdemDeServico(string idOrdemDeServico)
        {
            try
            {
                string sql = "SELECT * FROM Vendas ";
                if (!string.IsNullOrEmpty(idOrdemDeServico))
                {
                    sql += " Where idOrdemDeServico = @idOrdemDeServico";
                }
                return OBTETIX.Conexao.Conexao.Query<Vendas>(sql,
                    new { idOrdemDeServico = idOrdemDeServico })
                    .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Faz a busca das vendas atraves dos ids informados 
        /// </summary>
        /// <param name="IdsVendas">Array com os ids das vendas</param>
        /// <returns>
        /// Lista de das vendas passadas
        /// </returns>
        public List<Vendas> GetIds(string[] IdsVendas)
        {
            try
            {
                List<Vendas> listVendas = new List<Vendas>();
                List<List<string>> listIdsVendas = new List<List<string>>();

                // Each query gets at most 2000 ids in its IN list, and the results of all batches
                // are concatenated.
                var qtdadeMaximaPesquisa = 2000;

                // The loop bound only caps the number of passes. The empty-batch check ends it.
                // For example, 4500 ids give batches of 2000, 2000 and 500, and pass 3 finds
                // nothing and breaks. An empty array yields an empty list, and a null array throws
                // in Count.
                for (int i = 0; i <= IdsVendas.Count(); i++)
                {
                    var split = IdsVendas.Skip(i * qtdadeMaximaPesquisa).Take(qtdadeMaximaPesquisa)?.ToList();
                    if (split.Count <= 0)
                    {
                        break;
                    }
                    listIdsVendas.Add(split);
                }
                foreach (var ids in listIdsVendas)
                {
                    var idsArray = ids.ToArray();
                    var vendas = Conexao.Conexao.Query<Vendas>(
                        "select * from Vendas\n" +
                         "where idVendas in @ids\n",
                         new { ids = idsArray }).ToList();
                    listVendas.AddRange(vendas);
                }
                return listVendas;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this rethrows the caught exception object itself
                // instead of wrapping its message.
                throw ex;
            }
        }
    }
}
