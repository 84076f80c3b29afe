/*
 * Runs TEF transactions for the point of sale by showing FormTransacaoTEF as a modal dialog inside
 * a retry loop. Each attempt builds a new form stamped with DateTime.Now and the requested
 * TEF_TipoTransacao, and after the dialog closes, ResultadoTEF decides the path. On failure,
 * MessageBoxPDV.Pergunta asks the operator to retry or cancel. On success, the administrative flow
 * returns the form's DadosTef, while the sale flows return the form's Pagamento with its Cartao
 * set by CapturarBandeira. Any exception is logged and null is returned, which callers can tell
 * apart from a cancelled sale.
 */
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Venda.NoDB.TefNoDB;
using OBTETIX.Tef.Model;
using OBTETIX.Tef.Telas;
using System;
using System.Windows.Forms;

namespace OBTETIX.Tef.Control
{
    public static class OBTETIXTef
    {

        /// <summary>
        /// Returns DadosTef from the last attempt shown. On success that is the completed data;
        /// after a cancel it is whatever the failed attempt left there, which may be null.
        /// </summary>
        public static VendasTef Administrativo(String Operador)
        {
            try
            {
                var repetir = true;

                VendasTef Vendas = null;

                var tipoTransacao = TEF_TipoTransacao.ADMINISTRATIVO;
                // repetir is never set to false, so the loop ends only through a break on success
                // or on a No answer, and each pass shows exactly one dialog.
                do
                {
                    using (var _FormTransacaoTEF = new FormTransacaoTEF(DateTime.Now, Operador) { TipoTransacao = tipoTransacao })
                    {
                        // ShowDialog blocks until the form closes, so ResultadoTEF and DadosTef
                        // are read only after the attempt is over.
                        _FormTransacaoTEF.ShowDialog();

                        Vendas = _FormTransacaoTEF.DadosTef;
                        if (!_FormTransacaoTEF.ResultadoTEF)
                        {
                            var msn = MessageBoxPDV.Pergunta("Falha ao realizar a transação com o sistema SiTef.", "SiTef",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxDefaultButton.Button2,
                                        10,
                                        "Tentar novamente",
                                        "Cancelar",
                                        "Cancelar");

                            // Only DialogResult.No ends the loop. Any other answer from Pergunta
                            // starts a new attempt with a fresh form and timestamp.
                            if (msn == DialogResult.No)
                            {
                                _FormTransacaoTEF.Dispose();
                                break;
                            }
                        }
                        else
                        {
                            _FormTransacaoTEF.Dispose();
                            break;
                        }
                    }
                } while (repetir);
                return Vendas;
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return null;
            }
        }

        public static FinanceiroPagamentoCompleto VendaCartaoCredito(FinanceiroPagamentoCompleto FormaPagamento, InformarcaoTransacaoTef Informarcao)
        {
            try
            {
                // Fpg starts as the caller's FormaPagamento, so cancelling after a failure returns
                // the object passed in, while success returns the form's Pagamento instead. The
                // same FormaPagamento and Informarcao are handed to every attempt.
                var Fpg = FormaPagamento;

                var repetir = true;
                var tipoTransacao = TEF_TipoTransacao.CARTAO_CREDITO;
                do
                {
                    using (var _FormTransacaoTEF = new FormTransacaoTEF(DateTime.Now, FormaPagamento, Informarcao) { TipoTransacao = tipoTransacao })
                    {
                        _FormTransacaoTEF.ShowDialog();
                        if(!_FormTransacaoTEF.ResultadoTEF)
                        {
                            var msn = MessageBoxPDV.Pergunta("Falha ao realizar a transação com o sistema SiTef.", "SiTef", 
                                MessageBoxButtons.YesNo, 
                                MessageBoxDefaultButton.Button2, 
                                10, 
                                "Tentar novamente", 
                                "Cancelar", 
                                "Cancelar");
                            
                            if (msn == DialogResult.No)
                            {
                                _FormTransacaoTEF.Dispose();
                                break;
                            }
                        }
                        else
                        {
                            // The brand is looked up and stored before Pagamento is copied into
                            // Fpg and before the form is disposed, so the returned payment carries
                            // it. If CapturarBandeira fails, Cartao becomes null.
                            _FormTransacaoTEF.Pagamento.Cartao = CapturarBandeira(_FormTransacaoTEF.Pagamento);
                            Fpg = _FormTransacaoTEF.Pagamento;
                            _FormTransacaoTEF.Dispose();
                            break;
                        }
                    }
                } while (repetir);
                return Fpg;
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return null;
            }
        }

        /// <summary>
        /// Mirrors VendaCartaoCredito step for step, differing only in
        /// TEF_TipoTransacao.CARTAO_DEBITO.
        /// </summary>
        public static FinanceiroPagamentoCompleto VendaCartaoDebito(FinanceiroPagamentoCompleto FormaPagamento, InformarcaoTransacaoTef Informarcao)
        {
            try
            {
                var Fpg = FormaPagamento;

                var repetir = true;
                var tipoTransacao = TEF_TipoTransacao.CARTAO_DEBITO;
                do
                {
                    using (var _FormTransacaoTEF = new FormTransacaoTEF(DateTime.Now, FormaPagamento, Informarcao) { TipoTransacao = tipoTransacao })
                    {
                        _FormTransacaoTEF.ShowDialog();
                        if (!_FormTransacaoTEF.ResultadoTEF)
                        {
                            var msn = MessageBoxPDV.Pergunta("Falha ao realizar a transação com o sistema SiTef.", "SiTef",
                                MessageBoxButtons.YesNo,
                                MessageBoxDefaultButton.Button2,
                                10,
                                "Tentar novamente",
                                "Cancelar",
                                "Cancelar");

                            if (msn == DialogResult.No)
                            {
                                _FormTransacaoTEF.Dispose();
                                break;
                            }
                        }
                        else
                        {
                            _FormTransacaoTEF.Pagamento.Cartao = CapturarBandeira(_FormTransacaoTEF.Pagamento);
                            Fpg = _FormTransacaoTEF.Pagamento;
                            _FormTransacaoTEF.Dispose();
                            break;
                        }
                    }
                } while (repetir);
                return Fpg;
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return null;
            }
        }


        /// <summary>
        /// Also mirrors VendaCartaoCredito, here with TEF_TipoTransacao.Cheque, and still runs
        /// CapturarBandeira on success. A cheque payment therefore gets whatever brand its
        /// IndiceTipoCartao maps to, or bcOutros when no code matches.
        /// </summary>
        public static FinanceiroPagamentoCompleto VendaCheque(FinanceiroPagamentoCompleto FormaPagamento, InformarcaoTransacaoTef Informarcao)
        {
            try
            {
                var Fpg = FormaPagamento;

                var repetir = true;
                var tipoTransacao = TEF_TipoTransacao.Cheque;
                do
                {
                    using (var _FormTransacaoTEF = new FormTransacaoTEF(DateTime.Now, FormaPagamento, Informarcao) { TipoTransacao = tipoTransacao })
                    {
                        _FormTransacaoTEF.ShowDialog();
                        if (!_FormTransacaoTEF.ResultadoTEF)
                        {
                            var msn = MessageBoxPDV.Pergunta("Falha ao realizar a transação com o sistema SiTef.", "SiTef",
                                MessageBoxButtons.YesNo,
                                MessageBoxDefaultButton.Button2,
                                10,
                                "Tentar novamente",
                                "Cancelar",
                                "Cancelar");

                            if (msn == DialogResult.No)
                            {
                                _FormTransacaoTEF.Dispose();
                                break;
                            }
                        }
                        else
                        {
                            _FormTransacaoTEF.Pagamento.Cartao = CapturarBandeira(_FormTransacaoTEF.Pagamento);
                            Fpg = _FormTransacaoTEF.Pagamento;
                            _FormTransacaoTEF.Dispose();
                            break;
                        }
                    }
                } while (repetir);
                return Fpg;
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return null;
            }
        }

        /// <summary>
        /// Maps the card type index of a completed TEF payment to a BandeiraCartao, then loads the
        /// matching CartaoBandeira record through GetNFe.
        /// </summary>
        private static CartaoBandeira CapturarBandeira(FinanceiroPagamentoCompleto pagamento)
        {
            try
            {
                var cd = BandeiraCartao.bcOutros;
                // Matching is exact on the whole string, leading zeros included, so "1" or "00001
                // " falls through to bcOutros, and a null IndiceTipoCartao matches no case either.
                // Several codes can share a brand; for example, "00002" and "20001" both give
                // bcMasterCard.
                switch (pagamento.Tef.IndiceTipoCartao)
                {
                    case "00013":
                        cd = BandeiraCartao.bcAura;
                        break;
                    case "00004":
                        cd = BandeiraCartao.bcAmericanExpress;
                        break;
                    case "00003":
                        cd = BandeiraCartao.bcDinersClub;
                        break;
                    case "00002":
                    case "20001":
                        cd = BandeiraCartao.bcMasterCard;
                        break;
                    case "00015":
                    case "10037":
                    case "20071":
                        cd = BandeiraCartao.bcSorocred;
                        break;
                    case "00001":
                    case "10002":
                    case "20002":
                        cd = BandeiraCartao.bcVisa;
                        break;
                    case "20003":
                    case "10012":
                    case "20012":
                    case "00030":
                        cd = BandeiraCartao.bcCabal;
                        break;
                    case "10013":
                    case "20013":
                    case "00031":
                    case "20032":
                    case "10082":
                        cd = BandeiraCartao.bcElo;
                        break;
                    case "00012":
                    case "20037":
                        cd = BandeiraCartao.bcHipercard;
                        break;
                }

                // The enum value is formatted by its name, so bcVisa becomes "bcVisa", and that
                // name is the key passed to GetNFe. When no record comes back, the lookup is
                // repeated for bcOutros, and if that also yields null, null is returned.
                var t = new CartaoBandeira().GetNFe(String.Format("{0}", cd));
                if (t == null)
                {
                    cd = BandeiraCartao.bcOutros;
                    t = new CartaoBandeira().GetNFe(String.Format("{0}", cd));
                }
                return t;
            }
            catch (Exception exEvent)
            {
                // A null pagamento or pagamento.Tef ends here with null, which the sale methods
                // store as the payment's Cartao.
                LogPdv.Instance.Error(exEvent);
                return null;
            }
        }
    }
}
