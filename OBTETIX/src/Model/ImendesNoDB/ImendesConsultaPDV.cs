/*
 * Reads product tax data from the database through Conexao.Query. Get returns flat rows joining
 * product, code, EAN, price, company tax, NCM and CEST. ContarPendencias counts active products
 * whose company tax entry is due for review, and ContarProdutos counts all active products with a
 * company tax entry. The due rule uses ImendesDiasVerificar and falls back to 15 days.
 */
using OBTETIX.Conexao;
using static OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ImendesNoDB
{
    public class ImendesConsultaPDV
    {
        public string idProduto { get; set; }
        public long Chamada { get; set; }
        public string Descricao { get; set; }
        public string EAN { get; set; }
        public decimal PrecoVenda { get; set; }
        public string ICMS_Csticms { get; set; }
        public decimal ICMS_pICMS { get; set; }
        public decimal ICMS_redBCICMS { get; set; }
        public decimal ICMS_pMVAST { get; set; }
        public decimal IPI_pIPI { get; set; }
        public string COFINS_CSTCOFINS { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }

        /// <summary>
        /// With idProduto, rows are filtered only by that product and the date and active rules are
        /// skipped; without it, only products due for review are listed, active ones only when
        /// ApenasAtivo is true.
        /// </summary>
        public List<ImendesConsultaPDV> Get(string idEmpresa, string idProduto = null, bool ApenasAtivo = true)
        {
            try
            {
                var sql = string.Empty;
                sql += "\n select prod.idProduto,";
                sql += "\n        ProdCod.Chamada,";
                sql += "\n        prod.Descricao,";
                sql += "\n \t   ProdEan.EAN,";
                sql += "\n \t   ProdPreco.PrecoVenda,";
                sql += "\n \t   ProdImp.ICMS_Csticms,";
                sql += "\n \t   ProdImp.ICMS_pICMS,";
                sql += "\n \t   ProdImp.ICMS_redBCICMS,";
                sql += "\n \t   ProdImp.ICMS_pMVAST,";
                sql += "\n \t   ProdImp.IPI_pIPI,";
                sql += "\n \t   ProdImp.COFINS_CSTCOFINS,";
                sql += "\n \t   ProdNCM.NCM,";
                sql += "\n \t   ProdCEST.CEST ";
                sql += "\n from Produto as prod";
                // Grouping by product and EAN keeps only distinct active EANs, so a product with
                // several of them gives several rows, and one with none still appears with a null
                // EAN.
                sql += "\n left join (select ProdEan1.idProduto,EAN from ProdutoEan as ProdEan1 where isnull(ProdEan1.Inativo,0) = 0 group by idProduto, EAN) as ProdEan on (ProdEan.idProduto = prod.idProduto)";
                // ProdutoChamada is not filtered by company, and the price join follows its
                // idEmpresa, so products lacking a code or a matching price row are dropped, and
                // one priced in several companies may appear once per company.
                sql += "\n inner join ProdutoChamada as ProdCod on (ProdCod.idProduto = prod.idProduto)";
                sql += "\n inner join ProdutoPreco as ProdPreco on (ProdPreco.idproduto = prod.idProduto and ProdCod.idEmpresa = ProdPreco.idEmpresa)";
                sql += "\n inner join ProdutoImpostoEmpresa as ProdImpEmp on (ProdImpEmp.idProduto = prod.idProduto and ProdImpEmp.idEmpresa = @idEmpresa)";
                sql += "\n inner join ProdutoIMposto as ProdImp on (ProdImp.idImposto = ProdImpEmp.idImposto)";
                sql += "\n left join ProdutoNCM as ProdNCM on (ProdNCM.idProdutoNCM = prod.idProdutoNCM)";
                sql += "\n left join ProdutoCEST as ProdCEST on (ProdCEST.idProdutoCEST = prod.idProdutoCEST)";
                if (!string.IsNullOrEmpty(idProduto))
                {
                    sql += "\n Where prod.idProduto = @idProduto";
                }
                else
                {
                    // A null DataAtualizacao counts as 60 days old. With the default 15, an entry
                    // updated 10 days ago is left out (10 < 15), one from 20 days ago is listed,
                    // and a never-updated one is listed; if the setting is above 60, never-updated
                    // entries are left out.
                    sql += "\n Where DATEDIFF(day,isnull(ProdImpEmp.DataAtualizacao, getdate() - 60), getdate()) >= @diasConfig";
                    if (ApenasAtivo)
                        sql += "\n and isnull(prod.inativo,0) <> 1";
                }

                // idProduto is always passed as a parameter even when the SQL has no @idProduto.
                // On failure, a new Exception carries only the message, so the original type and
                // stack are lost.
                return Conexao.Conexao.Query<ImendesConsultaPDV>(sql, new { idEmpresa = idEmpresa, diasConfig = ConfiguracaoGeralSistema.ImendesDiasVerificar ?? 15, idProduto }, 9000).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the selected company from EmpresaSelecionada and always skips inactive products.
        /// The date rule is the same as in Get, but no code or price rows are required, so the
        /// count can differ from the rows Get returns. FirstOrDefault gives 0 when no row comes
        /// back.
        /// </summary>
        public int ContarPendencias()
        {
            try
            {
                var sql = string.Empty + "\n select count(0) from Produto as prod " +
                    "\n inner join ProdutoImpostoEmpresa as ProdImpEmp on (ProdImpEmp.idProduto = prod.idProduto)" +
                    "\n Where ProdImpEmp.idEmpresa = @idEmpresa and " +
                    "\n    isnull(prod.inativo,0) <> 1 and " +
                    "\n    DATEDIFF(day,isnull(ProdImpEmp.DataAtualizacao,getdate() - 60),getdate()) >= @diasConfig";

                return Conexao.Conexao.Query<int>(sql, new { idEmpresa = EmpresaSelecionada.Empresa.IdEmpresa, diasConfig = ConfiguracaoGeralSistema.ImendesDiasVerificar ?? 15 }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// No date rule applies: this counts every active product with a tax link for the selected
        /// company.
        /// </summary>
        public int ContarProdutos()
        {
            try
            {
                var sql = string.Empty + "\n select count(0) from Produto as prod " +
                    "\n inner join ProdutoImpostoEmpresa as ProdImp on (ProdImp.idProduto = prod.idProduto)" +
                    "\n Where ProdImp.idEmpresa = @idEmpresa and isnull(prod.inativo,0) <> 1";

                return Conexao.Conexao.Query<int>(sql, new { idEmpresa = EmpresaSelecionada.Empresa.IdEmpresa, diasConfig = ConfiguracaoGeralSistema.ImendesDiasVerificar ?? 15 }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
