/*
 * Loads the selected company's general configuration record and copies each of its settings into
 * the controls of the configuration screen. The record is kept in the configuracaogeralsistema
 * field, and related records are kept in other form fields: the chart-of-accounts detail, the
 * WooCommerce and PicPay payment methods, the default NFC-e additional info and the starting
 * integration-server flag. Null settings get a default, out-of-range numbers are clamped, and
 * switches that depend on a parent switch are enabled or disabled to match it. Terminal-level TEF
 * settings and price-lookup settings come from ConfiguracaoSistema rather than from the record.
 * Any exception is logged and shown as a generic error, so the screen stays partly filled.
 */
using DevExpress.XtraEditors;
using NFe.Danfe.Base.NFe;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao.Properties;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;
using OBTETIX.ImageUtil;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.Model.Pessoa;
using OBTETIX.Recargas.Enums;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Configuracao.Telas
{
    public partial class FormConfiguracao : Form
    {
        /// <summary>
        /// Reads the record once and fills the controls in order. The later steps rely on the
        /// record being non-null, which the early return guarantees. Some steps change the record
        /// object itself (ImendesCnpj, SegundosEnviarServidorIntegracao), so anything that saves
        /// that object later sees the changed values. Other steps query or create related records.
        /// </summary>
        void CarregarConfiguracaoGeralSistema()
        {
            try
            {
                // Get receives null when no company is selected. The null-conditional operators
                // then turn a null list into a null record, and a null record stops the load with
                // every control left as it was.
                configuracaogeralsistema = new Model.Configuracao.ConfiguracaoGeralSistema().Get(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.IdEmpresa)?.FirstOrDefault();
                if (configuracaogeralsistema == null)
                    return;

                SwitchCaixaUnico.IsOn = configuracaogeralsistema.UsarCaixaUnico;
                // These nullable flags are treated as off when null. UsarCaixaUnico is a plain
                // bool and is assigned directly.
                toggleSwitchCaixaCego.IsOn = configuracaogeralsistema.EncerramentoCaixaCego ?? false;
                toggleSwitchValidarCaixaAberto.IsOn = configuracaogeralsistema.ValidarCaixaAbertoDiaAnterior ?? false;
                toggleSwitchCaixaPorComputador.IsOn = configuracaogeralsistema.UsarCaixaUnicoPorComputador ?? false;
                // The per-computer cashier switch only makes sense under a single cashier. When
                // single cashier is off, that switch is disabled and forced off, whatever value
                // was just loaded.
                if (configuracaogeralsistema.UsarCaixaUnico)
                    toggleSwitchCaixaPorComputador.Enabled = true;
                else
                {
                    toggleSwitchCaixaPorComputador.Enabled = false;
                    toggleSwitchCaixaPorComputador.IsOn = false;
                }

                // The chart-of-accounts detail is looked up only when an id is stored. Its
                // description fills the text box, and a null lookup result leaves the box empty.
                if (configuracaogeralsistema?.IdPlanoDeContasDetalhe != null)
                {
                    PlanoDeContasSelecionado = new PlanoDeContasDetalhe().GetIdPlanoDeContas(configuracaogeralsistema.IdPlanoDeContasDetalhe);
                    textBoxPlanoDeContas.Text = PlanoDeContasSelecionado?.Descricao;
                }
                // The list is bound before ValueMember and DisplayMember are set. The combo must
                // have its items before the stored account id can be matched against them below.
                List<ContaLookup> lookUpContaCorrente = new ContaLookup().GetLookUp(null);
                comboBoxContaCorrente.DataSource = lookUpContaCorrente;
                comboBoxContaCorrente.ValueMember = "IdConta";
                comboBoxContaCorrente.DisplayMember = "Conta";
                if (configuracaogeralsistema?.IdConta != null)
                {
                    Conta conta = new Conta().GetId(configuracaogeralsistema?.IdConta);
                    // SelectedValue is given the stored account id, which is matched against the
                    // IdConta value member of the bound ContaLookup items.
                    comboBoxContaCorrente.SelectedValue = configuracaogeralsistema?.IdConta;
                }
                else
                    comboBoxContaCorrente.SelectedIndex = -1;

                toggleSwitchSolicitarUsuarioFimPreVenda.IsOn = configuracaogeralsistema.SolicitarUsuarioFimPreVenda ?? false;
                toggleSwitchVendedorPreVenda.IsOn = configuracaogeralsistema.SolicitarVendedorFimPreVenda ?? false;
                // Unlike most switches here, entrega on pre-sale defaults to on when the setting
                // is null.
                toggleSwitchPermitirEntrega_PreVenda.IsOn = configuracaogeralsistema.PermitirEntrega_PreVenda ?? true;
                // SolicitarVendedorVenda is assigned to this same switch further down, and the
                // later value is the one the switch keeps.
                toggleSwitchSolicitarVendedorVenda.IsOn = configuracaogeralsistema.SolicitarVendedorFimPreVenda ?? false;
                toggleSwitchValeTroca.IsOn = configuracaogeralsistema.TrabalharComValeTroca;
                toggleSwitchExibirTotaisListaVenda.IsOn = configuracaogeralsistema.ExibirTotalListaVenda ?? true;
                toggleSwitchListaVendaSimples.IsOn = configuracaogeralsistema.ExibirListaVendaSimples ?? false;

                // The NumericUpDown throws if the number falls outside its Minimum/Maximum, which
                // ends the whole load through the catch.
                numericValidadeTroca.Value = configuracaogeralsistema.ValidadeValeTroca;
                toggleSwitchValePresente.IsOn = configuracaogeralsistema.TrabalharComValePresente;
                toggleSwitchPreVenda.IsOn = configuracaogeralsistema.TrabalharComPreVenda ?? false;
                toggleSwitchSolicitarPreVenda.IsOn = configuracaogeralsistema.SolicitarPreVendaFimVenda ?? false;
                toggleSwitchImprimirPreVenda.IsOn = configuracaogeralsistema.ImprimirPreVenda ?? false;
                // The three pre-sale print sub-options are enabled only while printing pre-sales
                // is on. Their switches are forced off when it is off, so a stored true is not
                // shown under a disabled parent.
                groupBoxImprimirProdutosPreVenda.Enabled = toggleSwitchImprimirPreVenda.IsOn;
                groupBoxPerguntarImprimiPreVenda.Enabled = toggleSwitchImprimirPreVenda.IsOn;
                toggleSwitchPermitirEntrega_PreVenda.IsOn = configuracaogeralsistema.PermitirEntrega_PreVenda ?? true;
                groupBoxDefaultImpressora.Enabled = toggleSwitchImprimirPreVenda.IsOn;
                toggleSwitchPerguntarImprimiPreVenda.IsOn = toggleSwitchImprimirPreVenda.IsOn ? (configuracaogeralsistema.ImprimirPreVendaPerguntar ?? false) : false;
                toggleSwitchDefaultImpressora.IsOn = toggleSwitchImprimirPreVenda.IsOn ? (configuracaogeralsistema.ImprimirPreVendaDefaultPergunta ?? false) : false;
                toggleSwitchSolicitarQtd.IsOn = configuracaogeralsistema.SolicitarQuantidadeVenda ?? false;
                toggleSwitchImprimirGerencial.IsOn = configuracaogeralsistema.ImprimirCupomGerencialFinalVenda ?? false;
                toggleSwitchTarjaCupom.IsOn = configuracaogeralsistema.ImprimirTarjaPretaCupom ?? true;
                toggleSwitchQtdCompCrediario.IsOn = configuracaogeralsistema.SolicitarQtdCompCrediario ?? false;
                // A null receipt count for crediário defaults to 1.
                numericUpDownQtdCompCrediario.Value = configuracaogeralsistema.QtdCompCrediario ?? 1;
                toggleSwitchEntregadorOcupado.IsOn = configuracaogeralsistema.Entrega_ValidarEntregadorOcupado ?? true;
                toggleSwitchPrevisaoEntrega.IsOn = configuracaogeralsistema.Entrega_ObrigarPrevisao ?? true;
                toggleSwitchSolicitarUsuarioOrcamento.IsOn = configuracaogeralsistema.SolicitarUsuarioFimOrcamento ?? false;
                toggleSwitchPermitirEntregaOrcamento.IsOn = configuracaogeralsistema.PermitirEntrega_Orcamento ?? true;
                toggleSwitchSolicitarUsuarioFimVenda.IsOn = configuracaogeralsistema?.SolicitarUsuarioFimVenda ?? false;
                toggleSwitchAlterarPrecoNaVenda.IsOn = configuracaogeralsistema.AlterarPrecoNaVenda ?? false;
                toggleSwitchImprimirProdutosPreVenda.IsOn = configuracaogeralsistema.ImprimirItensPreVenda ?? false;
                // ImendesCnpj on the record is replaced with ApenasNumero of the selected
                // company's CNPJ_CPF before it is displayed. The stored value is therefore never
                // shown, and both sides of the ?? below give the same text.
                configuracaogeralsistema.ImendesCnpj = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero();
                textBoxLoginImendes.Text = configuracaogeralsistema.ImendesCnpj ?? OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero();
                maskedTextBoxWooCommerceURL.Text = configuracaogeralsistema.WooCommerceURL;
                maskedTextBoxWooCommerceChave.Text = configuracaogeralsistema.WooCommerceChave;
                maskedTextBoxWooCommerceSegredo.Text = configuracaogeralsistema.WooCommerceSegredo;
                if (!string.IsNullOrEmpty(configuracaogeralsistema.WooCommerceFormaPagamento))
                {
                    PagamentoWooCommerce = new FrmPagamento().GetById(configuracaogeralsistema.WooCommerceFormaPagamento);
                    textBoxFormaPagamentoWooCommerce.Text = PagamentoWooCommerce?.DescricaoFormaPagamento;
                }
                textBoxTokenAlertaFiscal.Text = configuracaogeralsistema.AlertaFiscal_Token ?? "";
                numericUpDownIdClienteAlertaFiscal.Value = configuracaogeralsistema?.AlertaFiscal_IdCliente ?? 0;
                // Null or non-positive day counts become 1. For example, null gives 1, 0 gives 1,
                // -3 gives 1 and 5 gives 5.
                numericUpDownDiasAlertaFiscal.Value = (configuracaogeralsistema?.AlertaFiscal_DiasVerificar ?? 0) <= 0 ? 1 : (configuracaogeralsistema?.AlertaFiscal_DiasVerificar ?? 1);
                // Values of 1 or less, and null (read as 0), all show as 1. For example, null
                // gives 1, 1 gives 1 and 10 gives 10. The ?? 7 fallback is only reached with a
                // non-null value, so it never supplies the result.
                numericUpDownImendesDiasConsulta.Value = (configuracaogeralsistema.ImendesDiasVerificar ?? 0) <= 1 ? 1 : (configuracaogeralsistema.ImendesDiasVerificar ?? 7);
                // Null fails the lifted < 100 test and reaches ?? 1500. For example, null gives
                // 1500, 50 gives 1500, 100 gives 100 and 2000 gives 2000.
                numericUpDownImendesQtdEnviar.Value = configuracaogeralsistema?.ImendesQtdProdutoEnviar < 100 ? 1500 : (configuracaogeralsistema.ImendesQtdProdutoEnviar ?? 1500);

                toggleSwitchPesoPreco.IsOn = configuracaogeralsistema.EtiquetaBalancaPeso ?? false;
                toggleSwitchValidarDivergenciaPeso.IsOn = configuracaogeralsistema.ValidarDivergenciaPeso ?? false;
                // A null tolerance shows as zero, with the decimal literal matching the control's
                // decimal Value.
                numericUpDownToleranciaPeso.Value = configuracaogeralsistema.ToleranciaDivergenciaPeso ?? 0.0M;

                toggleSwitchCondicional.IsOn = configuracaogeralsistema.TrabalharComCondicional ?? false;
                toggleSwitchTrabalharComMesa.IsOn = configuracaogeralsistema.TrabalharComControleDeMesa ?? false;
                toggleSwitchTrabalharComOrcamento.IsOn = configuracaogeralsistema.TrabalharComOrcamento ?? false;
                toggleSwitchOrdemDeServico.IsOn = configuracaogeralsistema.TrabalharComOrdemDeServico ?? false;
                toggleSwitchReservaDeMercadoria.IsOn = configuracaogeralsistema.TrabalharComReservaDeMercadoria ?? false;

                // When the machine is not the integration server, the host comes from
                // HostServidorIntegracao, falling back to HostAPI; when it is, or the flag is
                // null, HostAPI is used. The fallback treats a null HostAPI as empty.
                string c = ((configuracaogeralsistema.ServidorIntegracao ?? true) == false) ?
                    (string.IsNullOrEmpty(configuracaogeralsistema.HostServidorIntegracao ?? "") ? (configuracaogeralsistema.HostAPI ?? "").Trim() : configuracaogeralsistema?.HostServidorIntegracao?.Trim()) :
                    configuracaogeralsistema.HostAPI ?? "";

                // The host chosen above is shown as-is. An empty string means neither host field
                // had a value in the branch that was taken.
                textBoxHostServico.Text = c;
                // 8545 is the default port for the local service when none is stored.
                numericUpDownPorta.Value = configuracaogeralsistema?.PortaServico ?? 8545;

                textBoxHostServidorIntegracao.Text = (configuracaogeralsistema.HostServidorIntegracao ?? "").Replace("http://", "").Replace("/", "").Replace(":", "").Replace("8545", "");
                checkBoxSSL.Checked = configuracaogeralsistema?.API_SSL ?? false;
                numericUpDownPortaServidorIntegracao.Value = configuracaogeralsistema.PortaServidorIntegracao ?? 8545;
                // The interval is stored in milliseconds with a floor of 5000, and the floor is
                // written back onto the record. Null fails the lifted comparison and stays null,
                // and the ?? below then shows 5. For example, 3000 becomes 5000, shown as 5, and
                // 12000 is shown as 12.
                if (configuracaogeralsistema?.SegundosEnviarServidorIntegracao < 5000)
                    configuracaogeralsistema.SegundosEnviarServidorIntegracao = 5000;
                numericUpDownSegundosLoopIntegracao.Value = (configuracaogeralsistema?.SegundosEnviarServidorIntegracao ?? 5000) / 1000;
                // When no count is stored, 30 commands per integration cycle is the default.
                numericUpDownQtdDeComandos.Value = configuracaogeralsistema.ComandosServidorIntegracao ?? 30;

                textBoxDominioHost.Text = configuracaogeralsistema.Dominio_Host;
                textBoxDominioUsuario.Text = configuracaogeralsistema.Dominio_Usuario;
                textBoxDominioSenha.Text = configuracaogeralsistema.Dominio_Senha;

                richTextBoxInfoCondicional.Text = configuracaogeralsistema.InfoAdicionalCondicional;
                textBoxTituloCondicional.Text = configuracaogeralsistema.TituloCondicional;
                numericUpDownDescontoMaximoFinalVenda.Value = configuracaogeralsistema.DescontoMaximoFinal;
                numericUpDownAcrescimoMaximoFinalVenda.Value = configuracaogeralsistema.AcrescimoMaximoFinalVenda ?? 0;
                // The loaded flag is copied into a field kept apart from the switch, so changes
                // the user makes to the switch do not alter this copy.
                ServidorIntegracaoInicial = configuracaogeralsistema.ServidorIntegracao ?? false;
                toggleSwitchServidorIntegracao.IsOn = configuracaogeralsistema.ServidorIntegracao ?? false;

                textBoxTokenCosmos.Text = configuracaogeralsistema.TokenAcessoCosmos;
                textBoxCodigoAPILormeNo.Text = configuracaogeralsistema.TokenAcessoAPILormeNo;
                toggleSwitchRecarga.IsOn = configuracaogeralsistema.TrabalharComRecarga ?? false;
                textBoxRecargaLoja.Text = configuracaogeralsistema.RecargaLoja;
                textBoxSenhaRecarga.Text = configuracaogeralsistema.RecargaSenha;
                textBoxUsuarioRecarga.Text = configuracaogeralsistema.RecargaLogin;
                textBoxSenhaAbcFarma.Text = configuracaogeralsistema.AbcFarma_Senha;
                // The stored string is parsed as a TipoConexaoRV name. A string matching no name
                // makes Enum.Parse throw, which ends the load through the catch. Both IP modes
                // also check the production radio button, homologação checks only its own button,
                // and any other enum value checks nothing.
                if (configuracaogeralsistema.RecargaIP != null)
                {
                    switch (Enum.Parse(typeof(TipoConexaoRV), configuracaogeralsistema.RecargaIP))
                    {
                        case TipoConexaoRV.Homologacao: { radioButtonRecargaHomologacao.Checked = true; }
                            break;
                        case TipoConexaoRV.IpDinamico:
                            {
                                radioButtonRecargaIpDinamico.Checked = true;
                                radioButtonRecargaProducao.Checked = true;
                            }
                            break;
                        case TipoConexaoRV.IpFixo:
                            {
                                radioButtonRecargaFixo.Checked = true;
                                radioButtonRecargaProducao.Checked = true;
                            }
                            break;
                    }
                }
                // The TEF settings on the record are shared for the company and go into DevExpress
                // editors through EditValue. The settings below them come from the current
                // terminal.
                toggleSwitchTef.IsOn = configuracaogeralsistema.Tef_Trabalhar ?? false;
                textEditIpServidorTef.EditValue = configuracaogeralsistema.Tef_IpServidor;
                textEditSenhaSupervisorTef.EditValue = configuracaogeralsistema.Tef_SenhaSupervisor;
                textEditIdLojaTef.EditValue = configuracaogeralsistema.Tef_IdLoja;
                // Without a current terminal, the local TEF controls are left untouched.
                if (ConfiguracaoSistema.Terminal != null)
                {
                    toggleSwitchTefLocal.IsOn = ConfiguracaoSistema.Terminal.Tef_Habilitado ?? false;
                    textEditIdTerminalTef.EditValue = ConfiguracaoSistema.Terminal.Tef_IdTerminal;
                    textEditPortaSerialTef.EditValue = ConfiguracaoSistema.Terminal.Tef_PortaSerial;
                }
                numericUpDownDescontoRecebimento.Value = configuracaogeralsistema.DescontoMaximoFinalRecebimento;
                toggleSwitchConfirmarPromocao.IsOn = configuracaogeralsistema.SempreConfirmarPromocao ?? false;
                toggleSwitchSolicitarDocNFce.IsOn = configuracaogeralsistema.SolicitarDocumentoFimVendaNFCe ?? false;
                // The client-side integration group is shown only when this machine is not set as
                // the integration server. This uses the switch value set just above.
                groupBoxIntegracao.Visible = !toggleSwitchServidorIntegracao.IsOn;
                // The default NFC-e info is fetched with false as its second argument. An inactive
                // record fills nothing and leaves the button image unchanged. With no id stored,
                // the button is set to the search image instead.
                if (!string.IsNullOrEmpty(configuracaogeralsistema.IdInfoAdicionalPadraoNFCe))
                {
                    InfoAdicionalSelecionada = new InformacoesAdicionais().GetId(configuracaogeralsistema.IdInfoAdicionalPadraoNFCe, false);
                    if (!InfoAdicionalSelecionada.Inativo)
                    {
                        textBoxInfoPadraoNFCe.Text = InfoAdicionalSelecionada.Descricao;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarInfoAdicionalNFCe, false);
                    }
                }
                else
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarInfoAdicionalNFCe, false);

                // Email settings default to asynchronous sending, HTML messages, SSL and port 587.
                // The subject falls back first to the company's RazaoSocial, then to "OBTETIX",
                // and the message falls back to the MensagemEmail resource.
                toggleSwitchConfigEmailAssincrono.IsOn = configuracaogeralsistema?.ConfigEmail_assincrono ?? true;
                textBoxConfigEmailAssunto.Text = configuracaogeralsistema?.ConfigEmail_assunto ?? ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.RazaoSocial ?? "OBTETIX";
                textBoxConfigEmailEmail.Text = configuracaogeralsistema?.ConfigEmail_email;
                richTextBoxConfigEmailMensagem.Text = configuracaogeralsistema?.ConfigEmail_mensagem ?? Resources.MensagemEmail;
                toggleSwitchConfigEmailHTML.IsOn = configuracaogeralsistema?.ConfigEmail_mensagemHtml ?? true;
                numericUpDownConfigEmailPorta.Value = configuracaogeralsistema?.ConfigEmail_porta ?? 587;
                textBoxConfigEmailSenha.Text = configuracaogeralsistema?.ConfigEmail_senha;
                textBoxConfigEmailServidorSMTP.Text = configuracaogeralsistema?.ConfigEmail_servidorSmtp;
                toggleSwitchConfigEmailSSL.IsOn = configuracaogeralsistema?.ConfigEmail_ssl ?? true;
                // The timeout is capped at 3600 and defaults to 10. For example, null gives 10, 60
                // gives 60 and 7200 gives 3600.
                numericUpDownConfigEmailTimeOut.Value = (configuracaogeralsistema?.ConfigEmail_timeout ?? 10) <= 3600 ? (configuracaogeralsistema?.ConfigEmail_timeout ?? 10) : 3600;

                if (!string.IsNullOrEmpty(configuracaogeralsistema?.ConfigEmail_EmailEnvioLote))
                {
                    string[] lista = configuracaogeralsistema?.ConfigEmail_EmailEnvioLote?.Trim()?.Split(',');
                    gridControlEmails.DataSource = lista.ToList();
                    gridControlEmails.Visible = true;
                    labelNenhumEmail.Visible = false;
                    FormatarGridEmails();
                }
                else
                {
                    gridControlEmails.Visible = false;
                    labelNenhumEmail.Visible = true;
                }
                toggleSwitchEnviarEmailFinalVenda.IsOn = configuracaogeralsistema.EnviarEmailFinalVenda ?? false;

                toggleSwitchSolicitarVendedorVenda.IsOn = configuracaogeralsistema.SolicitarVendedorVenda ?? false;
                toggleSwitchImprimirVendedorNFe.IsOn = configuracaogeralsistema.Danfe_ImprimirVendedorNFe ?? true;
                toggleSwitchImprimirVendedorNFCe.IsOn = configuracaogeralsistema.Danfe_ImprimirVendedorNFCe ?? true;
                toggleSwitchDuasLinhasProduto.IsOn = configuracaogeralsistema.Danfe_DuasLinhas ?? true;
                toggleSwitchQuebrarLinhasObservacao.IsOn = configuracaogeralsistema.Danfe_QuebrarLinhasObservacao ?? true;
                toggleSwitchBandeiraInfoNFCe.IsOn = configuracaogeralsistema.Danfe_CartaoInfoNFCe ?? false;
                toggleSwitchBandeiraInfoNFe.IsOn = configuracaogeralsistema.Danfe_CartaoInfoNFe ?? false;
                toggleSwitchDescontoDanfe.IsOn = configuracaogeralsistema.Danfe_MostrarDesconto ?? true;
                toggleSwitchAcrescimoDanfe.IsOn = configuracaogeralsistema.Danfe_MostrarAcrecimo ?? false;
                toggleSwitchChequeInfoNFCe.IsOn = configuracaogeralsistema.Danfe_ChequeInfoNFCe ?? false;
                toggleSwitchChequeInfoNFe.IsOn = configuracaogeralsistema.Danfe_ChequeInfoNFe ?? false;
                toggleSwitchExibirResumoCanhoto.IsOn = configuracaogeralsistema.Danfe_ExibirResumoCanhoto ?? true;
                toggleSwitchImprimirISSQN.IsOn = configuracaogeralsistema.Danfe_ImprimirISSQN ?? false;
                toggleSwitchImprimirDescPorc.IsOn = configuracaogeralsistema.Danfe_ImprimirDescPorc ?? false;
                toggleSwitchImprimirTotalLiquido.IsOn = configuracaogeralsistema.Danfe_ImprimirTotalLiquido ?? true;
                toggleSwitchExibirTotalTributos.IsOn = configuracaogeralsistema.Danfe_ExibirTotalTributos ?? true;
                // The combo is matched by the enum name as a string, and a null setting selects
                // the enum's default value name. If the items are not strings with those names,
                // nothing is selected.
                comboBoxImprimirUnidQtdeValor.SelectedItem = configuracaogeralsistema.Danfe_ImprimirUnidQtdeValor.GetValueOrDefault().ToString();
                // Choosing two-line printing of unit, quantity and value forces the two-line
                // product switch on and locks it. This overrides the Danfe_DuasLinhas value loaded
                // above. Any other choice leaves it editable.
                if (comboBoxImprimirUnidQtdeValor.Text == (NFe.Danfe.Base.NFe.ImprimirUnidQtdeValor.SimDuasLinhas).ToString())
                {
                    toggleSwitchDuasLinhasProduto.IsOn = true;
                    toggleSwitchDuasLinhasProduto.Enabled = false;
                }
                else
                    toggleSwitchDuasLinhasProduto.Enabled = true;

                numericUpDownDepartamentoPadrao.Value = configuracaogeralsistema.DepartamentoPadraoToledo ?? 1;
                toggleSwitchControlarBandeira.IsOn = configuracaogeralsistema.ControlarBandeiraCartao ?? false;
                toggleSwitchControlarCheque.IsOn = configuracaogeralsistema.ControlarCheque ?? false;
                // Defaults when null: 500 items per sale, 1 crediário installment, due in 30 days,
                // and no tolerance days for either the crediário or its interest.
                numericUpDownQtdMaxItemVenda.Value = configuracaogeralsistema.QtdItensMaximoVenda ?? 500;
                numericUpDownParcelasCrediario.Value = configuracaogeralsistema.ParcelasMaximasCrediario ?? 1;
                numericUpDownDiasVencimentoCrediario.Value = configuracaogeralsistema.DiasVencimentoCrediario ?? 30;
                numericUpDownToleranciaCrediario.Value = configuracaogeralsistema.DiasToleranciaCrediario ?? 0;
                numericUpDownToleranciaJuros.Value = configuracaogeralsistema.DiasToleranciaCrediarioJuros ?? 0;
                // The decision combos are selected by TipoDecisaoPDV values. Some fall back to a
                // plain 0 instead of a named member.
                comboBoxMostrarDebitoAtual.SelectedValue = configuracaogeralsistema.MostrarDebitoAtualVendaCrediario ?? TipoDecisaoPDV.PerguntarPadraoSim;
                comboBoxTipoImpressaoDev.SelectedValue = configuracaogeralsistema?.ImpressaoComprovanteDevolucao ?? 0;
                comboBoxNotaManual.SelectedValue = configuracaogeralsistema?.ImprimirNotaManual ?? TipoDecisaoPDV.PerguntarPadraoNao;
                comboBoxTalaoCrediario.SelectedValue = configuracaogeralsistema?.ImprimirTalaoCrediario ?? TipoDecisaoPDV.PerguntarPadraoNao;
                richTextBoxInfoTalao.Text = configuracaogeralsistema?.InfoTalaoCrediario ?? "*Pagamento exclusivo em nossa loja";
                // The counter shows the text length out of 100. The default text "*Pagamento
                // exclusivo em nossa loja" shows "34/100".
                labelQtdInfoTalao.Text = string.Format("{0}/100", richTextBoxInfoTalao.TextLength);
                comboBoxDuplicataCrediario.SelectedValue = configuracaogeralsistema?.ImprimirDuplicataCrediario ?? 0;
                comboBoxPrecoFilialEntrada.SelectedValue = configuracaogeralsistema?.AplicarAlteracaoPrecoFilial ?? TipoDecisaoPDV.Sempre;
                comboBoxPrecoFilialCadProd.SelectedValue = configuracaogeralsistema?.AplicarAlteracaoPrecoFilialProd ?? TipoDecisaoPDV.Sempre;
                comboBoxViaClienteTef.SelectedValue = configuracaogeralsistema?.ImpressaoViaClienteTef ?? TipoDecisaoPDV.PerguntarPadraoSim;
                comboBoxViaCaixaTef.SelectedValue = configuracaogeralsistema?.ImpressaoViaCaixaTef ?? TipoDecisaoPDV.PerguntarPadraoSim;
                comboBoxCobrarJuros.SelectedValue = configuracaogeralsistema?.CobrarJurosCrediario ?? 0;
                toggleSwichCrediarioCliente.IsOn = configuracaogeralsistema?.CadastroClienteCrediario ?? false;
                toggleQuestionarRetiradoPor.IsOn = configuracaogeralsistema?.QuestionarRetiradoPor ?? true;
                numericUpDownPerJuros.Value = configuracaogeralsistema.PercentualJurosCrediario ?? 0M;
                comboBoxGerencialCrediario.SelectedValue = configuracaogeralsistema?.ImprimirGerencialCrediario ?? TipoDecisaoPDV.PerguntarPadraoSim;

                // Both ValueChanged handlers are run directly with null sender and arguments, so
                // any display they derive from due days and interest percent reflects the loaded
                // values. They must accept null arguments.
                numericUpDownDiasVencimentoCrediario_ValueChanged(null, null);
                numericUpDownPerJuros_ValueChanged(null, null);

                richTextBoxInfoAdicionalDuplicata.Text = configuracaogeralsistema.InfoAdicionalDuplicataCrediario;

                toggleSwitchSegundaViaNFCe.IsOn = configuracaogeralsistema.SegundaViaNFCe ?? true;
                toggleSwitchDanfeNFCeComprimida.IsOn = configuracaogeralsistema.Danfe_NFCeComprimida ?? false;
                toggleSwitchPreVizualisarNFCe.IsOn = configuracaogeralsistema.Danfe_NFCePreVizualisar ?? false;
                toggleSwitchNFCeA4.IsOn = configuracaogeralsistema.Danfe_NFCeA4 ?? false;
                toggleSwitchNotificacoes.IsOn = configuracaogeralsistema.ExibirNotificacoes ?? true;
                toggleSwitchAcumularProdutos.IsOn = configuracaogeralsistema.VendaAcumularProdutos ?? true;

                // The PicPay method comes from the stored id when one exists. Otherwise it is
                // looked up by the description "PICPAY", and if none is found, an inactive,
                // non-editable method is created and saved with Post. Opening the screen can
                // therefore insert a record. The record's PicPayFormaPagamento is not set here.
                if (!string.IsNullOrEmpty(configuracaogeralsistema.PicPayFormaPagamento))
                    PagamentoPicPay = new FrmPagamento().GetById(configuracaogeralsistema.PicPayFormaPagamento);
                else
                {
                    PagamentoPicPay = new FrmPagamento().GetDescricao("PICPAY");
                    if (PagamentoPicPay == null)
                    {
                        PagamentoPicPay = new FrmPagamento();
                        PagamentoPicPay.DescricaoFormaPagamento = "PICPAY";
                        PagamentoPicPay.Editavel = false;
                        PagamentoPicPay.Inativo = true;
                        PagamentoPicPay.FormaPagamentoNFe = "fpOutro";
                        PagamentoPicPay.IndicadorPagamento = "ipOutras";
                        PagamentoPicPay.TotalizarCaixa = true;
                        PagamentoPicPay.Post();
                    }
                }

                textBoxEmailMega.Text = configuracaogeralsistema.Mega_Email;
                textBoxSenhaMega.Text = configuracaogeralsistema.Mega_Senha;

                textBoxFormaDePagamentoPicPay.Text = PagamentoPicPay?.DescricaoFormaPagamento;
                textBoxTokenPicPay.Text = configuracaogeralsistema.PicPayToken;
                textBoxPicPaySeller.Text = configuracaogeralsistema.PicPaySeller;
                // The gift voucher description defaults to "VALE PRESENTE" when none is stored.
                textBoxDescricaoValePresente.Text = configuracaogeralsistema.DescricaoValePresente ?? "VALE PRESENTE";


                // The company-integration settings are shown only when more than one company
                // exists.
                int qtd = new Empresa().Count();
                groupBoxConfiguracaoIntegracao.Visible = qtd > 1;
                // The price-lookup settings are read from ConfiguracaoSistema._configuracoes
                // rather than from the record. They default to the c:\Temp directory and model 0
                // when BuscaPreco is null.
                textBoxDiretorioBuscaPreco.Text = ConfiguracaoSistema._configuracoes.BuscaPreco?.DiretorioArquivo ?? @"c:\Temp";
                comboBoxModeloBuscaPreco.SelectedValue = (EnumBuscaPreco)(ConfiguracaoSistema._configuracoes.BuscaPreco?.Modelo ?? 0);
            }
            catch (Exception ex)
            {
                // Any failure from a lookup, an out-of-range numeric value or an enum parse lands
                // here. Controls set before the failing step keep their new values, and the later
                // ones keep whatever they showed before.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Erro na criação da tela de configuração");
            }
        }
    }
}
