/*
 * Reconciles a finished sale's cheque and card payments with the records already stored, sends the
 * NF-e when the sale has no stored NF-e record, applies promotions and checks the fiscal
 * configuration before a document is issued. ValidarVendasCartaoECheque loads the stored payments
 * of a financial movement and pairs each sale payment with one of them. It then calls
 * SalvarVendaCheque or SalvarBandeiraCartao only when that stored payment has no cheque or card
 * record yet. Cheque saving and promotion errors are logged and swallowed, while the NF-e and
 * reconciliation methods rethrow to their caller.
 */
using DFe.Classes.Flags;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.PromocaoModel.NoDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {
        #region "grava parcela e documento eletronico de crediario"

        /// <summary>
        /// Stores the sale's cheque only when no cheque is yet linked to the given stored payment.
        /// It stamps the cheque with the movement id, the payment id, the sale id and the sale's
        /// closing date, or the current time if there is none. It posts the cheque and runs Backup
        /// only when the cheque has no IdCheque yet. If a cheque already exists for the payment,
        /// that stored cheque is sent again with Put. Exceptions are logged and not rethrown, so
        /// the caller carries on.
        /// </summary>
        private static void SalvarVendaCheque(FinanceiroPagamentoCompleto fpCompleto, FinanceiroPagamento pagamento, VendaCompleta vendasCompleta)
        {
            try
            {
                if (fpCompleto.Cheque != null)
                {
                    //Verifica se na package venda contém cheque e valida se ele já foi salvo no banco, caso não tenha, ele irá salvar e gravar uma movimentação de cheques.
                    var verificaPagament = new Cheque().GetFinanceiroPagamento(pagamento.idFinanceiroPagamento);
                    if (verificaPagament == null)
                    {
                        fpCompleto.Cheque.IdFinanceiroMovimento = vendasCompleta.financeiroMovimento.idFinanceiroMovimento;
                        fpCompleto.Cheque.IdFinanceiroPagamento = pagamento.idFinanceiroPagamento;
                        fpCompleto.Cheque.TipoMovimento = OBTETIX.SharedModel.SharedCartaoBandeira.TipoMovimentoPDV.VendaPDV;
                        fpCompleto.Cheque.idVendas = vendasCompleta?.financeiroMovimento?.idVendas ?? null;
                        fpCompleto.Cheque.Data = vendasCompleta.Vendas?.DataEncerramento ?? DateTime.Now;

                        //se é um insert ele gera uma movimentação
                        if (string.IsNullOrEmpty(fpCompleto.Cheque.IdCheque))
                        {
                            // The cheque is credited to the selected seller when one is chosen,
                            // otherwise to the logged-in user.
                            fpCompleto.Cheque.IdUsuario = ConfiguracaoSistema.VendedorSelecionado == null ? ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario : ConfiguracaoSistema.VendedorSelecionado?.PessoaUsuario?.IdUsuario;
                            fpCompleto.Cheque.Post();
                            Backup(vendasCompleta);
                        }
                    }
                    else
                    {
                        verificaPagament.Put();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sends the NF-e only when the sale has no stored NF-e proc id; a null sale or a null NF-e
        /// proc record also counts as not stored.
        /// </summary>
        private static void ValidarNFeProc(VendaCompleta vendaCompleta)
        {
            try
            {
                //verifica se nfe não foram gravadas e as grava
                if (String.IsNullOrEmpty(vendaCompleta?.VendasNFeProc?.idVendasNFeProc))
                {
                    // Any emission type other than normal sets the external-connection flag that
                    // is passed to EnviarNFe; for example, a contingency emission type gives true.
                    bool conExternaNFe = !(ConfiguracaoSistema._configuracoes.CfgServico.tpEmis == TipoEmissao.teNormal);

                    EnviarNFe(vendaCompleta, conExternaNFe);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Pairs each payment of the sale with a stored payment of the given movement, then saves
        /// its cheque or card only if the stored payment has none yet.
        /// </summary>
        private static void ValidarVendasCartaoECheque(VendaCompleta vendaCompleta, String idFinanceiroMovimento)
        {
            List<FinanceiroPagamento> pagamentosBanco;
            try
            {
                pagamentosBanco = new FinanceiroPagamento().GetidFinanceiroMovimento(idFinanceiroMovimento);

                //percorre os pagamento da venda para verificar se eles estão no banco, caso não estejam, grava eles e irá atualizar a lista pagamentos nfce do banco
                vendaCompleta.financeiroPagamentoCompleto.ForEach(x =>
                {
                    //apenas checa se o pagamento ja não foi adicionado (acontecia crash caso o pagamento contivesse cartao, pois ele apontava para o mesmo item da lista)
                    var pag = pagamentosBanco.FirstOrDefault(f => f.idFinanceiroPagamento == x.idFinanceiroPagamento);

                    // When no stored payment has the same id, it falls back to the first stored
                    // payment with the same payment form and value, so two payments of equal form
                    // and value both map to that same stored payment.
                    if (pag == null)
                        pag = pagamentosBanco?.FirstOrDefault(p => p?.idFormaPagamento == x?.idFormaPagamento && p?.Valor == x?.Valor);

                    // pag is read here and in the card branch, so each cheque or card payment
                    // needs a matching stored payment.
                    if (x?.Cheque != null)
                    {
                        //cheque geralmente não é gravado em administvendas
                        var cheque = new Cheque().GetFinanceiroPagamento(pag.idFinanceiroPagamento);
                        if (cheque == null)
                            SalvarVendaCheque(x, pag, vendaCompleta);
                    }

                    if (x?.Cartao != null)
                    {
                        //cartão geralmente não é gravado em administvendas
                        var cartao = new CartaoBandeiraPagamento().GetFinanceiroPagamento(pag.idFinanceiroPagamento);
                        if (cartao == null)
                            SalvarBandeiraCartao(x, pag, vendaCompleta);
                    }
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delegates to ControlePromocao; on any exception it logs the error and returns
        /// TipoPromocaoVenda.None, so a failed promotion does not stop the sale.
        /// </summary>
        public static TipoPromocaoVenda AplicarPromocao(VendaCompleta venda, ProdutoSelecionado produtoselecionado)
        {
            try
            {
                return ControlePromocao.AplicarPromocaoNaVenda(venda, produtoselecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return TipoPromocaoVenda.None;
            }
        }
#endregion

        #region "valida cfg nota fiscal e nfce"
        /// <summary>
        /// Returns true at once for an MEI company. Otherwise it requires a certificate serial,
        /// then a positive series for NFC-e or NF-e; other models need only the certificate. Each
        /// failed check shows a warning and returns false, and any exception returns false with no
        /// message. Example: for NFC-e with SerieNFCe null, the value becomes 0, fails the
        /// greater-than-zero rule and shows the NFC-e warning.
        /// </summary>
        public static bool ValidarConfiguracaoFiscal(ModeloDocumento modeloAtual)
        {
            try
            {
                //empresa MEI, não precisa confogirar o certificado
                if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei) { return true; }
                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                {
                    MessageBoxPDV.Atencao("Antes de continuar configure corretamente o certificado digital!");
                    return false;
                }
                if (modeloAtual == ModeloDocumento.NFCe)
                {
                    if ((ConfiguracaoSistema._configuracoes?.SerieNFCe ?? 0) <= 0)
                    {
                        MessageBoxPDV.Atencao("Antes de continuar configure corretamente a série NFC-e!");
                        return false;
                    }
                }
                if (modeloAtual == ModeloDocumento.NFe)
                {
                    if ((ConfiguracaoSistema._configuracoes?.SerieNFe ?? 0) <= 0)
                    {
                        MessageBoxPDV.Atencao("Antes de continuar configure corretamente a série NF-e!");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
