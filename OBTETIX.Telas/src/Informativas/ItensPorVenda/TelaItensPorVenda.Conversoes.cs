/*
 * Converts a stored sale item and its selected product into the row model the items-per-sale
 * screen shows, and checks whether a payment form uses the loaded sale's payment method. Both read
 * the shared VendaCarregada field, which should hold the sale on display; when it is null, the
 * returned quantity falls back to zero.
 */
using DevExpress.XtraPrinting;
using OBTETIX.Configuracao;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using Dapper;
using OBTETIX.Relatorio;
using NFe.Utils;
using NFe.Utils.NFe;
using OBTETIX.Model.Venda;
using OBTETIX.PicPay;
using OBTETIX.NFeUtil;
using OBTETIX.Recargas;
using OBTETIX.Model.Devolucao;

namespace OBTETIX.Telas.Informativas.ItensPorVenda {
    public partial class TelaItensPorVenda : Form {
        private ProdutoVenda ConverterParaProdutoVenda(VendasItens produtoVenda, ProdutoSelecionado produtoselecionado) {
            // Returned quantity sums QCom over returns of the same product, where a return with no
            // grade or item id matches any grade or item; e.g. returns of 2 (same item) and 1 (no
            // item id) give 3. Total treats missing amounts as zero: price 10 × quantity 3 +
            // surcharge 2 − discount 5 = 27.
            var vendaItem = new ProdutoVenda {
                idProduto = produtoVenda.idProduto,
                idVendasItens = produtoVenda.idVendasItens,
                idProdutoGrade = produtoVenda.idProdutoGrade,
                nIten = produtoVenda.nIten,
                ProdChamada = produtoselecionado.ProdutoChamada.Chamada,
                Descricao = produtoVenda.DescricaoProduto,
                ValorFrete = produtoVenda.ValorFrete ?? 0m,
                ValorOutro = produtoVenda.ValorOutro ?? 0m,
                ValorDesconto = produtoVenda.ValorDesconto ?? 0m,
                ValorAcrescimo = produtoVenda.ValorAcrescimo ?? 0m,
                Quantidade = produtoVenda.Quantidade,
                Desconto = produtoVenda.PercentualDesconto ?? 0m,
                Acrescimo = produtoVenda.PercentualAcrescimo ?? 0m,
                QuantidadeDevolvida = VendaCarregada?.ItensDevolvidos?.Where(a => a.IdProduto.Equals(produtoVenda.idProduto) && (a.idProdutoGrade?.Equals(produtoVenda?.idProdutoGrade) ?? true )&& (a.idVendasItens?.Equals(produtoVenda?.idVendasItens) ?? true)).Sum(x => x.QCom) ?? 0m,
                CasasDecimais = produtoselecionado.ProdutoUnidade.CasasDecimais,
                Promocao = produtoVenda.idPromocaoItens != null,
                PrecoCusto = produtoVenda.PrecoCusto,
                PrecoVenda = produtoVenda.PrecoVenda,
                Total = (produtoVenda.PrecoVenda * produtoVenda.Quantidade + (produtoVenda.ValorAcrescimo ?? 0m) + (produtoVenda.ValorFrete ?? 0m) + (produtoVenda.ValorOutro ?? 0m) - (produtoVenda.ValorDesconto ?? 0m))
            };

            return vendaItem;
        }

        /// <summary>
        /// Compares only against the first payment entry of the loaded sale.
        /// </summary>
        private bool MesmaFormaPagamentoDaVenda(FrmPagamento x) {
            return x.idFormaPagamento == VendaCarregada?.financeiroPagamento[0].idFormaPagamento;
        }
    }
}
