/*
 * Removes rows from the manifest's editing grids, fills the issuer fields from the selected
 * company, and builds and sends the MDF-e. Each remove handler follows the same steps: cast the
 * grid's focused row, ask for confirmation, take the item out of the form-level collection behind
 * that grid, refresh the grid and re-sync the grid's visibility. Sending runs from
 * buttonEnviar_Click through Enviar, which builds the document with PreencherMdFe and its
 * PreencherX helpers, serializes it into VendasMdFeProc.XMLMDFeProc and hands that record to
 * MdfUtil.Enviar. The collections edited by the remove handlers are the same ones PreencherMdFe
 * places into the document, so a removal affects the next send.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Utils;
using MDFe.Classes;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;
using MDFe.Classes.Retorno;
using MDFe.Classes.Retorno.MDFeRetRecepcao;
using MDFe.Utils.Flags;
using OBTETIX.Dialogos;
using OBTETIX.MDFeUtil;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe : Form, IFormDescartavel
    {
        /// <summary>
        /// CT-e entries live in DescarregamentoHandle rather than in a list on this form, so
        /// removal goes through RemoverCarga by the CT-e key. Both the grid control and the view
        /// are refreshed, and the totals are recomputed because they depend on the loaded CT-e.
        /// </summary>
        private void RemoverCTe(object sender, EventArgs e)
        {
            var infMunCarrega = (MDFeInfCTe) gridViewCTe.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados da CTe?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    DescarregamentoHandle.RemoverCarga(infMunCarrega.ChCTe);
                    gridControlCTe.RefreshDataSource();
                    gridViewCTe.RefreshData();
                    PreencherTotalizadores();
                }
            }
            // Runs whether or not a row was focused or the user confirmed, so the unloading grid's
            // visibility is re-checked on every click.
            TratarVisibilidadeDescarga();
        }

        private void RemoverInfContratante(object sender, EventArgs e)
        {
            var infMunCarrega = (infContratante) gridViewContratantes.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados do contratante?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListInfContratante.Remove(infMunCarrega);
                    gridViewContratantes.RefreshData();
                }
            }
            // As in the other remove handlers, the visibility update sits outside both ifs and
            // runs even when nothing was removed.
            TratarVisibilidadeGridContratantes();
        }

        private void RemoverInfCiot(object sender, EventArgs e)
        {
            var infMunCarrega = (infCIOT) gridViewCiot.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados do CIOT?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListInfCIOT.Remove(infMunCarrega);
                    gridViewCiot.RefreshData();
                }
            }
            TratarVisibilidadeGridCIOT();
        }

        private void RemoverPedagio(object sender, EventArgs e)
        {
            var disp = (MDFeDisp) gridViewPedagio.GetFocusedRow();
            if (disp != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados de pedágio?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListPedagioDisp.Remove(disp);
                    gridViewPedagio.RefreshData();
                }
            }
            TratarVisibilidadeGridPedagio();
        }


        /// <summary>
        /// This handler has no TratarVisibilidade call; it only hides the grid, and only once the
        /// last municipality is gone.
        /// </summary>
        private void RemoverMunCarregamento(object sender, EventArgs e)
        {
            var infMunCarrega = (MDFeInfMunCarrega) gridViewMunCarregamento.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover o município?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListaMunicipiosCarregamento.Remove(infMunCarrega);
                    gridViewMunCarregamento.RefreshData();
                }
            }
            // Any() on the now-empty list switches to the "no municipality" label; nothing here
            // shows the grid again when items remain.
            if (!ListaMunicipiosCarregamento.Any())
                DesativarMunCarregamento();
        }

        /// <summary>
        /// Shows the placeholder label and hides the grid.
        /// </summary>
        private void DesativarMunCarregamento()
        {
            labelNenhumMunicipio.Visible = true;
            gridControlMunCarregamento.Visible = false;
        }

        private void RemoverUFPercurso(object sender, EventArgs e)
        {
            MDFeInfPercurso infMunCarrega = (MDFeInfPercurso) gridViewUFPercurso.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados da UF do percurso?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListaInfPercurso.Remove(infMunCarrega);
                    gridViewUFPercurso.RefreshData();
                }
            }
            TratarVisibilidadeGridUfPercurso();
        }

        private void RemoverInfSegCarga(object sender, EventArgs e)
        {
            var infMunCarrega = (MDFeSeg) gridViewInfSegCarga.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados do seguro?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListMDFeSeg.Remove(infMunCarrega);
                    gridViewInfSegCarga.RefreshData();
                }
            }
            TratarVisibilidadeSeguro();
        }

        private void RemoverReboque(object sender, EventArgs e)
        {
            var infMunCarrega = (MDFeVeicReboque) gridViewReboque.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados do reboque?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListVeicReboque.Remove(infMunCarrega);
                    gridViewReboque.RefreshData();
                }
            }
            TratarVisibilidadeReboque();
        }

        private void EditarReboque(object sender, EventArgs e)
        {
            var infMunCarrega = (MDFeVeicReboque) gridViewReboque.GetFocusedRow();
        }

        private void RemoverAutXml(object sender, EventArgs e)
        {
            var infMunCarrega = (MDFeAutXML) gridViewAutXml.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListAutXml.Remove(infMunCarrega);
                    gridViewAutXml.RefreshData();
                }
            }
            TratarVisibilidadeAutorizados();
        }

        private void RemoverLacre(object sender, EventArgs e)
        {
            var infMunCarrega = (MDFeLacre) gridViewLacre.GetFocusedRow();
            if (infMunCarrega != null)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente remover os dados do lacre?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim") == DialogResult.Yes)
                {
                    ListaLacre.Remove(infMunCarrega);
                    gridViewLacre.RefreshData();
                }
            }
            TratarVisibilidadeLacre();
        }


        /// <summary>
        /// Copies the selected company's registration, contact and address data into the issuer
        /// controls. The state registration keeps only letters and digits, and the phone keeps only
        /// digits. If any step throws, such as when the person or address is missing, the error is
        /// only logged: fields set before the failure keep their new values and the rest keep their
        /// old ones.
        /// </summary>
        private void PreencherComponentesEmitente()
        {
            try
            {
                maskedTextBoxEmitenteCNPJ.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF;
                textBoxEmitenteInscricaoEstadual.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual.ApenasLetrasENumeros();
                maskedTextBoxEmitenteTelefone.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.Telefone.ApenasNumero();
                textBoxEmitenteRazaoSocial.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial;
                textBoxEmitenteFantasia.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia;

                textBoxEmitenteEndLogradouro.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro;
                textBoxEmitenteEndNumero.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero;
                textBoxEmitenteEndCidade.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Municipio;
                textBoxEmitenteEndBairro.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro;
                maskedTextBoxEmitenteEndCEP.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP;
                textBoxEmitenteEndUF.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
                textBoxEmitenteEmail.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.Email;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// The button is disabled while validation and sending run so a second click cannot start
        /// another send, and it is enabled again afterwards whatever the outcome.
        /// </summary>
        private void buttonEnviar_Click(object sender, EventArgs e)
        {
            buttonEnviar.Enabled = false;
            if (ValidarCamposAoEnviar())
            {
                Enviar();
            }
            else
            {
                // Closes any open wait screen before the warning is shown, so the message box is
                // not hidden behind it.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Algumas informações necessárias não foram preenchidas");
            }
            buttonEnviar.Enabled = true;
        }

        /// <summary>
        /// EnviandoMDFE makes a repeated call return at once while a send is running; the finally
        /// block clears it, so a failed or thrown attempt does not block later sends. Every exit
        /// path closes the wait screen before a message is shown.
        /// </summary>
        private void Enviar()
        {
            if (EnviandoMDFE) return;
            EnviandoMDFE = true;
            try
            {
                TelaEspera.TelaEspera.Exibir();

                TelaEspera.TelaEspera.Exibir("Enviando");

                // The record is created for the selected company on the first send only; later
                // attempts reuse it, which keeps any XML stored by an earlier attempt.
                if (VendasMdFeProc == null)
                {
                    VendasMdFeProc = new VendasMDFeProc(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                }

                global::MDFe.Classes.Informacoes.MDFe mdFe = PreencherMdFe();
                MDFeProcMDFe mdFeProcNFe = new MDFeProcMDFe()
                {
                    MDFe = mdFe,
                    Versao = VersaoServico.Versao300
                };

                #region Procurar o XML no banco de dados caso exista

                // When an earlier attempt left XML on the record, its protocol and InfMDFe.Id are
                // copied into the new document, so a resend keeps that Id instead of the one built
                // by PreencherMdFe.
                if (!string.IsNullOrEmpty(VendasMdFeProc.XMLMDFeProc))
                {
                    var xMLMDFeProc = FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(VendasMdFeProc.XMLMDFeProc);
                    if (xMLMDFeProc != null)
                    {
                        mdFeProcNFe.ProtMDFe = xMLMDFeProc.ProtMDFe;
                        mdFeProcNFe.MDFe.InfMDFe.Id = xMLMDFeProc.MDFe.InfMDFe.Id;
                    }
                }

                #endregion

                // MdfUtil.Enviar receives the record, not the object, so the document must be
                // serialized into XMLMDFeProc before the call.
                VendasMdFeProc.XMLMDFeProc = FuncoesXml.ClasseParaXmlString(mdFeProcNFe);
                MDFeRetConsReciMDFe retorno = MdfUtil.Enviar(VendasMdFeProc);

                // The model, number and series boxes are updated after the send whatever its
                // result, showing the values left on the document and the record.
                textBoxModelo.Text = mdFeProcNFe?.MDFe?.InfMDFe?.Ide?.Mod.ToString();
                textBoxNumero.Text = VendasMdFeProc?.nMDF.ToString() ;
                textBoxSerie.Text = VendasMdFeProc?.serie.ToString();

                if (retorno != null)
                {
                    // Status 100 is the MDF-e status for an authorized manifest. Only in that case
                    // is the document printed and the form closed.
                    if (retorno?.ProtMdFe?.InfProt?.CStat == 100)
                    {
                        TelaEspera.TelaEspera.Fechar();
                        // Parses the XML again from the record instead of reusing mdFeProcNFe, so
                        // printing uses whatever XML the send step left in XMLMDFeProc.
                        var mdfeProc = FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(VendasMdFeProc.XMLMDFeProc);
                        MdfUtil.ImprimirDaMdfe(mdfeProc);

                        FormDescartavel.LiberarSaidaForm(this);
                        Close();
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao($"Ocorreu uma falha ao processar MDF-e\n{retorno?.ProtMdFe?.InfProt?.XMotivo}");
                        // The rejection's status code and reason are logged as a warning; the user
                        // is only shown the reason.
                        LogPdv.Instance.Warn($"MDF-e Falha: {retorno?.ProtMdFe?.InfProt?.CStat} - {retorno?.ProtMdFe?.InfProt?.XMotivo}");
                    }
                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao($"Ocorreu uma falha ao processar CTe {retorno?.ProtMdFe?.InfProt?.XMotivo}");
                }
            }
            catch (Exception exception)
            {
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao($"Ocorreu um comportamento inesperado ao tentar enviar o MDF-e!\n{exception.Message}");
                LogPdv.Instance.Error(exception);
            }
            finally
            {
                EnviandoMDFE = false;
            }
        }

        /// <summary>
        /// The UF combo's abbreviation is turned into an Estado, which is passed to PreencherIde,
        /// PreencherEmit and PreencherModal. PreencherModal reads mdFe.InfMDFe.InfModal and sets
        /// its Modal, so InfModal must not be null by the time it runs.
        /// </summary>
        private global::MDFe.Classes.Informacoes.MDFe PreencherMdFe()
        {
            Estado estado = Estado.RJ.SiglaParaEstado(comboBoxUF.SelectedItem?.ToString());
            var mdFe = new global::MDFe.Classes.Informacoes.MDFe();

            PreencherIde(estado, mdFe);

            PreencherEmit(estado, mdFe);
            PreencherModal(estado, mdFe);
            PreencherMunDescarre(mdFe);

            PreencherTot(mdFe);
            PreencherInfAdicio(mdFe);
            // Empty insurance, seal and authorized-XML lists are set to null so the document
            // carries no empty group for them.
            mdFe.InfMDFe.Seg = ListMDFeSeg.Count > 0 ? ListMDFeSeg : null;
            mdFe.InfMDFe.Lacres = ListaLacre.Count > 0 ? ListaLacre : null;
            mdFe.InfMDFe.AutXml = ListAutXml.Count > 0 ? ListAutXml : null;

            return mdFe;
        }

        /// <summary>
        /// Chooses between insert and update by the record's id: a null or empty IdVendasNumero
        /// means Post(true), and anything else means Put.
        /// </summary>
        private static void AtualizarVendasNumero(VendasNumero vendasNumero)
        {
            if (string.IsNullOrEmpty(vendasNumero.IdVendasNumero))
                vendasNumero.Post(true);
            else
                vendasNumero.Put();
        }

        /// <summary>
        /// Line breaks and tabs are flattened into semicolons. For example, "a\r\nb" becomes "a;;b"
        /// and then "a;b". The ";;" replace is one non-overlapping pass, so "a\r\n\r\nb" gives
        /// "a;;;;b" and then "a;;b". Trim strips only surrounding whitespace, not semicolons. Blank
        /// text sets InfAdic to null.
        /// </summary>
        private void PreencherInfAdicio(global::MDFe.Classes.Informacoes.MDFe mdfe)
        {
            if (!string.IsNullOrEmpty(textBoxInfAdicContrib.Text))
            {
                mdfe.InfMDFe.InfAdic = new MDFeInfAdic
                {
                    InfCpl = !string.IsNullOrEmpty(textBoxInfAdicContrib.Text)
                    ? Regex.Replace(textBoxInfAdicContrib.Text, @"\t|\n|\r", ";").Replace(";;", ";").Trim()
                    : null
                };
            }
            else
                mdfe.InfMDFe.InfAdic = null;
        }

        /// <summary>
        /// Each decimal counter is read by converting it to a string and parsing it as an int; a
        /// count of zero or less becomes null. For example, 3 is set as 3 and 0 is left out.
        /// </summary>
        private void PreencherTot(global::MDFe.Classes.Informacoes.MDFe mdfe)
        {
            mdfe.InfMDFe.Tot.QCTe = int.Parse(numericUpDownQtdTotalCTe?.Value.ToString()) <= 0
                ? (int?)null
                : int.Parse(numericUpDownQtdTotalCTe?.Value.ToString());

            mdfe.InfMDFe.Tot.QNFe = int.Parse(numericUpDownQtdTotalNfe?.Value.ToString()) <= 0
                ? (int?) null
                : int.Parse(numericUpDownQtdTotalNfe?.Value.ToString());

            mdfe.InfMDFe.Tot.vCarga = numericUpDownValorTotalMercadoria.Value;
            // CUnid and the other enum fields are parsed from the combo text by member name. A
            // null selection throws here, and Enviar catches and reports it as an unexpected
            // failure.
            mdfe.InfMDFe.Tot.CUnid = (MDFeCUnid) Enum.Parse(typeof(MDFeCUnid), comboBoxUnMedMercadoria.SelectedItem.ToString());
            mdfe.InfMDFe.Tot.QCarga = numericUpDownPesoBrutoTotal.Value;
            // The cast drops any fractional part of the counter's value.
            mdfe.InfMDFe.Tot.QMDFe = (int) numericUpDownQtdTotal1a.Value;
        }

        /// <summary>
        /// Uses the same DescarregamentoHandle.Cargas that RemoverCTe removes from, so the CT-e
        /// grid and the unloading data in the document stay in step.
        /// </summary>
        private void PreencherMunDescarre(global::MDFe.Classes.Informacoes.MDFe mdfe)
        {
            mdfe.InfMDFe.InfDoc.InfMunDescarga = DescarregamentoHandle.Cargas;
        }

        /// <summary>
        /// Builds the road modal and places it on the document. Blank text boxes become null and
        /// capacities of 0 become null, while Tara is always sent, even as 0. The tractor's UF is
        /// read from its own combo, separate from the issuing UF. The later blocks reach the same
        /// MDFeRodo again through the cast of InfModal.Modal.
        /// </summary>
        private void PreencherModal(Estado estado, global::MDFe.Classes.Informacoes.MDFe mdfe)
        {
            MDFeInfModal modal = mdfe.InfMDFe.InfModal;
            MDFeRodo mdFeRodo = new MDFeRodo
            {
                CodAgPorto = !string.IsNullOrEmpty(textBoxCodAgendDoPorto.Text) ? textBoxCodAgendDoPorto.Text : null,
            };

            MDFeVeicTracao mdFeVeicTracao = new MDFeVeicTracao
            {
                Placa = !string.IsNullOrEmpty(textBoxPlaca.Text) ? textBoxPlaca.Text : null,
                RENAVAM = !string.IsNullOrEmpty(textBoxRenavam.Text) ? textBoxRenavam.Text : null,
                UF = estado.SiglaParaEstado(comboBoxVeicTracaoUF.SelectedItem?.ToString()),
                Tara = (int) numericUpDownTara.Value,
                CapM3 =  numericUpDownCapacM3.Value.Equals(0) ? (int?)null : (int) numericUpDownCapacM3.Value,
                CapKG = numericUpDownCapaKG.Value.Equals(0) ? (int?)null : (int) numericUpDownCapaKG.Value,
                Condutor = ListaMdFeCondutor,
                CInt = string.IsNullOrEmpty(textBoxCodigoInternoVeiculo.Text.Trim()) ? null : textBoxCodigoInternoVeiculo.Text.Trim(),
                TpRod = (MDFeTpRod) Enum.Parse(typeof(MDFeTpRod), comboBoxTpRod.SelectedItem.ToString()),
                TpCar = (MDFeTpCar) Enum.Parse(typeof(MDFeTpCar), comboBoxTpCar.SelectedItem.ToString())
            };
                
            mdFeRodo.VeicTracao = mdFeVeicTracao;
            // ListaLacre feeds both the road seals here and InfMDFe.Lacres in PreencherMdFe, so
            // one list is sent in both places.
            mdFeRodo.lacRodo = (ListaLacre?.Count > 0) ? ListaLacre : null;
            mdFeRodo.VeicReboque = (ListVeicReboque?.Count > 0) ? ListVeicReboque : null;
            modal.Modal = mdFeRodo;

            // The owner group is added only when the owner checkbox is checked. The person-type
            // text puts the digits in CNPJ for "Jurídica" or in CPF for "Física"; any other text
            // leaves both null. With no UF selected, Enum.Parse gets an empty string and throws,
            // and Enviar reports it.
            if (checkBoxPropNaoEmit.Checked)
            {
                ((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).VeicTracao.Prop = new MDFeProp()
                {
                    CNPJ = comboBoxPropTipoPessoa.Text.Equals("Jurídica")
                            ? maskedTextBoxProprCnpjCpf.Text.ApenasNumero()
                            : (string) null,
                    CPF = comboBoxPropTipoPessoa.Text.Equals("Física")
                            ? maskedTextBoxProprCnpjCpf.Text.ApenasNumero()
                            : (string) null,
                    UF = (Estado) Enum.Parse(typeof(Estado), comboBoxPropUF.SelectedItem?.ToString() ?? string.Empty),
                    RNTRC = textBoxPropRNTRC.Text,
                    XNome = textBoxPropNome.Text,
                    IE = textBoxPropIE.Text,
                    MDFeTpProp =
                        (MDFeTpProp) Enum.Parse(typeof(MDFeTpProp),
                            comboBoxPropTipo.SelectedItem.ToString())
                };
            }
            // infANTT is created only when at least one ANTT item exists (contractors, CIOT, toll
            // data or RNTRC), so a manifest without them carries no ANTT group.
            if (ListInfContratante.Count > 0 ||
                ListInfCIOT.Count > 0 ||
                ListPedagioDisp.Count > 0 ||
                !string.IsNullOrEmpty(textBoxRNTRC.Text))
            {
                if (((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).infANTT == null)
                {
                    ((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).infANTT = new MDFeInfANTT();
                }
            }


            // Each ANTT part is filled on its own, and each empty part is set to null. Toll
            // entries are wrapped in MDFeValePed only when the list has items.
            if (((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).infANTT != null)
            {
                ((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).infANTT.RNTRC =
                    !string.IsNullOrEmpty(textBoxRNTRC.Text) ? textBoxRNTRC.Text : null;
                ((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).infANTT.infContratante = ListInfContratante.Count > 0
                    ? ListInfContratante
                    : null;
                ((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).infANTT.infCIOT = ListInfCIOT.Count > 0 ? ListInfCIOT : null;
                ((MDFeRodo) mdfe.InfMDFe.InfModal.Modal).infANTT.valePed = ListPedagioDisp.Count > 0
                    ? new MDFeValePed()
                    {
                        Disp = ListPedagioDisp
                    }
                    : null;
            }
        }
    }
}
