/*
 * Loads the product data printed on price labels: description, company price, promotion value, one
 * EAN and a quantity, plus the company's trade name. Get builds its filters from the names in a
 * Dapper DynamicParameters set. Only the presence of idEntradaNF changes the query's shape, adding
 * the invoice joins and taking Qtd from the invoice item. PrecoVenda then turns Preco,
 * PrecoPromocao, Parcelas and ParcelarPromocao into the text printed as price.
 */
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using OBTETIX.Conexao;

namespace OBTETIX.Model.Etiquetas
{
    public class ProdutosEtiqueta
    {
        public string chamada { get; set; }
        public string Descricao    { get; set; }
        public decimal Preco       { get; set; }
        public decimal PrecoPromocao { get; set; }
        public string  EAN         { get; set; }
        public int     Qtd         { get; set; }
        public string  Empresa     { get; set; }
        public string idEmpresa { get; set; }

        public string idProduto { get; set; }
        public string idProdutoGrade { get; set; }
       

        /// <summary>
        /// Not selected by Get, so it stays 0 unless set afterwards, which makes PrecoVenda print
        /// the single price.
        /// </summary>
        public decimal Parcelas   { get; set; }

        public int QtdNota { get; set; }

        /// <summary>
        /// Text printed as price. With Parcelas 3 and Preco 30 it yields "3x 10.00"; with Parcelas
        /// 1 or less it is Preco, also with two decimals. Number formatting follows the current
        /// culture.
        /// </summary>
        public string PrecoVenda
        {
            get {
                if (Parcelas > 1)
                {
                    var d = string.Format("{0:N2}", Preco / Parcelas);
                    // The promotion replaces the instalment value only when ParcelarPromocao is
                    // set; the single-price branch below always shows Preco.
                    if (PrecoPromocao > 0 && ParcelarPromocao)
                    {
                        d = string.Format("{0:N2}", PrecoPromocao / Parcelas);
                    }

                    // Parcelas goes in with its own scale and no N2 format, so a value of 3.0
                    // prints as "3.0x".
                    return string.Format("{0}x {1}", Parcelas, d);
                }
                else
                {
                    return string.Format("{0:N2}", Preco);
                }
            }
        }
        public bool ParcelarPromocao { get; set; }

        public string Referencia { get; set; }

        /// <summary>
        /// param must already hold idEmpresa, which the SQL uses but this method never adds; it
        /// gains NomeFantasia before the query runs.
        /// </summary>
        public List<ProdutosEtiqueta> Get(DynamicParameters param)
        {
            try
            {
                string sql = string.Empty;
                sql += $"\n SELECT ";
                sql += $"\n pchamada.chamada, ";
                sql += $"\n prod.Descricao, ";
                sql += $"\n prodPreco.PrecoVenda as Preco, ";
                sql += $"\n codEan.EAN, ";
                // PrecoDesconto acts as a percentage of PrecoVenda: PrecoVenda 50 and
                // PrecoDesconto 20 give 50 / 100 * 20 = 10.00. A PrecoDesconto of 0 or less gives
                // 0.
                sql += $"\n iif(prodPreco.PrecoDesconto > 0,CAST((prodPreco.PrecoVenda / 100 * prodPreco.PrecoDesconto) AS decimal(18,2)) ,0) as PrecoPromocao, ";

                if (param.ParameterNames.Contains("idEntradaNF"))
                {
                    // With an invoice filter the label count comes from the invoice item's
                    // quantity; otherwise Qtd is 0.
                    sql += $"\n entradaItem.qCom as Qtd, ";
                }
                else
                {
                    sql += $"\n 0 as Qtd, ";
                }
                sql += $"\n @NomeFantasia as Empresa ";
                sql += $"\n from Produto as prod ";

                sql += $"\n inner join ProdutoPreco as prodPreco on (prodPreco.idproduto = prod.idproduto) ";
                sql += $"\n left join ProdutoChamada as pchamada on (pchamada.idproduto = prod.idproduto) ";
                sql += $"\n left join ProdutoGrupo as grupo on (grupo.idGrupo = prod.idGrupo) ";
                sql += $"\n left join ProdutoSubGrupo as subGrupo on (subGrupo.idSubGrupo = prod.idSubGrupo) ";
                sql += $"\n left join ProdutoFabricante as fabricante on (fabricante.idFabricante = prod.idFabricante) ";
                // The invoice tables are joined only when filtering by idEntradaNF.
                if (param.ParameterNames.Contains("idEntradaNF"))
                {
                    sql += $"\n left join EntradaNFItem as entradaItem on (entradaItem.idProduto = prod.idProduto) ";
                    sql += $"\n left join EntradaNF as entrada on (entrada.idEntradaNF = entradaItem.idEntradaNF) ";
                }
                // Grouping by product keeps one EAN per product, the highest of the active ones,
                // so this join does not multiply rows. Products with no active EAN get a null EAN.
                sql += $"\n left join (select ean.idproduto, max(ean.ean) as EAN from produtoean as ean where ean.inativo <> 1 group by ean.idproduto) as codEan on (codEan.idproduto = prod.idproduto) ";

                sql += $"\n where prod.Inativo <> 1 ";
                sql += $"\n and prodPreco.idEmpresa = @idEmpresa ";
                // This test on the left-joined ProdutoChamada sits in WHERE, so products with no
                // chamada row for the company are left out.
                sql += $"\n and pchamada.idEmpresa = @idEmpresa ";


                // Names outside the switch add no filter. The idEntradaNF case relies on the
                // entrada alias, which exists only when the invoice joins above were added.
                foreach (var parametro in param.ParameterNames)
                {
                    switch (parametro)
                    {
                        case "idGrupo":
                            sql += $"\n AND grupo.IdGrupo = @idGrupo";
                            break;
                        case "idSubGrupo":
                            sql += $"\n AND subGrupo.idSubGrupo = @idSubGrupo";
                            break;
                        case "idFabricante":
                            sql += $"\n AND fabricante.idFabricante = @idFabricante";
                            break;
                        case "idEntradaNF":
                            sql += $"\n AND entrada.idEntradaNF = @idEntradaNF";
                            break;
                        case "Descricao":
                            // The caller supplies any LIKE wildcards in @Descricao.
                            sql += $"\n AND prod.Descricao like @Descricao";
                            break;
                    }
                }                
                
                param.Add("NomeFantasia", ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia);
                return Conexao.Conexao.Query<ProdutosEtiqueta>(sql, param).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
