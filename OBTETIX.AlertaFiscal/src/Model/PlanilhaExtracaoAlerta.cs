/*
 * Reads every active product of the selected company into flat rows of text: call code, EAN,
 * description, twelve months of sales, prices, NCM, CEST, and PIS, COFINS and ICMS codes and
 * rates. Get first counts the rows. It then fetches ordered pages of about a tenth of that count
 * with OFFSET and FETCH, and appends each page until the list reaches the count or a page comes
 * back empty. Any error is logged and gives a null result.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.AlertaFiscal.Model
{
    /// <summary>
    /// Each row is one joined product, call code and EAN, and every value is kept as text whose
    /// property names match the column aliases in Get.
    /// </summary>
    public class PlanilhaExtracaoAlerta
    {
        public string CodigoInternoCliente { get; set; }
        public string EanCliente { get; set; }
        public string DescricaoProdutoCliente { get; set; }
        public string QuantidadeVendidaEmUmAnoCliente { get; set; }
        public string PrecoCustoCliente { get; set; }
        public string PrecoVendaCliente { get; set; }
        public string NcmCliente { get; set; }
        public string PisSaidaCliente { get; set; }
        public string CofinsSaidaCliente { get; set; }
        public string CodigoCstPisCofinsSaidaCliente { get; set; }
        public string CodigoCstPisCofinsEntradaCliente { get; set; }
        public string NaturezaReceitaCliente { get; set; }
        public string IcmsSaidaCliente { get; set; }
        public string CodigoCstIcmsCliente { get; set; }
        public string Fecp { get; set; }
        public string Cest { get; set; }
        public string PercentualReducaoSaidaConsumidorFinal { get; set; }
        public string Csosn { get; set; }


        /// <summary>
        /// Returns an empty list when the count is zero, because the loop never runs.
        /// </summary>
        public List<PlanilhaExtracaoAlerta> Get()
        {
            try
            {
                List<PlanilhaExtracaoAlerta> _Retorno = new List<PlanilhaExtracaoAlerta>();
                //busca a quantidade de produtos atuais. Estamos considerando apenas que os produtos com ean longo são os ativos.
                var qntTotal = Conexao.Conexao.Query<int>("SELECT count(0) from Produto INNER JOIN ProdutoChamada as pc on (pc.idProduto = Produto.idProduto) INNER JOIN ProdutoEan as ean on (ean.idProduto = Produto.idProduto) WHERE Produto.Inativo = 0").FirstOrDefault();
                // 10 porcento da quantidade de registros que temos.
                var prg = Math.Max(qntTotal / 10, 1);
                // The page size is a tenth of the count and at least one row. With 95 rows it is
                // 9, so ten pages bring 90 rows; then 5 remain, the size drops to 5, and the
                // eleventh page ends the loop.
                int BuscaPartir = 0;
                while (_Retorno.Count < qntTotal)
                {
                    // The fixed ORDER BY keeps OFFSET pages from overlapping or skipping rows. The
                    // subquery sums non-cancelled items of non-cancelled sales of this company
                    // over the last 365 days, or 0 when there are none. NCM and CEST are left
                    // joins and may be null.
                    var sql = $@"
 SELECT  
 pc.Chamada as CodigoInternoCliente ,  
 ean.EAN as EanCliente ,  
 p.Descricao as DescricaoProdutoCliente ,  
 (  
 	select isnull(sum(vi.Quantidade),0) from VendasItens as vi   
 	INNER JOIN Vendas as v on (v.idVendas = vi.idvendas)  
 	where v.IdEmpresa = @IdEmpresa and  idProduto = p.idProduto   
 	AND v.Cancelado = 0 and vi.Cancelado = 0  
 	AND v.DataVenda between	DATEADD(DAY,-365,getdate()) and getdate()  
 	) as QuantidadeVendidaEmUmAnoCliente,  
   
 pr.PrecoCusto as PrecoCustoCliente,  
 pr.PrecoVenda as PrecoVendaCliente,  
 ncm.NCM as NcmCliente,  
 impo.PIS_pPIS as PisSaidaCliente,  
 impo.COFINS_pCOFINS as CofinsSaidaCliente,  
 REPLACE(impo.PIS_CSTPIS,'pis','') as CodigoCstPisCofinsSaidaCliente,  
 '' as CodigoCstPisCofinsEntradaCliente,  
 '' AS NaturezaReceitaCliente,  
 impo.ICMS_pICMS AS IcmsSaidaCliente,  
 replace(impo.ICMS_Csticms,'cst','') as CodigoCstIcmsCliente,  
 impo.pFCP as Fecp,  
 cest.CEST as Cest,  
 impo.ICMS_redBCICMS as PercentualReducaoSaidaConsumidorFinal,  
 replace(impo.ICMS_Csosnicms,'csosn','') as Csosn  
   
 from Produto as p  
 INNER JOIN ProdutoChamada as pc on (pc.idProduto = p.idProduto)  
 INNER JOIN ProdutoEan as ean on (ean.idProduto = p.idProduto)  
 INNER JOIN ProdutoPreco as pr on (pr.IdEmpresa = @IdEmpresa and pr.idProduto = p.idProduto)  
 INNER JOIN ProdutoImpostoEmpresa as pim on (pim.IdEmpresa = @IdEmpresa and pim.idProduto = p.idProduto) 
 INNER JOIN ProdutoImposto as impo on (impo.idImposto = pim.idImposto)  
 LEFT JOIN ProdutoNCM AS ncm on (ncm.idProdutoNCM = p.idProdutoNCM)  
 LEFT JOIN ProdutoCEST AS cest on (cest.idProdutoCEST = p.idProdutoCEST)  
 WHERE p.Inativo = 0  
 {string.Format($"ORDER BY pc.Chamada, p.idProduto, ean.EAN OFFSET {BuscaPartir} ROWS FETCH NEXT {prg} ROWS ONLY")}";
          
                    // Supplies @IdEmpresa to the price, tax and sales joins.
                    var Obj = new
                    {
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa
                    };
                    var Busca = Conexao.Conexao.Query<PlanilhaExtracaoAlerta>(sql, Obj);
                    // The page query also needs price and tax rows for the company, which the
                    // count query does not. Pages can therefore run out before the count is
                    // reached, and an empty page ends the loop there.
                    if (Busca == null || Busca.Count() == 0) { break; }
                    _Retorno.AddRange(Busca);
                    //validação de quantidade.
                    var Cont = qntTotal - _Retorno.Count;
                    // The offset moves by the size just used, before that size is cut down to the
                    // rows that remain.
                    BuscaPartir += prg;
                    if (Cont < prg) { prg = Cont; }
                }
                return _Retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return null;
        }
    }
}
