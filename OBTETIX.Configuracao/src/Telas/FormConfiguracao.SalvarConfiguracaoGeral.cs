/*
 * Copies the configuration form's controls onto the shared general system configuration, checks
 * the recharge, TEF and local TEF sections, and saves the result. SalvarConfiguracaoGeralSistema
 * fills the object held by ConfiguracaoSistema field by field. Along the way it also saves the
 * PicPay payment form and the current terminal. Only then does it call Put on the configuration,
 * store it back in ConfiguracaoSistema and reload the e-mail settings. A check that fails shows a
 * message by the field, brings it into view or focus, and returns false before the final save.
 * GerarUrlServico builds a Base64 service address from the stored host and port, and the two
 * button handlers close the form or start the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ACBrFramework.Config.DFe;
using DevExpress.XtraReports.UI;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Municipal;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Pagamento.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Total.Tipos;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Transporte.Reboque;
using NFe.Classes.Informacoes.Transporte.Tipos;
using NFe.Danfe.Base;
using NFe.Danfe.Base.NFe;
using NFe.Danfe.Comum;
using NFe.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ErroProvider;
using OBTETIX.ImageUtil;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Recargas;
using OBTETIX.Recargas.Enums;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        /// <summary>
        /// Builds the service address from the stored HostAPI and PortaServico and returns it as
        /// Base64 of its UTF-8 bytes. Returns an empty string if building it throws.
        /// </summary>
        public string GerarUrlServico()
        {
            try
            {
                var url = string.Format("http://{0}:{1}/", configuracaogeralsistema.HostAPI.Replace("http://", "").Replace("/", "").Replace(":", "").Replace("8545", ""), configuracaogeralsistema.PortaServico);
                // Callers receive the encoded form, not the readable URL, so anything that
                // consumes it must decode the Base64 first.
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(url));
            }
            catch (Exception e)
            {
                // The failure is logged, and the empty string stands in for a usable address, so
                // callers have to treat an empty result as "no address".
                LogPdv.Instance.Error(e);
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes every general setting from the controls into
        /// ConfiguracaoSistema.ConfiguracaoGeralSistema and saves it. Returns true only when that
        /// object exists and no check failed. A failed check returns false right away, so the final
        /// Put and the session refresh are skipped, but properties assigned before that point have
        /// already been changed on the object.
        /// </summary>
        private bool SalvarConfiguracaoGeralSistema()
        {
            try
            {
                // Becomes false at the first failed field in a section. Each section returns as
                // soon as it ends with this flag false, so a later section always starts with it
                // true.
                bool valida = true;

                // All the assignments below act on this object, which is later persisted with Put
                // and assigned back to the session.
                var ConfigGeral = ConfiguracaoSistema.ConfiguracaoGeralSistema;

                // With no loaded configuration, nothing is read or saved, and the method returns
                // false at the end.
                if (ConfigGeral != null)
                {
                    ConfigGeral.UsarCaixaUnico = SwitchCaixaUnico.IsOn;
                    ConfigGeral.EncerramentoCaixaCego = toggleSwitchCaixaCego.IsOn;
                    ConfigGeral.UsarCaixaUnicoPorComputador = toggleSwitchCaixaPorComputador.IsOn;
                    ConfigGeral.ValidarCaixaAbertoDiaAnterior = toggleSwitchValidarCaixaAberto.IsOn;
                    ConfigGeral.SolicitarUsuarioFimPreVenda = toggleSwitchSolicitarUsuarioFimPreVenda.IsOn;
                    ConfigGeral.SolicitarVendedorFimPreVenda = toggleSwitchVendedorPreVenda.IsOn;
                    ConfigGeral.PermitirEntrega_PreVenda = toggleSwitchPermitirEntrega_PreVenda.IsOn;
                    ConfigGeral.TrabalharComValeTroca = toggleSwitchValeTroca.IsOn;
                    ConfigGeral.ExibirTotalListaVenda = toggleSwitchExibirTotaisListaVenda.IsOn;
                    ConfigGeral.ExibirListaVendaSimples = toggleSwitchListaVendaSimples.IsOn;
                    ConfigGeral.ValidadeValeTroca = (int)numericValidadeTroca.Value;
                    ConfigGeral.TrabalharComPreVenda = toggleSwitchPreVenda.IsOn;
                    ConfigGeral.TrabalharComValePresente = toggleSwitchValePresente.IsOn;
                    ConfigGeral.TrabalharComCondicional = toggleSwitchCondicional.IsOn;
                    ConfigGeral.TrabalharComControleDeMesa = toggleSwitchTrabalharComMesa.IsOn;
                    ConfigGeral.TrabalharComOrcamento = toggleSwitchTrabalharComOrcamento.IsOn;
                    ConfigGeral.TrabalharComOrdemDeServico = toggleSwitchOrdemDeServico.IsOn;
                    ConfigGeral.TrabalharComReservaDeMercadoria = toggleSwitchReservaDeMercadoria.IsOn;
                    ConfigGeral.ServidorIntegracao = toggleSwitchServidorIntegracao.IsOn;

                    // When the integration-server switch is on, the API host is the service host.
                    // When it is off, the integration host is used unless its box is empty, in
                    // which case it falls back to the service host. For example, with the switch
                    // off and the integration box empty, HostAPI takes textBoxHostServico. The "??
                    // true" only matters if the property can hold null, and here it was just
                    // assigned from IsOn.
                    var HostToUse = ConfigGeral.ServidorIntegracao ?? true ? textBoxHostServico.Text.Trim() : string.IsNullOrEmpty(textBoxHostServidorIntegracao.Text) ? textBoxHostServico.Text.Trim() : textBoxHostServidorIntegracao.Text.Trim();
                    ConfigGeral.HostAPI = HostToUse;
                    ConfigGeral.HostServidorIntegracao = textBoxHostServidorIntegracao.Text.Trim();
                    ConfigGeral.API_SSL = checkBoxSSL.Checked;
                    ConfigGeral.PortaServico = Convert.ToInt64(numericUpDownPorta.Value);
                    ConfigGeral.PortaServidorIntegracao = Convert.ToInt64(numericUpDownPortaServidorIntegracao.Value);
                    // The control holds seconds, but the value is stored multiplied by 1000, so 30
                    // in the control is saved as 30000.
                    ConfigGeral.SegundosEnviarServidorIntegracao = Convert.ToInt64(numericUpDownSegundosLoopIntegracao.Value) * 1000;
                    // The decimal value goes through its text form before int.Parse, so it only
                    // parses when the control shows a whole number.
                    ConfigGeral.ComandosServidorIntegracao = int.Parse(numericUpDownQtdDeComandos.Value.ToString());
                    ConfigGeral.Dominio_Host = textBoxDominioHost.Text.Trim();
                    ConfigGeral.Dominio_Usuario = textBoxDominioUsuario.Text.Trim();
                    ConfigGeral.Dominio_Senha = textBoxDominioSenha.Text.Trim();
                    ConfigGeral.InfoAdicionalCondicional = richTextBoxInfoCondicional.Text;
                    ConfigGeral.TituloCondicional = textBoxTituloCondicional.Text;
                    ConfigGeral.DescontoMaximoFinal = numericUpDownDescontoMaximoFinalVenda.Value;
                    ConfigGeral.AcrescimoMaximoFinalVenda = numericUpDownAcrescimoMaximoFinalVenda.Value;
                    ConfigGeral.SolicitarPreVendaFimVenda = toggleSwitchSolicitarPreVenda.IsOn;
                    ConfigGeral.ImprimirPreVenda = toggleSwitchImprimirPreVenda.IsOn;
                    ConfigGeral.ImprimirPreVendaPerguntar = toggleSwitchPerguntarImprimiPreVenda.IsOn;
                    ConfigGeral.SolicitarQuantidadeVenda = toggleSwitchSolicitarQtd.IsOn;
                    ConfigGeral.ImprimirCupomGerencialFinalVenda = toggleSwitchImprimirGerencial.IsOn;
                    ConfigGeral.Entrega_ObrigarPrevisao = toggleSwitchPrevisaoEntrega.IsOn;
                    ConfigGeral.Entrega_ValidarEntregadorOcupado = toggleSwitchEntregadorOcupado.IsOn;
                    ConfigGeral.ImprimirTarjaPretaCupom = toggleSwitchTarjaCupom.IsOn;
                    ConfigGeral.SolicitarQtdCompCrediario = toggleSwitchQtdCompCrediario.IsOn;
                    ConfigGeral.QtdCompCrediario = (int)numericUpDownQtdCompCrediario.Value;
                    ConfigGeral.SolicitarUsuarioFimOrcamento = toggleSwitchSolicitarUsuarioOrcamento.IsOn;
                    ConfigGeral.PermitirEntrega_Orcamento = toggleSwitchPermitirEntregaOrcamento.IsOn;
                    ConfigGeral.SolicitarUsuarioFimVenda = toggleSwitchSolicitarUsuarioFimVenda.IsOn;
                    ConfigGeral.AlterarPrecoNaVenda = toggleSwitchAlterarPrecoNaVenda.IsOn;
                    ConfigGeral.ImprimirPreVendaDefaultPergunta = toggleSwitchDefaultImpressora.IsOn;
                    ConfigGeral.ImprimirItensPreVenda = toggleSwitchImprimirProdutosPreVenda.IsOn;
                    ConfigGeral.DescontoMaximoFinalRecebimento = numericUpDownDescontoRecebimento.Value;
                    ConfigGeral.SolicitarDocumentoFimVendaNFCe = toggleSwitchSolicitarDocNFce.IsOn;
                    ConfigGeral.SempreConfirmarPromocao = toggleSwitchConfirmarPromocao.IsOn;
                    // The null-conditional keeps the saved id null when no additional-information
                    // entry is selected, and likewise for the PicPay payment form below.
                    ConfigGeral.IdInfoAdicionalPadraoNFCe = InfoAdicionalSelecionada?.idInformacoesAdicionais;
                    ConfigGeral.ControlarBandeiraCartao = toggleSwitchControlarBandeira.IsOn;
                    ConfigGeral.ControlarCheque = toggleSwitchControlarCheque.IsOn;
                    ConfigGeral.QtdItensMaximoVenda = (int)numericUpDownQtdMaxItemVenda.Value;
                    ConfigGeral.SegundaViaNFCe = toggleSwitchSegundaViaNFCe.IsOn;
                    ConfigGeral.Danfe_NFCeComprimida = toggleSwitchDanfeNFCeComprimida.IsOn;
                    ConfigGeral.Danfe_NFCePreVizualisar = toggleSwitchPreVizualisarNFCe.IsOn;
                    ConfigGeral.Danfe_NFCeA4 = toggleSwitchNFCeA4.IsOn;
                    ConfigGeral.ExibirNotificacoes = toggleSwitchNotificacoes.IsOn;
                    ConfigGeral.VendaAcumularProdutos = toggleSwitchAcumularProdutos.IsOn;
                    ConfigGeral.QuestionarRetiradoPor = toggleQuestionarRetiradoPor.IsOn;
                    ConfigGeral.PicPayToken = textBoxTokenPicPay.Text.Trim();
                    ConfigGeral.PicPaySeller = textBoxPicPaySeller.Text.Trim();
                    ConfigGeral.PicPayFormaPagamento = PagamentoPicPay?.idFormaPagamento;
                    ConfigGeral.ImprimirServicoSemCusto = toggleSwitchImprimirServicoSemCusto.IsOn;
                    ConfigGeral.Mega_Email = textBoxEmailMega.Text;
                    ConfigGeral.Mega_Senha = textBoxSenhaMega.Text;

                    // Ativar / Desativar integração PicPay de Acordo com o Token
                    if (PagamentoPicPay != null)
                    {
                        // PicPay counts as active only when both the token and the seller are
                        // filled. Clearing either one marks the linked payment form as inactive.
                        var ativo = !string.IsNullOrEmpty(ConfigGeral.PicPayToken) && !string.IsNullOrEmpty(ConfigGeral.PicPaySeller);
                        PagamentoPicPay.Inativo = !ativo;
                        // Only a payment form that already carries an id is sent with Put. This
                        // save happens immediately, even if a later check makes the method return
                        // false.
                        if (!string.IsNullOrEmpty(PagamentoPicPay.idFormaPagamento))
                        {
                            PagamentoPicPay.Put();
                        }
                    }

                    // configuração de recarga
                    if (toggleSwitchRecarga.IsOn)
                    {
                        // Holds the last recharge control that failed its check. Because each
                        // failing check overwrites it, the focus ends on the last failure in check
                        // order, and the IP-type group box comes last.
                        Control controlRecarga = null;
                        if (textBoxUsuarioRecarga.Text.IsEmpty())
                        {
                            ErroProvider.ErroProvider.Exibir(labelUsuarioRecarga, "Preencha este campo", true);
                            controlRecarga = textBoxUsuarioRecarga;
                            valida = false;
                        }

                        if (textBoxSenhaRecarga.Text.IsEmpty())
                        {
                            ErroProvider.ErroProvider.Exibir(labelSenhaRecarga, "Preencha este campo", true);
                            controlRecarga = textBoxSenhaRecarga;
                            valida = false;
                        }

                        if (textBoxRecargaLoja.Text.IsEmpty())
                        {
                            ErroProvider.ErroProvider.Exibir(labelLojaRecarga, "Preencha este campo", true);
                            controlRecarga = textBoxRecargaLoja;
                            valida = false;
                        }

                        // One of the three connection-type radio buttons must be chosen while
                        // recharge is enabled.
                        if (!radioButtonRecargaHomologacao.Checked && !radioButtonRecargaFixo.Checked && !radioButtonRecargaIpDinamico.Checked)
                        {
                            ErroProvider.ErroProvider.Exibir(groupBoxIpRecarga, "Preencha este campo", true);
                            controlRecarga = groupBoxIpRecarga;
                            valida = false;
                        }

                        // The main and global tabs are switched to the recharge page first, so the
                        // control to be focused is visible.
                        if (controlRecarga != null)
                        {
                            xtraTabControlPrincipal.SelectedTabPage = xtraTabPageGlobal;
                            xtraTabControlGlobal.SelectedTabPage = xtraTabPageRecarga;
                            controlRecarga.Focus();
                        }

                        // Returns before the recharge values below are written, so the
                        // configuration keeps its old recharge settings when any recharge field is
                        // missing.
                        if (!valida) return false;
                    }

                    // These are written whether or not recharge is enabled, so the filled-in
                    // fields are kept even with the switch off.
                    ConfigGeral.TrabalharComRecarga = toggleSwitchRecarga.IsOn;
                    ConfigGeral.RecargaLogin = textBoxUsuarioRecarga.Text.Trim();
                    ConfigGeral.RecargaLoja = textBoxRecargaLoja.Text.Trim();
                    ConfigGeral.RecargaSenha = textBoxSenhaRecarga.Text.Trim();
                    ConfigGeral.AbcFarma_Senha = textBoxSenhaAbcFarma.Text.Trim();
                    // The radio buttons map to TipoConexaoRV names in order: homologation, then
                    // fixed IP. If neither is checked, the value falls to IpDinamico, which is
                    // also what is stored when recharge is off and no button is chosen.
                    ConfigGeral.RecargaIP = radioButtonRecargaHomologacao.Checked ? TipoConexaoRV.Homologacao.ToString() : radioButtonRecargaFixo.Checked ? TipoConexaoRV.IpFixo.ToString() : TipoConexaoRV.IpDinamico.ToString();

                    //configuração de tef
                    if (toggleSwitchTef.IsOn)
                    {
                        // Interpolating EditValue turns a null value into an empty string, so one
                        // IsNullOrEmpty check covers both an unset and a blank field. The IP must
                        // be a valid IPv4 address (InterNetwork).
                        if (string.IsNullOrEmpty($"{textEditIpServidorTef.EditValue}".Trim()))
                        {
                            ErroProvider.ErroProvider.Focar(textEditIpServidorTef);
                            ErroProvider.ErroProvider.Exibir(labelIpServidorTef, "Preencha este campo", true);
                            valida = false;
                        }
                        else if (!ValidaIp.Validar($"{textEditIpServidorTef.EditValue}".Trim(), AddressFamily.InterNetwork))
                        {
                            // Focus moves only if no earlier TEF field failed, so the cursor lands
                            // on the first bad field while every error message is still shown.
                            if (valida)
                                ErroProvider.ErroProvider.Focar(textEditIpServidorTef);
                            ErroProvider.ErroProvider.Exibir(labelIpServidorTef, "Ip inválido!", true);
                            valida = false;
                        }

                        if (string.IsNullOrEmpty($"{textEditIdLojaTef.EditValue}".Trim()))
                        {
                            if (valida)
                            {
                                ErroProvider.ErroProvider.Focar(textEditIdLojaTef);
                            }
                            ErroProvider.ErroProvider.Exibir(labelIdLojaTef, "Preencha este campo", true);
                            valida = false;
                        }

                        if (string.IsNullOrEmpty($"{textEditSenhaSupervisorTef.EditValue}".Trim()))
                        {
                            if (valida)
                                ErroProvider.ErroProvider.Focar(textEditSenhaSupervisorTef);
                            ErroProvider.ErroProvider.Exibir(labelSenhaSupervisorTef, "Preencha este campo", true);
                            valida = false;
                        }
                        else if ($"{textEditSenhaSupervisorTef.EditValue}".Trim().Length != 8)
                        {
                            // After trimming, the supervisor password must be exactly 8 characters
                            // long; both 7 and 9 are rejected.
                            ErroProvider.ErroProvider.Exibir(labelSenhaSupervisorTef, "A senha deve conter 8 digitos", true);
                            if (valida)
                                ErroProvider.ErroProvider.Focar(textEditSenhaSupervisorTef);
                            valida = false;
                        }

                        // Returns before any TEF value is written, so invalid TEF input leaves the
                        // stored TEF settings untouched.
                        if (!valida) return false;
                    }

                    //configuração de tef_local
                    if (toggleSwitchTefLocal.IsOn)
                    {
                        // Local TEF is checked for each terminal. The terminal number and serial
                        // port are required while the switch is on.
                        if (string.IsNullOrEmpty($"{textEditIdTerminalTef.EditValue}".Trim()))
                        {
                            ErroProvider.ErroProvider.Exibir(labelIdTerminalTef, "Preencha este campo", true);
                            if (valida)
                                ErroProvider.ErroProvider.Focar(textEditIdTerminalTef);
                            valida = false;
                        }
                        else
                        {
                            // A non-numeric entry parses to 0. That number passes the range check
                            // below and goes on to the duplicate lookup.
                            var idTerminal = int.TryParse(textEditIdTerminalTef?.Text?.Trim(), out var x) ? x : 0;
                            // Numbers from 900 to 999, both ends included, are refused. For
                            // example, 950 fails here, while 899 and 1000 move on to the duplicate
                            // lookup.
                            if (idTerminal >= 900 && idTerminal <= 999)
                            {
                                ErroProvider.ErroProvider.Exibir(labelIdTerminalTef, "O número do terminal não pode estar entre 900 e 999", true);
                                if (valida)
                                    ErroProvider.ErroProvider.Focar(textEditIdTerminalTef);
                                valida = false;
                            }
                            else
                            {
                                // Looks up a terminal that already uses this TEF number, using the
                                // trimmed EditValue as the key.
                                var txt = new Terminais().GetTerminalTef($"{textEditIdTerminalTef.EditValue}".Trim());
                                if (txt != null)
                                {
                                    // Another terminal with the same number is a duplicate. A
                                    // match that is the current terminal itself is allowed, so
                                    // saving again without changes passes.
                                    if (txt.IdTerminais != ConfiguracaoSistema.Terminal?.IdTerminais)
                                    {
                                        ErroProvider.ErroProvider.Exibir(labelIdTerminalTef, "Terminal já cadastrado", true);
                                        if (valida)
                                            ErroProvider.ErroProvider.Focar(textEditIdTerminalTef);
                                        valida = false;
                                    }
                                }
                            }
                        }

                        // The serial port is checked even if the terminal number failed, so both
                        // messages can appear together.
                        if (string.IsNullOrEmpty($"{textEditPortaSerialTef.EditValue}".Trim()))
                        {
                            ErroProvider.ErroProvider.Exibir(labelPortaSerialTef, "Preencha este campo", true);
                            if (valida)
                                ErroProvider.ErroProvider.Focar(textEditPortaSerialTef);
                            valida = false;
                        }

                        if (!valida) return false;
                    }

                    // The shared TEF settings are saved whether the switch is on or off. Their
                    // contents are only checked when it is on.
                    ConfigGeral.Tef_Trabalhar = toggleSwitchTef.IsOn;
                    ConfigGeral.Tef_IpServidor = $"{textEditIpServidorTef.EditValue}".Trim();
                    ConfigGeral.Tef_SenhaSupervisor = $"{textEditSenhaSupervisorTef.EditValue}".Trim();
                    ConfigGeral.Tef_IdLoja = $"{textEditIdLojaTef.EditValue}".Trim();

                    // The local TEF values belong to the current terminal record, not to the
                    // general configuration. That record is saved with Put here, before the
                    // general configuration, so it stays saved even if a later step throws.
                    if (ConfiguracaoSistema.Terminal != null)
                    {
                        ConfiguracaoSistema.Terminal.Tef_Habilitado = toggleSwitchTefLocal.IsOn;
                        ConfiguracaoSistema.Terminal.Tef_PortaSerial = $"{textEditPortaSerialTef.EditValue}".Trim();
                        ConfiguracaoSistema.Terminal.Tef_IdTerminal = $"{textEditIdTerminalTef.EditValue}".Trim();
                        ConfiguracaoSistema.Terminal.Put();
                    }

                    // ApenasNumero keeps only the digits, so a formatted CNPJ is stored without
                    // punctuation.
                    ConfigGeral.ImendesCnpj = textBoxLoginImendes.Text.ApenasNumero().Trim();
                    ConfigGeral.ImendesDiasVerificar = int.Parse(numericUpDownImendesDiasConsulta.Value.ToString());
                    ConfigGeral.ImendesQtdProdutoEnviar = int.Parse(numericUpDownImendesQtdEnviar.Value.ToString());

                    ConfigGeral.WooCommerceURL = maskedTextBoxWooCommerceURL.Text.Trim();
                    ConfigGeral.WooCommerceChave = maskedTextBoxWooCommerceChave.Text.Trim();
                    ConfigGeral.WooCommerceSegredo = maskedTextBoxWooCommerceSegredo.Text.Trim();
                    ConfigGeral.WooCommerceFormaPagamento = PagamentoWooCommerce?.idFormaPagamento;

                    ConfigGeral.AlertaFiscal_Token = textBoxTokenAlertaFiscal.Text.Trim();
                    ConfigGeral.AlertaFiscal_IdCliente = (int)numericUpDownIdClienteAlertaFiscal.Value;
                    ConfigGeral.AlertaFiscal_DiasVerificar = (int)numericUpDownDiasAlertaFiscal.Value;

                    ConfigGeral.EtiquetaBalancaPeso = toggleSwitchPesoPreco.IsOn;
                    ConfigGeral.ValidarDivergenciaPeso = toggleSwitchValidarDivergenciaPeso.IsOn;
                    ConfigGeral.ToleranciaDivergenciaPeso = numericUpDownToleranciaPeso.Value;
                    ConfigGeral.TokenAcessoCosmos = textBoxTokenCosmos.Text.Trim();
                    ConfigGeral.TokenAcessoAPILormeNo = textBoxCodigoAPILormeNo.Text.Trim();
                    ConfigGeral.ConfigEmail_assincrono = toggleSwitchConfigEmailAssincrono.IsOn;
                    ConfigGeral.ConfigEmail_assunto = textBoxConfigEmailAssunto.Text;
                    ConfigGeral.ConfigEmail_email = textBoxConfigEmailEmail.Text;
                    ConfigGeral.ConfigEmail_mensagem = richTextBoxConfigEmailMensagem.Text;
                    ConfigGeral.ConfigEmail_mensagemHtml = toggleSwitchConfigEmailHTML.IsOn;
                    ConfigGeral.ConfigEmail_porta = (int)numericUpDownConfigEmailPorta.Value;
                    ConfigGeral.ConfigEmail_senha = textBoxConfigEmailSenha.Text;
                    ConfigGeral.ConfigEmail_servidorSmtp = textBoxConfigEmailServidorSMTP.Text;
                    ConfigGeral.ConfigEmail_ssl = toggleSwitchConfigEmailSSL.IsOn;
                    ConfigGeral.ConfigEmail_timeout = (int)numericUpDownConfigEmailTimeOut.Value;

                    // When the grid has no data source, the batch e-mail string keeps its previous
                    // value. The direct cast expects a List<string>, and any other type throws,
                    // which sends control to the catch.
                    if (gridControlEmails.DataSource != null)
                    {
                        var lstEmails = (List<string>)gridControlEmails.DataSource;
                        // An empty list clears the previous batch e-mail string.
                        if (lstEmails?.Count > 0)
                        {
                            ConfigGeral.ConfigEmail_EmailEnvioLote = string.Join(",", lstEmails);
                        }
                        else
                        {
                            ConfigGeral.ConfigEmail_EmailEnvioLote = string.Empty;
                        }
                    }

                    ConfigGeral.EnviarEmailFinalVenda = toggleSwitchEnviarEmailFinalVenda.IsOn;

                    ConfigGeral.SolicitarVendedorVenda = toggleSwitchSolicitarVendedorVenda.IsOn;
                    ConfigGeral.Danfe_ImprimirVendedorNFe = toggleSwitchImprimirVendedorNFe.IsOn;
                    ConfigGeral.Danfe_ImprimirVendedorNFCe = toggleSwitchImprimirVendedorNFCe.IsOn;

                    ConfigGeral.Danfe_DuasLinhas = toggleSwitchDuasLinhasProduto.IsOn;
                    ConfigGeral.Danfe_QuebrarLinhasObservacao = toggleSwitchQuebrarLinhasObservacao.IsOn;

                    ConfigGeral.Danfe_CartaoInfoNFCe = toggleSwitchBandeiraInfoNFCe.IsOn;
                    ConfigGeral.Danfe_CartaoInfoNFe = toggleSwitchBandeiraInfoNFe.IsOn;

                    ConfigGeral.Danfe_MostrarAcrecimo = toggleSwitchAcrescimoDanfe.IsOn;
                    ConfigGeral.Danfe_MostrarDesconto = toggleSwitchDescontoDanfe.IsOn;

                    ConfigGeral.Danfe_ChequeInfoNFCe = toggleSwitchChequeInfoNFCe.IsOn;
                    ConfigGeral.Danfe_ChequeInfoNFe = toggleSwitchChequeInfoNFe.IsOn;

                    ConfigGeral.Danfe_ExibirResumoCanhoto = toggleSwitchExibirResumoCanhoto.IsOn;

                    ConfigGeral.Danfe_ImprimirISSQN = toggleSwitchImprimirISSQN.IsOn;
                    ConfigGeral.Danfe_ImprimirDescPorc = toggleSwitchImprimirDescPorc.IsOn;
                    ConfigGeral.Danfe_ImprimirTotalLiquido = toggleSwitchImprimirTotalLiquido.IsOn;
                    ConfigGeral.Danfe_ExibirTotalTributos = toggleSwitchExibirTotalTributos.IsOn;
                    // With nothing selected in the combo box, "Comercial" is parsed. Text that is
                    // not an ImprimirUnidQtdeValor member name makes Enum.Parse throw, which ends
                    // in the catch and returns false.
                    ConfigGeral.Danfe_ImprimirUnidQtdeValor = (ImprimirUnidQtdeValor)Enum.Parse(typeof(ImprimirUnidQtdeValor), (comboBoxImprimirUnidQtdeValor.SelectedItem ?? "Comercial").ToString());

                    ConfigGeral.DepartamentoPadraoToledo = (int)numericUpDownDepartamentoPadrao.Value;

                    ConfigGeral.ParcelasMaximasCrediario = (int)numericUpDownParcelasCrediario.Value;
                    ConfigGeral.DiasVencimentoCrediario = (int)numericUpDownDiasVencimentoCrediario.Value;
                    ConfigGeral.DiasToleranciaCrediario = (int)numericUpDownToleranciaCrediario.Value;
                    ConfigGeral.DiasToleranciaCrediarioJuros = (int)numericUpDownToleranciaJuros.Value;
                    // Each TipoDecisaoPDV cast unboxes SelectedValue directly. A combo box with no
                    // selected value throws here, so the save fails through the catch.
                    ConfigGeral.MostrarDebitoAtualVendaCrediario = (TipoDecisaoPDV)comboBoxMostrarDebitoAtual.SelectedValue;

                    ConfigGeral.ImpressaoComprovanteDevolucao = (TipoDecisaoPDV)comboBoxTipoImpressaoDev.SelectedValue;
                    ConfigGeral.ImprimirNotaManual = (TipoDecisaoPDV)comboBoxNotaManual.SelectedValue;

                    ConfigGeral.ImprimirTalaoCrediario = (TipoDecisaoPDV)comboBoxTalaoCrediario.SelectedValue;
                    ConfigGeral.InfoTalaoCrediario = richTextBoxInfoTalao.Text.Trim();
                    ConfigGeral.ImprimirDuplicataCrediario = (TipoDecisaoPDV)comboBoxDuplicataCrediario.SelectedValue;
                    ConfigGeral.InfoAdicionalDuplicataCrediario = richTextBoxInfoAdicionalDuplicata.Text.Trim();
                    ConfigGeral.CobrarJurosCrediario = (TipoDecisaoPDV)comboBoxCobrarJuros.SelectedValue;
                    ConfigGeral.CadastroClienteCrediario = toggleSwichCrediarioCliente.IsOn;
                    ConfigGeral.PercentualJurosCrediario = numericUpDownPerJuros.Value;
                    ConfigGeral.ImprimirGerencialCrediario = (TipoDecisaoPDV)comboBoxGerencialCrediario.SelectedValue;

                    ConfigGeral.AplicarAlteracaoPrecoFilial = (TipoDecisaoPDV)comboBoxPrecoFilialEntrada.SelectedValue;
                    ConfigGeral.AplicarAlteracaoPrecoFilialProd = (TipoDecisaoPDV)comboBoxPrecoFilialCadProd.SelectedValue;

                    ConfigGeral.ImpressaoViaCaixaTef = (TipoDecisaoPDV)comboBoxViaCaixaTef.SelectedValue;
                    ConfigGeral.ImpressaoViaClienteTef = (TipoDecisaoPDV)comboBoxViaClienteTef.SelectedValue;

                    // The plan-of-accounts id and the account id are stored as null when nothing
                    // is selected.
                    ConfigGeral.IdPlanoDeContasDetalhe = PlanoDeContasSelecionado?.IdPlanoDeContasDetalhe;
                    ConfigGeral.DescricaoValePresente = textBoxDescricaoValePresente.Text;
                    ConfigGeral.DescricaoValePresente = textBoxDescricaoValePresente.Text;
                    ConfigGeral.IdConta = ContaSelecionada?.IdConta;

                    // This is the only point where the general configuration is saved. It runs
                    // only after all three validation sections have passed.
                    ConfigGeral.Put();

                    // Reseta as configurações na sessão
                    ConfiguracaoSistema.ConfiguracaoGeralSistema = ConfigGeral;
                    // Runs after the session holds the saved object, so the e-mail settings are
                    // reloaded once the new values are in place.
                    CarregarConfiguracaoSistema.CarregarConfiguracaoDeEmail();
                }
                // By this point valida can only be true, since every failing section has already
                // returned. The result therefore depends on whether the configuration existed.
                return ConfigGeral != null && valida;
            }
            catch (Exception e)
            {
                // Any exception is logged and reported as a failed save. Saves already done with
                // Put on the PicPay payment form or the terminal are not undone.
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Delegates to the form's overall save routine rather than calling
        /// SalvarConfiguracaoGeralSistema directly.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            SalvarConfiguracao(false);
        }
    }
}
