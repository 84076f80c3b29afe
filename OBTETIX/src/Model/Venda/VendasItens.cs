/*
 * Reads, inserts and updates rows of the VendasItens table, which holds the items of each sale,
 * through Dapper-style queries on the shared Conexao.Conexao helper. The same class serves as the
 * row model and as the data-access object, so Post and Put persist the instance they are called
 * on, while the Get methods return new lists. Most methods rethrow failures as a plain Exception
 * that carries only the original message. PutComissao instead logs and swallows errors, and
 * GetDataCaixa returns null. Writes that go through raw SQL are also passed to GravarIntegracao
 * with the same command and parameters, after they run.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasItens
    {
        /// <summary>
        /// Primary key of the row; Post fills it from GeradorCodigo when it is empty.
        /// </summary>
        public string idVendasItens { get; set; }
        /// <summary>
        /// Item number within the sale; Post compares it with idVendas to decide whether a
        /// duplicate-key clash is really the same item.
        /// </summary>
        public int nIten { get; set; }
        public string idVendas { get; set; }
        public string idProduto { get; set; }
        public string idUsuario { get; set; }
        public string idCaixa { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal? PercentualDesconto { get; set; }
        public decimal? ValorDesconto { get; set; }
        public decimal? PercentualAcrescimo { get; set; }
        public decimal? ValorAcrescimo { get; set; }
        /// <summary>
        /// Cancelled flag; the readers treat a NULL value in the database as not cancelled through
        /// isnull(Cancelado,0).
        /// </summary>
        public bool Cancelado { get; set; }
        public string idProdutoGrade { get; set; }
        public decimal? ValorFrete { get; set; }
        public decimal? ValorOutro { get; set; }
        public decimal? ValorIpi { get; set; }
        public decimal? QtdEntrega { get; set; }
        public string idPromocaoItens { get; set; }
        public string IdComissaoPaga { get; set; }
        public decimal ValorComissao { get; set; }
        public decimal ValorComissaoDescontada { get; set; }
        public string idPessoaClientePrecoGrupo { get; set; }
        public decimal PrecoVendaCadastro { get; set; }
        public decimal? ICMS_ValorPauta { get; set; }
        public string IdKitProdutos { get; set; }
        public string IdBeneficiosProdutos { get; set; }

        /// <summary>
        /// Alíquota do IPI.
        /// </summary>
        public decimal? pipi { get; set; }
        /// <summary>
        /// Valor do ICMS.
        /// </summary>
        public decimal? vicms { get;  set; }
        /// <summary>
        /// Percentual do ICMS.
        /// </summary>
        public decimal? picms { get;  set; }
        /// <summary>
        /// Valor da Base de Cálculo do ICMS.
        /// </summary>
        public decimal? vbc { get;  set; }
        /// <summary>
        /// Valor da Base de Cálculo do ICMS ST.
        /// </summary>
        public decimal? vbcst { get;  set; }
        /// <summary>
        /// Valor do ICMS Retido por Substituição Tributária.
        /// </summary>
        public decimal? vicmsst { get;  set; }

        #region ToString

        public override string ToString()
        {
            return "VendasItens";
        }

        #endregion

        #region Metodos GET

        /// <summary>
        /// Retorna os itens de uma venda.
        /// </summary>
        /// <param name="idVendas">Id venda a ser buscada na tabela VendasItens.</param>
        public List<VendasItens> Get(string idVendas = null, bool filtrarCanceladas = true)
        {
            try
            {
                // The always-true IdVendas IS NOT NULL condition lets every optional filter be
                // appended with a leading AND.
                var comando = "SELECT * FROM VendasItens Where IdVendas IS NOT NULL ";

                // With a null or empty idVendas, the query returns items of every sale, filtered
                // only by the cancellation flag.
                if (!string.IsNullOrEmpty(idVendas))
                    comando += " AND IdVendas = @IdVendas ";

                if (filtrarCanceladas)
                    comando += " AND isnull(Cancelado,0) = 0 ";

                // The IdVendas parameter is always passed, even when the SQL does not reference
                // it.
                return Conexao.Conexao.Query<VendasItens>(comando, new { IdVendas = idVendas }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasItens> GetProdutoVenda(string idProduto, string idVendas)
        {
            try
            {
                // Returns every matching row, cancelled ones included, because no Cancelado filter
                // is applied here.
                return Conexao.Conexao.Query<VendasItens>(
                    "SELECT * FROM VendasItens Where IdVendas IS NOT NULL AND idVendas = @idVendas " +
                    " AND idProduto = @idProduto ", new { idVendas = idVendas, idProduto = idProduto }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public List<ProdutoVenda> GetProdutosVendaChamada(string idVendas)
        {
            try
            {
                // The inner join drops items whose product has no ProdutoChamada row. A product
                // with several such rows yields one result per row.
                return Conexao.Conexao.Query<ProdutoVenda>(@"SELECT *, vi.DescricaoProduto as Descricao, pc.Chamada as ProdChamada 
                                FROM VendasItens vi 
                                inner join ProdutoChamada pc on vi.idProduto = pc.idProduto
                                Where vi.IdVendas IS NOT NULL AND vi.idVendas = @idVendas AND ISNULL(vi.Cancelado, 0) = 0"
                    , new { idVendas = idVendas }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca informações na tabela VendasItens através do seu identificador único!
        /// </summary>
        /// <param name="idVendasItens">Identificador único</param>
        /// <returns>VendasItens</returns>
        public VendasItens GetId(string idVendasItens)
        {
            try
            {
                var comando = "SELECT * FROM VendasItens";
                // When idVendasItens is null or empty, no WHERE clause is added, so FirstOrDefault
                // returns whatever row the database yields first.
                if (!string.IsNullOrEmpty(idVendasItens))
                {
                    comando += " Where idVendasItens = @idVendasItens";
                }

                return Conexao.Conexao.Query<VendasItens>(comando, new { idVendasItens = idVendasItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Busca os itens de venda passando o idCaixa como parâmetro.
        /// </summary>
        /// <param name="idCaixa">Caixa a ser comparada na tabela "Vendas"</param>
        public List<VendasItens> GetidCaixa(string idCaixa)
        {
            try
            {
                // Keeps an item only if its sale's quote is marked Baixado or the sale has no
                // quote, and its pre-sale is Baixada or absent. ISNULL(vp.Baixada,1) makes the
                // missing left-joined pre-sale count as 1.
                return Conexao.Conexao.Query<VendasItens>(string.Empty +
                          "\n SELECT vi.* " +
                          "\n FROM VendasItens as vi " +
                          "\n inner join Vendas as v on (v.idVendas = vi.idVendas) " +
                          "\n LEFT JOIN VendasPreVenda as vp on (vp.idPreVenda = v.idPreVenda) " +
                          "\n left join VendasOrcamento as vo on (vo.idVendasOrcamento = v.idVendasOrcamento)" +
                          "\n Where (isnull(vo.Baixado,0) = 1 or vo.idVendasOrcamento is null ) and v.IdCaixa = @IdCaixa AND isnull(vi.Cancelado,0) = 0" +
                          string.Empty + " AND ISNULL(vp.Baixada,1) = 1", new { IdCaixa = idCaixa })
                          .ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        #region Metodo PUT

        /// <summary>
        /// Rotina que atualiza campos de comissão, para os itens conferidos na baixa, somente nos itens ativos.
        /// </summary>
        public void PutComissao(OBTETIX.Model.Comissao.NoDB.ComissaoVendasItens comissaoVendasItens) 
        {
            try
            {
                // The inner catch logs the failure and ends the method, so callers never see an
                // exception from this update.
                try
                {
                    string comando = "UPDATE VendasItens SET ";
                    comando += "\n ValorComissao = @ValorComissao, ";
                    comando += "\n IdComissaoPaga = @IdComissaoPaga, ";
                    comando += "\n ValorComissaoDescontada = @ValorComissaoDescontada ";
                    comando += "\n WHERE idVendasItens = @idVendasItens";

                    var parametros = new
                    {
                        ValorComissao = comissaoVendasItens.ValorComissao,
                        IdComissaoPaga = comissaoVendasItens.IdComissaoPaga,
                        ValorComissaoDescontada = comissaoVendasItens.ValorComissaoDescontada,
                        idVendasItens = comissaoVendasItens.idVendasItens
                    };

                    // Runs on the shared Conexao.Conexao.Con connection directly. The integration
                    // record on the next line is written only if this statement succeeds.
                    Dapper.SqlMapper.Execute(Conexao.Conexao.Con, comando, parametros);
                    Conexao.Conexao.GravarIntegracao(comando, parametros);
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }
            }
            catch (Exception exLog)
            {
                LogPdv.Instance.Error(exLog);
            }
        }
        #endregion

        #region Metodo POST

        /// <summary>
        /// Insere dados na tabela VendasItens.
        /// </summary>
        /// <returns>VendasItens</returns>
        public VendasItens Post()
        {
            try
            {
                var item = this;

                // A caller-supplied id is kept. Only an empty one is replaced by a new code
                // generated for the VendasItens.idVendasItens column.
                if (string.IsNullOrEmpty(item.idVendasItens))
                {
                    item.idVendasItens = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("VendasItens", "idVendasItens");
                }

                Conexao.Conexao.Insert(item, "VendasItens");
                return item;
            }
            catch (Exception ex)
            {
                // A primary-key violation is detected only by the constraint name PK_VendasItens
                // appearing in the exception message.
                if (ex.Message != null && ex.Message.Contains("PK_VendasItens"))
                {
                    // Reloads the row that already holds the colliding id, so it can be compared
                    // with this item.
                    var VendaItem = this.GetId(idVendasItens);

                    //Loga a Exceção: Isso nem deveria acontecer... Mas se acontecer, é bom ver o que acontece para prevenir futuros Bugs
                    LogPdv.Instance.Error(ex.Message);

                    // The insert is retried with a fresh id only when the stored row belongs to
                    // another sale or item number; otherwise null is returned.
                    if (VendaItem != null && (VendaItem.idVendas != this.idVendas || VendaItem.nIten != this.nIten))
                    {
                        this.idVendasItens = null;
                        // The id was cleared on the line above, so the recursive call generates a
                        // new one. The recursion continues until the insert succeeds or another
                        // branch returns.
                        return this.Post(); //Refaz o processo com outro codigo
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (ex.Message.Contains("O SQL Server detectou um erro de E/S") || ex.Message.Contains("Erro grave no comando atual"))
                {
                    LogPdv.Instance.Error(ex.Message);

                    return null;
                }
                else
                {
                    // Any other error reaches the caller as a plain Exception with only the
                    // message.
                    throw new Exception(ex.Message);
                }
            }
        }
        #endregion

        #region Metodo PUT

        /// <summary>
        /// Atualiza o registro na tabela VendasItens comparando campos com as informações de uma classe.
        /// </summary>
        public VendasItens Put()
        {
            try
            {
                var item = this;
                // Updates the row whose idVendasItens matches this instance, using the current
                // values of its properties.
                Conexao.Conexao.Update(item, "VendasItens", "idVendasItens");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Metodo responsável por estornar comissão na tabela VendasItens.
        /// </summary>
        /// <param name="idComissaoPaga">Comissão paga a ser estornada nos itens</param>
        public void PutEstornoComissao(string idComissaoPaga)
        {
            try
            {
                // Clears the commission link on every item paid by that commission. ValorComissao
                // and ValorComissaoDescontada are left unchanged.
                var comando = "UPDATE VendasItens SET IdComissaoPaga = NULL WHERE idcomissaopaga = @idComissaoPaga";
                var parametro = new { idComissaoPaga = idComissaoPaga };
                Conexao.Conexao.Execute(comando, parametro);
                // The same command and parameter are recorded for integration only after the
                // update succeeds.
                Conexao.Conexao.GravarIntegracao(comando, parametro);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Returns items of sales in the selected company whose DataVenda falls within the date
        /// range and that have at least one FinanceiroMovimento row. On any error it returns null
        /// instead of throwing.
        /// </summary>
        public List<VendasItens> GetDataCaixa(DateTime dataInicio, DateTime dataFim, bool filtrarCanceladas = true)
        {
            try
            {
                var comando = "SELECT * FROM VendasItens ";

                comando += " INNER JOIN Vendas ON Vendas.IdVendas =  VendasItens.IdVendas ";
                comando += " WHERE idVendasItens is not null ";
                comando += " AND EXISTS (SELECT 1 FROM FinanceiroMovimento as FM WHERE FM.IdVendas = Vendas.IdVendas) ";

                if (filtrarCanceladas)
                    comando += " AND Vendas.Cancelado <> 1 AND VendasItens.cancelado <> 1";

                // Casting DataVenda to Date makes both ends inclusive whole days. For example, 1
                // to 3 of a month includes sales at any time on the 3rd.
                comando += " AND CAST(Vendas.DataVenda as Date) BETWEEN @dataInicio and @dataFim ";
                comando += " AND Vendas.idEmpresa = @idEmpresa ";

                // The company filter comes from the globally selected company in
                // ConfiguracaoSistema, not from a parameter.
                var idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;

                return Conexao.Conexao.Query<VendasItens>(comando, new
                {
                    dataInicio,
                    dataFim,
                    idEmpresa
                }).ToList();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Loads the items of many sales in batches of 2000 ids per query and concatenates the
        /// results in batch order. Cancelled items are included.
        /// </summary>
        public List<VendasItens> GetIds(string[] IdsVendas)
        {
            try
            {
                var itens = new List<VendasItens>();
                var listas = new List<List<string>>();

                // The bound i <= Count is only a ceiling; the loop ends at the first empty batch.
                // For example, 4500 ids give batches of 2000, 2000 and 500, then i = 3 yields an
                // empty slice and breaks.
                for (var i = 0; i <= IdsVendas.Count(); i++)
                {
                    var l = IdsVendas.Skip(i * 2000).Take(2000)?.ToList();
                    if (l.Count <= 0)
                        break;

                    listas.Add(l);
                }
                foreach (var x in listas)
                {
                    var ids = x.ToArray();
                    var comando = String.Empty + "select * from VendasItens\n";
                                  // Passing an array to IN @ids makes Dapper expand it into one
                                  // parameter per id. The 2000-id batches keep each query's
                                  // parameter list bounded.
                                  comando += "where idVendas in @ids\n";

                    var teste = Conexao.Conexao.Query<VendasItens>(comando, new
                    {
                      ids = ids
                    }).ToList();

                    itens.AddRange(teste);
                }
                return itens;
            }
            catch (Exception ex)
            {
                // Unlike the other readers, this one rethrows the caught exception object itself.
                throw ex;
            }
        }
    }
}
