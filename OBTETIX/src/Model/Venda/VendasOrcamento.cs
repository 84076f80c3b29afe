/*
 * Reads and writes quote records in the VendasOrcamento table through the shared Conexao.Conexao
 * query, insert and update helpers, and builds summed lists for search screens. A quote's items
 * are reached by joining Vendas on idVendasOrcamento and then VendasItens on idVendas, and the
 * listing queries total item values along that path. Post fills in a missing id and Numero before
 * it inserts. Put, Cancelar and MarcarUso each write the whole current object back by its id, so
 * any other property changed on the instance is saved with them. Most methods rewrap database
 * errors in a new Exception that carries only the message.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ConsultaOrcamento;
using OBTETIX.Model.Configuracao;
using OBTETIX.SharedModel.Orcamento.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    /// <summary>
    /// Serves as both the row model, mapped by column name from SELECT *, and the data-access
    /// object whose instance methods act on its own values.
    /// </summary>
    public class VendasOrcamento
    {
        public string idVendasOrcamento { get; set; }
        public string IdEmpresa { get; set; }
        public string idCliente { get; set; }
        public DateTime DataVenda { get; set; }
        public string idUsuario { get; set; }
        public bool Baixado { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// Expiry date. GetParam compares it with the Vencidos and NaoVencidos parameters, and it
        /// replaces DataVenda as the date column when a Vencimento parameter is present.
        /// </summary>
        public DateTime? Validade { get; set; }
        public string RetiradoPor { get; set; }
        /// <summary>
        /// Set to the current time by Cancelar.
        /// </summary>
        public DateTime? DataBaixa { get; set; }
        public bool Cancelado { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Per-company sequence number, assigned by Post only while it is still 0.
        /// </summary>
        public long Numero { get; set; }
        /// <summary>
        /// Nullable. The queries read null as 0 with isnull, so a null value counts as not in use.
        /// MarcarUso sets it together with the two fields below.
        /// </summary>
        public bool? EmUso { get; set; }
        public string IdVendasPreVenda { get; set; } //Id da prévenda se houver a conversão de pré-venda para orçamento
        public string NomeComputadorEmUso { get; set; }
        public string IdUsuarioEmUso { get; set; }
        #region Selects

        public List<VendasOrcamento> Get()
        {
            try
            {
                return Conexao.Conexao.Query<VendasOrcamento>("SELECT * FROM VendasOrcamento ").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With validarCancelado true, a cancelled quote returns null, the same result as a missing
        /// id.
        /// </summary>
        public VendasOrcamento GetId(string idOrcamento, bool validarCancelado = false)
        {
            try
            {
                string sql = "SELECT * FROM VendasOrcamento where idVendasOrcamento = @idOrcamento";
                if (validarCancelado)
                {
                    sql += " and Cancelado = 0 ";
                }
                return Conexao.Conexao.Query<VendasOrcamento>(sql, new { idOrcamento }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Goes from a sale id to the quote that sale belongs to, through Vendas.idVendasOrcamento.
        /// The first joined row is mapped onto VendasPreVenda rather than this type, and null is
        /// returned when the sale has no quote.
        /// </summary>
        public VendasPreVenda GetIdVenda(string idVendas)
        {
            try
            {
                var sql = "" +
                "\n SELECT* FROM VendasOrcamento as vc" +
                "\n inner join Vendas as v on vc.idVendasOrcamento = v.idVendasOrcamento" +
                "\n where v.idVendas = @idVendas";
                return Conexao.Conexao.Query<VendasPreVenda>(sql, new { idVendas }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion Selects

        #region Insert/Update

        /// <summary>
        /// Inserts this instance and returns it. Both the id and Numero are generated only when
        /// they are empty or 0, so a caller can supply its own values.
        /// </summary>
        public VendasOrcamento Post()
        {
            try
            {
                VendasOrcamento Model = this;

                if (string.IsNullOrEmpty(Model.idVendasOrcamento))
                {
                    Model.idVendasOrcamento = GeradorCodigo.GerarCodigoID("VendasOrcamento", "idVendasOrcamento");
                }

                // GerarCodigoChamada is scoped by IdEmpresa, so IdEmpresa must be set before Post
                // runs.
                if (Numero == 0)
                {
                    Model.Numero = GeradorCodigo.GerarCodigoChamada("VendasOrcamento", "Numero", Model.IdEmpresa);
                }

                Conexao.Conexao.Insert(Model, nameof(VendasOrcamento));

                return Model;
            }
            catch (Exception e)
            {
                // A message containing "PK_" is taken as a key clash. The id is cleared and Post
                // calls itself, which generates a new id. Numero is already non-zero by then, so
                // the retry keeps it. The recursion repeats for as long as the clash does.
                if (e.Message != null && e.Message.Contains("PK_"))
                {
                    idVendasOrcamento = null;
                    return Post();
                }
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Updates the row whose key is idVendasOrcamento with every property of this instance and
        /// returns the same instance.
        /// </summary>
        public VendasOrcamento Put()
        {
            try
            {
                VendasOrcamento Model = this;
                Conexao.Conexao.Update(Model, nameof(VendasOrcamento), nameof(idVendasOrcamento));
                return Model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        #endregion Insert/Update

        /// <summary>
        /// Builds the quote search. Each quote gets one row with its summed Valor, client name,
        /// creator login and the login of whoever holds it in use. The emUso flag switches between
        /// two modes: a normal search that applies the optional filters named in parametro, or a
        /// list of quotes in use that ignores every filter.
        /// </summary>
        public List<OrcamentoConsulta> GetParam(Dapper.DynamicParameters parametro, bool emUso = false)
        {
            try
            {
                string sql = "SELECT ";
                sql += "\n VendasOrcamento.*,";
                // A cancelled quote shows Valor 0. Otherwise each uncancelled item adds price ×
                // quantity − discount + surcharge + freight, and cancelled items add 0. For
                // example, price 10, quantity 3, discount 2 and freight 5 give 30 − 2 + 5 = 33.
                sql += "\n iif(VendasOrcamento.Cancelado = 1, 0,";
                sql += "\n SUM(iif(VendasItens.Cancelado = 1, 0,";
                sql += "\n (VendasItens.PrecoVenda * VendasItens.Quantidade) ";
                sql += "\n - isnull(VendasItens.ValorDesconto,0) ";
                sql += "\n + isnull(VendasItens.ValorAcrescimo,0) ";
                sql += "\n + isnull(VendasItens.ValorFrete,0) ) ) ) as Valor,";
                sql += "\n Pessoa.RazaoSocial as Cliente, ";
                sql += "\n PessoaUsuario.Login as Usuario, ";
                sql += "\n u2.Login as UsuarioEmUso ";
                sql += "\n FROM VendasOrcamento";
                sql += "\n INNER JOIN PessoaUsuario ON PessoaUsuario.IdUsuario = VendasOrcamento.IdUsuario ";
                sql += "\n LEFT JOIN PessoaUsuario as u2 ON u2.IdUsuario = VendasOrcamento.IdUsuarioEmUso ";
                // These inner joins leave out any quote that has no Vendas row or no VendasItens
                // row, even if all its items are cancelled.
                sql += "\n INNER JOIN Vendas ON Vendas.idVendasOrcamento = VendasOrcamento.idVendasOrcamento";
                sql += "\n INNER JOIN VendasItens ON VendasItens.idVendas = Vendas.idVendas";
                sql += "\n LEFT JOIN PessoaCliente ON PessoaCliente.idCliente = VendasOrcamento.idCliente";
                sql += "\n LEFT JOIN Pessoa ON Pessoa.idPessoa = PessoaCliente.idPessoa";
                sql += "\n WHERE VendasOrcamento.idVendasOrcamento is not null ";

                if (!emUso)
                {
                    sql += " AND isnull(EmUso,0) = 0  ";

                    string colunaData = "VendasOrcamento.DataVenda";

                    // Vencimento only chooses the date column. It has no case in the switch below,
                    // so it adds no condition of its own.
                    if (parametro.ParameterNames.Contains("Vencimento"))
                    {
                        colunaData = "VendasOrcamento.Validade";
                    }

                    // Each known parameter name adds one AND clause, and the values are bound by
                    // Dapper from parametro. Names with no case are ignored. The clauses combine,
                    // so Ativas together with Cancelados matches nothing.
                    foreach (var item in parametro.ParameterNames)
                    {
                        switch (item)
                        {
                            case "DataInicio":
                                // The cast to DATE drops the time of day, so the DataInicio and
                                // DataFim bounds both include whole days.
                                sql += "\n AND CAST(" + colunaData + " as DATE) >= @DataInicio";
                                break;

                            case "DataFim":
                                sql += "\n AND CAST(" + colunaData + " as DATE) <= @DataFim";
                                break;

                            case "Cliente":
                                sql += "\n AND VendasOrcamento.IdCliente = @Cliente";
                                break;

                            case "Ativas":
                                sql += "\n AND VendasOrcamento.Baixado = 0 and VendasOrcamento.Cancelado = 0";
                                break;

                            case "Cancelados":
                                sql += "\n AND VendasOrcamento.Cancelado = 1";
                                break;

                            case "Utilizadas":
                                sql += "\n AND VendasOrcamento.Baixado = 1";
                                break;

                            case "Vencidos":
                                sql += "\n AND VendasOrcamento.Validade < @Vencidos ";
                                break;

                            case "NaoVencidos":
                                sql += "\n AND VendasOrcamento.Validade > @NaoVencidos ";
                                break;

                            case "Numero":
                                sql += "\n AND VendasOrcamento.Numero = @Numero ";
                                break;

                            case "idEmpresa":
                                sql += "\n AND VendasOrcamento.idEmpresa = @idEmpresa ";
                                break;

                            case "retiradoPor":
                                // Uses LIKE, so any wildcards must be included in the retiradoPor
                                // value by the caller.
                                sql += "\n AND VendasOrcamento.RetiradoPor LIKE @retiradoPor ";
                                break;

                            case "Usuario":
                                sql += "\n AND VendasOrcamento.idUsuario = @Usuario ";
                                break;
                        }
                    }
                }
                else
                {
                    // In this branch parametro is still passed to the query but adds no
                    // conditions.
                    sql += " AND isnull(EmUso,0) = 1  ";
                }

                // The GROUP BY lists every VendasOrcamento column so that VendasOrcamento.* can be
                // selected next to the SUM. A column added to the table must be added here too.
                sql += " GROUP BY ";
                sql += " Pessoa.RazaoSocial, ";
                sql += " PessoaUsuario.Login, ";
                sql += " u2.Login, ";
                sql += " VendasOrcamento.idVendasOrcamento, ";
                sql += " VendasOrcamento.idEmpresa, ";
                sql += " VendasOrcamento.idCliente, ";
                sql += " VendasOrcamento.DataVenda, ";
                sql += " VendasOrcamento.idUsuario, ";
                sql += " VendasOrcamento.Baixado, ";
                sql += " VendasOrcamento.Inativo, ";
                sql += " VendasOrcamento.Validade, ";
                sql += " VendasOrcamento.RetiradoPor, ";
                sql += " VendasOrcamento.DataBaixa, ";
                sql += " VendasOrcamento.Cancelado, ";
                sql += " VendasOrcamento.Obs, ";
                sql += " VendasOrcamento.Numero, ";
                sql += " VendasOrcamento.EmUso, ";
                sql += " VendasOrcamento.IdVendasPreVenda, ";
                sql += " VendasOrcamento.NomeComputadorEmUso, ";
                sql += " VendasOrcamento.IdUsuarioEmUso ";

                // Newest quotes come first.
                sql += " ORDER BY VendasOrcamento.DataVenda DESC ";

                return Conexao.Conexao.Query<OrcamentoConsulta>(sql, parametro).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists the quotes in use for one company. Cancelled items are filtered out in the join,
        /// so a quote whose items are all cancelled does not appear. The quote's own Cancelado flag
        /// is returned but not filtered. Valor includes freight, as it does in GetParam.
        /// </summary>
        public List<OrcamentoConsulta> GetEmUso(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<OrcamentoConsulta>("" +
                "SELECT " +
                "\n VendasOrcamento.idVendasOrcamento," +
                "\n VendasOrcamento.idCliente," +
                "\n VendasOrcamento.idUsuario," +
                "\n VendasOrcamento.DataVenda," +
                "\n VendasOrcamento.Cancelado," +
                "\n VendasOrcamento.Baixado," +
                "\n VendasOrcamento.Validade," +
                "\n VendasOrcamento.RetiradoPor," +
                "\n SUM((VendasItens.PrecoVenda * VendasItens.Quantidade) - isnull(VendasItens.ValorDesconto,0) + isnull(VendasItens.ValorAcrescimo,0) + isnull(VendasItens.ValorFrete,0) ) as Valor," +
                "\n VendasOrcamento.IdEmpresa," +
                "\n VendasOrcamento.DataBaixa," +
                "\n Pessoa.RazaoSocial as Cliente," +
                "\n VendasOrcamento.Numero," +
                "\n VendasOrcamento.Obs" +
                "\n FROM VendasOrcamento" +
                "\n INNER JOIN Vendas ON Vendas.idVendasOrcamento = VendasOrcamento.idVendasOrcamento" +
                "\n INNER JOIN VendasItens ON VendasItens.idVendas = Vendas.idVendas and VendasItens.Cancelado = 0" +
                "\n LEFT JOIN PessoaCliente ON PessoaCliente.idCliente = VendasOrcamento.idCliente" +
                "\n LEFT JOIN Pessoa ON Pessoa.idPessoa = PessoaCliente.idPessoa" +
                "\n WHERE VendasOrcamento.idVendasOrcamento is not null AND isnull(EmUso,0) = 1 " +
                "\n AND VendasOrcamento.idEmpresa = @idEmpresa " +
                " GROUP BY VendasOrcamento.idVendasOrcamento, VendasOrcamento.idCliente,VendasOrcamento.idUsuario,VendasOrcamento.DataVenda,VendasOrcamento.Cancelado,VendasOrcamento.Baixado,VendasOrcamento.Validade,VendasOrcamento.RetiradoPor,VendasOrcamento.IdEmpresa,VendasOrcamento.DataBaixa,Pessoa.RazaoSocial,VendasOrcamento.Numero,VendasOrcamento.Obs",
                new { idEmpresa }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists a user's open quotes in one company: neither cancelled nor written off, counting
        /// only uncancelled items. TotalOrcamento is price × quantity − discount + surcharge,
        /// leaves out freight and is cast to two decimals. Because it groups by the sale's
        /// DataVenda, a quote linked to sales on different dates gives one row per date.
        /// </summary>
        public List<VendasOrcamentoViewModel> GetAbertasUsuarioViewModel(string idUsuario, string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<VendasOrcamentoViewModel>("" +
                " SELECT vo.idVendasOrcamento, vo.idempresa, vo.idCliente, vo.idUsuario, vo.Validade, vo.RetiradoPor, vo.Obs, p.RazaoSocial as NomeCliente, vo.Numero, ve.DataVenda, cast((sum((vi.PrecoVenda * vi.Quantidade) - isnull(vi.ValorDesconto,0) + isnull(vi.ValorAcrescimo,0))) as decimal(12,2) ) as TotalOrcamento" +
                " FROM VendasOrcamento as vo " +
                " inner join vendas ve on (ve.idVendasOrcamento = vo.idVendasOrcamento)" +
                " inner join VendasItens as vi on (vi.idVendas = ve.idVendas)" +
                " left join PessoaCliente as pc on (pc.idCliente = vo.idCliente)" +
                " left join Pessoa as p on (p.idPessoa = pc.idPessoa) " +
                " where vo.idEmpresa = @idEmpresa AND vo.idUsuario = @idUsuario AND isnull(vo.Cancelado,0) = 0 AND isnull(vo.Baixado,0) = 0 AND isnull(vi.Cancelado,0) = 0 " +
                " group by vo.idVendasOrcamento, vo.idempresa, vo.idCliente, vo.idUsuario, vo.Validade, vo.RetiradoPor, vo.Obs, p.RazaoSocial, vo.Numero, ve.DataVenda",
                new { idEmpresa, idUsuario }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns one row per uncancelled item, showing one code of its product, or no code when
        /// the product has none.
        /// </summary>
        public List<ProdutoViewModel> GetProdutosOrcamento(string idVendasOrcamento)
        {
            try
            {
                // The outer apply takes the lowest Chamada of each product in sort order, so a
                // product with several codes still yields one row. The inner join to Produto drops
                // items whose product row is missing. Grouping by idVendasItens makes
                // PrecoTotalProduto a per-item figure: price × quantity − discount + surcharge,
                // with no freight.
                return Conexao.Conexao.Query<ProdutoViewModel>("" +
                    @"Select
                               pc.Chamada,
                               vi.idProduto,
                               vi.idProdutoGrade,
                               vi.idVendasItens,
                               vi.DescricaoProduto as Descricao, 
                               vi.Quantidade,
                               vi.PrecoVenda as Preco, 
                               vi.ValorDesconto as PrecoDesconto, 
                               vi.PercentualDesconto,  
                               vi.PrecoCusto,
                               vi.idPromocaoItens,
                               pu.Unidade,
                               pu.CasasDecimais,
                                cast((sum(vi.precoVenda * vi.Quantidade) - sum(isnull(vi.ValorDesconto, 0)) + sum(isnull(vi.ValorAcrescimo, 0))) as decimal(12, 2)) as PrecoTotalProduto
                                    from VendasOrcamento as vo
                                    inner join Vendas as v on(v.idVendasOrcamento = vo.idVendasOrcamento)
                                    inner join VendasItens as vi on(vi.idVendas = v.idVendas)
                                    outer apply (select top 1 pcx.Chamada from ProdutoChamada as pcx where pcx.idProduto = vi.idProduto order by pcx.Chamada) as pc
                                    inner join Produto as pd on (vi.idProduto = pd.idProduto)
                                    left join ProdutoUnidade as pu on (pd.idProdutoUnidade = pu.idProdutoUnidade)
                                    where vo.idVendasOrcamento = @idVendasOrcamento
                                    and isnull(vi.Cancelado,0) = 0
                                group by pc.Chamada,
                                vi.idProduto,
                                vi.idProdutoGrade,
                                vi.idVendasItens,
                                vi.DescricaoProduto, 
                                vi.Quantidade,
                                vi.PrecoVenda, 
                                vi.ValorDesconto, 
                                vi.PercentualDesconto,  
                                vi.PrecoCusto,
                                vi.idPromocaoItens,
                                pu.CasasDecimais,
                                pu.Unidade",
                    new { idVendasOrcamento }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Marks this quote cancelled, releases it from use and stamps DataBaixa, then saves the
        /// whole object through Put. The instance keeps these changes even if Put throws.
        /// </summary>
        public void Cancelar()
        {
            var Model = this;

            try
            {
                Model.Cancelado = true;
                Model.EmUso = false;
                Model.DataBaixa = DateTime.Now;
                Model.Put();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Numero is only unique within a company, so the lookup needs both values. It returns null
        /// when nothing matches.
        /// </summary>
        public VendasOrcamento GetNumero(decimal numero, string empresa)
        {
            try
            {
                return Conexao.Conexao.Query<VendasOrcamento>("SELECT * FROM VendasOrcamento where Numero = @numero and idEmpresa = @empresa", new { numero, empresa }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Claims the quote with true, or releases it with false, recording the logged-in user and
        /// this machine's name either way. ConfiguracaoSistema.UsuarioLogado and its PessoaUsuario
        /// must be set, or a NullReferenceException is thrown. Errors are not rewrapped here.
        /// </summary>
        public void MarcarUso(bool status)
        {
            this.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            this.NomeComputadorEmUso = System.Environment.MachineName;
            this.EmUso = status;
            this.Put();
        }
        /// <summary> Busca uma lista de orçamentos baseados em uma lista de vendas </summary>
        public List<VendasOrcamento> GetIdsVendas(string[] idsVendas)
        {
            try
            {
                // An empty array returns null without querying. A null array does not match this
                // test and goes on to the query.
                if(idsVendas?.Length == 0)
                {
                    return null;
                }

                var script = "";
                script += "SELECT vo.* FROM Vendas as v\n";
                script += "inner join VendasOrcamento as vo on v.idVendasOrcamento = vo.idVendasOrcamento\n";
                // Dapper expands the array bound to "in @idsVendas" into a parameter list. The
                // join yields one quote row per matching sale, so two sales of one quote return
                // that quote twice.
                script += "where v.idVendas in @idsVendas\n";

                return Conexao.Conexao.Query<VendasOrcamento>(script
                    , new { idsVendas });
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
