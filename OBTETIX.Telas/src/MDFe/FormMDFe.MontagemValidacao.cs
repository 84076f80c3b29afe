/*
 * Builds and checks the data for an MDF-e before it is sent. PreencherEmit and PreencherIde copy
 * the selected company's registration data and the form's choices into the emitter and
 * identification sections of a given MDFe object, and GetProdPred adds the predominant-product
 * block for road transport issued by a transport provider. ValidarCamposAoEnviar clears every
 * error marker, runs each field check in turn, marks each failing label, focuses the first
 * failure, and returns false if any check fails. The remaining handlers pick a municipality
 * through a search dialog, and toggle the owner fields when the owner-not-emitter box changes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using DFe.Classes.Flags;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;
using MDFe.Classes.Informacoes.Estadual.AereoAquaviario;
using MDFe.Classes.Informacoes.Estadual.Rodoviario;
using MDFe.Classes.Informacoes.Municipal;
using MDFe.Servicos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    using ErroProvider = global::OBTETIX.ErroProvider.ErroProvider;

    public partial class FormMDFe : Form, IFormDescartavel
    {
        /// <summary>
        /// Copies emitter data from ConfiguracaoSistema.EmpresaSelecionada, so a company with its
        /// pessoa and PessoaEndereco must be loaded first; a missing one throws
        /// NullReferenceException.
        /// </summary>
        private static void PreencherEmit(Estado estado, global::MDFe.Classes.Informacoes.MDFe mdfe)
        {
            mdfe.InfMDFe.Emit.CNPJ = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();
            mdfe.InfMDFe.Emit.IE = ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual.ApenasLetrasENumeros();
            mdfe.InfMDFe.Emit.XNome = ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial;
            mdfe.InfMDFe.Emit.XFant = ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia;
            mdfe.InfMDFe.Emit.EnderEmit.XLgr = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro;
            // When ApenasNumero of the stored street number yields null or an empty string, the
            // fixed "00" is sent; otherwise that result is used.
            mdfe.InfMDFe.Emit.EnderEmit.Nro = String.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero.ApenasNumero()) ? "00" : ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero.ApenasNumero();
            mdfe.InfMDFe.Emit.EnderEmit.XBairro = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro;
            mdfe.InfMDFe.Emit.EnderEmit.CMun = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CodigoMunicipio;
            mdfe.InfMDFe.Emit.EnderEmit.XMun = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Municipio;
            // The hyphen is removed and the rest trimmed before parsing, so "12345-678" becomes
            // 12345678; an empty CEP or any other non-digit left in it makes long.Parse throw
            // FormatException.
            mdfe.InfMDFe.Emit.EnderEmit.CEP = long.Parse(ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP.Replace("-", "").Trim());
            mdfe.InfMDFe.Emit.EnderEmit.UF = estado.SiglaParaEstado(ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF);
            mdfe.InfMDFe.Emit.EnderEmit.Fone = ConfiguracaoSistema.EmpresaSelecionada.pessoa.Telefone.ApenasNumero();
            mdfe.InfMDFe.Emit.EnderEmit.Email = ConfiguracaoSistema.EmpresaSelecionada.pessoa.Email;
        }

        private void PreencherIde(Estado estado, global::MDFe.Classes.Informacoes.MDFe mdfe)
        {
            // The date comes from the picker but the time from the clock at the moment of filling,
            // so the emission carries the chosen day with the current hour, minute and second.
            var dataAtual = new DateTime(dateTimePickerDataHora.Value.Year, dateTimePickerDataHora.Value.Month, dateTimePickerDataHora.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Throws if no start UF is selected; ValidarUF rejects that case, so validation has to
            // run before this.
            var ufIni = estado.SiglaParaEstado(comboBoxUF.SelectedItem.ToString());
            // The issuing UF code comes from the company's address, not from the start UF combo.
            mdfe.InfMDFe.Ide.CUF = estado.SiglaParaEstado(ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF);
            mdfe.InfMDFe.Ide.TpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;
            // The combo texts must be names of MDFeTipoEmitente members, or Enum.Parse throws
            // ArgumentException; the same holds for the modal and emission-type combos below.
            mdfe.InfMDFe.Ide.TpEmit = (MDFeTipoEmitente)Enum.Parse(typeof(MDFeTipoEmitente), comboBoxTipoEmitente.SelectedItem.ToString());
            mdfe.InfMDFe.Ide.TpTransp = comboBoxTipoDoTransportador.GetSelecionadoComoEnum<MDFeTpTransp>();
            mdfe.InfMDFe.Ide.Mod = ModeloDocumento.MDFe;
            // Random eight-digit number used as the document's numeric code; see GetRandom for its
            // range.
            mdfe.InfMDFe.Ide.CMDF = GetRandom();
            mdfe.InfMDFe.Ide.Modal = (MDFeModal)Enum.Parse(typeof(MDFeModal), comboBoxModal.SelectedItem.ToString());
            mdfe.InfMDFe.Ide.DhEmi = dataAtual;
            mdfe.InfMDFe.Ide.TpEmis = (MDFeTipoEmissao)Enum.Parse(typeof(MDFeTipoEmissao), comboBoxFormaEmissao.SelectedItem.ToString());
            mdfe.InfMDFe.Ide.ProcEmi = MDFeIdentificacaoProcessoEmissao.EmissaoComAplicativoContribuinte; //0-Emissao com app do contribuinte
            mdfe.InfMDFe.Ide.VerProc = Application.ProductVersion;
            mdfe.InfMDFe.Ide.UFIni = ufIni;
            // The null-conditional lets an empty unloading UF reach SiglaParaEstado as null;
            // validation blocks that case before sending.
            mdfe.InfMDFe.Ide.UFFim = estado.SiglaParaEstado(comboBoxUFDescarregamento.SelectedItem?.ToString());
            mdfe.InfMDFe.Ide.InfMunCarrega = ListaMunicipiosCarregamento;
            mdfe.InfMDFe.Ide.InfPercurso = ListaInfPercurso;
            // Replaces the VerProc set a few lines up, so the value sent is the product version
            // prefixed with "OBTETIX".
            mdfe.InfMDFe.Ide.VerProc = "OBTETIX" + Application.ProductVersion;

            // The predominant product is attached only for road modal with a transport-provider
            // emitter; in any other case prodPred is left as it already was on the object.
            if(mdfe.InfMDFe.Ide.Modal == MDFeModal.Rodoviario &&
                mdfe.InfMDFe.Ide.TpEmit == MDFeTipoEmitente.PrestadorDeServicoDeTransporte)
            {
                mdfe.InfMDFe.prodPred = GetProdPred();
            }
            
        }

        private global::MDFe.Classes.Informacoes.prodPred GetProdPred()
        {
            try
            {
                var prodPred = new global::MDFe.Classes.Informacoes.prodPred();

                // Throws when no cargo type is selected; ValidarPropPred requires that selection
                // for exactly the case in which this method is called.
                var tpCarga = (tpCarga)Enum.Parse(typeof(tpCarga), comboBoxTpCarga.SelectedItem.ToString());

                // EAN, NCM and both CEPs keep only what ApenasNumero returns; the product
                // description is only trimmed.
                prodPred.cEAN = textBoxEAN.Text.Trim().ApenasNumero();
                prodPred.NCM = textBoxNCM.Text.Trim().ApenasNumero();
                prodPred.xProd = textBoxXProd.Text.Trim();
                prodPred.tpCarga = tpCarga;
                prodPred.infLotacao = new infLotacao()
                {
                    infLocalCarrega = new infLocalCarrega()
                    {
                        CEP = textBoxCEPCarregamento.Text.Trim().ApenasNumero()
                    },
                    infLocalDescarrega = new infLocalDescarrega()
                    {
                        CEP = textBoxCEPDescarramento.Text.Trim().ApenasNumero()
                    }
                };

                return prodPred;
            }
            catch (Exception erro)
            {
                // Any exception goes back to the caller, so a failure here stops the filling of
                // the identification section.
                throw erro;
            }


        }

        bool ValidarCamposAoEnviar()
        {
            // isValido doubles as "no error found yet", so only the first failing field receives
            // focus while every failing label still gets its marker.
            var isValido = true;
            // Removes markers from the previous attempt so only current problems are shown.
            ErroProvider.Limpar(Controls);

            // ValidarUF clears and marks on its own; since it runs right after the clear above, no
            // earlier marker is lost.
            if (!ValidarUF())
            {
                ErroProvider.Exibir(labelMDFeUF, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelMDFeUF);
                isValido = false;
            }

            // The owner's UF is required only when the owner-not-emitter box is ticked.
            if (comboBoxPropUF.SelectedIndex < 0 && checkBoxPropNaoEmit.Checked)
            {
                ErroProvider.Exibir(labelPropUf, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelPropUf);
                isValido = false;
            }

            // Fails when an NFe from the unloading data is not reported as inserted; see
            // ValidarInfNFe.
            if (!ValidarInfNFe())
            {
                ErroProvider.Exibir(labelMunDescar, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelMunDescar);
                isValido = false;
            }

            if (comboBoxUFDescarregamento.SelectedItem == null)
            {
                ErroProvider.Exibir(labelUFDescarregamento, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelUFDescarregamento);
                isValido = false;
            }

            //Validação para caso for Carreteiro e modal rodoviario
            if (comboBoxTipoDoTransportador.Text.Equals("TAC") || comboBoxTipoDoTransportador.Text.Equals("CTC"))
            {
                if (!ListInfCIOT.Any())
                {
                    ErroProvider.Exibir(labelCIOT, "Preencha este campo", true);
                    if (isValido) ErroProvider.Focar(labelCIOT);
                    isValido = false;
                }
            }

            if (comboBoxVeicTracaoUF.SelectedItem == null)
            {
                ErroProvider.Exibir(label4, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(label4);
                isValido = false;
            }

            // The plate must have at least seven characters after trimming.
            if (string.IsNullOrEmpty(textBoxPlaca.Text.Trim()) || textBoxPlaca.Text.Trim().Length < 7)
            {
                ErroProvider.Exibir(labelPlaca, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelPlaca);
                isValido = false;
            }

            // The RENAVAM must have at least nine characters after trimming.
            if (string.IsNullOrEmpty(textBoxRenavam.Text.Trim()) || textBoxRenavam.Text.Trim().Length < 9)
            {
                ErroProvider.Exibir(labelRenavam, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelRenavam);
                isValido = false;
            }

            if (numericUpDownTara.Value.Equals(0))
            {
                ErroProvider.Exibir(labelTara, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelTara);
                isValido = false;
            }

            // Capacity passes if either KG or M³ is non-zero; failure shows a message box instead
            // of a field marker and moves no focus, but still stops later checks from taking
            // focus.
            if (numericUpDownCapaKG.Value.Equals(0) && numericUpDownCapacM3.Value.Equals(0))
            {
                MessageBoxPDV.Atencao("Por favor preencha a capacidade em KG ou M³.");
                isValido = false;
            }

            // Focus goes to the drivers panel rather than the label.
            if (ListaMdFeCondutor.Count.Equals(0))
            {
                ErroProvider.Exibir(labelCondutor, "Você deve informar o condutor", false);
                if (isValido) ErroProvider.Focar(panelCondutores);
                isValido = false;
            }

            if (ListaMunicipiosCarregamento.Count.Equals(0))
            {
                ErroProvider.Exibir(labelMunicipioCarregamento, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelMunicipioCarregamento);
                isValido = false;
            }

            if (!DescarregamentoHandle.Cargas.Any())
            {
                ErroProvider.Exibir(labelMunDescar, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelMunDescar);
                isValido = false;
            }

            // More than three trailer rows fails; when GetRows returns null the comparison is
            // false and the check passes.
            if (gridViewReboque.GetRows<MDFeVeicReboque>()?.Count > 3)
            {
                ErroProvider.Exibir(labelReboqueText, "Preencha este campo", true);
                if (isValido) ErroProvider.Focar(labelReboqueText);
                isValido = false;
            }


            #region Propiedade proprietario não emissor do CT-e - 3.4.5.5.11 Propiedade infContratante Opcional

            if (checkBoxPropNaoEmit.Checked)
            {

                // The document number is checked with digits only, as CPF or CNPJ.
                if (!ValidaCPFCNPJ.CPFouCNPJ(maskedTextBoxProprCnpjCpf.Text.ApenasNumero()))
                {
                    ErroProvider.Exibir(labelPropCnpjCpf, "Preencha este campo", true);
                    if (isValido) ErroProvider.Focar(labelPropCnpjCpf);
                    isValido = false;
                }

                // TextLength counts the raw text, spaces included, so the RNTRC needs eight
                // characters.
                if (string.IsNullOrEmpty(textBoxPropRNTRC.Text) || textBoxPropRNTRC.TextLength < 8)
                {
                    ErroProvider.Exibir(labelPropRntrc, "Mínimo de 8 caracteres.", true);
                    if (isValido) ErroProvider.Focar(labelPropRntrc);
                    isValido = false;
                }
                
                if (string.IsNullOrEmpty(textBoxPropNome.Text))
                {
                    ErroProvider.Exibir(labelPropNome, "Preencha este campo", true);
                    if (isValido) ErroProvider.Focar(labelPropNome);
                    isValido = false;
                }

            }
            #endregion


            // See UltrapassouLimiteObs for how the additional-info length is measured.
            if (UltrapassouLimiteObs())
            {
                ErroProvider.Exibir(labelQtdCaracteresInfoAdic, "Verifique esse campo", true);
                if (isValido) ErroProvider.Focar(labelQtdCaracteresInfoAdic);
                isValido = false;
            }

            // Any entry past the first selected in the route UF combo is flagged with
            // MsgCampoDeveAdicionado, as are the filled entry fields below.
            if (ComboSelecionado(comboBoxUFPercurso))
            {
                ErroProvider.Exibir(labelUFPercurso, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelUFPercurso);
                isValido = false;
            }

            // Masked boxes count only what ApenasNumero returns, so an empty mask passes; any
            // other leftover value in these entry fields blocks sending.
            if (!string.IsNullOrEmpty(maskedTextBoxCondutorCPF.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelCondutorCpf, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelCondutorCpf);
                isValido = false;
            }

            if (!string.IsNullOrEmpty(maskedTextBoxCiotCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelCiotCnpjCpf, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelCiotCnpjCpf);
                isValido = false;
            }

            if (!string.IsNullOrEmpty(maskedTextBoxContratanteCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelContratanteCNPJ_CPF, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelContratanteCNPJ_CPF);
                isValido = false;
            }

            if (!string.IsNullOrEmpty(maskedTextBoxPedagioCpjCpfResponsavel.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelPedagioCnpjCpfResponsavel, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelPedagioCnpjCpfResponsavel);
                isValido = false;
            }

            if (!string.IsNullOrEmpty(textBoxNumAverberacao.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelNumeroAverberacao, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelNumeroAverberacao);
                isValido = false;
            }
            
            if (!string.IsNullOrEmpty(maskedTextBoxCnpjSeguradora.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelCnpjSeguradora, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelCnpjSeguradora);
                isValido = false;
            }
            
            if (!string.IsNullOrEmpty(textBoxLacre.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelLacre, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelLacre);
                isValido = false;
            }

            if (!string.IsNullOrEmpty(maskedTextBoxAutCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.Exibir(labelAutCnpjCpf, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelAutCnpjCpf);
                isValido = false;
            }

            // The access-key boxes are tested on raw text, so even whitespace counts as input.
            if (!string.IsNullOrEmpty(textBoxChaveNFe.Text))
            {
                ErroProvider.Exibir(labelChaveNFe, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelChaveNFe);
                isValido = false;
            }

            if (!string.IsNullOrEmpty(textBoxChaveCTe.Text))
            {
                ErroProvider.Exibir(labelChaveCTe, MsgCampoDeveAdicionado, true);
                if (isValido) ErroProvider.Focar(labelChaveCTe);
                isValido = false;
            }

            #region Informações de Seguros da Carga
            //Poder ser opcional caso seja emitente = outros,
            if (comboBoxTipoEmitente.SelectedItem.Equals(MDFeTipoEmitente.PrestadorDeServicoDeTransporte.ToString()) && !ListMDFeSeg.Any())
            {
                ErroProvider.Exibir(labelInforSegCarga, "Obrigatório caso seja prestador de servico de transporte.", true);
                if (isValido) ErroProvider.Focar(labelInforSegCarga);
                isValido = false;
            }
            #endregion
            
            
            // Runs last and focuses its own field unconditionally, so when it fails, focus ends on
            // its field even if an earlier check had already taken it.
            if (!ValidarPropPred())
                isValido = false;
            

            return isValido;
        }

        #region ProdPredominate
        /// <summary>
        /// Applies only to road modal with a transport-provider emitter, and stops at the first
        /// empty field, so at most one of its fields is marked per call.
        /// </summary>
        private bool ValidarPropPred()
        {
            try
            {
                // Both combos are parsed as enum names and throw if nothing is selected; the
                // exception is passed on to the caller.
                var modal = (MDFeModal)Enum.Parse(typeof(MDFeModal), comboBoxModal.SelectedItem.ToString());
                MDFeTipoEmitente tpEmit = (MDFeTipoEmitente)Enum.Parse(typeof(MDFeTipoEmitente), comboBoxTipoEmitente.SelectedItem.ToString());

                if (modal == MDFeModal.Rodoviario &&
                     tpEmit == MDFeTipoEmitente.PrestadorDeServicoDeTransporte)
                {
                    // SelectedIndex below zero means no cargo type was chosen, which GetProdPred
                    // could not parse.
                    if (comboBoxTpCarga.SelectedIndex < 0)
                    {
                        ErroProvider.Exibir(labelTipoCarga, "Preencha este campo", true);
                        ErroProvider.Focar(labelTipoCarga);
                        return false;
                    }

                    if (string.IsNullOrEmpty(textBoxEAN.Text.Trim()))
                    {
                        ErroProvider.Exibir(labelEanProd, "Preencha este campo", true);
                        ErroProvider.Focar(labelEanProd);
                        return false;
                    }                   

                    if (string.IsNullOrEmpty(textBoxEAN.Text.Trim()))
                    {
                        ErroProvider.Exibir(labelEanProd, "Preencha este campo", true);
                        ErroProvider.Focar(labelEanProd);
                        return false;
                    }

                    if (string.IsNullOrEmpty(textBoxXProd.Text.Trim()))
                    {
                        ErroProvider.Exibir(labelxProd, "Preencha este campo", true);
                        ErroProvider.Focar(labelxProd);
                        return false;
                    }

                    // Only emptiness is checked for the CEPs; GetProdPred later keeps only what
                    // ApenasNumero returns.
                    if (string.IsNullOrEmpty(textBoxCEPCarregamento.Text.Trim()))
                    {
                        ErroProvider.Exibir(labelCepCarregamento, "Preencha este campo", true);
                        ErroProvider.Focar(labelCepCarregamento);
                        return false;
                    }

                    if (string.IsNullOrEmpty(textBoxCEPDescarramento.Text.Trim()))
                    {
                        ErroProvider.Exibir(labelCepDescarregamento, "Preencha este campo", true);
                        ErroProvider.Focar(labelCepDescarregamento);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        #endregion

        private bool UltrapassouLimiteObs()
        {
            // Measured after trimming, so surrounding spaces don't count; a length equal to
            // MAX_CARACTERES_OBS still passes.
            return textBoxInfAdicContrib.Text.Trim().Length > MAX_CARACTERES_OBS;

        }

        /// <summary>
        /// True only for an index above zero, so the first item of the combo counts the same as no
        /// selection.
        /// </summary>
        bool ComboSelecionado(ComboBox combo)
        {
            return combo.SelectedIndex > 0;
        }

        /// <summary>
        /// Checks each NFe from the unloading data against ChaveJaInserida and stops at the first
        /// key not found; an empty list passes.
        /// </summary>
        private bool ValidarInfNFe()
        {
            var isValido = true;

            foreach (var item in DescarregamentoHandle.ObterNFes())
            {
                if (!DescarregamentoHandle.ChaveJaInserida(item.ChNFe))
                {
                    // Marks the unloading label itself; the caller marks the same label again when
                    // this returns false.
                    ErroProvider.Exibir(labelMunDescar, "Preencha este campo", true);
                    if (isValido) ErroProvider.Focar(labelMunDescar);
                    isValido = false;
                    break;
                }
            }

            return isValido;
        }

        /// <summary>
        /// Clears every marker on the form's Controls before checking, so any marker shown earlier
        /// disappears.
        /// </summary>
        private bool ValidarUF()
        {
            var isValido = true;
            ErroProvider.Limpar(Controls);
            if (comboBoxUF.SelectedItem == null)
            {
                // isValido is still true here, so the third argument passed is true.
                ErroProvider.Exibir(labelMDFeUF, "Preencha este campo", isValido);
                ErroProvider.Focar(labelMDFeUF);
                isValido = false;
            }
            return isValido;
        }

        private void buttonCancelar_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Opens the municipality search modally; returns null when nothing was picked or when the
        /// dialog throws, after logging the error.
        /// </summary>
        private Municipios SelecionarCidade()
        {
            try
            {
                var form = new PesquisarMunicipio(null);
                form.ShowDialog();
                if (form.MunicipioSelecionado is null) return null;
                return form.MunicipioSelecionado;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                return null;
            }
        }

        /// <summary>
        /// Writes the chosen municipality's name and UF into the CT-e emission-place boxes; a
        /// cancelled search leaves them unchanged.
        /// </summary>
        private void buttonIncluirLocalCarreg_Click(object sender, EventArgs e)
        {
            var municipio = SelecionarCidade();
            if (municipio is null) return;
            textBoxLocalEmissMuniciCTe.Text = municipio.NomeMunicipio;
            textBoxLocalEmissUFCTe.Text = municipio.UF;
        }

        /// <summary>
        /// Same flow as above, filling the emitter's city and UF boxes.
        /// </summary>
        private void ButtonEmitentePesquisarMunicipio_Click(object sender, EventArgs e)
        {
            var municipio = SelecionarCidade();
            if (municipio is null) return;
            textBoxEmitenteEndCidade.Text = municipio.NomeMunicipio;
            textBoxEmitenteEndUF.Text = municipio.UF;
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so the result lies between 11111111 and 99999998
        /// and always has eight digits.
        /// </summary>
        private static int GetRandom()
        {
            var rdm = new Random();
            return rdm.Next(11111111, 99999999);
        }

        /// <summary>
        /// Enables the owner's fields only while the owner-not-emitter box is ticked, matching the
        /// checks that ValidarCamposAoEnviar applies in that case.
        /// </summary>
        private void checkBoxPropNaoEmit_CheckedChanged(object sender, EventArgs e)
        {
            var isMarcado = checkBoxPropNaoEmit.Checked;

            comboBoxPropTipo.Enabled = isMarcado;
            comboBoxPropUF.Enabled = isMarcado;
            comboBoxPropTipoPessoa.Enabled = isMarcado;
            // The CNPJ/CPF box also needs a person type chosen, so ticking the box before picking
            // a type leaves it disabled.
            maskedTextBoxProprCnpjCpf.Enabled = comboBoxPropTipoPessoa.SelectedIndex >= 0 & isMarcado;
            textBoxPropRNTRC.Enabled = isMarcado;
            textBoxPropNome.Enabled = isMarcado;
            textBoxPropIE.Enabled = isMarcado;

        }
    }
}
