/*
 * Reads and writes rows of the Produto table and builds search results for the screens, the mobile
 * lists and the scale lists from SQL Server queries. Most search methods assemble SQL text
 * fragment by fragment. Which fragments go in depends on the search text: whether it contains
 * spaces, whether ValidaEAN accepts it, and whether it parses as an integer. It also depends on
 * flags read from the static ConfiguracaoSistema, and all values are bound through
 * DynamicParameters or anonymous objects. Several queries take the company from
 * ConfiguracaoSistema.EmpresaSelecionada, so that selection must be loaded before they run. On
 * failure most methods rethrow a plain Exception carrying the message, while a few log through
 * LogPdv and return null, false or an empty string.
 */
namespace OBTETIX.Model.Produto
{
    using System.Collections.Generic;
    using System.Linq;
    using OBTETIX.Valida;
    using OBTETIX.ConexoesSignalrCore;
    using Dapper;
    using OBTETIX.Conexao;
    using System;
    using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
    using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;

    /// <summary>
    /// One instance is used in two ways: as a row mapped from the SELECT queries below, and as the
    /// record that Post, Put, Existe and the parameterless GetDescricao act on. Those members read
    /// or change this instance's own property values.
    /// </summary>
    public class Produto
    {
        #region Construtor

        /// <summary>
        /// Construtor de Produto
        /// </summary>
        public Produto()
        {
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// Primary key. Post fills it from GeradorCodigo when it is empty, and Existe and Put
        /// locate the row by it.
        /// </summary>
        public string IdProduto { get; set; }
        /// <summary>
        /// Matched by exact equality in Get, GetDescricao and GetLikeCadastroRapido.
        /// GetProdutoDescricao and the search lists match it with LIKE patterns.
        /// </summary>
        public string Descricao { get; set; }
        public string DescricaoEcommerce { get; set; }
        public string idGrupo { get; set; }
        public string idSubGrupo { get; set; }
        public string idFabricante { get; set; }
        public DateTime DataCadastro { get; set; }
        /// <summary>
        /// The query filters treat a NULL column in different ways. GetAtivos, GetIds and the
        /// mobile searches compare Inativo = 0, which drops NULL rows. GetListaPesquisa and
        /// GetListaDescricao wrap the column in isnull, which keeps NULL rows as active.
        /// </summary>
        public bool Inativo { get; set; }
        /// <summary>
        /// Links the product to ProdutoUnidade. The search joins and
        /// QuantidadeDecimais/UnidadeMedida use that row's CasasDecimais and Unidade.
        /// </summary>
        public string idProdutoUnidade { get; set; }
        /// <summary>
        /// Only products with this flag set appear in GetListaProdutosBalanca and
        /// GetListaProdutosPromocaoBalanca.
        /// </summary>
        public bool SolicitarPesoBalanca { get; set; }
        public decimal Fracionado { get; set; }
        public string idProdutoNCM { get; set; }
        public string idProdutoCEST { get; set; }
        public decimal? EstoqueMinimo { get; set; }
        public decimal? EstoqueMaximo { get; set; }
        /// <summary>
        /// In the scale lists a NULL or zero value here falls back to ProdutoChamada.Chamada.
        /// GetCodigoBalanca does not query at all for values of zero or below.
        /// </summary>
        public long? CodigoBalanca { get; set; }
        /// <summary>
        /// Returned as IdImagem in the ProdutoPesquisa rows, through a column alias.
        /// </summary>
        public string idImagens { get; set; }
        /// <summary>
        /// Reported as 0 by the scale lists when NULL.
        /// </summary>
        public long? DiasValidadeBalanca { get; set; }
        public string infAdicProd { get; set; }
        public bool? DividirFracao { get; set; }
        public string idProdutoANP { get; set; }
        public string idProdutoLocalizacao { get; set; }
        public string Apresentacao { get; set; }
        public string idImpostoBeneficio { get; set; }
        public decimal? ICMS_ValorPauta { get; set; }
        /// <summary>
        /// Written by AtualizarIdEcommerce. GetWooCommerce returns only the rows where it is not
        /// NULL.
        /// </summary>
        public int? id_ProdutoWooCommerce { get; set; }
        public decimal? Peso { get; set; }
        public decimal? Altura { get; set; }
        public decimal? Largura { get; set; }
        public decimal? Comprimento { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Qual nome da Classe
        /// </summary>
        /// <returns>classe</returns>
        public override string ToString()
        {
            // Returns the fixed text "Produto" regardless of the instance's data.
            return "Produto";
        }

        /// <summary>
        /// Busca dados do produto pela tabela, filtrando por id ou descrição.
        /// </summary>
        /// <param name="idProdutoorDescricao">id ou descrição para filtrar, se null traz todos</param>
        /// <returns>Lista de Produto</returns>
        public List<Produto> Get(string idProdutoorDescricao = null)
        {
            // A null or empty filter leaves the WHERE clause off and returns every product, active
            // or not. Otherwise the same text is bound to both parameters, so a row matches when
            // its id or its exact description equals the text.
            try
            {
                string sql = "SELECT * FROM Produto";
                if (!String.IsNullOrEmpty(idProdutoorDescricao))
                {
                    sql += " Where IdProduto = @IdProduto or Descricao = @descricao";
                }
                return Conexao.Query<Model.Produto.Produto>(sql, new
                {
                    IdProduto = idProdutoorDescricao,
                    descricao = idProdutoorDescricao,
                }).ToList();
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception holding only the original message. Callers
                // therefore see neither the original exception type nor its stack, and most
                // methods below follow this same pattern.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca dados do produto pela tabela, filtrando inativos.
        /// </summary>
        /// <returns>Lista de Produto</returns>
        public List<Model.Produto.Produto> GetAtivos()
        {
            try
            {
                // Rows whose Inativo is NULL are excluded too, because NULL = 0 does not evaluate
                // to true in SQL.
                string sql = "SELECT * FROM Produto where Inativo = 0";
                return Conexao.Query<Model.Produto.Produto>(sql).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca dados dos produtos ativos pela tabela, filtrando por ids.
        /// </summary>
        /// <param name="ids">ids dos produtos para filtrar</param>
        /// <returns>Lista de Produto</returns>
        public List<Model.Produto.Produto> GetIds(string[] ids)
        {
            try
            {
                // The array is bound to the IN list, and only the active products among the
                // requested ids come back. The result can therefore be shorter than the array, and
                // its order follows the database, not the input.
                string sql = "SELECT * FROM Produto Where idProduto in @ids and inativo = 0";
                return Conexao.Query<Model.Produto.Produto>(sql, new { ids = ids }).ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Busca dados do produto pela tabela, filtrando por descriçao.
        /// </summary>
        /// <param name="descricao">Descrição para validar</param>
        /// <returns>Lista de Produto</returns>
        public List<Model.Produto.Produto> GetLikeCadastroRapido(string descricao)
        {
            try
            {
                // Matches the exact description or that description followed by " (CR-" and
                // anything. For example, "Arroz" finds both "Arroz" and "Arroz (CR-2)". The text
                // is not escaped, so a % or _ inside it acts as a LIKE wildcard.
                return Conexao.Query<Model.Produto.Produto>("SELECT * FROM Produto Where (Descricao = @descricao OR Descricao like @descricao + ' (CR-%')", new { descricao = descricao }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Busca dados do produto pela tabela, filtrando pelo código de balança.
        /// </summary>
        /// <param name="codigoBalanca">código de balança para filtrar</param>
        /// <returns>Produto</returns>
        public Produto GetCodigoBalanca(long codigoBalanca)
        {
            try
            {
                // A code of zero or below returns null without touching the database. When several
                // products share a code, the first row the query returns is used.
                if (codigoBalanca > 0)
                    return Conexao.Query<Model.Produto.Produto>("SELECT * FROM Produto WHERE CodigoBalanca = @codigoBalanca", new { codigoBalanca }).FirstOrDefault();
                else return null;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Retornar produtos para a tela de pesquisa.
        /// </summary>
        /// <param name="idEmpresa">empresa dos preços e do estoque</param>
        /// <returns>Lista de Produto</returns>
        public List<ProdutoPesquisa> GetProdutosPesquisa(string idEmpresa , int NumeroPagina , int LinhasPorPagina)
        {
            try
            {
                // Builds one row per product, or one row per active grade item when the product
                // has grades. Example: a product "Camisa" with grade line "P" and column "Azul" is
                // listed as "Camisa P Azul", and its PrecoVenda comes from ProdutoGrade instead of
                // ProdutoPreco.
                var sql = string.Empty;
                sql += "\n  SELECT  ";
                sql += "\n  Produto.idProduto,      ";
                sql += "\n  ProdutoChamada.Chamada,      ";
                sql += "\n  iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) as Descricao,     ";
                sql += "\n  Produto.IdImagens as IdImagem,     ";
                sql += "\n  IIF(ProdutoGrade.IdProdutoGrade is not null,ProdutoGrade.PrecoVenda,ProdutoPreco.PrecoVenda) as PrecoVenda,     ";
                sql += "\n  ProdutoGrade.IdProdutoGrade,     ";
                sql += "\n  ProdutoPreco.PrecoDesconto,     ";
                sql += "\n  ProdutoUnidade.CasasDecimais,      ";
                sql += "\n  ProdutoUnidade.Unidade,      ";
                sql += "\n  Produto.Inativo,      ";
                sql += "\n  ProdutoPreco.PrecoCusto,      ";
                sql += "\n  ProdutoFabricante.Descricao as DescricaoFabricante,      ";
                sql += "\n  Produto.idProdutoLocalizacao as IdLocalizacao,    ";
                sql += "\n  Produto.idGrupo,    ";
                sql += "\n  Produto.idSubGrupo,    ";
                sql += "\n  Produto.idFabricante,    ";
                sql += "\n      ";
                // The flag is 1 only when the TOP 1 row of the subquery carries a non-null
                // IdPromocao, and 0 otherwise, including when there are no promotion items. The
                // isnull(...,0) comparison pairs a product without grade with promotion items that
                // also have no grade.
                sql += "\n  --VERIFICAR SE EXISTEM PROMOCOES    ";
                sql += "\n  IIF((SELECT TOP 1 promo.IdPromocao FROM PromocaoItens as promoi     ";
                sql += "\n              LEFT JOIN Promocao as promo on (promo.IdPromocao = promoi.IdPromocao AND CAST(promo.DataInicio as DATE) <= CAST(GETDATE() AS DATE) AND CAST(ISNULL(promo.DataFim,GETDATE()) AS DATE) >= CAST(GETDATE() AS DATE) AND ISNULL(promo.Inativo,0) = 0 )    ";
                sql += "\n              LEFT JOIN PromocaoEmpresa as promoEmp on (promoEmp.IdEmpresa = promo.IdEmpresa AND promoEmp.IdEmpresa = @idEmpresa)   ";
                sql += "\n              WHERE ISNULL(promoi.Inativo,0) = 0 AND promoi.idProduto = Produto.idProduto and isnull(promoi.idProdutoGrade,0) = isnull(ProdutoGrade.idProdutoGrade,0) )is null,0,1) AS Promocao,   ";
                sql += "\n    ";
                // The flag is 1 when any active kit linked to this company, valid today, contains
                // this product and grade. Dates are compared as DATE, so a kit ending today still
                // counts, and a NULL DataFim is treated as today, which leaves the kit open-ended.
                sql += "\n  --VERIFICAR SE EXISTEM KITS    ";
                sql += "\n  IIF((SELECT TOP 1 kitp.IdKit FROM KitProdutos as kitp  ";
                sql += "\n \t\t\t INNER JOIN Kit as kit on (kit.IdKit = kitp.IdKit AND CAST(kit.DataInicio as DATE) <= CAST(GETDATE() AS DATE) AND CAST(ISNULL(kit.DataFim,GETDATE()) AS DATE) >= CAST(GETDATE() AS DATE) AND ISNULL(kit.Inativo,0) = 0 )    ";
                sql += "\n \t\t\t INNER JOIN KitEmpresas as kitEmp on (kitEmp.IdKit = kit.IdKit and isnull(kitEmp.Inativo,0) = 0 AND kitEmp.IdEmpresa = @idEmpresa ) ";
                sql += "\n \t\t\t WHERE isnull(kitp.Inativo,0) = 0 AND kitp.IdProduto = Produto.idProduto AND ISNULL(kitp.IdProdutoGrade,0) = ISNULL(ProdutoGrade.idProdutoGrade,0)) is null,0,1) as Kit,   ";
                sql += "\n      ";
                // Sums this company's ProdutoQtd rows for the product and grade. isnull(...,1) on
                // both sides lets a product without grade match quantity rows that have no grade.
                // With no rows the sum becomes 0. The result is formatted as F plus CasasDecimais,
                // so 12.5 with 3 decimals becomes "12.500".
                sql += "\n  FORMAT(ISNULL((SELECT SUM(q.Qtd) FROM ProdutoQtd as q WHERE q.idEmpresa = @idEmpresa AND q.idProduto = Produto.idProduto and isnull(ProdutoGrade.idProdutoGrade,1) = ISNULL(q.idProdutoGrade,1)),CAST(0 AS decimal)),CONCAT('F',ProdutoUnidade.CasasDecimais)) as Estoque    ";
                // The INNER JOINs drop any product lacking a Chamada, a unit, or a ProdutoPreco
                // row for @idEmpresa. For example, a product never priced for this company never
                // appears here.
                sql += "\n  FROM Produto      ";
                sql += "\n  INNER JOIN ProdutoChamada on (ProdutoChamada.IdProduto = Produto.IdProduto)      ";
                sql += "\n  INNER JOIN ProdutoPreco on (Produto.IdProduto = ProdutoPreco.IdProduto and ProdutoPreco.idEmpresa = @idEmpresa)      ";
                sql += "\n  INNER JOIN ProdutoUnidade on (ProdutoUnidade.IdProdutoUnidade = Produto.IdProdutoUnidade)      ";
                sql += "\n  LEFT JOIN ProdutoFabricante on (ProdutoFabricante.idFabricante = Produto.idFabricante)      ";
                sql += "\n  LEFT JOIN ProdutoColecao on ( ProdutoColecao.idProduto = Produto.idProduto and ProdutoColecao.Inativo = 0 )       ";
                sql += "\n  LEFT JOIN Colecao on ( Colecao.idColecao = ProdutoColecao.idColecao AND Colecao.Inativo = 0 )      ";
                sql += "\n  LEFT JOIN ProdutoGrade on (ProdutoGrade.idProduto = Produto.idProduto and ProdutoGrade.Inativo = 0 )      ";
                sql += "\n  LEFT JOIN ProdutoGradeLinha on (ProdutoGradeLinha.idProdutoGradeLinha = ProdutoGrade.idProdutoGradeLinha)      ";
                sql += "\n  LEFT JOIN ProdutoGradeColuna on (ProdutoGradeColuna.idProdutoGradeColuna = ProdutoGrade.idProdutoGradeColuna)      ";
                // The collection and quantity joins can repeat a product/grade once per matching
                // row. The GROUP BY below collapses those repeats back to one row per
                // product/grade.
                sql += "\n  LEFT JOIN ProdutoQtd on (ProdutoQtd.idEmpresa = @idEmpresa AND ProdutoQtd.idProduto = Produto.idProduto and isnull(ProdutoGrade.idProdutoGrade,1) = ISNULL(ProdutoQtd.idProdutoGrade,1))    ";
                sql += "\n  ";
                // Lists the same non-aggregated expressions as the SELECT. A column added to the
                // SELECT must also be added here, or SQL Server rejects the query.
                sql += "\n  GROUP BY    ";
                sql += "\n  Produto.idProduto,     ";
                sql += "\n  ProdutoChamada.Chamada,     ";
                sql += "\n  iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)),     ";
                sql += "\n  Produto.IdImagens,     ";
                sql += "\n  IIF(ProdutoGrade.IdProdutoGrade is not null,ProdutoGrade.PrecoVenda,ProdutoPreco.PrecoVenda),     ";
                sql += "\n  ProdutoGrade.IdProdutoGrade,     ";
                sql += "\n  ProdutoPreco.PrecoDesconto,     ";
                sql += "\n  ProdutoUnidade.CasasDecimais,      ";
                sql += "\n  ProdutoUnidade.Unidade,      ";
                sql += "\n  Produto.Inativo,      ";
                sql += "\n  ProdutoPreco.PrecoCusto,      ";
                sql += "\n  ProdutoFabricante.Descricao,      ";
                sql += "\n  Produto.idProdutoLocalizacao,    ";
                sql += "\n  Produto.idGrupo,    ";
                sql += "\n  Produto.idSubGrupo,    ";
                sql += "\n  Produto.idFabricante,    ";
                sql += "\n  Produto.idProdutoPrincipioAtivo, ";
                sql += "\n  Produto.IdPrecificacao ";
                
                var data = new List<ProdutoPesquisa>();
                // The query runs on a connection opened here and disposed when the using block
                // ends.
                using (var trans = Conexao.CreateConnection(false, 600))
                {
                    data = trans.Query<ProdutoPesquisa>(sql, new { idEmpresa = idEmpresa, NumeroPagina = NumeroPagina, LinhasPorPagina = LinhasPorPagina }).ToList();
                }
                return data;
            }
            catch (Exception e)
            {
                // Failures are logged and null is returned instead of thrown, so callers must
                // check the result for null.
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Retornar produtos para a tela de pesquisa.
        /// </summary>
        /// <param name="idEmpresa">empresa selecionada</param>
        /// <returns>Lista de Produto</returns>
        public List<ProdutoPesquisa> GetProdutosPesquisaAuxiliar(string idEmpresa, int NumeroPagina = 0, int LinhasPorPagina = 0)
        {
            try
            {
                // A lighter list than GetProdutosPesquisa. It has no price, stock, grade or
                // promotion columns and no active-product or company filter. It returns every
                // product that has both a Chamada row and a unit.
                var sql = string.Empty;

                sql += "\n SELECT";
                sql += "\n Produto.idProduto,      ";
                sql += "\n ProdutoChamada.Chamada,      ";
                sql += "\n Produto.Descricao,";
                sql += "\n Produto.IdImagens as IdImagem,     ";
                sql += "\n ProdutoUnidade.CasasDecimais,      ";
                sql += "\n ProdutoUnidade.Unidade,  ";
                sql += "\n Produto.Inativo,      ";
                sql += "\n ProdutoFabricante.Descricao as DescricaoFabricante,      ";
                sql += "\n Produto.idProdutoLocalizacao as IdLocalizacao,    ";
                sql += "\n Produto.idGrupo,    ";
                sql += "\n Produto.idSubGrupo,    ";
                sql += "\n Produto.idFabricante,    ";
                sql += "\n Produto.idProdutoPrincipioAtivo";
                sql += "\n FROM Produto      ";
                sql += "\n INNER JOIN ProdutoChamada on (ProdutoChamada.IdProduto = Produto.IdProduto)          ";
                sql += "\n INNER JOIN ProdutoUnidade on (ProdutoUnidade.IdProdutoUnidade = Produto.IdProdutoUnidade)      ";
                sql += "\n LEFT JOIN ProdutoFabricante on (ProdutoFabricante.idFabricante = Produto.idFabricante)   ";

                var data = new List<ProdutoPesquisa>();
                using (var trans = Conexao.CreateConnection(false, 600))
                {
                    // The asynchronous query is awaited synchronously through Result before the
                    // using block disposes the connection.
                    data = trans.QueryAsync<ProdutoPesquisa>(sql, new { idEmpresa = idEmpresa, NumeroPagina = NumeroPagina, LinhasPorPagina = LinhasPorPagina }).Result.ToList();
                }
                return data;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Busca dados do produto pela tabela, filtrando pelos parâmetros informados.
        /// </summary>
        /// <param name="parametro">filtros de pesquisa</param>
        /// <returns>Lista de Produto</returns>
        public List<Model.Produto.Produto> GetPorParametro(DynamicParameters parametro)
        {
            try
            {
                // Each parameter name is pasted in as a column name: the first one opens the WHERE
                // clause and every later one adds an AND. For example, names Descricao and idGrupo
                // give " WHERE Descricao LIKE @Descricao AND idGrupo = @idGrupo". With no
                // parameters, all products are returned.
                string sql = "SELECT * FROM Produto";
                var where = string.Empty;
                foreach (var item in parametro.ParameterNames)
                {
                    if (string.IsNullOrEmpty(where))
                    {
                        // Descricao is compared with LIKE, so the caller must supply any %
                        // wildcards in the value. idPromocao becomes a subquery over
                        // PromocaoItens, and every other name is compared by equality.
                        if (item.Equals("Descricao"))
                            where += " WHERE " + item + " LIKE @" + item;
                        else if (item.Equals("idPromocao"))
                            where += " WHERE idProduto in (select idProduto from PromocaoItens where idPromocao = @" + item + ")";
                        else
                            where += " WHERE " + item + " = @" + item;
                    }
                    else
                    {
                        if (item.Equals("Descricao"))
                            where += " AND " + item + " LIKE @" + item;
                        else if (item.Equals("idPromocao"))
                            where += " AND idProduto in (select idProduto from PromocaoItens where idPromocao = @" + item + ")";
                        else
                            where += " AND " + item + " = @" + item;
                    }
                }

                sql += where;
                // The same DynamicParameters object supplies the values for every placeholder
                // written above.
                return Conexao.Query<Model.Produto.Produto>(sql, parametro).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Busca dados do produto lista de pesquisa para pdv.
        /// </summary>
        /// <param name="pesquisa">texto da pesquisa para filtrar, se null traz todos</param>
        /// <param name="limit">limite de registro na pesquisa</param>
        /// <param name="pagina">pagina atual da pesquisa</param>
        /// <param name="FiltarInativo">verifica se deve filtrar inativos</param>
        /// <param name="param">filtros de pesquisa</param>
        /// <returns>Lista de Produto</returns>
        public List<ProdutoPesquisa> GetListaPesquisa(string pesquisa = null, int limit = 0,string colunas = "*", bool buscaExata = false, int pagina = 0, bool FiltarInativo = true , DynamicParameters param = null)
        {
            try
            {
                // Both flags come from the static ParametrosPesquisa settings, which must be
                // loaded before this search runs. A null PesquisaAvancada counts as off.
                bool pesquisaAvancada = Configuracao.ConfiguracaoSistema._configuracoes.ParametrosPesquisa.PesquisaAvancada ?? false;
                bool codFornecedor = Configuracao.ConfiguracaoSistema._configuracoes.ParametrosPesquisa.CodFornecedor;

                // A non-null reference result enables the ProdutoReferencia OR term in the general
                // branch further down.
                var produtoRef = new ProdutoReferencia().GetReferencia(pesquisa);
                // The supplier-code flag stays on only when the setting is on and the search text
                // matches a registered supplier code. Both the CodigosFornecedor join and its OR
                // term depend on this flag.
                if (codFornecedor && new CodigosFornecedor().GetCodigo(pesquisa) == null)
                    codFornecedor = false;


                // isNumero is true for text that fits Int32, such as "00123". It is false for
                // "12.5" and for long digit strings such as a 13-digit EAN, which exceed the Int32
                // range.
                bool isEan = ValidaEAN.Validar(pesquisa);
                bool isNumero = Int32.TryParse(pesquisa, out int codigo);
                
                var sql = "SELECT Produto.idProduto,";
                sql += "\n ProdutoChamada.Chamada,";
                sql += "\n iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) as Descricao,";
                sql += "\n Produto.IdImagens as IdImagem,";
                sql += "\n IIF(ProdutoGrade.IdProdutoGrade is not null,ProdutoGrade.PrecoVenda,ProdutoPreco.PrecoVenda) as PrecoVenda,";
                sql += "\n ProdutoGrade.IdProdutoGrade,";
                sql += "\n ProdutoPreco.PrecoDesconto,";
                // Stock comes from dbo.ESTOQUE_ATUAL_PRODUTO for the company and grade, formatted
                // as N plus CasasDecimais. Then the dots are removed and commas become dots: where
                // the session formats 1234.5 as "1.234,50", the result is "1234.50".
                sql += "\n REPLACE(REPLACE(FORMAT(dbo.ESTOQUE_ATUAL_PRODUTO(Produto.idProduto,@idEmpresa,ProdutoGrade.idProdutoGrade) ,CONCAT('N',ProdutoUnidade.CasasDecimais)) ,'.',''),',','.') as Estoque,";
                sql += "\n ProdutoUnidade.CasasDecimais, ";
                sql += "\n ProdutoUnidade.Unidade, ";
                sql += "\n Produto.Inativo, ";
                sql += "\n ProdutoPreco.PrecoCusto, ";
                sql += "\n ProdutoFabricante.Descricao as DescricaoFabricante, ";
                sql += "\n Produto.idProdutoLocalizacao as IdLocalizacao, ";

                // Concatenates, through FOR XML PATH, the price of every active promotion item for
                // this product/grade whose promotion started before now and has no end or ends
                // after now. Each price is followed by a line break. The column is NULL when no
                // promotion qualifies.
                sql += "\n (";
                sql += "\n  SELECT cast(promoi.PrecoPromocao AS VARCHAR) + '\n' ";
                sql += "\n  FROM PromocaoItens promoi";
                sql += "\n  INNER JOIN Promocao as promo ON (promo.idPromocao = promoi.idPromocao and  promo.Inativo = 0)";
                sql += "\n  WHERE promoi.Inativo = 0  ";
                sql += "\n  AND promoi.idProduto = Produto.idProduto";
                sql += "\n  and ISNULL(promoi.idProdutoGrade,0) = ISNULL(ProdutoGrade.idProdutoGrade,0) ";
                sql += "\n  AND promo.DataInicio < GETDATE()";
                sql += "\n  AND ISNULL(promo.DataFim , GETDATE()) >= GETDATE()";
                sql += "\n  FOR XML PATH('')";
                sql += "\n ) as PrecoPromocao ";

                sql += "\n FROM Produto ";
                sql += "\n INNER JOIN ProdutoChamada on (ProdutoChamada.IdProduto = Produto.IdProduto) ";
                sql += "\n INNER JOIN ProdutoPreco on (Produto.IdProduto = ProdutoPreco.IdProduto and ProdutoPreco.idEmpresa = @idEmpresa) ";
                sql += "\n INNER JOIN ProdutoUnidade on (ProdutoUnidade.IdProdutoUnidade = Produto.IdProdutoUnidade) ";
                sql += "\n LEFT JOIN ProdutoFabricante on (ProdutoFabricante.idFabricante = Produto.idFabricante) ";
                sql += "\n LEFT JOIN ProdutoColecao on ( ProdutoColecao.idProduto = Produto.idProduto and ProdutoColecao.Inativo = 0 )  ";
                sql += "\n LEFT JOIN Colecao on ( Colecao.idColecao = ProdutoColecao.idColecao AND Colecao.Inativo = 0 ) ";
                sql += "\n LEFT JOIN ProdutoGrade on (ProdutoGrade.idProduto = Produto.idProduto and ProdutoGrade.Inativo = 0 ) ";
                sql += "\n LEFT JOIN ProdutoGradeLinha on (ProdutoGradeLinha.idProdutoGradeLinha = ProdutoGrade.idProdutoGradeLinha) ";
                sql += "\n LEFT JOIN ProdutoGradeColuna on (ProdutoGradeColuna.idProdutoGradeColuna = ProdutoGrade.idProdutoGradeColuna) ";
                // The supplier join is added only when the earlier lookup confirmed the text is a
                // supplier code, so the later OR term on CodigosFornecedor.Codigo always has its
                // table.
                if (codFornecedor)
                    sql += "\n LEFT JOIN CodigosFornecedor on (CodigosFornecedor.idProduto = Produto.idProduto) ";

                // This condition is true for any existing product. It is present so that every
                // filter appended afterwards can start with AND.
                sql += "\n WHERE Produto.IdProduto IS NOT NULL ";

                if (FiltarInativo)
                {
                    // isnull makes a NULL Inativo count as active.
                    sql += "\n AND isnull(Produto.Inativo,0) = 0 ";
                }

                if (param != null)
                {
                    // Only the names Grupo, SubGrupo, Fabricante and Colecao add conditions here,
                    // each as an IN over a collection value. Any other name adds no SQL but is
                    // still sent with the query.
                    foreach (var item in param.ParameterNames)
                    {
                        switch (item)
                        {
                            case "Grupo":
                                sql += "\n AND Produto.idGrupo in @Grupo ";
                                break;
                            case "SubGrupo":
                                sql += "\n AND Produto.idSubGrupo in @SubGrupo ";
                                break;
                            case "Fabricante":
                                sql += "\n AND Produto.idFabricante in @Fabricante ";
                                break;
                            case "Colecao":
                                // Filters on the left-joined ProdutoColecao, so with this filter
                                // only products in one of the given active collections remain.
                                sql += "\n AND ProdutoColecao.idColecao in @Colecao ";
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Creating the object when none was passed lets the search and company parameters
                // below always be added.
                if (param == null)
                    param = new DynamicParameters();

                // Binds a backslash as the ESCAPE character for every LIKE below, matching the
                // prefix that Escapar puts before each character.
                param.Add("@scape", "\\");

                if (!String.IsNullOrEmpty(pesquisa))
                {
                    // A space inside the trimmed text switches to word search. Single-word text
                    // goes to the exact branch or the general branch instead.
                    if (pesquisa.Trim().Contains(" "))
                    {
                        if (pesquisaAvancada)
                        {
                            int i = 0;
                            // Each word must appear somewhere in the description plus grade names,
                            // in any order. For example, "arroz tipo" yields "%\a\r\r\o\z%" and
                            // "%\t\i\p\o%". Splitting the untrimmed text keeps empty tokens from
                            // repeated spaces, and each empty token becomes "%%", which matches
                            // any description.
                            foreach (var pesq in pesquisa.Split(' '))
                            {
                                param.Add(string.Format("@pLike{0}", i), "%" + Escapar(pesq, "\\") + "%");
                                sql += string.Format("\n AND iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) like @pLike{0} ESCAPE @scape", i);
                                i++;
                            }
                        }
                        else
                        {
                            // Without advanced search, the whole trimmed phrase must start the
                            // description. For example, "arroz tipo" matches "arroz tipo 1" but
                            // not "tipo arroz".
                            param.Add("@likeInicio", Escapar(pesquisa.Trim(), "\\") + "%");
                            sql += "\n AND iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) like @likeInicio ESCAPE @scape ";
                        }
                    }
                    else if (buscaExata)
                    {
                        sql += "\n AND ( ";
                        // References of five or more characters are matched as prefixes, so
                        // "ABC12" becomes "ABC12%", while shorter ones such as "AB1" must match as
                        // a whole. The value is not escaped, so % or _ typed in the search stay
                        // wildcards.
                        param.Add("@referencia", pesquisa.Length >= 5 ? pesquisa + "%" : pesquisa);
                        sql += "\n Produto.idProduto in ( select idProduto from ProdutoReferencia where isnull(Inativo,0) = 0 AND Referencia like @referencia ) ";
                        // The text is inlined as a number literal only after Int32.TryParse
                        // accepted it.
                        if (isNumero)
                            sql += "\n OR ProdutoChamada.Chamada  = " + pesquisa + " ";
                        sql += " ) ";
                    }
                    else
                    {
                        // Opens one OR group. Exactly one term is always written without a leading
                        // OR: the description LIKE when the text is not an EAN, or the ProdutoEan
                        // subquery when it is. Every later term starts with OR.
                        sql += "\n AND ( ";
                        if (pesquisaAvancada)
                        {
                            // Text that ValidaEAN accepts is not matched against descriptions at
                            // all, only through the EAN tables and the other codes.
                            if (!isEan)
                            {
                                // Advanced search matches the escaped text anywhere in the
                                // description plus grade names. Plain search matches it only at
                                // the start.
                                param.Add("@likeInicioFim", "%" + Escapar(pesquisa.Trim(), "\\") + "%");
                                sql += "\n iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) like @likeInicioFim ESCAPE @scape ";
                            }
                        }
                        else
                        {
                            if (!isEan)
                            {
                                param.Add("@likeInicio", Escapar(pesquisa.Trim(), "\\") + "%");
                                sql += "\n iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) like @likeInicio ESCAPE @scape ";
                            }
                        }
                        if (isEan)
                        {
                            // Both EAN subqueries use a prefix match, so a shorter typed code also
                            // finds longer EANs that begin with it.
                            sql += "\n  Produto.idProduto in (select idproduto from ProdutoEan where isnull(ProdutoEan.Inativo,0) = 0 and ProdutoEan.EAN like @pesquisa + '%') ";

                            sql += "\n OR Produto.idProduto in (select idproduto from ProdutoGrade where isnull(ProdutoGrade.Inativo,0) = 0 and ProdutoGrade.EAN like @pesquisa + '%') ";
                        }

                        if (isNumero)
                            sql += "\n OR ProdutoChamada.Chamada  = " + pesquisa + " ";
                        if (codFornecedor)
                        {
                            // Exact equality against the raw search text, joined through the
                            // optional CodigosFornecedor table.
                            sql += "\n OR CodigosFornecedor.Codigo = @pesquisa ";
                        }
                        if (produtoRef != null)
                        {
                            // Added only when GetReferencia found something for the text. It uses
                            // the same five-character prefix rule as the exact branch.
                            param.Add("@referencia", pesquisa.Length >= 5 ? pesquisa + "%" : pesquisa);
                            sql += "\n OR Produto.idProduto in ( select idProduto from ProdutoReferencia where isnull(Inativo,0) = 0 AND Referencia like @referencia ) ";
                        }

                        sql += "\n ) ";
                    }
                }
                // Numeric searches are ordered by Chamada so that code lookups list codes in
                // sequence. All other searches are ordered by description.
                var orderBy = "Produto.Descricao";
                if (isNumero)
                    orderBy = "ProdutoChamada.Chamada";

                // Collapses the row repeats caused by the collection and supplier joins into one
                // row per product/grade.
                sql += "\n GROUP BY ProdutoChamada.Chamada,Produto.idProduto,ProdutoGrade.Qtd,Produto.IdImagens,Produto.Descricao,ProdutoPreco.PrecoVenda,ProdutoGrade.PrecoVenda,ProdutoGrade.IdProdutoGrade,ProdutoGradeLinha.Nome,ProdutoGradeColuna.Nome,ProdutoUnidade.CasasDecimais, ProdutoUnidade.Unidade,Produto.Inativo,ProdutoPreco.PrecoDesconto,  ProdutoPreco.PrecoCusto, ProdutoFabricante.Descricao ,produto.idProdutoLocalizacao";
                // pagina is used directly as the number of rows to skip. For example, pagina 40
                // with limit 20 returns rows 41 to 60. The mobile searches instead multiply limit
                // by pagina.
                sql += string.Format("\n ORDER BY {0} OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY; ", orderBy, pagina, limit);

                // The company comes from the selected company state, not from a parameter. The raw
                // search text is bound for the EAN and supplier terms.
                param.Add("IdEmpresa", EmpresaSelecionada.Empresa.IdEmpresa);
                param.Add("pesquisa", pesquisa);

                var data = new List<ProdutoPesquisa>();
                using (var trans = Conexao.CreateConnection(false, 600))
                {
                    data = trans.Query<ProdutoPesquisa>(sql, param).ToList();
                }

                return data;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        /// <summary>
        /// Atualizar o Id do ecommerce no produto
        /// </summary>
        /// <param name="sku">Identificador do produto</param>
        /// <param name="id">id no ecommerce</param>
        public void AtualizarIdEcommerce(string sku, int? id)
        {
            try
            {
                // Passing a null id clears the stored link for that product.
                Conexao.Execute("UPDATE Produto set id_ProdutoWooCommerce = @id WHERE idProduto = @sku", new { sku = sku, id = id }, false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the same columns as GetListaPesquisa for an explicit list of product ids, with
        /// no active-product filter and no paging.
        /// </summary>
        public List<ProdutoPesquisa> GetListaProduto(string[] produtos)
        {
            try
            {
                var sql = string.Empty;
                sql += "SELECT Produto.idProduto,";
                sql += "\n ProdutoChamada.Chamada,";
                sql += "\n iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) as Descricao,";
                sql += "\n Produto.IdImagens as IdImagem,";
                sql += "\n IIF(ProdutoGrade.IdProdutoGrade is not null,ProdutoGrade.PrecoVenda,ProdutoPreco.PrecoVenda) as PrecoVenda,";
                sql += "\n ProdutoGrade.IdProdutoGrade,";
                sql += "\n ProdutoPreco.PrecoDesconto,";
                // Only the dots are removed here and commas are left as they are. Where the
                // session formats 1234.5 as "1.234,50", the column reads "1234,50", unlike the
                // dot-decimal text of GetListaPesquisa.
                sql += "\n REPLACE(FORMAT(dbo.ESTOQUE_ATUAL_PRODUTO(Produto.idProduto,@idEmpresa,ProdutoGrade.idProdutoGrade) ,CONCAT('N',ProdutoUnidade.CasasDecimais)) ,'.','') as Estoque,";
                sql += "\n ProdutoUnidade.CasasDecimais, ";
                sql += "\n ProdutoUnidade.Unidade, ";
                sql += "\n Produto.Inativo, ";
                sql += "\n ProdutoPreco.PrecoCusto, ";
                sql += "\n ProdutoFabricante.Descricao as DescricaoFabricante, ";
                sql += "\n Produto.idProdutoLocalizacao as IdLocalizacao, ";

                sql += "\n (";
                sql += "\n  SELECT cast(promoi.PrecoPromocao AS VARCHAR) + '\n' ";
                sql += "\n  FROM PromocaoItens promoi";
                sql += "\n  INNER JOIN Promocao as promo ON (promo.idPromocao = promoi.idPromocao and  promo.Inativo = 0)";
                sql += "\n  WHERE promoi.Inativo = 0  ";
                sql += "\n  AND promoi.idProduto = Produto.idProduto";
                sql += "\n  and ISNULL(promoi.idProdutoGrade,0) = ISNULL(ProdutoGrade.idProdutoGrade,0) ";
                sql += "\n  AND promo.DataInicio < GETDATE()";
                sql += "\n  AND ISNULL(promo.DataFim , GETDATE()) >= GETDATE()";
                sql += "\n  FOR XML PATH('')";
                sql += "\n ) as PrecoPromocao ";

                sql += "\n FROM Produto ";
                sql += "\n INNER JOIN ProdutoChamada on (ProdutoChamada.IdProduto = Produto.IdProduto) ";
                sql += "\n INNER JOIN ProdutoPreco on (Produto.IdProduto = ProdutoPreco.IdProduto and ProdutoPreco.idEmpresa = @idEmpresa) ";
                sql += "\n INNER JOIN ProdutoUnidade on (ProdutoUnidade.IdProdutoUnidade = Produto.IdProdutoUnidade) ";
                sql += "\n LEFT JOIN ProdutoFabricante on (ProdutoFabricante.idFabricante = Produto.idFabricante) ";
                sql += "\n LEFT JOIN ProdutoColecao on ( ProdutoColecao.idProduto = Produto.idProduto and ProdutoColecao.Inativo = 0 )  ";
                sql += "\n LEFT JOIN Colecao on ( Colecao.idColecao = ProdutoColecao.idColecao AND Colecao.Inativo = 0 ) ";
                sql += "\n LEFT JOIN ProdutoGrade on (ProdutoGrade.idProduto = Produto.idProduto and ProdutoGrade.Inativo = 0 ) ";
                sql += "\n LEFT JOIN ProdutoGradeLinha on (ProdutoGradeLinha.idProdutoGradeLinha = ProdutoGrade.idProdutoGradeLinha) ";
                sql += "\n LEFT JOIN ProdutoGradeColuna on (ProdutoGradeColuna.idProdutoGradeColuna = ProdutoGrade.idProdutoGradeColuna) ";
                // The array is bound to the IN list, and every active grade of each listed product
                // adds its own row.
                sql += "\n WHERE Produto.IdProduto in @produtos";
                sql += "\n GROUP BY ProdutoChamada.Chamada,Produto.idProduto,ProdutoGrade.Qtd,Produto.IdImagens,Produto.Descricao,ProdutoPreco.PrecoVenda,ProdutoGrade.PrecoVenda,ProdutoGrade.IdProdutoGrade,ProdutoGradeLinha.Nome,ProdutoGradeColuna.Nome,ProdutoUnidade.CasasDecimais, ProdutoUnidade.Unidade,Produto.Inativo,ProdutoPreco.PrecoDesconto,  ProdutoPreco.PrecoCusto, ProdutoFabricante.Descricao ,produto.idProdutoLocalizacao";

                DynamicParameters param = new DynamicParameters();
                // Prices and stock are read for the company in the selected company state.
                param.Add("IdEmpresa", EmpresaSelecionada.Empresa.IdEmpresa);
                param.Add("produtos", produtos);

                var data = new List<ProdutoPesquisa>();
                using (var trans = Conexao.CreateConnection(false, 600))
                {
                    data = trans.Query<ProdutoPesquisa>(sql, param).ToList();
                }
                return data;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Busca os produtos que possuem grade.
        /// </summary>
        /// <returns>Lista de Produto</returns>
        public List<Model.Produto.Produto> GetListaProdutosComGrade()
        {
            try
            {
                // The join repeats a product once per grade row, and DISTINCT returns each product
                // with grades only once.
                return Conexao.Query<Model.Produto.Produto>("SELECT distinct Produto.* FROM Produto INNER JOIN ProdutoGrade as g on (g.idProduto = Produto.Idproduto) ").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca dados do produto para sincronizar produtos inativos.
        /// </summary>
        /// <returns>Lista de Produto</returns>
        public List<Model.Produto.Produto> GetListaProdutosInativos()
        {
            try
            {
                // Only rows with Inativo = 1. Rows with NULL or 0 are left out.
                return Conexao.Query<Model.Produto.Produto>("SELECT * FROM Produto  WHERE Inativo = 1").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca dados do produto lista de pesquisa mobile.
        /// </summary>
        /// <param name="pesquisa">texto da pesquisa para filtrar, se null traz todos</param>
        /// <param name="limit">limite de registro na pesquisa</param>
        /// <param name="pagina">pagina atual da pesquisa</param>
        /// <param name="FiltarInativo">verifica se deve filtrar inativos</param>
        /// <returns>Lista de Produto</returns>
        public List<ProdutoPesquisa> GetListaPesquisaMobile(string pesquisa = null, int limit = 0, string Colunas = "*", bool buscaExata = false, int pagina = 0, bool FiltarInativo = true)
        {
            try
            {
                // Reads the top-level PesquisaAvancada setting, not the ParametrosPesquisa one
                // used by GetListaPesquisa, so the two searches can behave differently.
                bool pesquisaAvancada = Configuracao.ConfiguracaoSistema._configuracoes.PesquisaAvancada ?? false;
                bool codFornecedor = Configuracao.ConfiguracaoSistema._configuracoes.ParametrosPesquisa.CodFornecedor;

                bool isEan = ValidaEAN.Validar(pesquisa);
                bool isNumero = Int32.TryParse(pesquisa, out int codigo);
                var param = new DynamicParameters();
                var sql = " SELECT Produto.idProduto,";
                sql += "\n ProdutoChamada.Chamada,";
                sql += "\n  iif(ProdutoGrade.IdProdutoGrade is null,Produto.Descricao,CONCAT(Produto.Descricao,' ',ProdutoGradeLinha.Nome,' ',ProdutoGradeColuna.Nome)) as Descricao,     ";
                sql += "\n Produto.IdImagens as IdImagem,";
                // Products with grades take their sale and cost price from ProdutoGrade. The
                // others take them from ProdutoPreco.
                sql += "\n IIF(ProdutoGrade.idProdutoGrade is null,ProdutoPreco.PrecoVenda,ProdutoGrade.PrecoVenda) AS PrecoVenda  ,";
                sql += "\n ProdutoPreco.PrecoDesconto,";
                sql += "\n REPLACE(REPLACE(FORMAT(dbo.ESTOQUE_ATUAL_PRODUTO(Produto.idProduto,@idEmpresa,ProdutoGrade.idProdutoGrade) ,CONCAT('N',ProdutoUnidade.CasasDecimais)) ,'.',''),',','.') as Estoque,";
                sql += "\n ProdutoUnidade.CasasDecimais, ";
                sql += "\n ProdutoUnidade.Unidade, ";
                sql += "\n Produto.Inativo, ";
                sql += "\n IIF(ProdutoGrade.idProdutoGrade IS NULL,ProdutoPreco.PrecoCusto,ProdutoGrade.PrecoCusto) AS PrecoCusto  , ";
                sql += "\n ProdutoGrade.IdProdutoGrade as idProdutoGrade ";
                sql += "\n FROM Produto ";

                if (isEan)
                {
                    // ProdutoEan is joined only for EAN-shaped text, because only then do the OR
                    // terms below compare ProdutoEan.EAN. Extra rows from several EANs are
                    // collapsed by the GROUP BY.
                    sql += " LEFT JOIN ProdutoEan on (ProdutoEan.IdProduto = Produto.IdProduto and isnull(ProdutoEan.Inativo,0) = 0) ";
                }
                sql += "\n INNER JOIN ProdutoChamada on (ProdutoChamada.IdProduto = Produto.IdProduto) ";
                sql += "\n INNER JOIN ProdutoPreco on (Produto.IdProduto = ProdutoPreco.IdProduto and ProdutoPreco.idEmpresa = @idEmpresa) ";
                sql += "\n LEFT JOIN ProdutoGrade on (ProdutoGrade.IdProduto = Produto.IdProduto) ";
                sql += "\n LEFT JOIN ProdutoGradeLinha on (ProdutoGradeLinha.IdProdutoGradeLinha = ProdutoGrade.IdProdutoGradeLinha) ";
                sql += "\n LEFT JOIN ProdutoGradeColuna on (ProdutoGradeColuna.IdProdutoGradeColuna = ProdutoGrade.IdProdutoGradeColuna) ";
                sql += "\n INNER JOIN ProdutoUnidade on (ProdutoUnidade.IdProdutoUnidade = Produto.IdProdutoUnidade) ";
                sql += "\n WHERE Produto.IdProduto IS NOT NULL ";
                if (FiltarInativo)
                {
                    sql += "\n AND Produto.Inativo = 0 ";
                }

                if (isEan)
                {
                    sql += "\n AND isnull(ProdutoEan.Inativo,0) = 0 ";
                }
                
                if (!String.IsNullOrEmpty(pesquisa))
                {
                    if (pesquisa.Trim().Contains(" "))
                    {
                        if (pesquisaAvancada)
                        {
                            int i = 0;
                            // The words are not escaped, and the CI_AI collation makes matching
                            // case- and accent-insensitive, so "cafe" finds "Café". Only
                            // Produto.Descricao is searched, not grade names.
                            foreach (var pesq in pesquisa.Split(' '))
                            {
                                param.Add(string.Format("@pLike{0}", i), "%" + pesq + "%");
                                sql += string.Format("\n AND Produto.Descricao like @pLike{0} COLLATE Latin1_General_CI_AI ", i);
                                i++;
                            }
                        }
                        else
                        {
                            param.Add("@likeInicio", pesquisa.Trim() + "%");
                            sql += "\n AND Produto.Descricao like @likeInicio COLLATE Latin1_General_CI_AI ";
                        }
                    }
                    else if (buscaExata)
                    {
                        sql += "\n AND ( ";
                        // Same reference rule as in GetListaPesquisa: five or more characters
                        // becomes a prefix, and anything shorter is a whole-value match.
                        param.Add("@referencia", pesquisa.Length >= 5 ? pesquisa + "%" : pesquisa);
                        sql += "\n Produto.idProduto in ( select idProduto from ProdutoReferencia where Referencia like @referencia ) ";
                        if (isEan)
                        {
                            // EAN matches here are exact equality on the joined ProdutoEan and
                            // ProdutoGrade rows, not prefixes.
                            sql += "\n OR ProdutoEan.EAN = @pesquisa ";
                            sql += "\n OR ProdutoGrade.EAN = @pesquisa ";
                        }
                        if (isNumero)
                            sql += "\n OR ProdutoChamada.Chamada  = " + pesquisa + " ";
                        sql += " ) ";
                    }
                    else
                    {
                        sql += "\n AND ( ";
                        if (pesquisaAvancada)
                        {
                            param.Add("@likeInicioFim", "%" + pesquisa.Trim() + "%");
                            sql += "\n Produto.Descricao like @likeInicioFim COLLATE Latin1_General_CI_AI ";
                        }
                        else
                        {
                            param.Add("@likeInicio", pesquisa.Trim() + "%");
                            sql += "\n Produto.Descricao like @likeInicio COLLATE Latin1_General_CI_AI ";
                        }
                        if (isEan)
                        {
                            sql += "\n OR ProdutoEan.EAN = @pesquisa ";

                            sql += "\n OR ProdutoGrade.EAN = @pesquisa ";
                        }
                        if (isNumero)
                            sql += "\n OR ProdutoChamada.Chamada  = " + pesquisa + " ";
                        if (codFornecedor)
                        {
                            sql += "\n OR Produto.idProduto in (select idproduto from CodigosFornecedor where Codigo  = @pesquisa) ";
                        }
                        // The reference term is always added in the general branch here.
                        // GetListaPesquisa adds it only when a reference lookup succeeded.
                        param.Add("@referencia", pesquisa.Length >= 5 ? pesquisa + "%" : pesquisa);
                        sql += "\n OR Produto.idProduto in ( select idProduto from ProdutoReferencia where Referencia like @referencia ) ";

                        sql += " ) ";
                    }
                }

                // The number of rows to skip is the page size times the page index. For example,
                // limit 20 and pagina 3 skip 60 rows and return rows 61 to 80, and pagina 0 is the
                // first page.
                var NumeroPagina = limit * pagina;
                var OrderBy = "Produto.Descricao";
                if (isNumero)
                    OrderBy = "ProdutoChamada.Chamada";
                
                // Grade line, column and grade prices are included so that each grade of a product
                // stays a separate row.
                sql += "\n GROUP BY ProdutoChamada.Chamada,ProdutoGrade.idProdutoGrade,Produto.idProduto,Produto.IdImagens,Produto.Descricao,ProdutoPreco.PrecoVenda,ProdutoUnidade.CasasDecimais, ProdutoUnidade.Unidade,Produto.Inativo,ProdutoPreco.PrecoDesconto,  ProdutoPreco.PrecoCusto,ProdutoGradeLinha.Nome,ProdutoGradeColuna.Nome,ProdutoGrade.PrecoVenda,ProdutoGrade.PrecoCusto";
                sql += string.Format("\n ORDER BY {0} OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY; ", OrderBy, NumeroPagina, limit);

                param.Add("pesquisa", pesquisa);
                // Stock and prices use the selected company, bound after the SQL is complete.
                param.Add("IdEmpresa", Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                return Conexao.Query<ProdutoPesquisa>(sql, param).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca todos os produtos para sincronizar com o ecommerce
        /// </summary>
        /// <returns>Lista de produto</returns>
        public List<Model.Produto.Produto> GetWooCommerce()
        {
            try
            {
                return Conexao.Query<Model.Produto.Produto>($" SELECT * FROM Produto Where id_ProdutoWooCommerce is not null ");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Busca dados do produto lista de pesquisa mobile.
        /// </summary>
        /// <param name="pesquisa">texto da pesquisa para filtrar, se null traz todos</param>
        /// <param name="limit">limite de registro na pesquisa</param>
        /// <param name="pagina">pagina atual da pesquisa</param>
        /// <param name="FiltarInativo">verifica se deve filtrar inativos</param>
        /// <returns>Lista de Produto</returns>
        public List<ProdutoPesquisa> GetListaPesquisaMobileComGrade(string pesquisa = null, int limit = 0, string Colunas = "*", bool buscaExata = false, int pagina = 0, bool FiltarInativo = true)
        {
            try
            {

                bool pesquisaAvancada = Configuracao.ConfiguracaoSistema._configuracoes.PesquisaAvancada ?? false;
                bool codFornecedor = Configuracao.ConfiguracaoSistema._configuracoes.ParametrosPesquisa.CodFornecedor;

                bool isEan = ValidaEAN.Validar(pesquisa);
                bool isNumero = Int32.TryParse(pesquisa, out int codigo);
                var param = new DynamicParameters();
                // Description and prices come from the product, not the grade. The grouping by
                // idProdutoGrade still yields one row per grade, each with its own stock and the
                // same description.
                var sql = " SELECT Produto.idProduto,";
                sql += "\n ProdutoChamada.Chamada,";
                sql += "\n Produto.Descricao,";
                sql += "\n Produto.IdImagens as IdImagem,";
                sql += "\n ProdutoPreco.PrecoVenda,";
                sql += "\n ProdutoPreco.PrecoDesconto,";
                sql += "\n REPLACE(REPLACE(FORMAT(dbo.ESTOQUE_ATUAL_PRODUTO(Produto.idProduto,@idEmpresa,ProdutoGrade.idProdutoGrade) ,CONCAT('N',ProdutoUnidade.CasasDecimais)) ,'.',''),',','.') as Estoque,";
                sql += "\n ProdutoUnidade.CasasDecimais, ";
                sql += "\n ProdutoUnidade.Unidade, ";
                sql += "\n Produto.Inativo, ";
                sql += "\n ProdutoPreco.PrecoCusto ";
                sql += "\n FROM Produto ";

                if (isEan)
                {
                    sql += " LEFT JOIN ProdutoEan on (ProdutoEan.IdProduto = Produto.IdProduto and isnull(ProdutoEan.Inativo,0) = 0) ";
                }
                sql += "\n INNER JOIN ProdutoChamada on (ProdutoChamada.IdProduto = Produto.IdProduto) ";
                sql += "\n INNER JOIN ProdutoPreco on (Produto.IdProduto = ProdutoPreco.IdProduto and ProdutoPreco.idEmpresa = @idEmpresa) ";
                sql += "\n LEFT JOIN ProdutoGrade on (ProdutoGrade.IdProduto = Produto.IdProduto) ";
                sql += "\n INNER JOIN ProdutoUnidade on (ProdutoUnidade.IdProdutoUnidade = Produto.IdProdutoUnidade) ";
                sql += "\n WHERE Produto.IdProduto IS NOT NULL ";
                if (FiltarInativo)
                {
                    sql += "\n AND Produto.Inativo = 0 ";
                }

                if (isEan)
                {
                    sql += "\n AND isnull(ProdutoEan.Inativo,0) = 0 ";
                }

                if (!String.IsNullOrEmpty(pesquisa))
                {
                    if (pesquisa.Trim().Contains(" "))
                    {
                        if (pesquisaAvancada)
                        {
                            int i = 0;
                            foreach (var pesq in pesquisa.Split(' '))
                            {
                                param.Add(string.Format("@pLike{0}", i), "%" + pesq + "%");
                                sql += string.Format("\n AND Produto.Descricao like @pLike{0} COLLATE Latin1_General_CI_AI ", i);
                                i++;
                            }
                        }
                        else
                        {
                            param.Add("@likeInicio", pesquisa.Trim() + "%");
                            sql += "\n AND Produto.Descricao like @likeInicio COLLATE Latin1_General_CI_AI ";
                        }
                    }
                    else if (buscaExata)
                    {
                        sql += "\n AND ( ";
                        param.Add("@referencia", pesquisa.Length >= 5 ? pesquisa + "%" : pesquisa);
                        sql += "\n Produto.idProduto in ( select idProduto from ProdutoReferencia where Referencia like @referencia ) ";
                        if (isEan)
                        {
                            // In this variant only ProdutoGrade.EAN is compared with the search
                            // text.
                            sql += "\n OR ProdutoGrade.EAN = @pesquisa ";
                        }
                        if (isNumero)
                            sql += "\n OR ProdutoChamada.Chamada  = " + pesquisa + " ";
                        sql += " ) ";
                    }
                    else
                    {
                        sql += "\n AND ( ";
                        if (pesquisaAvancada)
                        {
                            param.Add("@likeInicioFim", "%" + pesquisa.Trim() + "%");
                            sql += "\n Produto.Descricao like @likeInicioFim COLLATE Latin1_General_CI_AI ";
                        }
                        else
                        {
                            param.Add("@likeInicio", pesquisa.Trim() + "%");
                            sql += "\n Produto.Descricao like @likeInicio COLLATE Latin1_General_CI_AI ";
                        }
                        if (isEan)
                        {
                            sql += "\n OR ProdutoGrade.EAN = @pesquisa ";
                        }
                        if (isNumero)
                            sql += "\n OR ProdutoChamada.Chamada  = " + pesquisa + " ";
                        if (codFornecedor)
                        {
                            sql += "\n OR Produto.idProduto in (select idproduto from CodigosFornecedor where Codigo  = @pesquisa) ";
                        }
                        param.Add("@referencia", pesquisa.Length >= 5 ? pesquisa + "%" : pesquisa);
                        sql += "\n OR Produto.idProduto in ( select idProduto from ProdutoReferencia where Referencia like @referencia ) ";

                        sql += " ) ";
                    }
                }

                // Same paging rule as GetListaPesquisaMobile: rows to skip equal limit times
                // pagina.
                var NumeroPagina = limit * pagina;
                var OrderBy = "Produto.Descricao";
                if (isNumero)
                    OrderBy = "ProdutoChamada.Chamada";
                
                sql += "\n GROUP BY ProdutoChamada.Chamada,Produto.idProduto,ProdutoGrade.idProdutoGrade,Produto.IdImagens,Produto.Descricao,ProdutoPreco.PrecoVenda,ProdutoUnidade.CasasDecimais, ProdutoUnidade.Unidade,Produto.Inativo,ProdutoPreco.PrecoDesconto,  ProdutoPreco.PrecoCusto";
                sql += string.Format("\n ORDER BY {0} OFFSET {1} ROWS FETCH NEXT {2} ROWS ONLY; ", OrderBy, NumeroPagina, limit);

                param.Add("pesquisa", pesquisa);
                param.Add("IdEmpresa", Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                return Conexao.Query<ProdutoPesquisa>(sql, param).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Busca dados do produto lista para produtos da balança separada por colunas a separar por virgula, filtrando por ativos.
        /// </summary>
        /// <returns>Lista de Produto</returns>
        public List<object> GetListaProdutosBalanca()
        {
            try
            {
                // Lists the active products marked for weighing that have a price in the selected
                // company. Chamada reports CodigoBalanca when it is set and non-zero, and the
                // Chamada code otherwise. For example, a NULL CodigoBalanca with code 1050 gives
                // 1050, and CodigoBalanca 77 gives 77. PrecoPromocao is the constant 0, which
                // gives the rows the same price column as the promotion variant.
                return Conexao.Query<object>(
                 "\n select iif(isnull(CodigoBalanca,0) = 0, prodchamada.Chamada, isnull(CodigoBalanca,0)) as Chamada, " +
                 "\n prod.idProduto as Codigo," +
                 "\n prod.Descricao, " +
                 "\n produn.CasasDecimais, " +
                 "\n prodpreco.PrecoVenda, " +
                 "\n sub.idSubGrupo," +
                 "\n sub.Descricao as DescricaoSubGrupo, " +
                 "\n CAST(isnull(prod.DiasValidadeBalanca,0) as int) as DiasValidadeBalanca, " +
                 "\n Cast('0' as decimal) as PrecoPromocao" +
                 "\n from produto as prod " +
                 "\n inner join ProdutoChamada as prodchamada on (prodchamada.IdProduto = prod.IdProduto)" +
                 "\n inner join ProdutoUnidade as produn on (produn.idProdutoUnidade = prod.idProdutoUnidade)" +
                 "\n inner join ProdutoPreco as prodpreco on (prodpreco.IdProduto = prod.IdProduto)" +
                 "\n inner join ProdutoSubGrupo as sub on (sub.idSubGrupo = prod.idSubGrupo)" +
                 "\n WHERE prod.SolicitarPesoBalanca = 1" +
                 "\n and prodpreco.idEmpresa = @idempresa" +
                 "\n and prod.Inativo = 0" +
                 "\n order by prod.Descricao"
                 , new
                 {
                     idempresa = Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                 }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca dados do produto lista para produtos da balança separada por colunas a separar por virgula, filtrando por ativos.
        /// </summary>
        /// <returns>Lista de Produto</returns>
        public List<object> GetListaProdutosPromocaoBalanca()
        {
            try
            {
                var sql = string.Empty;
                // Same products as GetListaProdutosBalanca, with each promotion item that has a
                // price above zero left-joined. A product with several such items comes back once
                // per item, and one with none comes back once with NULL promotion columns. The
                // inactive flags are returned for the caller to judge. A NULL DataFim is reported
                // as 30 days after now.
                sql +=
                 "\n select iif(isnull(CodigoBalanca,0) = 0, prodchamada.Chamada, isnull(CodigoBalanca,0)) as Chamada, " +
                 "\n prod.idProduto as Codigo," +
                 "\n prod.Descricao, " +
                 "\n produn.CasasDecimais, " +
                 "\n prodpreco.PrecoVenda, " +
                 "\n sub.idSubGrupo," +
                 "\n sub.Descricao as DescricaoSubGrupo, " +
                 "\n CAST(isnull(prod.DiasValidadeBalanca,0) as int) as DiasValidadeBalanca, " +
                 "\n promoi.PrecoPromocao," +
                 "\n promoemp.Inativo as PromoEmpInativo," +
                 "\n promoi.Inativo as PromoItemInativo," +
                 "\n promo.Inativo as PromoInativo," +
                 "\n isnull(promo.DataFim,dateadd(day,30, GETDATE())) as DataFimPromocao" +
                 "\n from produto as prod " +
                 "\n inner join ProdutoChamada as prodchamada on (prodchamada.IdProduto = prod.IdProduto)" +
                 "\n inner join ProdutoUnidade as produn on (produn.idProdutoUnidade = prod.idProdutoUnidade)" +
                 "\n inner join ProdutoPreco as prodpreco on (prodpreco.IdProduto = prod.IdProduto)" +
                 "\n inner join ProdutoSubGrupo as sub on (sub.idSubGrupo = prod.idSubGrupo)" +
                 "\n left join PromocaoItens as promoi on (promoi.idProduto = prod.idProduto and promoi.PrecoPromocao > 0)" +
                 "\n left join Promocao as promo on (promo.idPromocao = promoi.idPromocao)" +
                 "\n left join PromocaoEmpresa as promoemp on (promoemp.idPromocao = promo.idPromocao and promoemp.idEmpresa = prodpreco.idEmpresa)" +
                 "\n WHERE prod.SolicitarPesoBalanca = 1" +
                 "\n and prodpreco.idEmpresa = @idempresa" +
                 "\n and prod.Inativo = 0" +
                 "\n order by prod.Descricao";

                // Bound with the company of the selected company state, which also decides which
                // ProdutoPreco row is read.
                return Conexao.Query<object>
                (sql , new
                {
                    idempresa = Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca dados do produto lista para produtos da balança separada por colunas a separar por virgula, filtrando por ativos.
        /// </summary>
        /// <returns>Lista de Produto</returns>
        public List<object> GetListaProdutosMobile(string pesquisar, int limit)
        {
            try
            {
                var sql = string.Empty;
                // The price row is tied to the company recorded on the Chamada row, not to the
                // selected company, and only active products are listed.
                sql +=
                 "\n select prod.descricao as descricao ,prodpreco.precovenda as preco, prodpreco.PrecoCusto as precoCusto, prodchamada.chamada as chamada, prod.idproduto as idproduto,prodpreco.precodesconto as desconto " +
                 "\n from produto as prod " +
                 "\n inner join ProdutoChamada as prodchamada on (prodchamada.IdProduto = prod.IdProduto) " +
                 "\n inner join ProdutoPreco as prodpreco on (prodpreco.IdProduto = prod.IdProduto and prodpreco.idempresa = prodchamada.idEmpresa) " +
                 "\n left join ProdutoEan as prodean on (prodean.IdProduto = prod.IdProduto and isnull(ProdEan.Inativo,0) = 0) " +
                 "\n WHERE prod.Inativo = 0";

                if (!String.IsNullOrEmpty(pesquisar))
                {
                    // Holds the parsed number, or 0 when the text is not a long. For example,
                    // "7891234567895" gives 13 digits and an EAN match, "1050" gives a Chamada
                    // match, and "abc" gives 0 and a description match. "-5" has only two
                    // characters and is not above zero, so it also falls to the description match.
                    long isNumero = long.TryParse(pesquisar, out long pesquisaNumero) ? pesquisaNumero : 0;
                    // More than six digits in the parsed value is taken as an EAN. Leading zeros
                    // are lost in parsing, so "0001234567" counts as seven digits.
                    if (isNumero.ToString().Length > 6)
                    {
                        sql += "\n and prodean.EAN = @EAN ";
                    }
                    else if (isNumero > 0)
                    {
                        // TRY_PARSE converts the bound text on the server. Any positive number of
                        // up to six digits is matched against Chamada.
                        sql += "\n and (prodchamada.Chamada = TRY_PARSE(@Chamada as bigint)) ";
                    }
                    else
                    {
                        // A contains-match on the raw text, without escaping, so % and _ act as
                        // wildcards.
                        sql += "\n and prod.Descricao like '%' + @Descricao + '%' ";
                    }
                }

                // All three parameters are always sent, whichever condition, if any, was written.
                // The limit argument is not applied to the query.
                return Conexao.Query<object>(sql, new
                {
                    EAN = pesquisar,
                    Chamada = pesquisar,
                    Descricao = pesquisar
                }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }



        public decimal GetPrecoProduto(string idProduto)
        {
            try
            {
                // First() throws when the product is inactive, does not exist or has no price in
                // the selected company. The catch then rethrows that as a plain Exception instead
                // of returning 0.
                return Conexao.Query<decimal>(
                 "\n select prodpreco.precovenda as preco" +
                 "\n from produto as prod" +
                 "\n inner join ProdutoPreco as prodpreco on (prodpreco.IdProduto = prod.IdProduto and prodpreco.idEmpresa = @idEmpresa)" +
                 "\n WHERE prod.IdProduto = @idProduto and prod.Inativo = 0",
                 new { idProduto = idProduto, idEmpresa = EmpresaSelecionada.Empresa.IdEmpresa }
                 ).First();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public List<string> GetListaDescricao(string idEmpresa , string campoPreco = "PrecoVenda")
        {
            try
            {
                // The column name is pasted into the SQL, so only letters, digits and underscores
                // are accepted. For example, "PrecoVenda" passes, while "PrecoVenda, x" returns
                // null without querying.
                if (campoPreco == null || !campoPreco.All(c => char.IsLetterOrDigit(c) || c == '_'))
                    return null;

                // Builds display texts such as "Camisa P Azul   R$ " followed by the price. CONCAT
                // treats missing grade names as empty, so a product without grade reads "Arroz"
                // plus two spaces before the price part. Each grade row gives its own entry.
                return Conexao.Query<string>(
                              " SELECT concat(p.Descricao , ' ' , GLinha.Nome , ' ' , GCol.Nome , '   R$ ' , pc." + campoPreco + " ) as Descricao " +
                              " FROM Produto as p " +
                              " inner join produtopreco as pc on (pc.idproduto = p.idproduto and pc.idempresa = @idempresa) " +
                              " left join ProdutoGrade as Grade on (Grade.idProduto = p.idProduto)" +
                              " left join ProdutoGradeLinha as GLinha on (GLinha.idProdutoGradeLinha = Grade.idProdutoGradeLinha)" +
                              " left join ProdutoGradeColuna as GCol on (GCol.idProdutoGradeColuna = Grade.idProdutoGradeColuna)" +
                              " Where isnull(p.Inativo,0) = 0",
                              new { idempresa = idEmpresa }
                 ).ToList();
            }
            catch (Exception)
            {
                // Any database error also yields null, so null does not distinguish an invalid
                // column from a failed query.
                return null;
            }
        }
        /// <summary>
        /// Busca dados do produto pela tabela, filtrando id.
        /// </summary>
        /// <param name="idprodutoPesquisar">id do produto para filtrar</param>
        /// <returns>Produto</returns>
        public Produto GetProdutoId(string idprodutoPesquisar)
        {
            try
            {
                // Returns null when no row has that id.
                return Conexao.Query<Produto>(" SELECT * FROM Produto Where IdProduto = @IdProduto ", new { IdProduto = idprodutoPesquisar }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Busca produtos pelo início da descrição, incluindo a grade
        /// </summary>
        /// <param name="pesquisar">descrição para filtrar</param>
        /// <returns>Lista de Produto</returns>
        public List<Produto> GetProdutoDescricao(string pesquisar , bool exata = false)
        {
            try
            {
                // Matches the start of the description followed by the grade line and column
                // names. For example, "Camisa P" finds a product "Camisa" with grade line "P".
                // DISTINCT keeps one row per product even when several of its grades match.
                var sql = " SELECT DISTINCT prod.* " +
                          " FROM Produto as prod" +
                          " left join ProdutoGrade as Grade on (Grade.idProduto = prod.idProduto)" +
                          " left join ProdutoGradeLinha as GLinha on (GLinha.idProdutoGradeLinha = Grade.idProdutoGradeLinha)" +
                          " left join ProdutoGradeColuna as GCol on (GCol.idProdutoGradeColuna = Grade.idProdutoGradeColuna)" +
                          " Where  concat(prod.Descricao , ' ' , GLinha.Nome, ' ' , GCol.Nome ) like @pesquisar ESCAPE @scape";
                // Every character is escaped and a trailing % is added, so the text is matched
                // literally as a prefix under the backslash ESCAPE.
                pesquisar = Escapar(pesquisar, "\\")+"%";
                DynamicParameters p = new DynamicParameters();
                p.Add("scape", "\\");
                p.Add("pesquisar", pesquisar);
                return Conexao.Query<Produto>(sql,p).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
      
        
        /// <summary>
        /// Busca dados do produto pela tabela, filtrando por descrição.
        /// </summary>
        /// <param name="descricao">Descrição para filtrar</param>
        /// <returns>Produto</returns>
        public Model.Produto.Produto GetDescricao(string descricao)
        {
            try
            {
                // When several products share the description, the first row the query returns is
                // used.
                return Conexao.Query<Model.Produto.Produto>(" SELECT * FROM Produto WHERE Descricao = @descricao", new { descricao }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<Produto> GetParamAvancado(DynamicParameters parametro)
        {
            try
            {
                // The entry, promotion and grade joins repeat a product once per joined row, and
                // DISTINCT returns each product once.
                string sql = "SELECT DISTINCT Prod.* FROM Produto as Prod";
                sql += "\n LEFT JOIN EntradaNFItem as eItem on eItem.idProduto = Prod.idProduto";
                sql += "\n LEFT JOIN EntradaNF as Ent on Ent.idEntradaNF = eItem.idEntradaNF";
                sql += "\n LEFT JOIN ProdutoChamada as chamada on chamada.idProduto = prod.idProduto";
                sql += "\n LEFT JOIN PromocaoItens as promo on promo.idProduto = prod.idProduto ";
                sql += "\n LEFT JOIN ProdutoGrade as grade on grade.idProduto = prod.idProduto ";
                // The ProdutoEan join is added only when an EAN parameter exists, because only
                // then does the OR group reference the ean alias.
                if (parametro.ParameterNames.Any(a => a.Equals("EAN")))
                {
                    sql += " \n LEFT JOIN ProdutoEan as ean on (ean.idProduto = prod.idProduto and isnull(ean.Inativo,0) = 0 ) ";
                }
                sql += " WHERE prod.idProduto is not null";

                // The Descricao, EAN and Chamada conditions are collected and joined with OR into
                // one group, which is appended after the loop in any parameter order.
                var grupoOu = new List<string>();
                // Names are matched case-sensitively against the cases below. For example,
                // "idGrupo" adds nothing because only "IdGrupo" is handled, though the value is
                // still sent.
                foreach (var item in parametro.ParameterNames)
                {
                    switch (item)
                    {
                        case "idEntradaNF":
                            sql += "\n AND Ent.idEntradaNF = @idEntradaNF ";
                            break;
                        case "IdFabricante":
                            sql += "\n AND prod.IdFabricante in @IdFabricante ";
                            break;
                        case "DataCadastro":
                            // Compares dates only, so every product registered on or after the
                            // given day is kept, whatever the time of day.
                            sql += "\n AND CAST(prod.DataCadastro as Date) >= CAST(@DataCadastro as date)  ";
                            break;
                        case "IdSubGrupo":
                            sql += "\n AND prod.IdSubGrupo in @IdSubGrupo ";
                            break;
                        case "IdGrupo":
                            sql += "\n AND prod.IdGrupo in @IdGrupo ";
                            break;
                        case "idProdutoLocalizacao":
                            sql += "\n AND prod.idProdutoLocalizacao in @idProdutoLocalizacao ";
                            break;
                        case "Descricao":
                            // The caller supplies the wildcards, and the same value is tried
                            // against both the description and the ProdutoReferencia codes.
                            grupoOu.Add("prod.Descricao like @Descricao OR prod.IdProduto in (SELECT IdProduto from ProdutoReferencia WHERE Referencia like @Descricao)");
                            var descricao = parametro.Get<string>("Descricao");

                            break;
                        case "idPromocao":
                            sql += "\n AND promo.idPromocao in @idPromocao ";
                            break;
                        case "EAN":
                            // EAN and Chamada are added with OR, not AND, so they widen the
                            // Descricao group rather than narrowing the whole filter.
                            grupoOu.Add("ean.EAN = @EAN or grade.EAN = @EAN");
                            break;
                        case "Chamada":
                            grupoOu.Add("chamada.Chamada = @chamada");
                            break;
                        case "inativo":
                            sql += "\n AND prod.Inativo = @inativo ";
                            break;
                        case "IdPrecificacao":
                            sql += "\n AND prod.IdPrecificacao = @IdPrecificacao ";
                            break;
                        default:
                            break;
                    }
                }
                // For example, parameters Descricao and Chamada produce "AND ( prod.Descricao like
                // @Descricao OR prod.IdProduto in (...) OR chamada.Chamada = @chamada )".
                if (grupoOu.Count > 0)
                    sql += "\n AND ( " + string.Join(" OR ", grupoOu) + " ) ";
                return Conexao.Query<Produto>(sql, parametro).ToList();
            }
            catch (Exception e)
            {
                // Errors are logged and null is returned, so callers must handle a null list.
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Busca produto pela chamada
        /// </summary>
        /// <param name="chamada">chamada produto</param>
        /// <returns>Produto</returns>
        public Produto GetProdutoChamada(long chamada)
        {
            try
            {
                var sql = " SELECT prod.* " +
                          " FROM Produto as prod" +
                          " INNER JOIN PRodutoChamada as pc on (pc.idProduto = prod.idproduto)" +
                          " Where pc.Chamada = @Chamada";
                // Returns the first product with that Chamada, or null when none has it.
                return Conexao.Query<Produto>(sql, new { Chamada = chamada }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public List<Produto> GetProdutoEAN(string EAN)
        {
            try
            {
                var sql = " SELECT prod.* " +
                          " FROM Produto as prod" +
                          " INNER JOIN ProdutoEan as pean on (pean.IdProduto = prod.IdProduto and isnull(pean.Inativo,0) = 0) " +
                          " Where prod.Inativo = 0 and pean.EAN = @EAN";
                // A list is returned because the same active EAN can be linked to more than one
                // active product.
                return Conexao.Query<Produto>(sql, new { EAN = EAN}).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Busca dados do produto pela tabela de entrada de NF.
        /// </summary>
        /// <param name="parametros">filtros de pesquisa</param>
        /// <returns>Lista de Produto</returns>
        public List<Model.Produto.Produto> GetEntradaNf(DynamicParameters parametros)
        {
            try
            {
                // Only products that appear on some entry item are returned, once per item row. A
                // product that came in on three entries is returned three times unless the filters
                // narrow it.
                string sql = @"SELECT prod.* FROM EntradaNF as eNF
                                inner join  EntradaNFItem as eItem on (eItem.idEntradaNF = eNF.idEntradaNF)
                                inner join Produto as prod  on (prod.idProduto = eItem.idProduto)
                                left join ProdutoChamada as prodChamada  on (prodChamada.idProduto = eItem.idProduto)
";
                var where = string.Empty;
                foreach (var item in parametros.ParameterNames)
                {
                    if (string.IsNullOrEmpty(where))
                    {
                        // Descricao and idPromocao are qualified with prod. Other names are pasted
                        // unqualified, so each must be a column name that is unambiguous across
                        // the joined tables.
                        if (item.Equals("Descricao"))
                            where += " WHERE prod." + item + " LIKE @" + item;
                        else if (item.Equals("idPromocao"))
                            where += " WHERE prod.idProduto in (select idProduto from PromocaoItens where idPromocao = @" + item + ")";
                        else
                            where += " WHERE " + item + " = @" + item;
                    }
                    else
                    {
                        if (item.Equals("Descricao"))
                            where += " AND prod." + item + " LIKE @" + item;
                        else if (item.Equals("idPromocao"))
                            where += " AND prod.idProduto in (select idProduto from PromocaoItens where idPromocao = @" + item + ")";
                        else
                            where += " AND " + item + " = @" + item;
                    }
                }

                sql += where;
                return Conexao.Query<Model.Produto.Produto>(sql, parametros).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// inserir dados na tabela Produto.
        /// </summary>
        /// <returns>Produto</returns>
        public Produto Post(bool gravarIntegracao = true)
        {
            try
            {
                // p refers to this instance, so the generated id is written into it and the same
                // object is returned.
                var p = this;
                // A caller-supplied id is kept, and only an empty one is replaced by a generated
                // code.
                if(string.IsNullOrEmpty(p.IdProduto))
                    p.IdProduto = GeradorCodigo.GerarCodigoID("Produto", "IdProduto");
                Conexao.Insert(p, "Produto" ,null, null,gravarIntegracao);
                return p;
            }
            catch (Exception e)
            {
                // An error message containing "PK_" is taken as a key clash. The id is cleared so
                // that the recursive call generates a new one and inserts again, which also
                // replaces a caller-supplied id that clashed.
                if (e.Message!=null && e.Message.Contains("PK_"))
                {
                    this.IdProduto = null;
                    return Post(gravarIntegracao);
                }

                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// atualizar dados na tabela Produto.
        /// </summary>
        /// <returns>Produto</returns>
        public Produto Put()
        {
            try
            {
                var p = this;
                // Writes this instance's values to the row whose idProduto matches, and returns
                // the same instance.
                Conexao.Update(p, "Produto" , "idProduto", null, null);
                return p;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Contar produtos da tabela.
        /// </summary>
        /// <returns>Quantidade de produtos</returns>
        public decimal Contar()
        {
            try
            {
                // Counts every product, active or not. A NULL result becomes 0.
                return Conexao.Query<decimal?>("SELECT COUNT(0) FROM Produto").FirstOrDefault().GetValueOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<Produto> GetRandom(int qtd)
        {
            try
            {
                // NEWID() gives each row a random sort key, so TOP qtd takes a random sample. For
                // example, qtd 5 produces "select top 5 * from Produto order by newid();".
                return Conexao.Query<Produto>(string.Format("select top {0} * from Produto order by newid();",qtd));
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public bool Existe()
        {
            try
            {
                // Looks up the row by this instance's IdProduto.
                return Conexao.Query<Produto>(" SELECT * FROM Produto Where IdProduto = @IdProduto ", new { this.IdProduto }).FirstOrDefault() != null;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // Errors also give false, so a failed query reads the same as a missing product.
                return false;
            }
        }
        /// <summary>
        /// Busca dados do produto pela tabela, filtrando pela descrição deste produto.
        /// </summary>
        /// <returns>Produto</returns>
        public Model.Produto.Produto GetDescricao()
        {
            try
            {
                // Uses this instance's Descricao. It logs and returns null on error instead of
                // throwing.
                return Conexao.Query<Model.Produto.Produto>(" SELECT * FROM Produto Where Descricao = @Descricao ", new { Descricao }).FirstOrDefault();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Metodo para usar a quantidade formatada com as casar decimais que é configurado no cadastro da unidade do produto. e com unidade no final.
        /// </summary>
        /// <param name="idProduto">id do produto utilizado</param>
        /// <param name="Quantidade">Quantidade do produto</param>
        /// <returns>Quantidade formatada.</returns>
        public string FormatarQuantidade(string idProduto, decimal Quantidade)
        {
            // Stays empty only when an exception escapes the two lookups. Those lookups catch
            // their own errors.
            string Retorno = "";
            try
            {
                // For example, with unit "KG" and 3 decimal places, 1.5 becomes "1.500 KG" using
                // the current culture's decimal separator. An unknown product yields 0 decimals
                // and an empty unit, so 3 becomes "3 " with a trailing space.
                int CasasDecimais = QuantidadeDecimais(idProduto);
                string UnidadeProduto = UnidadeMedida(idProduto);
                Retorno = Quantidade.ToString($"F{CasasDecimais}");
                Retorno += " " + UnidadeProduto;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            return Retorno;
        }

        /// <summary>
        /// Retorna a quantidade de casas decimais que é configurado no cadastro da unidade do produto.
        /// </summary>
        /// <param name="idProduto">id do produto pra buscar</param>
        /// <returns>Quantidade de casas decimais</returns>
        public int QuantidadeDecimais(string idProduto)
        {
            int _Retorno = 0;
            try
            {
                // Two queries run: the product, then its unit. If either is not found, the null
                // dereference is caught and logged, and 0 is returned.
                var _Produtos = new Produto();
                _Produtos = _Produtos.GetProdutoId(idProduto);

                var _Unidade = new ProdutoUnidade();
                _Unidade = _Unidade.Get(_Produtos.idProdutoUnidade).FirstOrDefault();

                _Retorno = _Unidade.CasasDecimais;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            return _Retorno;
        }

        /// <summary>
        /// Retorna a unidade de medida que é configurada no cadastro da unidade do produto.
        /// </summary>
        /// <param name="idProduto">id do produto pra buscar</param>
        /// <returns>Unidade de medida</returns>
        public string UnidadeMedida(string idProduto)
        {
            string _Retorno = "";
            try
            {
                // Same two lookups as QuantidadeDecimais. A missing product or unit is caught and
                // logged, and an empty string is returned.
                var _Produtos = new Produto();
                _Produtos = _Produtos.GetProdutoId(idProduto);

                var _Unidade = new ProdutoUnidade();
                _Unidade = _Unidade.Get(_Produtos.idProdutoUnidade).FirstOrDefault();

                _Retorno = _Unidade.Unidade;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
            return _Retorno;
        }

        /// <summary>
        /// Puts a backslash before every character so that a LIKE with ESCAPE '\' matches the text
        /// literally. For example, "5%" becomes "\5\%", which matches a literal "5%".
        /// </summary>
        public string Escapar(string txt , string caracter)
        {
            try
            {
                string retorno = string.Empty;
                // Empty text returns an empty string. Null text throws on Length, and that
                // exception is rethrown.
                for (int i = 0; i < txt.Length; i++)
                {
                    retorno += string.Format(@"\{0}", txt[i]);
                }
                return retorno;
            }
            catch (Exception e)
            {

                throw e;
            }
        }
        #endregion
    }
}
