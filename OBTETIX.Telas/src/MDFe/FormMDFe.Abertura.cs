/*
 * Fills the MDFe screen when it opens and keeps a few dependent controls in step while it is
 * edited. On load it first fills the UF, municipality and enum combos, then, if a stored MDFe
 * record exists, turns its XML into an MDFeProcMDFe. That document feeds the form's in-memory
 * lists and the emitter, vehicle, owner and totals controls. The remaining handlers keep the
 * observation character counter current, fill in the insurance responsible's document when the
 * issuer is chosen, and clear the transporter type for one issuer type.
 */
using DFe.Utils;
using MDFe.Classes;
using MDFe.Classes.Informacoes;
using MDFe.Classes.Retorno;
using OBTETIX.ErroProvider;
using OBTETIX.MDFeUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe : Form, IFormDescartavel
    {
        private void FormMDFe_Load(object sender, EventArgs e)
        {
            // These fill steps run before the SelectedItem assignments further down, which look
            // for matching entries in the combos' item lists.
            InstanciarListasUFMunicipio();
            PopularCombosComUfs();
            PopularCombosDeEnum();

            if (VendasMdFeProc != null)
            {
                // If VendasMdFeProc is null this is skipped, so mdfe keeps whatever value it
                // already had.
                mdfe = FuncoesXml.XmlStringParaClasse<MDFeProcMDFe>(VendasMdFeProc?.XMLMDFeProc);
            }

            // Only a loaded document goes through this block; a new MDFe goes straight to the
            // initialization at the end.
            if (mdfe != null)
            {
                // The wait screen stays open while NFe and CTe records are looked up, and is
                // closed before the grids are refreshed.
                TelaEspera.TelaEspera.Exibir(null, null, false);

                ListaMunicipiosCarregamento.AddRange(mdfe.MDFe.InfMDFe.Ide.InfMunCarrega);

                // Called before DescarregamentoHandle is queried for NFe and CTe entries just
                // below.
                CarregarMunicipiosDescarregamento(mdfe);

                List<MDFeInfNFe> listaNFes = DescarregamentoHandle.ObterNFes();
                // A licence with the MDFe module but neither Pro nor Básico loads NFe from XML
                // files; every other licence loads them from stored NFe procs.
                if (LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
                {
                    CarregarArquivosXML(listaNFes);
                }
                else
                {
                    CarregarNFeProcs(listaNFes);
                }

                DescarregamentoHandle.ObterCTes().ForEach(x =>
                {
                    // Each CTe is looked up by its access key prefixed with "CTe"; keys with no
                    // stored record are skipped, so ListaCTeProc can hold fewer items than the
                    // MDFe lists.
                    var vendasCTeProc = new VendasCTeProc().GetChaveCTe($"CTe{x.ChCTe}");
                    if (vendasCTeProc != null)
                    {
                        var cteProc = FuncoesXml.XmlStringParaClasse<global::CTe.Classes.cteProc>(vendasCTeProc.XMLCTeProc);
                        ListaCTeProc.Add(cteProc);
                    }
                });
                // These sections are added without null checks, and AddRange throws on a null
                // collection, so the document is expected to carry them.
                ListaInfPercurso.AddRange(mdfe.MDFe.InfMDFe.Ide.InfPercurso);
                // The form assumes a road modal; a Modal object that is not MDFeRodo makes this
                // cast throw.
                ListaMdFeCondutor.AddRange(((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Condutor);
                ListMDFeSeg.AddRange(mdfe.MDFe.InfMDFe.Seg);
                ListaLacre.AddRange(mdfe.MDFe.InfMDFe.Lacres);
                ListAutXml.AddRange(mdfe.MDFe.InfMDFe.AutXml);

                TelaEspera.TelaEspera.Fechar();

                AtualizarGrids();

                // The ANTT groups are optional, so each is checked with null-conditionals and an
                // absent group leaves its list empty.
                if (((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).infANTT?.infContratante != null)
                {
                    ListInfContratante.AddRange(((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).infANTT.infContratante);
                }

                if (((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).infANTT?.infCIOT != null)
                {
                    ListInfCIOT.AddRange(((MDFeRodo)mdfe?.MDFe?.InfMDFe?.InfModal?.Modal)?.infANTT?.infCIOT);
                }

                if (((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).infANTT?.valePed?.Disp != null)
                {
                    ListPedagioDisp.AddRange(((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).infANTT?.valePed.Disp);
                }

                if (((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicReboque != null)
                {
                    ListVeicReboque.AddRange(((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicReboque);
                }

                textBoxChave.Text = VendasMdFeProc.id;
                // Enum fields are shown through their names, so the combos are matched by string.
                comboBoxTipoEmitente.SelectedItem = mdfe.MDFe.InfMDFe.Ide.TpEmit.ToString();
                maskedTextBoxEmitenteCNPJ.Text = mdfe.MDFe.InfMDFe.Emit.CNPJ;
                textBoxEmitenteInscricaoEstadual.Text = mdfe.MDFe.InfMDFe.Emit.IE;
                maskedTextBoxEmitenteTelefone.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.Fone;
                textBoxEmitenteRazaoSocial.Text = mdfe.MDFe.InfMDFe.Emit.XNome;
                textBoxEmitenteFantasia.Text = mdfe.MDFe.InfMDFe.Emit.XFant;
                textBoxEmitenteEndLogradouro.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.XLgr;
                textBoxEmitenteEndNumero.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.Nro;
                textBoxEmitenteEndCidade.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.XMun;
                textBoxEmitenteEndUF.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.UF.ToString();
                textBoxEmitenteEndBairro.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.XBairro;
                maskedTextBoxEmitenteEndCEP.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.CEP.ToString();
                textBoxEmitenteEmail.Text = mdfe.MDFe.InfMDFe.Emit.EnderEmit.Email;

                textBoxModelo.Text = mdfe.MDFe.InfMDFe.Ide.Mod.ToString();
                textBoxNumero.Text = mdfe.MDFe.InfMDFe.Ide.NMDF.ToString();
                textBoxSerie.Text = mdfe.MDFe.InfMDFe.Ide.Serie.ToString();
                dateTimePickerDataHora.Value = mdfe.MDFe.InfMDFe.Ide.DhEmi;
                comboBoxTipoDoTransportador.SelectedItem = mdfe.MDFe.InfMDFe.Ide.TpTransp.ToString();
                // Modal and TpEmis are assigned as enum values, not strings, so they match only if
                // those combos hold enum values.
                comboBoxModal.SelectedItem = mdfe.MDFe.InfMDFe.Ide.Modal;
                comboBoxFormaEmissao.SelectedItem = mdfe.MDFe.InfMDFe.Ide.TpEmis;
                comboBoxUFDescarregamento.SelectedItem = mdfe.MDFe.InfMDFe.Ide.UFFim.ToString();

                textBoxRNTRC.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).infANTT?.RNTRC;
                textBoxCodAgendDoPorto.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).CodAgPorto ?? string.Empty;
                textBoxCodigoInternoVeiculo.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.CInt ?? string.Empty;
                comboBoxTpCar.SelectedItem = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.TpCar.ToString();
                comboBoxTpRod.SelectedItem = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.TpRod.ToString();
                textBoxPlaca.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Placa;
                // A missing tara becomes 0; NumericUpDown throws if the value lies outside its
                // Minimum and Maximum.
                numericUpDownTara.Value = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Tara.GetValueOrDefault();
                textBoxRenavam.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.RENAVAM ?? string.Empty;
                comboBoxVeicTracaoUF.SelectedItem = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.UF.ToString();
                numericUpDownCapaKG.Value = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.CapKG.GetValueOrDefault();
                numericUpDownCapacM3.Value = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.CapM3.GetValueOrDefault();
                // Falls back to "RJ" when any link of the chain is null.
                comboBoxUF.SelectedItem = mdfe?.MDFe?.InfMDFe?.Ide?.UFIni.ToString() ?? "RJ";

                // A Prop group means the vehicle owner is not the issuer, so the owner panel is
                // switched on and filled.
                if (((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop != null)
                {
                    checkBoxPropNaoEmit.Checked = true;
                    comboBoxPropTipo.SelectedItem = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.MDFeTpProp.ToString();
                    comboBoxPropUF.SelectedItem = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.UF.ToString();

                    // CNPJ is preferred and CPF is used only when CNPJ is null or empty; one of
                    // them must be set or Length below throws.
                    string cnpjProp = string.IsNullOrEmpty(((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.CNPJ) ? ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.CPF : ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.CNPJ;
                    // An 11-digit document selects index 0 (CPF), any other length index 1; for
                    // example "12345678901" gives 0 and a 14-digit CNPJ gives 1.
                    comboBoxPropTipoPessoa.SelectedIndex = cnpjProp.Length == 11 ? 0 : 1;
                    maskedTextBoxProprCnpjCpf.Text = cnpjProp;
                    textBoxPropRNTRC.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.RNTRC;
                    textBoxPropNome.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.XNome;
                    textBoxPropIE.Text = ((MDFeRodo)mdfe.MDFe.InfMDFe.InfModal.Modal).VeicTracao.Prop.IE;
                }

                // Missing counts show as 0.
                numericUpDownQtdTotalCTe.Value = mdfe.MDFe.InfMDFe.Tot.QCTe.GetValueOrDefault();
                numericUpDownQtdTotalNfe.Value = mdfe.MDFe.InfMDFe.Tot.QNFe.GetValueOrDefault();
                numericUpDownQtdTotal1a.Value = mdfe.MDFe.InfMDFe.Tot.QMDFe.GetValueOrDefault();
                numericUpDownValorTotalMercadoria.Value = mdfe.MDFe.InfMDFe.Tot.vCarga;
                comboBoxUnMedMercadoria.SelectedItem = mdfe.MDFe.InfMDFe.Tot.CUnid.ToString();
                numericUpDownPesoBrutoTotal.Value = mdfe.MDFe.InfMDFe.Tot.QCarga;

                // InfAdic is optional; without it the field is cleared.
                textBoxInfAdicContrib.Text = mdfe.MDFe.InfMDFe.InfAdic?.InfCpl ?? string.Empty;
            }

            // These run for new and loaded documents alike, after every list and control above has
            // been set.
            InicializarComponentesForm();
            PreencherTotalizadores();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void textBoxInfAdicContrib_TextChanged(object sender, EventArgs e)
        {
            // Recounted on every text change, so the label follows typing and pasting.
            AtualizarLabelQuantidadeCaracteres();
        }

        /// <summary>
        /// Shows the current length over the limit; with 120 characters the label reads "120/"
        /// followed by MAX_CARACTERES_OBS.
        /// </summary>
        private void AtualizarLabelQuantidadeCaracteres()
        {
            labelQtdCaracteresInfoAdic.Text = $"{textBoxInfAdicContrib.TextLength}/{MAX_CARACTERES_OBS}";

            // Over the limit the label turns red and gets an error icon; otherwise it goes back to
            // white and the icon is removed.
            if (UltrapassouLimiteObs())
            {
                labelQtdCaracteresInfoAdic.ForeColor = Color.IndianRed;
                ErroProvider.ErroProvider.Exibir(labelQtdCaracteresInfoAdic, "Máximo de caracteres atingido", true, ErrorIconAlignment.MiddleRight);
            }
            else
            {
                labelQtdCaracteresInfoAdic.ForeColor = Color.White;
                ErroProvider.ErroProvider.Remover(labelQtdCaracteresInfoAdic);
            }
        }

        private void comboBoxRespSeg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compared by the displayed text, so the combo must show this exact name.
            if (comboBoxRespSeg.Text.Equals("EmitenteDoMDFe"))
            {
                // With the MDFe issuer responsible, the person type is fixed at index 1 and the
                // document is taken from the selected company as digits only, with both controls
                // locked.
                comboBoxSeguroTipoPessoa.SelectedIndex = 1;
                comboBoxSeguroTipoPessoa.Enabled = false;
                maskedTextBoxCnpjCpf.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();
                maskedTextBoxCnpjCpf.Enabled = false;
            }
            else
            {
                // Any other choice clears the person type and the document so the user can enter
                // them.
                comboBoxSeguroTipoPessoa.SelectedIndex = -1;
                comboBoxSeguroTipoPessoa.Enabled = true;
                maskedTextBoxCnpjCpf.Clear();
            }
        }

        private void comboBoxTipoEmitente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the issuer type at index 1 clears the transporter type selection.
            if (comboBoxTipoEmitente.SelectedIndex == 1)
            {
                comboBoxTipoDoTransportador.SelectedIndex = -1;
            }
        }
    }
}
