/*
 * Spreads a total discount across invoice or sale items in proportion to each item's gross value
 * and puts any rounding remainder on the first item. If a processed NFe (nFeProc) is loaded, the
 * discount comes from numericTotaisDesconto, is written to its item and ICMSTot totals, and vNF is
 * recalculated. Otherwise the discount is applied to the non-cancelled products of vendaAtual,
 * taken from the argument when it is positive or else from the same control. The file also
 * disposes the form's designer components.
 */
using DevExpress.XtraEditors;
using NFe.Classes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.NFeUtil;
using OBTETIX.Telas;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFe : Form
    {
        private void AplicarDesconto(decimal valor = 0.0m)
        {
            try
            {
                decimal valorProdutos;
                decimal desconto;

                if (nFeProc is object)
                {
                    // The NFe branch always reads the control and ignores the valor argument.
                    nFeProc.NFe.infNFe.total.ICMSTot.vDesc = numericTotaisDesconto.Value;

                    valorProdutos = numericTotaisDesconto.Value;

                    // Each item gets vProd / sum × discount, rounded to 2 places. For example,
                    // three items of 10 with a discount of 10 round to 3.33 each, leaving 0.01.
                    var somaItem = nFeProc.NFe.infNFe.det.Sum(x => x.prod.vProd);
                    foreach (var item in nFeProc.NFe.infNFe.det)
                        item.prod.vDesc = (Valor.Arredondar(item.prod.vProd / somaItem * valorProdutos, 2));

                    var valorRateados = nFeProc.NFe.infNFe.det.Sum(x => x.prod.vDesc);

                    desconto = valorProdutos - valorRateados ?? 0;
                    // The remainder (0.01 in the example) goes to the first item, so the item
                    // discounts add up to vDesc.
                    if (desconto != 0)
                        nFeProc.NFe.infNFe.det.FirstOrDefault().prod.vDesc += desconto;

                    // Nullable FCP ST and returned IPI count as 0, so vNF stays a plain sum of the
                    // ICMSTot parts.
                    nFeProc.NFe.infNFe.total.ICMSTot.vNF = nFeProc.NFe.infNFe.total.ICMSTot.vProd -
                                                       nFeProc.NFe.infNFe.total.ICMSTot.vDesc +
                                                       nFeProc.NFe.infNFe.total.ICMSTot.vST +
                                                       (nFeProc.NFe.infNFe.total.ICMSTot.vFCPST ?? 0) +
                                                       nFeProc.NFe.infNFe.total.ICMSTot.vFrete +
                                                       nFeProc.NFe.infNFe.total.ICMSTot.vSeg +
                                                       nFeProc.NFe.infNFe.total.ICMSTot.vOutro +
                                                       nFeProc.NFe.infNFe.total.ICMSTot.vII +
                                                       nFeProc.NFe.infNFe.total.ICMSTot.vIPI +
                                                       (nFeProc.NFe.infNFe.total.ICMSTot.vIPIDevol ?? 0);

                    // Stores nFeProc's total object in the form's total field.
                    total = nFeProc.NFe.infNFe.total;

                }
                else
                {
                    decimal referenceDesconto;
                    referenceDesconto = 0;
                    
                    if (valor > 0) {
                        referenceDesconto = valor;
                    }
                    else {
                        referenceDesconto = numericTotaisDesconto.Value;
                    }
                    
                    
                    var totalGeral = vendaAtual?.ListaProdutoSelecionados?.Where(x => !x.Cancelado).Sum(x => x.TotalBrutoProduto);

                    // A discount equal to or above the gross total of non-cancelled products shows
                    // a warning and returns before anything changes. A zero discount skips this
                    // check and sets every item's discount to 0.
                    if (referenceDesconto > 0 && referenceDesconto >= totalGeral)
                    {
                        MessageBoxPDV.Atencao("Desconto maior que total dos produtos.");
                        return;
                    }

                    total.ICMSTot.vDesc = referenceDesconto;
                    
                    foreach (var item in vendaAtual?.ListaProdutoSelecionados?.Where(n => !n.Cancelado).ToList())
                    {
                        // Item share of the gross total, applied to the discount and rounded to 2
                        // places.
                        var valorProporcional = item.TotalBrutoProduto / totalGeral;
                        item.ValorDesconto = Valor.Arredondar(valorProporcional * referenceDesconto ?? 0, 2);
                    }

                    var totalproduto = vendaAtual?.ListaProdutoSelecionados?.Where(x => !x.Cancelado).Sum(x => x.ValorDesconto) ?? 0;

                    var desconto1 = ExDecimal.Truncar(totalproduto);
                    // Difference between the requested discount and the truncated sum of the
                    // rounded item discounts.
                    var desconto2 = referenceDesconto - desconto1;

                    if (desconto2 != decimal.Zero &&
                        vendaAtual?.ListaProdutoSelecionados != null)
                    {
                        // The same remainder is added to the first non-cancelled entry of
                        // VendasItens, so both lists get the same correction.
                        vendaAtual.ListaProdutoSelecionados.FirstOrDefault(n => !n.Cancelado).ValorDesconto += desconto2;
                        if (vendaAtual?.VendasItens?.Count > 0)
                            vendaAtual.VendasItens.FirstOrDefault(n => !n.Cancelado).ValorDesconto += desconto2;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. Changes made before the failure stay
                // in place.
                LogPdv.Instance.Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is object))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
