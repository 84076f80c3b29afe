using NFe.Classes.Informacoes.Pagamento;
using System;

namespace Comercio.Util
{
    public class FrmPagamentoUtil
    {
        /// <summary>
        /// A null value, or any value not listed, throws ArgumentException instead of returning an
        /// empty label.
        /// </summary>
        public static string ObtemDescricaoFormaPagamento(FormaPagamento? formaPagamento)
        {
            switch (formaPagamento)
            {
                case FormaPagamento.Dinheiro:
                    return "DINHEIRO";
                case FormaPagamento.Cheque:
                    return "CHEQUE";
                case FormaPagamento.CartaoCredito:
                    return "CARTÃO DE CRÉDITO";
                case FormaPagamento.CartaoDebito:
                    return "CARTÃO DE DÉBITO";
                case FormaPagamento.Crediario:
                    return "CREDIÁRIO";
                case FormaPagamento.ValeAlimentacao:
                    return "VALE ALIMENTAÇÃO";
                case FormaPagamento.ValeRefeicao:
                    return "VALE REFEIÇÃO";
                case FormaPagamento.ValePresente:
                    return "VALE PRESENTE";
                case FormaPagamento.ValeCombustivel:
                    return "VALE COMBUSTÍVEL";
                case FormaPagamento.DuplicataMercantil:
                    return "DUPLICATA MERCANTIL";
                case FormaPagamento.SemPagamento:
                    return "SEM PAGAMENTO";
                case FormaPagamento.Outros:
                    return "OUTROS";
                case FormaPagamento.BoletoBancario:
                    return "BOLETO BANCARIO";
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
            switch (formaPagamento)
            {
                case FormaPagamento.Dinheiro:
                    return "ipVista";
                case FormaPagamento.Cheque:
                    return "ipPrazo";
                case FormaPagamento.CartaoCredito:
                    return "ipPrazo";
                case FormaPagamento.CartaoDebito:
                    return "ipVista";
                case FormaPagamento.Crediario:
                    return "ipPrazo";
                case FormaPagamento.ValeAlimentacao:
                    return "ipOutras";
                case FormaPagamento.ValeRefeicao:
                    return "ipOutras";
                case FormaPagamento.ValePresente:
                    return "ipOutras";
                case FormaPagamento.ValeCombustivel:
                    return "ipOutras";
                case FormaPagamento.DuplicataMercantil:
                    return "ipOutras";
                case FormaPagamento.SemPagamento:
                    return "ipOutras";
                case FormaPagamento.Outros:
                    return "ipOutras";
                case FormaPagamento.BoletoBancario:
                    return "ipOutras";
                default:
                    // Unknown values throw here as well, so a new enum member fails at runtime
                    // until a case is added for it.
                    throw new ArgumentException("Forma pagamento inválida");
            }
        }

        /// <summary>
        /// Returns true for exactly the methods that ObtemTipoFormaPagamento maps to "ipOutras".
        /// When a method is added, update all four switches together so they stay in line.
        /// </summary>
        internal static bool OntemAtivoFormaPagamento(FormaPagamento formaPagamento)
        {
            switch (formaPagamento)
            {
                case FormaPagamento.Dinheiro:
                    return false;
                case FormaPagamento.Cheque:
                    return false;
                case FormaPagamento.CartaoCredito:
                    return false;
                case FormaPagamento.CartaoDebito:
                    return false;
                case FormaPagamento.Crediario:
                    return false;
                case FormaPagamento.ValeAlimentacao:
                    return true;
                case FormaPagamento.ValeRefeicao:
                    return true;
                case FormaPagamento.ValePresente:
                    return true;
                case FormaPagamento.ValeCombustivel:
                    return true;
                case FormaPagamento.DuplicataMercantil:
                    return true;
                case FormaPagamento.SemPagamento:
                    return true;
                case FormaPagamento.Outros:
                    return true;
                case FormaPagamento.BoletoBancario:
                    return true;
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
            switch (formaPagamento)
            {
                case FormaPagamento.Dinheiro:
                    return false;
                case FormaPagamento.Cheque:
                    return false;
                case FormaPagamento.CartaoCredito:
                    return false;
                case FormaPagamento.CartaoDebito:
                    return false;
                case FormaPagamento.Crediario:
                    return false;
                case FormaPagamento.ValeAlimentacao:
                    return true;
                case FormaPagamento.ValeRefeicao:
                    return true;
                case FormaPagamento.ValePresente:
                    return true;
                case FormaPagamento.ValeCombustivel:
                    return true;
                case FormaPagamento.DuplicataMercantil:
                    return true;
                case FormaPagamento.SemPagamento:
                    return true;
                case FormaPagamento.Outros:
                    return true;
                case FormaPagamento.BoletoBancario:
                    return true;
                default:
                    throw new ArgumentException("Forma pagamento inválida");
            }
        }
    }
}
