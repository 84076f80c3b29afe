/*
 * Records a cash-register movement of a looked-up type, together with one payment row tied to it,
 * and then prints a receipt. Each method checks for an open register and for user permission, and
 * looks up the movement type, before it writes anything. The movement is posted before the
 * payment, because the payment takes its movement id from the movement object after that post.
 * Printing failures are logged and do not change the result, while any other exception is logged
 * and shown, and the method returns false.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Util
{
    public static class SangriaUtil
    {
        /// <summary>
        /// Returns true only after both records are posted; any failed check returns false.
        /// formaPagamento provides the description used for the balance lookup and the id stored on
        /// the payment, and movimentoTipo is the key used to look up the movement type.
        /// </summary>
        public static bool LancarSangria(FrmPagamento formaPagamento, decimal valor, string descricao = "SANGRIA", string movimentoTipo = "SANGRIA")
        {
            try
            {
                // A null result means there is no open register, and this method returns without
                // showing a message of its own.
                var caixaAberto = ValidarCaixa.ValidarCaixaAberto();
                if (caixaAberto == null)
                    return false;

                // This permission check also applies to suprimento, because both methods pass the
                // same function code and differ only in the descricao argument.
                if (!ValidarAcesso.ValidarFuncao("CXA-SANGRIA-SUPRIMENTO", descricao, false))
                    return false;

                //Buca na base o movimento tipo SANGRIA
                var movTipo = new FinanceiroMovimentoTipo().Get(movimentoTipo).FirstOrDefault();

                // If no movement type matches movimentoTipo, nothing is written and the method
                // returns false.
                if (movTipo == null)
                    return false;

                string idFinanceiroMovimentoTipo = movTipo.idFinanceiroMovimentoTipo;

                //Validar se tem saldo a sangrar
                //se nao tiver da a opção de prosseguir
                var saldoFormaPagamento = new FinanceiroMovimentoFormaPagamento().Saldo(caixaAberto.idCaixa, formaPagamento.DescricaoFormaPagamento);

                // The balance is computed for this register and for the payment-method
                // description. For example, a balance of 50 against a valor of 80 triggers the
                // prompt, while an equal balance passes straight through.
                if (saldoFormaPagamento < valor)
                {
                    // Only an explicit Yes continues. Button2 (No) is the default, so pressing
                    // Enter cancels.
                    if (MessageBoxPDV.Pergunta(
                            $"O total em {formaPagamento.DescricaoFormaPagamento} no caixa é menor que o valor da sangria!" + "\n" +
                            "Deseja continuar?",
                            "", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return false;
                    // Going past the balance needs a second permission, whose detail is the amount
                    // formatted as currency in the current culture. For example, 80 becomes
                    // something like "R$ 80,00" under pt-BR.
                    if (!ValidarAcesso.ValidarFuncao("CXA-SANGRIA-SEM-SALDO", string.Format("{0:C2}", valor), false))
                        return false;
                }

                // The wait screen opens only after every check has passed, so none of the early
                // returns above leave it open.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando movimento...", false);

                // The movement starts with a null id, and the gross, net and paid totals all equal
                // valor.
                FinanceiroMovimento mov = new FinanceiroMovimento()
                {
                    idFinanceiroMovimento = null,
                    idCaixa = caixaAberto.idCaixa,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idFinanceiroMovimentoTipo = idFinanceiroMovimentoTipo,
                    idVendas = null,
                    TotalBruto = valor,
                    TotalLiquido = valor,
                    ValorPago = valor,
                    Descricao = descricao,
                    Data = DateTime.Now,
                };
                // This post must come first: the payment below reads mov.idFinanceiroMovimento, so
                // it links to whatever id the movement holds after this call.
                mov.Post();

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando pagamento...");
                // The payment copies the register id from the movement, so both records point to
                // the same register.
                FinanceiroPagamento pag = new FinanceiroPagamento()
                {
                    idFinanceiroMovimento = mov.idFinanceiroMovimento,
                    idFinanceiroPagamento = null,
                    idFormaPagamento = formaPagamento.idFormaPagamento,
                    idCaixa = mov.idCaixa,
                    Valor = valor
                };

                pag.Post();

                // The receipt gets a single anonymous object whose record properties are one-item
                // lists, plus the company settings and the logo decoded from Base64 into bytes.
                var listPrint = new List<dynamic>()
                {
                    new
                    {
                        pagamento = new List<dynamic>(){pag},
                        mov = new List<dynamic>(){mov},
                        formaPagamento = new List<dynamic>(){formaPagamento},
                        caixa = new List<dynamic>(){caixaAberto},
                        tipo = new List<dynamic>(){movTipo},
                        empresa = ConfiguracaoSistema.EmpresaSelecionada,
                        Imagem = ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe.ImageBase64ToArray()
                    }
                };

                // By this point both records are already posted, so a printing error is only
                // logged and the method still reports success.
                try
                {
                    ComprovanteSangriaSuprimento sangria = new ComprovanteSangriaSuprimento(listPrint);
                    ControleImpressao.Imprimir("Falha ao imprimir Sangria/Suprimento", () =>
                    {
                        sangria.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                    TelaEspera.TelaEspera.Fechar();

                }
                catch (Exception e)
                {
                    LogPdv.Instance.Error(e);
                    TelaEspera.TelaEspera.Fechar();
                }

                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso($"Sangria efetuada com sucesso!");
                return true;
            }
            catch (Exception e)
            {
                // Any exception from the checks, the posts or the receipt setup ends up here. It
                // is logged, the wait screen is closed, the message is shown to the user, and the
                // method returns false.
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro("Falha ao efetuar a sangria: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Follows the same steps as LancarSangria, but the movement type is always looked up as
        /// "SUPRIMENTO" and there is no balance check or balance prompt.
        /// </summary>
        public static bool LancarSuprimento(FrmPagamento formaPagamento, decimal valor, string descricao = "SUPRIMENTO")
        {
            try
            {
                var caixaAberto = ValidarCaixa.ValidarCaixaAberto();
                if (caixaAberto == null)
                    return false;

                if (!ValidarAcesso.ValidarFuncao("CXA-SANGRIA-SUPRIMENTO", descricao, false))
                    return false;

                //Buca na base o movimento tipo SUPRIMENTO
                var movTipo = new FinanceiroMovimentoTipo().Get("SUPRIMENTO").FirstOrDefault();

                // If no SUPRIMENTO type exists, the method returns false before the wait screen is
                // shown or anything is posted.
                if (movTipo == null)
                    return false;

                string idFinanceiroMovimentoTipo = movTipo.idFinanceiroMovimentoTipo;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando movimento...", false);

                FinanceiroMovimento mov = new FinanceiroMovimento()
                {
                    idFinanceiroMovimento = null,
                    idCaixa = caixaAberto.idCaixa,
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    idFinanceiroMovimentoTipo = idFinanceiroMovimentoTipo,
                    idVendas = null,
                    TotalBruto = valor,
                    TotalLiquido = valor,
                    ValorPago = valor,
                    Descricao = descricao,
                    Data = DateTime.Now,
                };
                // Posted before the payment, whose idFinanceiroMovimento is read from this object
                // afterwards.
                mov.Post();

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando pagamento...");
                // Links the payment to the movement just posted and to the same register, with the
                // full valor.
                FinanceiroPagamento pag = new FinanceiroPagamento()
                {
                    idFinanceiroMovimento = mov.idFinanceiroMovimento,
                    idFinanceiroPagamento = null,
                    idFormaPagamento = formaPagamento.idFormaPagamento,
                    idCaixa = mov.idCaixa,
                    Valor = valor
                };

                pag.Post();

                var listPrint = new List<dynamic>()
                {
                    new
                    {
                        pagamento = new List<dynamic>(){pag},
                        mov = new List<dynamic>(){mov},
                        formaPagamento = new List<dynamic>(){formaPagamento},
                        caixa = new List<dynamic>(){caixaAberto},
                        tipo = new List<dynamic>(){movTipo},
                        empresa = ConfiguracaoSistema.EmpresaSelecionada,
                        Imagem = ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe.ImageBase64ToArray()
                    }
                };

                // As in LancarSangria, a printing failure is logged here and does not change the
                // true result.
                try
                {
                    ComprovanteSangriaSuprimento suprimento = new ComprovanteSangriaSuprimento(listPrint);
                    ControleImpressao.Imprimir("Falha ao imprimir Sangria/Suprimento", () => 
                    {
                        suprimento.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                    });
                    TelaEspera.TelaEspera.Fechar();
                }
                catch (Exception e)
                {
                    LogPdv.Instance.Error(e);
                    TelaEspera.TelaEspera.Fechar();
                }

                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso($"Suprimento efetuado com sucesso!");
                return true;
            }
            catch (Exception e)
            {
                // Catches failures from the lookup, the posts or the receipt setup. It closes the
                // wait screen, shows the exception message and returns false.
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro("Falha ao efetuar o suprimento: " + e.Message);
                return false;
            }
        }
    }
}
