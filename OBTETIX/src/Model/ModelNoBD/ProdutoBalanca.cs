/*
 * Reads the products sold by weight for the selected company and maps each row to a
 * ProdutoBalanca. Chamada is CodigoBalanca unless that is null or zero, in which case the code
 * from ProdutoChamada is used, so CodigoBalanca 0 with call code 1234 gives 1234. The company
 * comes from the global Configuracao.ConfiguracaoSistema.EmpresaSelecionada, which must be set
 * before the call. Errors are rethrown as a plain Exception with only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoBalanca
    {
        public string IdProduto { get; set; }       
        public long Chamada { get; set; }
        public string Descricao { get; set; }
        public int CasasDecimais { get; set; }
        public decimal PrecoVenda { get; set; }
        /// <summary>
        /// Null when no live promotion applies. A promotion with no DataFim counts as live, because
        /// the missing date is replaced by thirty days from now.
        /// </summary>
        public decimal? PrecoPromocao { get; set; }
        /// <summary>
        /// The query casts a null product value to 0, so rows from GetListaProdutosBalanca always
        /// carry a number here.
        /// </summary>
        public long? DiasValidadeBalanca { get; set; }
        /// <summary>
        /// First active EAN found for the product, with no ordering to choose among several; null
        /// when none is active.
        /// </summary>
        public string Ean { get; set; }

        /// <summary>
        /// Inner joins drop any product lacking a call code, unit, price for the company or
        /// subgroup. A product with several ProdutoChamada rows comes back once per row.
        /// </summary>
        public List<ProdutoBalanca> GetListaProdutosBalanca() {
            try
            {
                // Only products flagged SolicitarPesoBalanca and not inactive, priced for the
                // selected company. Chamada takes CodigoBalanca when that is null or zero and
                // falls back to the product's call code otherwise. The promotion lookup is an outer
                // apply, so a product with no valid promotion for the company still comes back, with
                // PrecoPromocao null.
                return Conexao.Conexao.Query<ProdutoBalanca>(
                        $@"
                             select iif(isnull(CodigoBalanca,0) = 0,prodchamada.Chamada,
                             isnull(CodigoBalanca,0)) as Chamada, prod.idProduto as IdProduto, prod.Descricao,
                             produn.CasasDecimais, prodpreco.PrecoVenda, sub.idSubGrupo,
                             (select top 1 EAN from ProdutoEan where idProduto = prod.IdProduto and isnull(inativo,0) = 0) as Ean,
                             sub.Descricao as DescricaoSubGrupo,
                             CAST(isnull(prod.DiasValidadeBalanca,0) as int) as DiasValidadeBalanca, promoi.PrecoPromocao
                             from produto as prod 
                             inner join ProdutoChamada as prodchamada on (prodchamada.IdProduto = prod.IdProduto)
                             inner join ProdutoUnidade as produn on (produn.idProdutoUnidade = prod.idProdutoUnidade)
                             inner join ProdutoPreco as prodpreco on (prodpreco.IdProduto = prod.IdProduto)
                             inner join ProdutoSubGrupo as sub on (sub.idSubGrupo = prod.idSubGrupo)
                             outer apply (select top 1 promoi.PrecoPromocao
                                 from PromocaoItens as promoi
                                 inner join Promocao as promo on (promo.idPromocao = promoi.idPromocao and isnull(promo.DataFim,dateadd(day,30, GETDATE())) > getdate())
                                 inner join PromocaoEmpresa as promoemp on (promoemp.idPromocao = promo.idPromocao and promoemp.idEmpresa = prodpreco.idEmpresa and promoemp.Inativo <> 1)
                                 where promoi.idProduto = prod.idProduto and promoi.PrecoPromocao > 0 and promoi.Inativo <> 1) as promoi
                             WHERE prod.SolicitarPesoBalanca = 1
                             AND prodpreco.idEmpresa = @idEmpresa
                            and prod.Inativo = 0", new
                        {
                            idEmpresa = Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                        }).ToList();
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }
    }
}
