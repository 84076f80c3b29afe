/*
 * Holds the per-product lines of a promotion, each with normal price, promotional price, discount
 * percentage and an optional grade, and answers which of those lines apply to a product in a
 * company. Most lookups join PromocaoItens to Promocao and PromocaoEmpresa, requiring the item,
 * the promotion and the company link to be active. The current-date queries also require the
 * promotion to have started and not yet ended. EstaEmPromocao reduces the same filters to a yes or
 * no answer. AtualizarPrecoVendaPromocao reuses GetidProduto to find the lines to reprice after a
 * sale price change and saves each one through Put.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;

namespace OBTETIX.Model.PromocaoModel
{
    public class PromocaoItens
    {
        /// <summary>
        /// Informa o id do Promocao Item
        /// </summary>
        public string idPromocaoItens { get; set; }
        /// <summary>
        /// Informa o id da promocao
        /// </summary>
        public string idPromocao { get; set; }
        /// <summary>
        /// Informa o id do produto
        /// </summary>
        public string idProduto { get; set; }
        /// <summary>
        /// Informa o id da empresa
        /// </summary>
        public string idEmpresa { get; set; }
        /// <summary>
        /// Informa o id do Usuario
        /// </summary>
        public string idUsuario { get; set; }
        /// <summary>
        /// Informa a data de cadastro
        /// </summary>
        public DateTime DataCadastro { get; set; }
        /// <summary>
        /// Verifica se esta inativo
        /// </summary>
        public bool Inativo { get; set; }
        /// <summary>
        /// Informa o preco
        /// </summary>
        public decimal PrecoVenda { get; set; }
        /// <summary>
        /// Informa o preco da promocao
        /// </summary>
        public decimal PrecoPromocao { get; set; }
        /// <summary>
        /// Informa o percentual da promocao
        /// </summary>
        public decimal PercentualPromocao { get; set; }
        /// <summary>
        /// Informa o id do produto grade
        /// </summary>
        public string idProdutoGrade { get; set; }
        /// <summary>
        /// Informa a descrição do produto
        /// </summary>
        public string DescricaoProduto { get; set; }
        /// <summary>
        /// Quantidade mínima 
        /// </summary>
        public decimal Quantidade { get; set; }
        /// <summary>
        /// Informa o Preco de Custo
        /// </summary>
        public decimal PrecoCusto { get; set; }
        /// <summary>
        /// Verifica se é apartir de (PromocaoKit)
        /// NULL = Não é um KIT
        /// True = Considerará o preço promocional do KIT para calculo se PV > PROMO
        /// False = Considerará o Preço Normal
        /// </summary>
        public bool? APartirDe { get; set; }

        /// <summary>
        /// Without an id every item of every promotion is returned.
        /// </summary>
        public List<PromocaoItens> Get(string idPromocaoItens = null)
        {
            try
            {
                string cmd = "SELECT * FROM PromocaoItens";

                if (!string.IsNullOrEmpty(idPromocaoItens))
                {
                    cmd += " WHERE idPromocaoItens = @idPromocaoItens";
                }

                return Conexao.Conexao.Query<PromocaoItens>(cmd, new { idPromocaoItens }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Recupera apenas promocao produto e empresa de todas as promocoes
        /// </summary>
        /// <returns>Retorna a lista de promoçãoProdutoEmpresa</returns>
        public List<PromocaoItens> GetPromocaoProdutoEmpresa(string idEmpresa = null)
        {
            try
            {
                // Returns one row for each distinct combination of promotion, product, promotional
                // price, grade and Editavel among the items valid today in the company, and only
                // those columns are filled. The WHERE on promoEmp.IdEmpresa drops rows without an
                // active link, so the LEFT JOINs act like inner joins. Dates are compared as whole
                // days, so promotions starting or ending today count and a null DataFim leaves a
                // promotion open-ended.
                string cmd  = string.Empty
                            + "\n SELECT DISTINCT promo.IdPromocao,  promoi.idProduto, promoi.PrecoPromocao, promoi.idProdutoGrade, promo.Editavel"
                            + "\n FROM PromocaoItens as promoi     "
                            + "\n LEFT JOIN Promocao as promo on (promo.IdPromocao = promoi.IdPromocao)    "
                            + "\n LEFT JOIN PromocaoEmpresa as promoEmp on (promoEmp.IdPromocao = promo.IdPromocao AND isnull(promoEmp.Inativo,0) = 0)   "
                            + "\n WHERE promoEmp.IdEmpresa = @idEmpresa"
                            + "\n AND ISNULL(promoi.Inativo,0) = 0"
                            + "\n AND ISNULL(promo.Inativo,0) = 0 "
                            + "\n AND CAST(promo.DataInicio as DATE) <= CAST(GETDATE() AS DATE) "
                            + "\n AND CAST(ISNULL(promo.DataFim,GETDATE()) AS DATE) >= CAST(GETDATE() AS DATE) "
                            + "\n ORDER BY promo.Editavel desc ";

                // Rows come back with Editavel = 1 first and then 0, and SQL Server's descending
                // sort puts null last, so callers scanning in order meet editable promotions
                // first.
                return Conexao.Conexao.Query<PromocaoItens>(cmd, new { idEmpresa}).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public PromocaoItens GetId(string idPromocaoItens)
        {
            try
            {
                // Returns null when no item has that id.
                return Conexao.Conexao.Query<PromocaoItens>("SELECT * FROM PromocaoItens  WHERE idPromocaoItens = @idPromocaoItens", new { idPromocaoItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<PromocaoItens> GetidProduto(string idproduto,bool filtrarInativo = false,string idEmpresa = null, bool apenasManuais = false)
        {
            try
            {
                // Lists a product's items in active promotions linked to the given company; any
                // grade of the product matches.
                string cmd = "SELECT promoi.* ";
                
                cmd += "\n FROM PromocaoItens as promoi  ";
                cmd += "\n INNER JOIN Promocao as promo on promo.IdPromocao = promoi.IdPromocao AND promo.Inativo = 0 ";
                cmd += "\n inner join PromocaoEmpresa as PromoEmp on PromoEmp.idPromocao = Promo.idPromocao ";
                cmd += "\n WHERE promoi.idProduto = @idProduto ";

                // apenasManuais keeps only promotions whose Editavel is 1 or null, leaving out
                // those marked 0.
                if(apenasManuais)
                {
                    cmd += " AND ISNULL(promo.Editavel,1) = 1 ";
                }

                // filtrarInativo also requires the item and the company link to be active; the
                // promotion condition is already enforced by the join.
                if (filtrarInativo)
                {
                    cmd += " AND promoi.Inativo = 0 ";
                    cmd += " AND promo.Inativo = 0 ";
                    cmd += " AND PromoEmp.Inativo = 0 ";
                }

                // The company filter is always appended, and there is no date filter, so items of
                // promotions not yet started or already ended are included.
                cmd += " AND PromoEmp.IdEmpresa = @idEmpresa";

                return Conexao.Conexao.Query<PromocaoItens>(cmd, new { idProduto = idproduto, idEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public List<PromocaoItens> GetidPromocao(string idpromocao, string idproduto = null, string idprodutograde = null)
        {
            try
            {
                // Optional filters narrow the promotion's items to one product and, independently,
                // to one grade; all three values are always passed as parameters.
                string cmd = "SELECT * FROM PromocaoItens WHERE idPromocao = @idpromocao";

                if (!string.IsNullOrEmpty(idproduto))
                {
                    cmd += " AND IdProduto = @idproduto ";
                }

                if (!string.IsNullOrEmpty(idprodutograde))
                {
                    cmd += " AND idProdutoGrade = @idprodutograde ";
                }

                return Conexao.Conexao.Query<PromocaoItens>(cmd, new { idpromocao, idproduto, idprodutograde }).ToList();

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        public PromocaoItens Post(bool integracao = true)
        {
            try
            {
                PromocaoItens var = this;

                // An id is generated only when empty, then this instance is inserted and returned
                // with it.
                if (string.IsNullOrEmpty(var.idPromocaoItens))
                {
                    var.idPromocaoItens = GeradorCodigo.GerarCodigoID("PromocaoItens", "idPromocaoItens");
                }

                Conexao.Conexao.Insert(var, "PromocaoItens", integracao: integracao);

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public PromocaoItens Put()
        {
            try
            {
                PromocaoItens var = this;

                // Updates the row keyed by idPromocaoItens with the current values.
                Conexao.Conexao.Update(var, "PromocaoItens", "idPromocaoItens");

                return var;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Seleciona as promoções de um produto a partir das selecionadas
        /// </summary>
        /// <param name="p">Produto já selecionado</param>
        /// <param name="idEmpresa">ID da empresa </param>
        /// <returns></returns>
        public List<PromocaoItens> BuscarPromocao(ProdutoSelecionado p,string idEmpresa)
        {
            try
            {
                string Sql = string.Empty;

                // Requires the item, its promotion and the company link all to be active, with the
                // link belonging to idEmpresa.
                Sql += "\n select promoi.* from PromocaoItens as promoi";
                Sql += "\n inner join Promocao as Promo on promo.idPromocao = promoi.idPromocao";
                Sql += "\n inner join PromocaoEmpresa as PromoEmp on PromoEmp.idPromocao = Promo.idPromocao";
                Sql += "\n where promoi.idProduto = @idProduto";
                Sql += "\n and promoi.Inativo = 0";
                Sql += "\n and promo.Inativo = 0";
                Sql += "\n and PromoEmp.Inativo = 0";
                Sql += "\n and PromoEmp.IdEmpresa = @idEmpresa";

                // The grade filter is added only when a grade is selected; otherwise items for
                // every grade of the product match.
                if (p.GradeSelecionada != null)
                {
                    Sql += "\n and promoi.idProdutoGrade = @idProdutoGrade";
                }

                // Compares full date and time, so the promotion must have started strictly before
                // now, and a null DataFim leaves it open-ended; unlike GetPromocaoProdutoEmpresa,
                // a promotion starting later today is not returned yet.
                Sql += "\n AND promo.DataInicio < GETDATE()";
                Sql += "\n AND ISNULL(promo.DataFim , GETDATE()) >= GETDATE()";

                // p and p.Produto must be set; otherwise the error is caught below and the method
                // returns null instead of a list.
                return Conexao.Conexao.Query<PromocaoItens>(Sql, new { idProduto = p.Produto.IdProduto, idProdutoGrade = p.GradeSelecionada?.idProdutoGrade, @idEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                // Any failure is logged and yields null, so callers must tell null apart from an
                // empty list of matches.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Busca a primeira promocao
        /// </summary>
        /// <param name="IdProduto">Produto</param>
        /// <param name="idEmpresa">Empresa</param>
        /// <param name="MenorValor">False = Retorna no padrão</param>
        /// <returns></returns>
        public PromocaoItens BuscarPrimeiraPromocao(string IdProduto, string idProdutoGrade = null , string idEmpresa = null, bool MenorValor = false)
        {
            try
            {
                string Sql = string.Empty;

                // Applies the same filters and time rules as BuscarPromocao, but takes plain ids
                // and limits the result to one row.
                Sql += "select TOP 1 promoi.* from PromocaoItens as promoi";
                Sql += "\n inner join Promocao as Promo on promo.idPromocao = promoi.idPromocao";
                Sql += "\n inner join PromocaoEmpresa as PromoEmp on PromoEmp.idPromocao = Promo.idPromocao";
                Sql += "\n where promoi.idProduto = @idProduto";
                Sql += "\n and promoi.Inativo = 0";
                Sql += "\n and promo.Inativo = 0";
                Sql += "\n and PromoEmp.Inativo = 0";
                Sql += "\n and PromoEmp.idEmpresa = @idEmpresa";

                // An empty grade leaves the grade unfiltered, so any grade of the product can be
                // returned.
                if (!string.IsNullOrEmpty(idProdutoGrade))
                {
                    Sql += "\n and promoi.idProdutoGrade = @idProdutoGrade";
                }

                Sql += "\n and promo.DataInicio < GETDATE()";
                Sql += "\n and ISNULL(promo.DataFim , GETDATE()) >= GETDATE()";

                // With MenorValor the cheapest PrecoPromocao wins; for example, items at 9.90 and
                // 8.50 return the 8.50 one. Without it there is no ORDER BY, so the database
                // decides which matching row TOP 1 picks.
                if (MenorValor)
                {
                    Sql += "\n order by promoi.PrecoPromocao";
                }

                // Returns null both when nothing matches and, through the catch, on any error.
                return Conexao.Conexao.Query<PromocaoItens>(Sql, new { idProduto = IdProduto, idProdutoGrade = idProdutoGrade, @idEmpresa = idEmpresa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }

        }

        /// <summary>
        /// Busca as promocoes unicas de um produto
        /// </summary>
        /// <param name="idproduto">ID do Produto</param>
        /// <returns></returns>
        public List<PromocaoItens> GetPromoUnica(string idproduto)
        {
            try
            {
                // A null Editavel counts as 1, so only promotions explicitly marked 0 match; the
                // only other filter is that the item must be active, with no company, date or
                // promotion-activity check.
                return Conexao.Conexao.Query<PromocaoItens>(string.Empty +
                                "select promoi.* from PromocaoItens as promoi" + "\n" +
                " inner join Promocao as Promo on (promo.idPromocao = promoi.idPromocao AND isnull(promo.Editavel,1) = 0)" +
                " where promoi.IdProduto = @idproduto" +
                " AND ISNULL(promoi.Inativo,0) = 0 ", new { idproduto }).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// Consulta as promoções unicas filtrando por empresa, produto
        /// </summary>
        /// <param name="idEmpresa">ID da Empresa no Filtro</param>
        /// <param name="idProduto">ID do Produto no Filtro</param>
        /// <returns></returns>
        public List<PromocaoItens> GetPromoUnicas(string idEmpresa = null, string idProduto = null)
        {
            try
            {
                // Uses the same non-editable rule as GetPromoUnica but joins the company links, so
                // without idEmpresa an item appears once for each company its promotion is linked
                // to.
                string SQL = string.Empty;

                SQL += "select promoi.* from PromocaoItens as promoi\n";
                SQL += "inner join Promocao as Promo on (promo.idPromocao = promoi.idPromocao AND isnull(promo.Editavel,1) = 0)\n";
                SQL += "inner join PromocaoEmpresa as emp on promo.idPromocao = emp.idPromocao\n";
                // This always-true anchor lets each optional filter start with "and".
                SQL += "where promoi.idPromocaoItens is not null\n";

                if(!string.IsNullOrEmpty(idEmpresa))
                {
                    SQL += "and emp.IdEmpresa = @idEmpresa\n";
                }

                if (!string.IsNullOrEmpty(idProduto))
                {
                    SQL += "and promoi.idProduto = @idProduto\n";
                }

                // Only the item's activity is checked, not that of the promotion or link, nor any
                // dates.
                SQL += "and ISNULL(promoi.Inativo,0) = 0\n";

                return Conexao.Conexao.Query<PromocaoItens>(SQL, new { idEmpresa = idEmpresa, idProduto = idProduto }).ToList();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Retorna se um produto esta em promocao
        /// </summary>
        public bool EstaEmPromocao(string idProd, string idProdGrade = null, string idEmpresa = null)
        {
            try
            {
                // Falls back to the company selected in ConfiguracaoSistema when none is given.
                if(string.IsNullOrEmpty(idEmpresa))
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                }

                string sql = string.Empty;

                // The aggregate always returns one row, and iif turns the match count into 1 or 0,
                // which is read as true or false.
                sql += "\n select iif(count(0) > 0,1,0) from PromocaoItens as promoi";
                sql += "\n inner join Promocao as Promo on promo.idPromocao = promoi.idPromocao";
                sql += "\n inner join PromocaoEmpresa as PromoEmp on PromoEmp.idPromocao = Promo.idPromocao";
                sql += "\n where promoi.idProduto = @idProd";
                sql += "\n and promoi.Inativo = 0";
                sql += "\n and promo.Inativo = 0";
                sql += "\n and PromoEmp.Inativo = 0";
                sql += "\n and PromoEmp.idEmpresa = @idEmpresa";

                if (!string.IsNullOrEmpty(idProdGrade))
                {
                    sql += "\n and promoi.idProdutoGrade = @idProdGrade";
                }

                // Uses the same filters and time rules as BuscarPrimeiraPromocao, but compares
                // against the single Agora value.
                sql += "\n and promo.DataInicio < @Agora";
                sql += "\n and ISNULL(promo.DataFim , @Agora) >= @Agora";

                DateTime Agora = DateTime.Now;//Cria um variável para que o mesmo tempo seja passado na query e náo gere erro.

                return Conexao.Conexao.Query<bool>(sql, new { idProd, idProdGrade, @idEmpresa = idEmpresa, Agora }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Errors are logged and reported as the product not being on promotion.
                LogPdv.Instance.Error(ex);
                return false;
            }

        }

        /// <summary>
        /// Atualiza o Preço de Venda caso este esteja em uma PRMOÇÃO
        /// </summary>
        /// <param name="precosAlterados">Preços Alterados</param>
        /// <param name="alterarPrecoPromocao">Se = TRUE - Altera a Promoção. Caso contrário nada é alterado</param>
        public void AtualizarPrecoVendaPromocao(List<ProdutoPreco> precosAlterados, bool? alterarPrecoPromocao, ProdutoSelecionado produtoSelecionado = null)
        {
            try
            {
                // Nothing happens unless there is at least one changed price and
                // alterarPrecoPromocao is exactly true; both null and false return here.
                if ((precosAlterados?.Count ?? 0) <= 0 || alterarPrecoPromocao != true)
                {
                    return;
                }

                foreach (ProdutoPreco pr in precosAlterados)
                {
                    // For each changed price, loads the product's items where the item, promotion
                    // and link are active in that price's company; there is no date filter, so
                    // future and ended promotions are repriced too.
                    List<PromocaoItens> lst = new PromocaoItens().GetidProduto(pr.IdProduto, true, pr.IdEmpresa);

                    if (lst?.Count > 0)
                    {
                        foreach (PromocaoItens promo in lst)
                        {
                            // The new sale and cost prices are copied onto every matching item,
                            // whatever its grade.
                            promo.PrecoVenda = pr.PrecoVenda;
                            promo.PrecoCusto = pr.PrecoCusto;

                            if (alterarPrecoPromocao == true)
                            {
                                // Keeps the percentage and derives the promotional price from the
                                // new sale price; for example, PrecoVenda 50 and
                                // PercentualPromocao 10 give 50 - 0.5 * 10 = 45.
                                promo.PrecoPromocao = promo.PrecoVenda - ((promo.PrecoVenda / 100) * promo.PercentualPromocao);
                            }
                            else
                            {
                                promo.PercentualPromocao = Math.Round(((1M - promo.PrecoPromocao / promo.PrecoVenda) * 100M), 2);
                            }
                            
                            //Finaliza o produto promocional

                            if(promo.PrecoPromocao > promo.PrecoVenda || promo.PercentualPromocao > 99.99M)
                            {
                                // A promotional price above the sale price, or a discount above
                                // 99.99 percent, deactivates the item; for example, a 100 percent
                                // discount gives PrecoPromocao 0 and is deactivated by the
                                // percentage check.
                                promo.Inativo = true;
                            }
                            else
                            {
                                // Otherwise the item follows the selected product's Inativo flag,
                                // and is active when no product is given.
                                promo.Inativo = produtoSelecionado?.Produto?.Inativo ?? false;
                            }

                            // Each item is saved by its own Put, so an exception mid-loop leaves
                            // earlier items updated and is rethrown to the caller.
                            promo.Put();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
