/*
 * One row of a price-change grid. It holds the new and current purchase, cost and sale prices, the
 * margins, the freight and other charges, the stock limits, and the grade and branch sub-lists.
 * CalcularMargemReal derives the markup of the sale price over a chosen cost. It stores the result
 * in MargemReal and copies it to Margem when asked. Errors are logged rather than thrown.
 */
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutosAlterarPreco
    {
        public int nItem { get; set; }
        public string idPreco { get; set; } 
        public string idProduto { get; set; } 
        public string idEmpresa { get; set; } 
        public long CodigoProdutoChamada { get; set; } 
        public string Descricao { get; set; }
        public decimal? PrecoCompra { get; set; } 
        public decimal? PrecoCusto { get; set; } 
        public decimal? Desconto { get; set; }
        public decimal? DescontoManual { get; set; }
        public decimal? Margem { get; set; }
        public decimal? MargemAtual { get; set; }
        public decimal? MargemReal { get; set; }
        public decimal? MargemSalvar { get; set; }
        public decimal? PrecoVenda { get; set; }
        public decimal? PrecoVendaAtual { get; set; }
        public decimal? PrecoCompraAtual { get; set; }
        public decimal? PrecoCustoAtual { get; set; }
        public decimal? PrecoCompraEntradaNota { get; set; }
        public decimal? VFreteProduto { get; set; }
        public decimal? VFreteProdutoAtual { get; set; }
        public decimal? VOutros { get; set; }
        public decimal? VIcmsSt { get; set; }
        public decimal? VIpi { get; set; }
        public decimal? Estoque { get; set; }
        public string NomeFantasia { get; set; }
        public decimal? EstoqueMaximo { get; set; }
        public decimal? EstoqueMinimo { get; set; }
        public List<ProdutoAlterarPrecoGrade> Grade { get; set; }
        public List<ProdutoAlterarPrecoFilial> ListaProdutoAlterarPrecoFiliais { get; set; }
        //Grade
        public string IdProdutoGrade { get; set; }
        //Variável de controle
        public bool Alterado { get; set; }

        public void CalcularMargemReal(bool usarCusto, bool atualizarMargem)
        {
            try
            {
                // Uses PrecoCusto or PrecoCompra, depending on usarCusto. A missing or
                // non-positive purchase price falls back to PrecoCusto.
                decimal custo = usarCusto ? PrecoCusto.GetValueOrDefault() : PrecoCompra.GetValueOrDefault();

                if (custo <= 0)
                    custo = PrecoCusto.GetValueOrDefault();

                // Only an explicit zero sale price returns here. A null PrecoVenda passes this
                // check and counts as 0: with a cost of 10, the difference is -10 and MargemReal
                // becomes -100.00.
                if (PrecoVenda == 0 || custo == 0)
                    return;

                var difTemp = decimal.Round(PrecoVenda.GetValueOrDefault() - custo, 2);

                // This is markup over cost, not margin over price. For example, sale 15 and cost
                // 10 give a difference of 5.00 and 50.00%.
                MargemReal = decimal.Round((difTemp / custo) * 100, 2);


                // Margem changes only when the caller asks for it. MargemReal is always updated
                // once the calculation gets this far.
                if (atualizarMargem)
                    Margem = MargemReal;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
}
