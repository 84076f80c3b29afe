/*
 * Converts the NFe library's FormaPagamento enum into an uppercase label, a type code of
 * "ipVista", "ipPrazo" or "ipOutras", and two boolean flags. Each method is a stateless static
 * switch with no shared fields, so the methods can be called in any order and need no setup. The
 * label switch lists 13 values, while the type-code switch and both flag switches list the same
 * 20. As a result, a value such as fpPagamentoInstantaneoPIX gets a type code and flags, but the
 * label lookup throws ArgumentException for it.
 */
using NFe.Classes.Informacoes.Pagamento;
using System;

namespace Comercio.Util
{
    /// <summary>
    /// Every member is static, so callers use the class name and never create an instance.
    /// </summary>
    public class FrmPagamentoUtil
    {
        /// <summary>
        /// A null value, or any value not listed, throws ArgumentException instead of returning an
        /// empty label.
        /// </summary>
        public static string ObtemDescricaoFormaPagamento(FormaPagamento? formaPagamento)
        {
            // Labels are uppercase Portuguese text. fpBoletoBancario is the only value from the
            // eight-member group of the other switches that has a label here. PIX, transfer,
            // deposit and the other values from that group fall to the default branch.
            switch (formaPagamento)
            {
                case FormaPagamento.fpDinheiro:
                    return "DINHEIRO";
                case FormaPagamento.fpCheque:
                    return "CHEQUE";
                case FormaPagamento.fpCartaoCredito:
                    return "CARTÃO DE CRÉDITO";
                case FormaPagamento.fpCartaoDebito:
                    return "CARTÃO DE DÉBITO";
                case FormaPagamento.fpCreditoLoja:
                    // fpCreditoLoja is shown as "CREDIÁRIO" and is a different member from
                    // fpCreditoEmLoja, which has no label in this switch.
                    return "CREDIÁRIO";
                case FormaPagamento.fpValeAlimentacao:
                    return "VALE ALIMENTAÇÃO";
                case FormaPagamento.fpValeRefeicao:
                    return "VALE REFEIÇÃO";
                case FormaPagamento.fpValePresente:
                    return "VALE PRESENTE";
                case FormaPagamento.fpValeCombustivel:
                    return "VALE COMBUSTÍVEL";
                case FormaPagamento.fpDuplicataMercantil:
                    return "DUPLICATA MERCANTIL";
                case FormaPagamento.fpSemPagamento:
                    return "SEM PAGAMENTO";
                case FormaPagamento.fpOutro:
                    return "OUTROS";
                case FormaPagamento.fpBoletoBancario:
                    return "BOLETO BANCARIO";
                // All four methods use the same message text, so the exception alone does not tell
                // which lookup failed.
                default:
                    throw new ArgumentException("Forma pagamento inválida");
            }
        }

        /// <summary>
        /// Only Dinheiro and CartaoDebito map to "ipVista". Cheque, CartaoCredito and Crediario map
        /// to "ipPrazo". Every other listed method maps to "ipOutras".
        /// </summary>
        public static string ObtemTipoFormaPagamento(FormaPagamento? formaPagamento)
        {
            // The parameter is nullable and no case matches null, so a null value reaches the
            // default branch and throws.
            switch (formaPagamento)
            {
                case FormaPagamento.fpDinheiro:
                    return "ipVista";
                case FormaPagamento.fpCheque:
                    return "ipPrazo";
                case FormaPagamento.fpCartaoCredito:
                    return "ipPrazo";
                case FormaPagamento.fpCartaoDebito:
                    return "ipVista";
                case FormaPagamento.fpCreditoLoja:
                    return "ipPrazo";
                case FormaPagamento.fpValeAlimentacao:
                    return "ipOutras";
                case FormaPagamento.fpValeRefeicao:
                    return "ipOutras";
                case FormaPagamento.fpValePresente:
                    return "ipOutras";
                case FormaPagamento.fpValeCombustivel:
                    return "ipOutras";
                case FormaPagamento.fpDuplicataMercantil:
                    return "ipOutras";
                case FormaPagamento.fpSemPagamento:
                    return "ipOutras";
                case FormaPagamento.fpOutro:
                    return "ipOutras";
                // These eight members share one return through case fall-through. A member added
                // to this group gets "ipOutras" without changing the cases above.
                case FormaPagamento.fpDepositoBancario:
                case FormaPagamento.fpPagamentoInstantaneoPIX:
                case FormaPagamento.fpTransferenciaBancaria:
                case FormaPagamento.fpProgramaFidelidade:
                case FormaPagamento.fpPagamentoInstantaneoPIXEstatico:
                case FormaPagamento.fpCreditoEmLoja:
                case FormaPagamento.fpPagamentoEletronicoNaoInformado:
                case FormaPagamento.fpBoletoBancario:
                    return "ipOutras";
                // This branch catches any value outside the 20 listed, including an integer cast
                // to the enum that names no member.
                default:
                    throw new ArgumentException("Forma pagamento inválida");
            }
        }

        /// <summary>
        /// Returns true for exactly the methods that ObtemTipoFormaPagamento maps to "ipOutras".
        /// When a method is added, update all four switches together so they stay in line.
        /// </summary>
        internal static bool OntemAtivoFormaPagamento(FormaPagamento formaPagamento)
        {
            // The parameter is not nullable, so a caller holding a FormaPagamento? must unwrap it
            // before calling, and null cannot reach this switch.
            switch (formaPagamento)
            {
                // The five false cases are exactly the values that ObtemTipoFormaPagamento maps to
                // "ipVista" or "ipPrazo". For example, fpDinheiro gives false here and "ipVista"
                // there.
                case FormaPagamento.fpDinheiro:
                    return false;
                case FormaPagamento.fpCheque:
                    return false;
                case FormaPagamento.fpCartaoCredito:
                    return false;
                case FormaPagamento.fpCartaoDebito:
                    return false;
                case FormaPagamento.fpCreditoLoja:
                    return false;
                case FormaPagamento.fpValeAlimentacao:
                    return true;
                case FormaPagamento.fpValeRefeicao:
                    return true;
                case FormaPagamento.fpValePresente:
                    return true;
                case FormaPagamento.fpValeCombustivel:
                    return true;
                case FormaPagamento.fpDuplicataMercantil:
                    return true;
                case FormaPagamento.fpSemPagamento:
                    return true;
                case FormaPagamento.fpOutro:
                    return true;
                // These members share the single true return below through fall-through, matching
                // the grouping used in ObtemTipoFormaPagamento.
                case FormaPagamento.fpDepositoBancario:
                case FormaPagamento.fpPagamentoInstantaneoPIX:
                case FormaPagamento.fpTransferenciaBancaria:
                case FormaPagamento.fpProgramaFidelidade:
                case FormaPagamento.fpPagamentoInstantaneoPIXEstatico:
                case FormaPagamento.fpCreditoEmLoja:
                case FormaPagamento.fpPagamentoEletronicoNaoInformado:
                case FormaPagamento.fpBoletoBancario:
                    return true;
                // Values outside the 20 listed throw here, just as they do in
                // ObtemTipoFormaPagamento.
                default:
                    throw new ArgumentException("Forma pagamento inválida");
            }
        }

        /// <summary>
        /// Uses the same true/false split as OntemAtivoFormaPagamento. Changing one switch without
        /// the other makes them disagree.
        /// </summary>
        internal static bool OntemDescricaoFormaPagamento(FormaPagamento formaPagamento)
        {
            // The body matches OntemAtivoFormaPagamento case for case. For example, fpCheque gives
            // false in both methods and fpValeCombustivel gives true in both.
            switch (formaPagamento)
            {
                case FormaPagamento.fpDinheiro:
                    return false;
                case FormaPagamento.fpCheque:
                    return false;
                case FormaPagamento.fpCartaoCredito:
                    return false;
                case FormaPagamento.fpCartaoDebito:
                    return false;
                case FormaPagamento.fpCreditoLoja:
                    return false;
                case FormaPagamento.fpValeAlimentacao:
                    return true;
                case FormaPagamento.fpValeRefeicao:
                    return true;
                case FormaPagamento.fpValePresente:
                    return true;
                case FormaPagamento.fpValeCombustivel:
                    return true;
                case FormaPagamento.fpDuplicataMercantil:
                    return true;
                case FormaPagamento.fpSemPagamento:
                    return true;
                case FormaPagamento.fpOutro:
                    return true;
                // This group, including fpBoletoBancario, returns true here, even though only
                // fpBoletoBancario from the group has a label in ObtemDescricaoFormaPagamento.
                case FormaPagamento.fpDepositoBancario:
                case FormaPagamento.fpPagamentoInstantaneoPIX:
                case FormaPagamento.fpTransferenciaBancaria:
                case FormaPagamento.fpProgramaFidelidade:
                case FormaPagamento.fpPagamentoInstantaneoPIXEstatico:
                case FormaPagamento.fpCreditoEmLoja:
                case FormaPagamento.fpPagamentoEletronicoNaoInformado:
                case FormaPagamento.fpBoletoBancario:
                    return true;
                // Any undefined value throws here, matching the behavior of the other three
                // switches for values they do not list.
                default:
                    throw new ArgumentException("Forma pagamento inválida");
            }
        }
    }
}
