/*
 * Maps one line of a purchase suggestion to and from the SugestaoCompraItens table, and builds
 * candidate lines from product, price, unit, grid, stock and sales data through SQL run on
 * Conexao.Conexao. GetSugestao reads lines saved under a suggestion, GetProduto fetches a single
 * product as a line with zero quantity, and SugestaoEstoque and SugestaoVenda propose quantities
 * from a stock gap or from net sales. Post and Put write an instance back. Query results are
 * materialised as instances of this same class, so each SELECT names its columns after these
 * properties.
 */
using Dapper;
using OBTETIX.Model.Produto;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelSugestaoCompra
{
    /// <summary>
    /// Dapper fills properties by matching column names. Any property a query does not select keeps
    /// its default; for example, QuantidadeVendida stays 0 for lines from GetProduto and
    /// SugestaoEstoque.
    /// </summary>
    public class SugestaoCompraItens
    {
        public string idSugestaoCompraItens { get; set; }
        public string idSugestaoCompra { get; set; }
        public string idEmpresa { get; set; }
        public string idUsuario { get; set; }
        public string idProduto { get; set; }
        public string idProdutoGrade { get; set; }
        public long Chamada { get; set; }
        public int nItem { get; set; }
        public string DescricaoProduto { get; set; }
        public decimal PrecoCusto { get; set; }
        /// <summary>
        /// Nullable so a missing purchase price can be told apart; ValorTotal treats both null and
        /// 0 as "no purchase price".
        /// </summary>
        public decimal? PrecoCompra { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal Estoque { get; set; }
        public decimal QuantidadeVendida { get; set; }
        public decimal EstoqueMinimo { get; set; }
        public decimal EstoqueMaximo { get; set; }
        public decimal QuantidadeBruta { get; set; }
        public decimal QuantidadeOriginal { get; set; }
        public decimal Quantidade { get; set; }
        public int CasasDecimais { get; set; }
        public string Unidade { get; set; }
        /// <summary>
        /// The queries replace a stored 0 with 1, so lines they build never carry 0 here.
        /// </summary>
        public decimal Fracionado { get; set; }
        public bool DividirFracao { get; set; }
        public bool Inativo { get; set; }
        public DateTime? DataHora { get; set; }
        public bool Manual { get; set; }
        /// <summary>
        /// Prices the line at PrecoCompra, or at PrecoCusto when PrecoCompra is null or 0. Example:
        /// PrecoCompra null, PrecoCusto 4.50, Quantidade 10 gives 45.00; with PrecoCompra 5 it
        /// gives 50. A decimal overflow in the product is logged and yields 0 instead of throwing.
        /// </summary>
        public decimal ValorTotal()
        {
            try
            {
                return (PrecoCompra.GetValueOrDefault() == 0 ? PrecoCusto : PrecoCompra.GetValueOrDefault()) * Quantidade;
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
                return 0;
            }
        }
        /// <summary>
        /// Returns every stored line of the given suggestion, or an empty list when it has none;
        /// errors are rethrown to the caller.
        /// </summary>
        public List<SugestaoCompraItens> GetSugestao(string idsugestaocompra)
        {
            try
            {
                var sql = "SELECT * FROM SugestaoCompraItens WHERE idSugestaoCompra = @idsugestaocompra";
                return Conexao.Conexao.Query<SugestaoCompraItens>(sql, new { idsugestaocompra }).ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds one line for a product in a company, with Quantidade fixed at 0 and Estoque from
        /// the database function ESTOQUE_ATUAL_PRODUTO. Returns null when nothing matches,
        /// including when the product has no ProdutoPreco row for the company (inner join). Without
        /// a grid id, a product with several grid rows yields several rows and only the first is
        /// returned, in whatever order the database gives.
        /// </summary>
        public SugestaoCompraItens GetProduto(string idempresa, string idproduto,string idprodurograde)
        {
            try
            {
                string sql = string.Empty;
                sql += "\n SELECT ";
                sql += "\n pc.idEmpresa,";
                sql += "\n pch.Chamada,";
                sql += "\n p.idProduto,";
                sql += "\n pg.idProdutoGrade,";
                sql += "\n pun.CasasDecimais,";
                sql += "\n pun.Unidade,";
                // Grid products get the grid line and column names appended to the description;
                // products without a grid keep the plain description.
                sql += "\n iif(pg.IdProdutoGrade is null,p.Descricao,CONCAT(p.Descricao,' ',pgl.Nome,' ',pgc.Nome)) as DescricaoProduto,";
                sql += "\n pc.PrecoCusto,";
                sql += "\n pc.PrecoCompra,";
                sql += "\n pc.PrecoVenda,";
                sql += "\n pc.EstoqueMinimo,";
                sql += "\n pc.EstoqueMaximo,";
                sql += "\n IIF(p.Fracionado = 0,1, p.Fracionado) AS Fracionado,";
                sql += "\n isnull(p.DividirFracao,0) as DividirFracao,";
                sql += "\n 0 as Quantidade,";
                sql += "\n dbo.ESTOQUE_ATUAL_PRODUTO(p.idProduto,pc.idEmpresa,pg.idProdutoGrade) as Estoque";
                sql += "\n FROM Produto as p";
                sql += "\n INNER JOIN ProdutoChamada as pch ON (pch.idProduto = p.idProduto)";
                sql += "\n INNER JOIN ProdutoPreco as pc on (pc.idProduto = p.idProduto and pc.idEmpresa = @idEmpresa)";
                sql += "\n INNER JOIN ProdutoUnidade as pun ON (pun.idProdutoUnidade = p.idProdutoUnidade)";
                sql += "\n LEFT JOIN ProdutoGrade as pg ON (pg.idProduto = p.idProduto)";
                sql += "\n LEFT JOIN ProdutoGradeLinha as pgl on (pgl.idProdutoGradeLinha = pg.idProdutoGradeLinha)";
                sql += "\n LEFT JOIN ProdutoGradeColuna as pgc on (pgc.idProdutoGradeColuna = pg.idProdutoGradeColuna) ";
                sql += "\n WHERE p.idProduto = @idProduto";
                // The grid condition is added only for a non-empty id, so null and "" both mean
                // any grid.
                if (!string.IsNullOrEmpty(idprodurograde))
                {
                    sql += "\n AND pg.idProdutoGrade = @idprodurograde";
                }
                return Conexao.Conexao.Query<SugestaoCompraItens>(sql, new { idProduto= idproduto , idEmpresa= idempresa, idprodurograde }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Proposes a quantity for every active product whose target stock exceeds current stock.
        /// The inner query computes the target (Comparar) and the stock per product and grid; the
        /// outer query keeps rows with Comparar &gt; Estoque and sets Quantidade to the gap.
        /// Example: target 50, stock 18 gives Quantidade 32; target 10, stock 12 is left out.
        /// filtro must not be null, because Tipo is read from it directly.
        /// </summary>
        public List<SugestaoCompraItens> SugestaoEstoque(NoDb.FiltroSugestao filtro, string idEmpresa)
        {
            try
            {
                string sql = string.Empty;
                // Each optional filter list is reduced to an id array; a null or empty list adds
                // no condition below.
                var grupos = filtro?.Grupos?.Select(n => n.idGrupo).ToArray();
                var subGrupos = filtro?.SubGrupos?.Select(n => n.idSubGrupo).ToArray();
                var fabricantes = filtro?.Fabricantes?.Select(n => n.idFabricante).ToArray();
                var fornecedores = filtro?.Fornecedores?.Select(n => n.pessoaFornecedor.IdFornecedor).ToArray();
                DynamicParameters dynam = new DynamicParameters();
                // Only one of two fixed column names can be spliced into the SQL text here; any
                // Tipo other than Maximo targets EstoqueMinimo.
                string colunaTipo = filtro.Tipo == TipoSugestaoCompra.Maximo ? "EstoqueMaximo" : "EstoqueMinimo";
                dynam.Add("idEmpresa", idEmpresa);
                sql += "\n SELECT ";
                sql += "\n idEmpresa,";
                sql += "\n  \tChamada,";
                sql += "\n  \tidProduto,";
                sql += "\n  \tidProdutoGrade,";
                sql += "\n  \tCasasDecimais,";
                sql += "\n  \tUnidade,";
                sql += "\n  \tDescricaoProduto,";
                sql += "\n  \tPrecoCusto,";
                sql += "\n  \tPrecoCompra,";
                sql += "\n  \tPrecoVenda,";
                sql += "\n  \tEstoqueMinimo,";
                sql += "\n  \tEstoqueMaximo,";
                sql += "\n  \tFracionado,";
                sql += "\n  \tDividirFracao,";
                sql += "\n  \t(Comparar - Estoque) as Quantidade,";
                sql += "\n  \tEstoque ";
                sql += "\n FROM (";
                sql += "\n SELECT ";
                sql += "\n  \tpc.idEmpresa,";
                sql += "\n  \tpch.Chamada,";
                sql += "\n  \tp.idProduto,";
                sql += "\n  \tpg.idProdutoGrade,";
                sql += "\n  \tpun.CasasDecimais,";
                sql += "\n  \tpun.Unidade,";
                sql += "\n  \tiif(pg.IdProdutoGrade is null,p.Descricao,CONCAT(p.Descricao,' ',pgl.Nome,' ',pgc.Nome)) as DescricaoProduto,";
                sql += "\n  \tpc.PrecoCusto,";
                sql += "\n  \tpc.PrecoCompra,";
                sql += "\n  \tpc.PrecoVenda,";
                sql += "\n  \tpc.EstoqueMinimo,";
                sql += "\n  \tpc.EstoqueMaximo,";
                sql += "\n  \tIIF(p.Fracionado = 0,1, p.Fracionado) AS Fracionado,";
                sql += "\n  \tisnull(p.DividirFracao,0) as DividirFracao,";
                // The target comes from the price row when there is no grid and from the grid row
                // otherwise; a null target becomes 0. Such a row then passes only when stock is
                // negative: stock -3 gives Quantidade 3.
                sql += "\n  \tISNULL(iif(pg.IdProdutoGrade is null,pc."+ colunaTipo+ ",pg."+ colunaTipo+ "),0)  as Comparar,";
                sql += "\n  \tdbo.ESTOQUE_ATUAL_PRODUTO(p.idProduto,pc.idEmpresa,pg.idProdutoGrade) as Estoque";
                sql += "\n  FROM Produto as p";
                sql += "\n  INNER JOIN ProdutoChamada as pch ON (pch.idProduto = p.idProduto)";
                sql += "\n  INNER JOIN ProdutoPreco as pc on (pc.idProduto = p.idProduto and pc.idEmpresa = @idEmpresa)";
                sql += "\n  INNER JOIN ProdutoUnidade as pun ON (pun.idProdutoUnidade = p.idProdutoUnidade)";
                sql += "\n  LEFT JOIN ProdutoGrade as pg ON (pg.idProduto = p.idProduto)";
                sql += "\n  LEFT JOIN ProdutoGradeLinha as pgl on (pgl.idProdutoGradeLinha = pg.idProdutoGradeLinha)";
                sql += "\n  LEFT JOIN ProdutoGradeColuna as pgc on (pgc.idProdutoGradeColuna = pg.idProdutoGradeColuna)";
                // Inactive products (Inativo 1) are excluded; a null Inativo counts as active.
                sql += "\n WHERE p.idProduto is not null AND isnull(p.Inativo,0) = 0 ";
                if (grupos != null && grupos.Length > 0)
                {
                    // Dapper expands an array parameter used with IN into one parameter per
                    // element.
                    dynam.Add("grupos", grupos);
                    sql += "\n AND p.idGrupo in @grupos";
                }
                if (subGrupos != null && subGrupos.Length > 0)
                {
                    dynam.Add("subGrupos", subGrupos);
                    sql += "\n and p.idSubGrupo IN @subGrupos";
                }
                if (fabricantes != null && fabricantes.Length > 0)
                {
                    dynam.Add("fabricantes", fabricantes);
                    sql += "\n and p.idFabricante IN @fabricantes";
                }
                if (fornecedores != null && fornecedores.Length > 0)
                {
                    dynam.Add("fornecedores", fornecedores);
                    sql += "\n AND p.idProduto in (SELECT idProduto FROM CodigosFornecedor where idFornecedor in @fornecedores)";
                }
                // Restricts to product and grid pairs that appear in sales of the period. Both
                // sides join the product id with the grid id, or with "" when there is no grid, so
                // a product sold without a grid matches its row with no grid.
                if (filtro.FiltrarPeriodo)
                {
                    dynam.Add("DataInicial", filtro.DataInicial);
                    sql += "\n AND p.idProduto + ISNULL(pg.idProdutoGrade,'') in ";
                    sql += "\n (";
                    sql += "\n \tSELECT idProduto + isnull(idProdutoGrade,'') FROM VendasItens as vi";
                    sql += "\n \tINNER JOIN Vendas AS v ON (v.idVendas = vi.idVendas)";
                    // With UsarDataHora the full timestamp is compared; otherwise only dates are,
                    // so a DataInicial at 15:00 still includes sales earlier that day.
                    if (filtro.UsarDataHora)
                    {
                        sql += "\n \tWHERE v.DataVenda >= @DataInicial";
                    }
                    else
                    {
                        sql += "\n \tWHERE CAST(v.DataVenda as date) >= CAST(@DataInicial as date)";
                    }
                    // A DataFinal left at DateTime.MinValue means no upper bound, and no DataFinal
                    // parameter is added.
                    if (filtro.DataFinal > DateTime.MinValue)
                    {
                        dynam.Add("DataFinal", filtro.DataFinal);
                        if (filtro.UsarDataHora)
                        {
                            sql += "\n \tAND v.DataVenda <= @DataFinal ";
                        }
                        else
                        {
                            // Comparing dates only makes the whole final day count: a DataFinal at
                            // 10:00 still includes a sale at 18:00 that day.
                            sql += "\n \tAND CAST(v.DataVenda as date) <= CAST(@DataFinal as date)";
                        }
                    }
                    sql += "\n )";
                }
               
                sql += "\n  ) AS Compra";
                // Applied outside the derived table because Comparar and Estoque are aliases that
                // the inner WHERE cannot reference.
                sql += "\n  WHERE Comparar > Estoque";
                return Conexao.Conexao.Query<SugestaoCompraItens>(sql, dynam).ToList();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Proposes quantities from net sales: per product and grid it sums sold quantities of the
        /// company's non-cancelled sales and items, minus returned quantities. With Tipo
        /// MediaDeVenda the net total is turned into a daily average times filtro.Dias; otherwise
        /// the net total itself is the quantity. Rows whose Quantidade is not above 0 are dropped.
        /// filtro must not be null.
        /// </summary>
        public List<SugestaoCompraItens> SugestaoVenda(NoDb.FiltroSugestao filtro, string idEmpresa)
        {
            try
            {
                string sql = string.Empty;
                var grupos = filtro?.Grupos?.Select(n => n.idGrupo).ToArray();
                var subGrupos = filtro?.SubGrupos?.Select(n => n.idSubGrupo).ToArray();
                var fabricantes = filtro?.Fabricantes?.Select(n => n.idFabricante).ToArray();
                var fornecedores = filtro?.Fornecedores?.Select(n => n.pessoaFornecedor.IdFornecedor).ToArray();
                DynamicParameters dynam = new DynamicParameters();
                dynam.Add("idEmpresa", idEmpresa);
                dynam.Add("dias", filtro.Dias);
                sql += "SELECT * FROM (";
                sql += "\n SELECT ";
                sql += "\n pc.idEmpresa,";
                sql += "\n pch.Chamada,";
                sql += "\n p.idProduto,";
                sql += "\n vi.idProdutoGrade,";
                sql += "\n unid.CasasDecimais,";
                sql += "\n unid.Unidade,";
                sql += "\n iif(pg.IdProdutoGrade is null,p.Descricao,CONCAT(p.Descricao,' ',pgl.Nome,' ',pgc.Nome)) as DescricaoProduto,";
                sql += "\n pc.PrecoCusto,";
                sql += "\n pc.PrecoCompra,";
                sql += "\n pc.PrecoVenda,";
                sql += "\n pc.EstoqueMinimo,";
                sql += "\n pc.EstoqueMaximo,";
                // The average formula uses @DataInicial and @DataFinal, which are added only by
                // the period filter below, so this type needs FiltrarPeriodo with a DataFinal set.
                if (filtro.Tipo == TipoSugestaoCompra.MediaDeVenda)
                {
                    if (filtro.UsarDataHora)
                    {
                        // Example: 30 sold, 2 returned, a 14-day period and Dias 7 gives 28 / 14 *
                        // 7 = 14.00. A period of zero days divides by 1 instead of 0.
                        sql += "\n ROUND((SUM(Quantidade) - ISNULL(SUM(devi.qCom),0) ) / IIF(DATEDIFF(DAY,@DataInicial,@DataFinal) = 0,1,DATEDIFF(DAY,@DataInicial,@DataFinal)) * @dias,2) AS Quantidade,";
                    }
                    else
                    {
                        // The same formula with both dates cast to date, so time of day does not
                        // change the day count.
                        sql += "\n ROUND((SUM(Quantidade) - ISNULL(SUM(devi.qCom),0) ) / IIF(DATEDIFF(DAY,CAST(@DataInicial AS DATE),CAST(@DataFinal AS DATE)) = 0,1,DATEDIFF(DAY,CAST(@DataInicial AS DATE),CAST(@DataFinal AS DATE))) * @dias,2) AS Quantidade,";
                    }
                }else
                {
                    sql += "\n (SUM(Quantidade) - ISNULL(SUM(devi.qCom),0) ) as Quantidade, ";
                }
                // Always the net sold total, whatever Tipo is, so it stays available beside an
                // averaged Quantidade.
                sql += "\n (SUM(Quantidade) - ISNULL(SUM(devi.qCom),0)) as QuantidadeVendida,";
                // Unlike the stock queries, the fraction is cast to int here, so a fractional
                // value is truncated.
                sql += "\n CAST(iif(p.Fracionado = 0,1,p.Fracionado) AS int) as Fracionado,";
                sql += "\n ISNULL(p.DividirFracao,0) AS DividirFracao,";
                sql += "\n dbo.ESTOQUE_ATUAL_PRODUTO(p.idProduto,pc.idEmpresa,pg.idProdutoGrade) as Estoque";
                sql += "\n FROM VendasItens AS vi";
                sql += "\n INNER JOIN Vendas AS v ON (v.idVendas = vi.idVendas and v.idEmpresa = @idEmpresa)";
                sql += "\n INNER JOIN Produto AS p ON (p.idProduto = vi.idProduto)";
                sql += "\n INNER JOIN ProdutoChamada AS pch ON (pch.idProduto = p.idProduto)";
                sql += "\n INNER JOIN ProdutoPreco AS pc ON (pc.idProduto = p.idProduto and pc.idEmpresa = @idEmpresa)";
                sql += "\n INNER JOIN ProdutoUnidade AS unid ON (unid.idProdutoUnidade = p.idProdutoUnidade)";
                // Only sales that have a FinanceiroMovimento row of this fixed type are counted;
                // sales without one are left out.
                sql += "\n INNER JOIN FinanceiroMovimento as fMov on (fMov.idVendas = v.idVendas AND fMov.idFinanceiroMovimentoTipo = '0000000001' )";
                // Matches the grid even when both sides are null, because each null becomes 0
                // before comparing.
                sql += "\n LEFT JOIN ProdutoGrade as pg ON (pg.idProduto = vi.idProduto AND isnull(vi.idProdutoGrade,0) = isnull(pg.idProdutoGrade,0))";
                sql += "\n LEFT JOIN ProdutoGradeLinha as pgl on (pgl.idProdutoGradeLinha = pg.idProdutoGradeLinha)";
                sql += "\n LEFT JOIN ProdutoGradeColuna as pgc on (pgc.idProdutoGradeColuna = pg.idProdutoGradeColuna)";
                // Each return line of a non-cancelled return is joined to the item it returns, and
                // its qCom is subtracted from the sold quantity.
                sql += "\n LEFT JOIN (DevolucaoNFItem as devi";
                sql += "\n INNER JOIN DevolucaoNF as dev on (dev.idDevolucaoNF = devi.idDevolucaoNF and dev.Cancelado = 0)) on (devi.idVendasItens = vi.idVendasItens)";
                // Both the item and its sale must be non-cancelled, checked separately.
                sql += "\n WHERE vi.Cancelado = 0";
                sql += "\n AND v.Cancelado = 0";
                sql += "\n AND isnull(p.Inativo,0) = 0";
                if (grupos != null && grupos.Length > 0)
                {
                    dynam.Add("grupos", grupos);
                    sql += "\n AND (p.idGrupo IN @grupos)";
                }
                if (subGrupos != null && subGrupos.Length > 0)
                {
                    dynam.Add("subGrupos", subGrupos);
                    sql += "\n and (p.idSubGrupo IN @subGrupos)";
                }
                if (fabricantes != null && fabricantes.Length > 0)
                {
                    dynam.Add("fabricantes", fabricantes);
                    sql += "\n AND (p.idFabricante IN @fabricantes)";
                }
                if (fornecedores != null && fornecedores.Length > 0)
                {
                    dynam.Add("fornecedores", fornecedores);
                    sql += "\n AND p.idProduto in (SELECT idProduto FROM CodigosFornecedor where idFornecedor in @fornecedores)";
                }
                if (filtro.FiltrarPeriodo)
                {
                    dynam.Add("DataInicial", filtro.DataInicial);
                    if (filtro.UsarDataHora)
                    {
                        // The period is applied to DataEncerramento here, not to DataVenda as in
                        // SugestaoEstoque.
                        sql += "\n AND v.DataEncerramento >= @DataInicial";
                    }
                    else
                    {
                        sql += "\n AND CAST(v.DataEncerramento AS DATE) >= CAST(@DataInicial AS DATE)";
                    }
                    if (filtro.DataFinal > DateTime.MinValue)
                    {
                        dynam.Add("DataFinal", filtro.DataFinal);
                        if (filtro.UsarDataHora)
                        {
                            sql += "\n AND v.DataEncerramento <= @DataFinal";
                        }
                        else
                        {
                            sql += "\n AND CAST(v.DataEncerramento AS DATE) <= CAST(@DataFinal AS DATE)";
                        }
                    }
                }
                // Every non-aggregated column of the SELECT, including those passed to
                // ESTOQUE_ATUAL_PRODUTO and used in the description, has to be listed here so that
                // SQL Server accepts the aggregate query.
                sql += "\n GROUP BY p.idProduto,vi.idProdutoGrade,unid.CasasDecimais,unid.Unidade,pc.idEmpresa,pg.idProdutoGrade,p.Descricao,pgl.Nome,pgc.Nome,pc.PrecoCusto,pc.PrecoCompra,pc.PrecoVenda,pc.EstoqueMinimo,pc.EstoqueMaximo,pch.Chamada,unid.CasasDecimais,p.Fracionado,ISNULL(p.DividirFracao,0)";
                // Filtering on the alias requires this outer query. With MediaDeVenda the rounded
                // average is tested, so an average that rounds to 0.00 is dropped too.
                sql += ") AS compra WHERE Quantidade > 0";
                return Conexao.Conexao.Query<SugestaoCompraItens>(sql, dynam).ToList();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// Inserts this instance and returns it. When no id is set, one is generated first, so the
        /// caller can read the new id from the returned object. A caller-supplied id is kept as is.
        /// Failures reach the caller as a plain Exception carrying only the message.
        /// </summary>
        public SugestaoCompraItens Post()
        {
            try
            {
                var objeto = this;
                if (string.IsNullOrEmpty(objeto.idSugestaoCompraItens))
                {
                    objeto.idSugestaoCompraItens = Conexao.GeradorCodigo.GerarCodigoID("SugestaoCompraItens", "idSugestaoCompraItens");
                }
                Conexao.Conexao.Insert(objeto, "SugestaoCompraItens");
                return objeto;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Updates the row whose idSugestaoCompraItens equals this instance's id and returns the
        /// value from Conexao.Conexao.Update. Failures are rethrown as a plain Exception carrying
        /// only the message.
        /// </summary>
        public int Put()
        {
            try
            {
                return Conexao.Conexao.Update(this, "SugestaoCompraItens", "idSugestaoCompraItens");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
