/*
 * Lets the user edit the freight data and the complementary information text of a sale's stored
 * NF-e, save the result and optionally resend the invoice. The constructor parses the stored XML
 * into nFeProc and takes the carrier, volumes, vehicle and infCpl text from it into form fields
 * and controls. The freight-mode combo and the label clicks open dialogs and update listVolume,
 * veicTransp and transportadoraSelecionada. On confirm, PreencherTransporte and
 * PreencherInformacoesAdicionais write that state back into nFeProc, the sale is saved, nFeProc is
 * serialized into VendasNFeProc and saved, and Enviar may consult SEFAZ and resend. Closing
 * without confirming asks the user first.
 */
using DevExpress.XtraGrid.Columns;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Consulta;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Transportadora;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Configuracao;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using NFe.Servicos.Retorno;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoBasicasNFe : Form
    {
        /// <summary>
        /// Throws ArgumentException on a null sale. The parsed invoice may come back null, which is
        /// why every later read of nFeProc uses null-conditional access.
        /// </summary>
        public FormAlteracaoBasicasNFe(VendaCompleta vendaCompleta)
        {
            if (vendaCompleta == null)
            {
                throw new ArgumentException("vendaCompleta não pode ser nulo.");
            }
            InitializeComponent();
            vendaAtual = vendaCompleta;
            nFeProc = FuncoesXml.XmlStringParaClasse<nfeProc>(vendaCompleta.VendasNFeProc.XMLNFeProc);
            // The ?? falls back to the CPF only when the CNPJ is null; an empty CNPJ string is
            // passed on as it is.
            var cnpjCpf = nFeProc?.NFe?.infNFe?.transp?.transporta?.CNPJ ?? nFeProc?.NFe?.infNFe?.transp?.transporta?.CPF;
            // The carrier is looked up from the document number found in the XML. The result may
            // be null, and the combo handler creates an empty selection in that case.
            transportadoraSelecionada = new TransportadoraSelecionada().Getcnpj(cnpjCpf);

            // listVolume starts as the same List instance as transp.vol, so adding or removing
            // volumes also changes that list inside nFeProc before confirm.
            listVolume = nFeProc?.NFe?.infNFe?.transp?.vol;
            veicTransp = nFeProc?.NFe?.infNFe?.transp?.veicTransp;
            // Fills the carrier boxes and the volume grid from the loaded state before the combo
            // is set up.
            ParseTransporteTela();
            textBoxInformacoesAdicionais.Text = nFeProc?.NFe?.infNFe?.infAdic?.infCpl?.Trim() ?? "";
            // infCpl stores line breaks as ";". Replacing them with "\r" shows each part on its
            // own line, so "a;b" appears as "a\rb". PreencherInformacoesAdicionais turns the
            // breaks back into ";" on confirm.
            textBoxInformacoesAdicionais.Text = textBoxInformacoesAdicionais.Text.Replace(";", "\r");
            // Runs last because setting the combo's SelectedValue fires the handler that enables
            // or disables the transport panels for the sale's mode.
            IniciarCombobox(vendaCompleta.ModalidadeFreteSelecionado);
        }


        /// <summary>
        /// The sale passed in. Its Vendas and VendasNFeProc records are written with Put on
        /// confirm.
        /// </summary>
        private VendaCompleta vendaAtual { get; }
        /// <summary>
        /// Parsed invoice that the form changes in place and serializes back into
        /// VendasNFeProc.XMLNFeProc on confirm.
        /// </summary>
        private nfeProc nFeProc { get; }

        /// <summary>
        /// Set at the start of BtnConfirmar so FormClosing skips the abort question, including when
        /// the catch block there closes the form after an error.
        /// </summary>
        private bool isConfirmada { get; set; }

        /// <summary>
        /// Volumes shown in the grid. Null means none, and the add handler creates the list on
        /// first use.
        /// </summary>
        private List<vol> listVolume { get; set; }
        /// <summary>
        /// Vehicle written into transp on confirm. The vehicle dialog replaces it, and switching to
        /// the no-freight mode sets it to null.
        /// </summary>
        private veicTransp veicTransp { get; set; }

        /// <summary>
        /// Carrier chosen for the sale and carrier of the current freight mode. ParseTransporteTela
        /// sets it to null in the no-freight mode.
        /// </summary>
        private TransportadoraSelecionada transportadoraSelecionada { get; set; }


        /// <summary>
        /// Builds key/value items from the enum names through ExString.EnumToComboboxD with the
        /// "mf" argument. Enum.GetNames orders the names by underlying value, so unless the sale is
        /// in mfSemFrete mode the item with the highest value is dropped.
        /// </summary>
        private void IniciarCombobox(NFe.Classes.Informacoes.Transporte.ModalidadeFrete modFrete)
        {
            var valores = ExString.EnumToComboboxD(Enum.GetNames(typeof(NFe.Classes.Informacoes.Transporte.ModalidadeFrete)), "mf").ToList();

            if (!modFrete.Equals(ModalidadeFrete.mfSemFrete))
            {
                valores.RemoveAt(valores.Count - 1);
            }
            comboBoxModFrete.DataSource = valores;
            comboBoxModFrete.DisplayMember = "Value";
            comboBoxModFrete.ValueMember = "Key";
            // The handler is attached only after DataSource is set, so the selection made by data
            // binding does not run it; the assignment on the next line does.
            comboBoxModFrete.SelectedIndexChanged += comboBoxModFrete_SelectedIndexChanged;
            // Selection works by matching the item Key against the enum name, and the handler
            // parses that Key back with Enum.Parse, so the keys must stay valid ModalidadeFrete
            // names.
            comboBoxModFrete.SelectedValue = modFrete.ToString();

        }

        /// <summary>
        /// Parses the selected key back into the enum and stores it on the carrier selection,
        /// creating an empty one if needed. It also stores the mode on the invoice's transp when
        /// one exists, then enables or disables the transport controls.
        /// </summary>
        private void comboBoxModFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            var modFrete = (NFe.Classes.Informacoes.Transporte.ModalidadeFrete)Enum.Parse(typeof(NFe.Classes.Informacoes.Transporte.ModalidadeFrete), comboBoxModFrete.SelectedValue.ToString());
            if (transportadoraSelecionada == null)
            {
                transportadoraSelecionada = new TransportadoraSelecionada();
            }
            transportadoraSelecionada.modFrete = modFrete;
            if (nFeProc?.NFe?.infNFe?.transp != null)
            {
                nFeProc.NFe.infNFe.transp.modFrete = modFrete;
            }

            // Because the selection's modFrete was just set, the ParseTransporteTela call in the
            // mfSemFrete case takes its no-freight branch. That branch clears the boxes and drops
            // the carrier, the volumes and the vehicle.
            switch (modFrete)
            {
                case ModalidadeFrete.mfSemFrete:
                    groupBoxTransportador.Enabled = false;
                    groupBoxVeiculo.Enabled = false;
                    labelSelecionarTransportador.Enabled = false;
                    labelCadastrarTransportador.Enabled = false;
                    labelAddVolume.Enabled = false;
                    groupBoxVolumes.Enabled = false;
                    gridControlVolumes.Visible = false;
                    ParseTransporteTela();
                    break;

                // The other modes only enable the controls. The text boxes keep whatever
                // ParseTransporteTela last put in them.
                default:
                    {
                        groupBoxTransportador.Enabled = true;
                        groupBoxVeiculo.Enabled = transportadoraSelecionada?.Transportadora != null;
                        labelSelecionarTransportador.Enabled = true;
                        labelCadastrarTransportador.Enabled = true;
                        groupBoxVeiculo.Enabled = true;
                        labelAddVolume.Enabled = true;
                        groupBoxVolumes.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the register dialog with no existing record and disposes it afterward. The box
        /// text is not changed here.
        /// </summary>
        private void labelCadastrarInfoAdicional_Click(object sender, EventArgs e)
        {
            var telaCadastro = new Cadastros.InfoAdicional.FormEditarInfoAdicional(null);
            telaCadastro.ShowDialog();
            telaCadastro.Dispose();
        }

        /// <summary>
        /// There are two paths. If the sale has a registered info text selected, the method clears
        /// the box, hides the Limpar label, makes the box editable again and drops the selection.
        /// Otherwise it clears infCpl on the invoice, creating infAdic if missing, and clears the
        /// box.
        /// </summary>
        private void labelRemoverInformacoesAdicionais_Click(object sender, EventArgs e)
        {
            if (vendaAtual?.InformacoesAdicionaisSelecionado?.InformacoesAdicionais != null)
            {
                textBoxInformacoesAdicionais.Text = string.Empty;
                labelRemoverInformacoesAdicionais.Visible = false;
                textBoxInformacoesAdicionais.ReadOnly = false;
                vendaAtual.InformacoesAdicionaisSelecionado = null;
                return;
            }

            if (nFeProc != null)
            {
                if (nFeProc.NFe.infNFe.infAdic == null)
                {
                    nFeProc.NFe.infNFe.infAdic = new infAdic();
                }
                nFeProc.NFe.infNFe.infAdic.infCpl = string.Empty;
                textBoxInformacoesAdicionais.Text = string.Empty;
            }
        }

        /// <summary>
        /// Opens the search dialog with the sale's current selection. Choosing nothing leaves
        /// everything unchanged.
        /// </summary>
        private void labelEditInfoAdicional_Click(object sender, EventArgs e)
        {
            try
            {
                var telaSelecionar = new Configuracao.FormPesquisarInformacaoAdicional(vendaAtual?.InformacoesAdicionaisSelecionado);
                telaSelecionar.ShowDialog();

                if (telaSelecionar.InfoAdicionalSelecionada == null)
                {
                    return;
                }

                InformacoesAdicionais infoSelecinada = telaSelecionar.InfoAdicionalSelecionada;

                labelRemoverInformacoesAdicionais.Visible = true;

                // Checks the combined length of the two texts. For example, a box with 950
                // characters plus a 60-character text gives 1010, which is over 1000, so the user
                // is warned and nothing is appended.
                if (textBoxInformacoesAdicionais.Text.Length + infoSelecinada.Informacoes.Length > 1000)
                {
                    MessageBoxPDV.Atencao("As informações adicionais devem conter no máximo 1000 caracteres", this.Text);
                    return;
                }
                if (nFeProc.NFe.infNFe.infAdic == null)
                {
                    nFeProc.NFe.infNFe.infAdic = new infAdic();
                }
                // Appends the chosen text after a ";" separator. For example, box "a" and text "b"
                // give infCpl "a;b " and the box then shows "a;b". The ";" stays in the box as a
                // literal character.
                nFeProc.NFe.infNFe.infAdic.infCpl = textBoxInformacoesAdicionais.Text + ";" + infoSelecinada.Informacoes + " ";
                textBoxInformacoesAdicionais.Text = nFeProc.NFe.infNFe.infAdic.infCpl.Trim();
                telaSelecionar.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs for the Sair button and for the window's close box. Any answer other than Yes
        /// cancels the close.
        /// </summary>
        private void FormAlteracaoBasicasNFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isConfirmada)
            {
                if (MessageBoxPDV.Pergunta("Abortar operação?") != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The order matters. Transport and info text are written into nFeProc and the sale first,
        /// then the sale is saved, then nFeProc is serialized and saved, so the stored XML reflects
        /// the edits. Any exception is logged, shown to the user and the form closes.
        /// </summary>
        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                isConfirmada = true;
                PreencherTransporte();
                PreencherInformacoesAdicionais();
                // Reads the box after PreencherInformacoesAdicionais, which may already have
                // rewritten the box when it was empty.
                AplicarInfomacoesAdicionais();
                vendaAtual.Vendas.Put();
                vendaAtual.VendasNFeProc.XMLNFeProc = ExtNfeProc.ObterXmlString(nFeProc);
                vendaAtual.VendasNFeProc.Put();

                MessageBoxPDV.Sucesso("NFe alterada com sucesso!");

                // The form closes whether or not the user chooses to emit.
                if (MessageBoxPDV.Pergunta("Deseja emitir a nota agora?").Equals(DialogResult.Yes))
                {
                    Enviar();
                }

                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
                Close();
            }
        }

        /// <summary>
        /// Resends the sale's invoice behind a wait screen. The method loads the consultation
        /// record, asks SEFAZ about the access key and syncs stored records with an authorization
        /// SEFAZ already holds. It then resends with the stored number and series and stores the
        /// outcome. Errors are logged and shown in the catch block.
        /// </summary>
        private void Enviar()
        {
            try
            {
                nfeProc nfe = null;
                TelaEspera.TelaEspera.Exibir("Enviando...");
                var consultaLista = new Consulta_NFe_NFCe().GetByIdVenda(vendaAtual.Vendas.IdVendas);
             
                // A missing record and a missing protocol both throw, and the catch block below
                // closes the wait screen and shows the message.
                if (consultaLista == null || string.IsNullOrEmpty(consultaLista?.ProtocoloNFe))
                {
                    throw new Exception("Erro ao selecionar Consulta_NFe_NFCe por id da venda.");
                }

                var vendasNFeProcLista = new VendasNFeProc().GetListaidVenda(consultaLista.idVendas);
                // More than one stored XML for the same sale makes the record ambiguous. In that
                // case the method logs a warning, closes the wait screen, warns the user and
                // returns without sending.
                if (vendasNFeProcLista?.Count > 1)
                {
                    OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Warn($"Erro encontrado no VendasNFeProc {vendasNFeProcLista.Count} registros Encontrados");
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao($"Erro encontrado no VendasNFeProc {vendasNFeProcLista.Count} registros Encontrados", "Enviar NFe NFCe");
                    return;
                }
                // Null when no XML is stored for the sale.
                VendasNFeProc vendasNFeProc = vendasNFeProcLista?.FirstOrDefault();

                // A null reply is treated as "not yet sent to SEFAZ" and stops the resend with a
                // message.
                RetornoNfeConsultaProtocolo retonflag = NFeUtil.NFeUtil.ConsultaNFePorChave(consultaLista?.ChaveNFe?.ApenasNumero());

                if (retonflag == null)
                {
                    throw new Exception("Nota ainda não enviada para SEFAZ, emita na lista de vendas para prosseguir ");
                }

                // An empty stored XML gives a blank nfeProc with no Signature, so the digest
                // comparison below cannot match and only the second branch can run.
                var nfeProcDb = string.IsNullOrEmpty(vendasNFeProc?.XMLNFeProc) ? new nfeProc() :
                    ExtNfeProc.CarregarDeXmlString(new nfeProc(), vendasNFeProc?.XMLNFeProc);

                // cStat 100 is SEFAZ's authorized status. When the digest SEFAZ holds equals the
                // stored signature's DigestValue, the stored XML is the authorized one, and the
                // record is updated from the consultation reply.
                if (retonflag?.Retorno?.cStat == 100 && retonflag?.Retorno?.protNFe?.infProt?.digVal == nfeProcDb?.NFe?.Signature?.SignedInfo?.Reference?.DigestValue)
                {
                    LogPdv.Instance.Warn("NFe já encontrada na base de dados da SEFAZ Chave " + consultaLista?.ChaveNFe?.ApenasNumero());
                    NFeUtil.NFeUtil.AtualizarNfePeloConsultaProc(nfeProcDb, retonflag, vendasNFeProc);
                }
                else if (!string.IsNullOrEmpty(retonflag?.Retorno?.protNFe?.infProt?.digVal))
                {
                    // Otherwise the method searches for another stored record signed with the
                    // digest SEFAZ holds. That record is updated only when it has no protocol yet.
                    VendasNFeProc vendaDigVal = new VendasNFeProc().GetDigestValue(retonflag?.Retorno?.protNFe?.infProt?.digVal);
                    if (vendaDigVal != null)
                    {
                        if (string.IsNullOrEmpty(vendaDigVal?.ProtocoloNFe))
                        {
                            NFeUtil.NFeUtil.AtualizarNfePeloConsultaProc(ExtNfeProc.CarregarDeXmlString(new nfeProc(), vendaDigVal?.XMLNFeProc), retonflag, vendaDigVal);
                        }
                    }
                }

                // num stays null unless the online number is positive. The series defaults to 1
                // and is replaced only above 1, so SerieOnline 3 gives 3 while 0 gives 1.
                long? num = null;
                int serie = 1;
                if (consultaLista.NumeroOnline > 0)
                {
                    num = consultaLista.NumeroOnline;
                }
                if (consultaLista.SerieOnline > 1)
                {
                    serie = consultaLista.SerieOnline;
                }
                // Writes the document model into the shared configuration before resending. An
                // unknown model name makes Enum.Parse throw, which the catch block handles.
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = (DFe.Classes.Flags.ModeloDocumento)Enum.Parse(typeof(DFe.Classes.Flags.ModeloDocumento), consultaLista.ModeloDocumento);
                nfe = NFeUtil.NFeUtil.ReenviarNFe(1, consultaLista.idVendas, num, serie);

                // The record is reread after the resend. A returned protocol number or an
                // Autorizado status triggers the full database update; otherwise only the
                // rejection reason is saved, which is null when no protNFe came back.
                var vendasNFeProc2 = new VendasNFeProc().GetIdVendas(consultaLista.idVendas);
                if (vendasNFeProc2 != null)
                {
                    if (!string.IsNullOrEmpty(nfe?.protNFe?.infProt?.nProt) || consultaLista.Status == StatusNotaPdv.Autorizado)
                    {
                        NFeUtil.NFeUtil.AtualizarNFeProcBancodeDados(vendasNFeProc2, nfe, consultaLista.idVendas);
                    }
                    else
                    {
                        vendasNFeProc2.DescricaoMotivo = nfe?.protNFe?.infProt?.xMotivo;
                        vendasNFeProc2.Put();
                    }
                }

                // Success is reported only for cStat 100. On any other result the wait screen is
                // closed, and a warning is shown only when some nfeProc was returned.
                if (nfe != null && nfe?.protNFe != null && nfe.protNFe.infProt.cStat == 100)
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("NFe emitida com sucesso!", "NFe");
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    if (nfe != null)
                    {
                        MessageBoxPDV.Atencao("Ocorreu uma falha ao enviar a NFe!\n" + nfe?.protNFe?.infProt.xMotivo, "Criar NF-e");
                    }

                }

            }
            catch (Exception ex)
            {
                // Closing here means every failure path removes the wait screen before the error
                // dialog appears.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                Dialogos.MessageBoxPDV.Show(ex.Message, "Enviar NFe NFCe", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Applies only when no registered info text is selected and the box has text. Each line
        /// break becomes ";", and "\r\n" is replaced first as a unit, so "a\r\nb" is stored as
        /// "a;b".
        /// </summary>
        private void AplicarInfomacoesAdicionais()
        {
            try
            {
                if (vendaAtual.InformacoesAdicionaisSelecionado == null && !string.IsNullOrEmpty(textBoxInformacoesAdicionais.Text))
                {
                    vendaAtual.Vendas.InformacoesAdicionaisManual = textBoxInformacoesAdicionais.Text.Trim().Replace("\r\n", ";").Replace("\n", ";").Replace("\r", ";");
                }

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Converts box text back to the ";" form. For example, "a\r\nb" becomes "a;;b" after both
        /// replacements, and the single ";;" pass turns it into "a;b". Three or more breaks in a
        /// row still leave repeated separators. With an empty box, infCpl is cleared.
        /// </summary>
        private void PreencherInformacoesAdicionais()
        {
            if (nFeProc != null)
            {
                if (!String.IsNullOrEmpty(textBoxInformacoesAdicionais.Text))
                {
                    if (nFeProc.NFe.infNFe.infAdic == null)
                    {
                        nFeProc.NFe.infNFe.infAdic = new infAdic();
                    }
                    nFeProc.NFe.infNFe.infAdic.infCpl = textBoxInformacoesAdicionais.Text.Replace("\n", ";").Replace("\r", ";").Replace(";;", ";").Trim();
                    return;
                }

                if (nFeProc.NFe.infNFe.infAdic != null)
                {
                    nFeProc.NFe.infNFe.infAdic.infCpl = null;
                }
                // Both branches above leave infCpl null here, so the box is given null, which a
                // TextBox shows as empty.
                textBoxInformacoesAdicionais.Text = nFeProc?.NFe?.infNFe?.infAdic?.infCpl;
            }
        }

        /// <summary>
        /// Rebuilds transp from scratch, so only the mode, volumes, vehicle and carrier set below
        /// survive from the old one. In the no-freight mode transp carries just modFrete.
        /// Exceptions are logged and swallowed, so BtnConfirmar goes on saving.
        /// </summary>
        private void PreencherTransporte()
        {
            try
            {

                var modFrete = (NFe.Classes.Informacoes.Transporte.ModalidadeFrete)Enum.Parse(typeof(NFe.Classes.Informacoes.Transporte.ModalidadeFrete), comboBoxModFrete.SelectedValue.ToString());
                // The old carrier is captured before transp is replaced, so it can be restored
                // when no new person has been selected.
                var transportaAnterior = nFeProc?.NFe?.infNFe?.transp?.transporta;
                if (nFeProc != null)
                {
                    nFeProc.NFe.infNFe.transp = new transp();
                    nFeProc.NFe.infNFe.transp.modFrete = modFrete;
                }

                if (modFrete != ModalidadeFrete.mfSemFrete)
                {
                    if (nFeProc != null)
                    {
                        nFeProc.NFe.infNFe.transp.vol = listVolume;
                        nFeProc.NFe.infNFe.transp.veicTransp = veicTransp;
                        nFeProc.NFe.infNFe.transp.transporta = transportaAnterior;
                    }
                    // A selected person replaces the previous carrier with one built from the
                    // person's name and address.
                    if (transportadoraSelecionada?.Pessoa != null && nFeProc != null)
                    {
                        nFeProc.NFe.infNFe.transp.transporta = new transporta()
                        {
                            UF = transportadoraSelecionada.PessoaEndereco?.UF,
                            xMun = transportadoraSelecionada.PessoaEndereco?.Municipio,
                            xEnder = transportadoraSelecionada.PessoaEndereco?.Logradouro,
                            xNome = transportadoraSelecionada.Pessoa?.RazaoSocial
                        };

                        string cnpj = transportadoraSelecionada?.Pessoa?.CNPJ_CPF?.ApenasNumero();


                        // A document number longer than 11 characters is written as CNPJ together
                        // with the state registration. Anything shorter, including an empty value,
                        // goes to CPF, so a 14-digit number lands in CNPJ and an 11-digit one in
                        // CPF.
                        if (cnpj != null && cnpj.Length > 11)
                        {
                            nFeProc.NFe.infNFe.transp.transporta.CNPJ = cnpj;
                            nFeProc.NFe.infNFe.transp.transporta.IE = transportadoraSelecionada.Pessoa.InscricaoEstadual.ApenasNumero();
                        }
                        else
                        {
                            nFeProc.NFe.infNFe.transp.transporta.CPF = cnpj;
                        }
                    }

                    // Mirrors the volumes, with their seals, and the vehicle onto the carrier
                    // selection, then attaches that selection to the sale.
                    if (vendaAtual != null)
                    {
                        if (listVolume?.Count > 0)
                        {
                            transportadoraSelecionada.VolumeTransportadoraVendasSelecionado = listVolume?.Select(a => new VolumeTransportadoraVendasSelecionado()
                            {
                                VolumeTransportadoraVendas = new VolumeTransportadoraVendas()
                                {
                                    esp = a.esp,
                                    marca = a.marca,
                                    nVol = a.nVol,
                                    qVol = a.qVol,
                                    pesoB = a.pesoB,
                                    pesoL = a.pesoL
                                },
                                VolumeTransportadoraNumeroLacre = a.lacres?.Select(b => new VolumeTransportadoraNumeroLacre() { nLacre = b.nLacre }).ToList()

                            }).ToList();
                        }
                        if (veicTransp != null)
                        {
                            transportadoraSelecionada.VeiculoSelecionado = new PessoaTransportadoraVeiculo()
                            {
                                Placa = veicTransp.placa,
                                RNTC = veicTransp.RNTC,
                                UF = veicTransp.UF
                            };
                        }
                        vendaAtual.TransportadoraSelecionada = transportadoraSelecionada;
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Opens the volume dialog. A returned volume is appended, creating the list if needed, and
        /// the grid is rebound and reformatted; a cancelled dialog changes nothing.
        /// </summary>
        private void labelAddVolume_Click(object sender, EventArgs e)
        {
            try
            {
                var telaCapturarVolume = new Capturas.CapturarVolume();
                telaCapturarVolume.ShowDialog();
                if (telaCapturarVolume._volume != null)
                {
                    if (listVolume == null)
                    {
                        listVolume = new List<vol>();
                    }
                    listVolume.Add(telaCapturarVolume._volume);

                    gridControlVolumes.DataSource = listVolume;
                    gridViewVolumes.RefreshData();
                    FormatarGridVolumes();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Hides the columns and blocks editing through ExGrid, then shows species, number and net
        /// weight in that order with captions. With an empty list the grid is hidden and the
        /// placeholder label is shown.
        /// </summary>
        private void FormatarGridVolumes()
        {
            try
            {
                if (listVolume.Count > 0)
                {
                    ExGrid.OcultarColunas(gridViewVolumes);
                    ExGrid.BloquearEdicao(gridViewVolumes);

                    // The remove button is added only while the grid has no repository items, so
                    // repeated formatting does not add a second button.
                    if (gridControlVolumes.RepositoryItems?.Count <= 0)
                    {
                        ExGrid.AddButton(gridControlVolumes, gridViewVolumes, RemoverVolume, DevExpress.XtraEditors.Controls.ButtonPredefines.Minus);
                    }
                    gridControlVolumes.Visible = true;
                    gridViewVolumes.Columns["esp"].VisibleIndex = 1;
                    gridViewVolumes.Columns["nVol"].VisibleIndex = 2;
                    gridViewVolumes.Columns["pesoL"].VisibleIndex = 3;
                    // The last column gets position 4 and is made editable so its editor can take
                    // clicks.
                    gridViewVolumes.Columns.Last().VisibleIndex = 4;
                    gridViewVolumes.Columns.Last().OptionsColumn.AllowEdit = true;
                    gridViewVolumes.Columns["esp"].Caption = "Espécie";
                    gridViewVolumes.Columns["nVol"].Caption = "Número";
                    gridViewVolumes.Columns["pesoL"].Caption = "Peso Líquido";
                }
                else
                {
                    gridControlVolumes.Visible = false;
                    labelNenhumVolumeIncluido.Visible = true;
                }
                gridViewVolumes.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Removes the focused volume after the user confirms, naming it by nVol. The grid's data
        /// source is the same list, so removing the item and reformatting updates the grid.
        /// </summary>
        private void RemoverVolume(object sender, EventArgs e)
        {
            try
            {
                var volSelecionado = (vol)gridViewVolumes.GetFocusedRow();
                if (volSelecionado != null)
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente remover o volume N° " + volSelecionado?.nVol + "?").Equals(DialogResult.Yes))
                    {
                        listVolume.Remove(volSelecionado);
                        FormatarGridVolumes();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opens the carrier registration form through ExForm.Abrir with this form as owner. The
        /// current selection is not changed.
        /// </summary>
        private void labelCadastrarTransportador_Click(object sender, EventArgs e)
        {
            var form = new Cadastros.Transporte.CadastroDeTrasportadora(true);
            ExForm.Abrir(form, this);
        }

        /// <summary>
        /// Opens the carrier search. A chosen carrier becomes the form's selection and the sale's
        /// selection, the vehicle box is enabled and the text boxes are refilled.
        /// </summary>
        private void SelecionarTransportadora()
        {
            try
            {
                var tela = new Cadastros.Transporte.FormPesquisarTransporte(false);
                tela.ShowDialog();

                if (tela.TransportadoraSelecionada == null)
                {
                    return;
                }
                groupBoxVeiculo.Enabled = true;

                transportadoraSelecionada = tela.TransportadoraSelecionada;
                if (vendaAtual != null)
                {
                    vendaAtual.TransportadoraSelecionada = transportadoraSelecionada;
                }
                // ParseTransporteTela branches on the modFrete carried by the new selection
                // object, not on the combo.
                ParseTransporteTela();
                tela.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Syncs the controls with the carrier selection. Outside the no-freight mode it fills the
        /// boxes and enables the controls; in that mode it clears everything. The volume grid is
        /// refreshed afterward in every case, and with a null selection only that part runs.
        /// </summary>
        private void ParseTransporteTela()
        {
            try
            {
                if (transportadoraSelecionada != null)
                {
                    if (transportadoraSelecionada.modFrete != ModalidadeFrete.mfSemFrete)
                    {
                        if (transportadoraSelecionada.Pessoa != null)
                        {
                            textBoxRazaoSocialTransportador.Text = transportadoraSelecionada.Pessoa.RazaoSocial;
                            textBoxCNPJCPFTransportador.Text = transportadoraSelecionada.Pessoa.CNPJ_CPF;
                            textBoxIETransportador.Text = transportadoraSelecionada.Pessoa.InscricaoEstadual;
                            textBoxLogradouroTransportador.Text = transportadoraSelecionada.PessoaEndereco.Logradouro;
                            textBoxMunicipioTransportador.Text = transportadoraSelecionada.PessoaEndereco.Municipio;
                            textBoxUFTransportador.Text = transportadoraSelecionada.PessoaEndereco.UF;

                            // The vehicle text comes from the selection's VeiculoSelecionado, not
                            // from the veicTransp field. Plate "ABC1D23", RNTC "123" and UF "SP"
                            // display as "ABC1D23 - 123 - SP".
                            textBoxPlacaTransportador.Text = "Veículo não informado";
                            if (!string.IsNullOrEmpty(transportadoraSelecionada.VeiculoSelecionado?.Placa))
                            {
                                textBoxPlacaTransportador.Text = transportadoraSelecionada?.VeiculoSelecionado?.Placa + " - " + transportadoraSelecionada?.VeiculoSelecionado?.RNTC + " - " + transportadoraSelecionada?.VeiculoSelecionado?.UF;
                            }
                        }

                        groupBoxTransportador.Enabled = true;
                        groupBoxVeiculo.Enabled = true;
                        labelSelecionarTransportador.Enabled = true;
                        labelCadastrarTransportador.Enabled = true;
                        labelAddVolume.Enabled = true;
                        groupBoxVolumes.Enabled = true;
                    }
                    else
                    {
                        groupBoxTransportador.Enabled = false;
                        groupBoxVeiculo.Enabled = false;
                        labelSelecionarTransportador.Enabled = false;
                        labelCadastrarTransportador.Enabled = false;
                        labelAddVolume.Enabled = false;
                        groupBoxVolumes.Enabled = false;
                        textBoxRazaoSocialTransportador.Text = string.Empty;
                        textBoxCNPJCPFTransportador.Text = string.Empty;
                        textBoxIETransportador.Text = string.Empty;
                        textBoxLogradouroTransportador.Text = string.Empty;
                        textBoxMunicipioTransportador.Text = string.Empty;
                        textBoxUFTransportador.Text = string.Empty;
                        textBoxPlacaTransportador.Text = "Veículo não informado";
                        // Dropping the selection, the volumes, the vehicle and the invoice's
                        // carrier here is what empties the transport data on confirm for the
                        // no-freight mode.
                        transportadoraSelecionada = null;
                        listVolume = null;
                        veicTransp = null;
                        if (nFeProc?.NFe?.infNFe?.transp != null)
                        {
                            nFeProc.NFe.infNFe.transp.transporta = null;
                        }
                        gridViewVolumes.RefreshData();
                    }
                }
                // Shows the grid when volumes exist and the placeholder label otherwise.
                if (listVolume?.Count > 0)
                {
                    gridControlVolumes.Visible = true;
                    labelNenhumVolumeIncluido.Hide();
                    gridControlVolumes.DataSource = listVolume;
                    FormatarGridVolumes();
                }
                else
                {
                    gridControlVolumes.Visible = false;
                    labelNenhumVolumeIncluido.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs SelecionarTransportadora and logs any exception it lets through.
        /// </summary>
        private void labelSelecionarTransportador_Click(object sender, EventArgs e)
        {
            try
            {
                SelecionarTransportadora();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Stores the chosen vehicle's trimmed plate, RNTC and UF in veicTransp, which
        /// PreencherTransporte writes into transp on confirm. A cancelled dialog keeps the previous
        /// vehicle.
        /// </summary>
        private void labelSelecionarVeiculo_Click(object sender, EventArgs e)
        {
            try
            {
                var telaSelecionarVeiculo = new Cadastros.Transporte.FormSelecionarVeiculo();
                telaSelecionarVeiculo.ShowDialog();
                if (telaSelecionarVeiculo.VeiculoSelecionado == null)
                {
                    return;
                }
                veicTransp = new veicTransp()
                {
                    placa = telaSelecionarVeiculo.VeiculoSelecionado.Placa.Trim(),
                    RNTC = telaSelecionarVeiculo.VeiculoSelecionado.RNTC.Trim(),
                    UF = telaSelecionarVeiculo.VeiculoSelecionado.UF.Trim(),
                };
                textBoxPlacaTransportador.Text = veicTransp?.placa + " - " + veicTransp?.RNTC.Trim() + " - " + veicTransp?.UF;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Updates the counter on each change and turns it IndianRed at exactly 1000. MaxLength on
        /// the box limits typing only; text assigned in code is not limited by it.
        /// </summary>
        private void textBoxInformacoesAdicionais_TextChanged(object sender, EventArgs e)
        {
            var cont = textBoxInformacoesAdicionais.Text.Length;
            labelQtdCaracteresInfoAdic.Text = $@"{cont}/1000";
            labelQtdCaracteresInfoAdic.ForeColor = cont.Equals(1000) ? System.Drawing.Color.IndianRed : System.Drawing.Color.Gray;
        }
    }
}
