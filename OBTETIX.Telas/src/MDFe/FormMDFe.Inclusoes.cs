/*
 * Handles the add buttons of the MDF-e form. Each handler checks a few input controls, shows or
 * clears error icons beside their labels, and appends an item to one of the form's lists (drivers,
 * loading municipalities, route states, contracting parties, CIOT entries, toll vouchers,
 * trailers, seals and parties authorized to the XML) that back the grids. After a change the grid
 * is refreshed, and a TratarVisibilidade method switches between the grid and its "none added"
 * label. NF-e and CT-e documents are picked in search dialogs, parsed from their stored XML and
 * passed to DescarregamentoHandle, which keeps the unloading loads and supplies totals and grid
 * sources. Salvar builds the MDF-e with PreencherMdFe and persists it together with the form's
 * VendasMDFeProc record.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using DFe.Classes.Entidades;
using DFe.Utils;
using MDFe.Classes.Informacoes;
using MDFe.Classes.Protocolo;
using MDFe.Utils.Flags;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.MDFeUtil.Exceptions;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Relatorio;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes;
using NFe.Classes.Servicos.ConsultaCadastro;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe : Form, IFormDescartavel
    {
        #region MDFeCondutor

        /// <summary>
        /// Name and CPF are validated independently, so both error icons can appear from one click.
        /// A driver is built only when both pass, and one whose CPF already exists in the list is
        /// rejected with an error on the CPF label instead.
        /// </summary>
        private void buttonIncluirCondutores_Click(object sender, EventArgs e)
        {
            bool erro = false;
            if (string.IsNullOrEmpty(textBoxCondutorNome.Text.Trim()) || textBoxCondutorNome.Text.Trim().Length < 2)
            {
                // An empty name also has a trimmed length below 2 (0), so it gets the
                // minimum-length message as well.
                if (textBoxCondutorNome.Text.Trim().Length < 2)
                    ErroProvider.ErroProvider.Exibir(labelCondutorNome, "Nome do condutor deve conter no mínimo 2 caracteres", true, ErrorIconAlignment.MiddleRight);
                else
                    ErroProvider.ErroProvider.Exibir(labelCondutorNome, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                textBoxCondutorNome.Focus();
                erro = true;
            }
            else
                ErroProvider.ErroProvider.Remover(labelCondutorNome);
            // The CPF is validated on the same ApenasNumero form that is later stored in the
            // driver and compared for duplicates.
            if (!ValidaCPFCNPJ.ValidaCPF(maskedTextBoxCondutorCPF.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelCondutorCpf, "CPF inválido ou vazio!", true, ErrorIconAlignment.MiddleRight);
                maskedTextBoxCondutorCPF.Focus();
                erro = true;
            }
            else
                ErroProvider.ErroProvider.Remover(labelCondutorCpf);
            if (erro.Equals(false))
            {
                var condutor = new MDFeCondutor { XNome = textBoxCondutorNome.Text.Trim(), CPF = maskedTextBoxCondutorCPF.Text.ApenasNumero() };
                // Duplicates are detected by CPF alone, so two drivers with the same name but
                // different CPFs are both accepted.
                if (!ListaMdFeCondutor.Any(x => x.CPF.Equals(condutor.CPF)))
                {
                    ListaMdFeCondutor.Add(condutor);
                    gridViewCondutores.RefreshData();
                    // Inputs are cleared only after a successful add, so after a duplicate or
                    // validation error the user can correct the typed values.
                    ErroProvider.ErroProvider.Remover(labelCondutorNome);
                    ErroProvider.ErroProvider.Remover(labelCondutorCpf);
                    textBoxCondutorNome.Clear();
                    maskedTextBoxCondutorCPF.Clear();
                }
                else
                    ErroProvider.ErroProvider.Exibir(labelCondutorCpf, "Condutor já inserido", true, ErrorIconAlignment.MiddleRight);
            }
            // Runs on every click, including failed ones, so the grid and the empty label always
            // match the list.
            TratarVisibilidadeGridCondutores();
        }

        /// <summary>
        /// The grid is visible only when the list has items, and the "none added" label is its
        /// exact complement.
        /// </summary>
        private void TratarVisibilidadeGridCondutores()
        {
            gridControlCondutores.Visible = ListaMdFeCondutor.Any();
            labelNenhumCondutorAdicionado.Visible = !ListaMdFeCondutor.Any();
        }
        #endregion

        #region Salvar e Transmitir

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Nothing is built or persisted unless ValidarCamposAoEnviar passes. Any exception from
        /// building or saving is logged and a generic warning shown, and the form stays open with
        /// its data.
        /// </summary>
        private void Salvar()
        {
            try
            {
                if (ValidarCamposAoEnviar())
                {
                    var MdfeEnvio = PreencherMdFe();
                    // An already loaded record is reused, so saving again updates it. Otherwise a
                    // new one is created for the currently selected company's id.
                    if (VendasMdFeProc == null)
                        VendasMdFeProc = new VendasMDFeProc(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    MdfUtil.Salvar(MdfeEnvio, VendasMdFeProc);
                    MessageBoxPDV.Sucesso("MDF-e Salvo com sucesso!");
                    // The form closes itself only on this success path, after LiberarSaidaForm has
                    // been called with it.
                    FormDescartavel.LiberarSaidaForm(this);
                    Close();
                }
                else
                    MessageBoxPDV.Atencao("Alguns campos obrigatórios não foram preenchidos!");
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar MDF-e!");
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Save-time validation here consists only of ValidarUF.
        /// </summary>
        private bool ValidarAoSalvar()
        {
            return ValidarUF();
        }
        #endregion


        /// <summary>
        /// Shared KeyPress filter: digits, Enter and Backspace get through, and every other
        /// character is marked handled so it is not typed. Char.IsNumber also accepts non-ASCII
        /// numeric characters such as '²'.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !e.KeyChar.Equals((char)Keys.Return) && !e.KeyChar.Equals((char)Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Enter moves focus forward in tab order to the next tab-stop control, including nested
        /// ones, and wraps around at the end.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
                this.SelectNextControl((Control)sender, true, true, true, true);
        }

        #region Descarregamento: Novos Métodos
        /// <summary>
        /// The document is added first so that totals, grids and visibility all reflect the new
        /// selection.
        /// </summary>
        private void buttonAddNFe_Click(object sender, EventArgs e)
        {
            AdicionarNFe();
            PreencherTotalizadores();
            TratarVisibilidadeDescarga();
        }

        private void buttonAddCTe_Click(object sender, EventArgs e)
        {
            AdicionarCTe();
            SelecionarMunicipiosCTe();
            PreencherTotalizadores();
            TratarVisibilidadeDescarga();
        }

        private void AdicionarNFe()
        {
            try
            {
                // The search dialog is opened with this form as owner, and its selection list is
                // read afterwards. If the list is null, nothing is added.
                var telaPesquisa = new NFe_NFCe.FormPesquisaNFeSaida();
                telaPesquisa.Abrir(this);

                if (telaPesquisa.listaConsultaNFe != null)
                    foreach (var item in telaPesquisa.listaConsultaNFe)
                    {
                        nfeProc nfeProc;

                        // A row with no XML but a sale id gets its authorized XML from the sale
                        // record. Every other row is parsed from its own XML_NFeProc.
                        if (string.IsNullOrEmpty(item.XML_NFeProc) && !string.IsNullOrEmpty(item.idVendas))
                            nfeProc = new VendasNFeProc().GetIdVendas(item.idVendas).XMLNFeProc.XmlStringParaClasse<nfeProc>();
                        else
                            nfeProc = item.XML_NFeProc.XmlStringParaClasse<nfeProc>();

                        // The access key is the infNFe Id with the "NFe" prefix removed, so an Id
                        // of "NFe" followed by 44 digits yields the 44-digit key.
                        MDFeInfNFe infNFe = new MDFeInfNFe { ChNFe = nfeProc.NFe.infNFe.Id.Replace("NFe", string.Empty) };

                        // Keys already present are skipped silently. An MDFeChaveJaExistente
                        // raised inside this block is caught below.
                        if (!DescarregamentoHandle.ChaveJaInserida(infNFe.ChNFe))
                            DescarregamentoHandle.AdicionarCarga(infNFe, nfeProc);
                    }
                gridViewNFe.RefreshData();
            }
            catch (MDFeChaveJaExistente ex)
            {
                // A duplicate-key exception is logged as a warning and its message shown to the
                // user. Any other exception is only logged. Either one stops the loop, so items
                // added before it remain and later selected items are not added.
                ConexoesSignalrCore.LogPdv.Instance.Warn(ex);
                MessageBoxPDV.Atencao(ex.Message);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void AdicionarCTe()
        {
            try
            {
                var telaPesquisa = new CTe.FormPesquisaCTe();
                telaPesquisa.Abrir(this);

                if (telaPesquisa._listaCTeSelecionados != null)
                    foreach (var item in telaPesquisa._listaCTeSelecionados)
                    {
                        // global:: forces the root CTe library namespace. Without it, CTe would
                        // resolve relative to this namespace, as CTe.FormPesquisaCTe does above.
                        var cteProc = item.XMLCTeProc.XmlStringParaClasse<global::CTe.Classes.cteProc>();
                        // As with NF-e, the key is the infCte Id with its "CTe" prefix removed.
                        MDFeInfCTe infCTe = new MDFeInfCTe { ChCTe = cteProc.CTe.infCte.Id.Replace("CTe", string.Empty) };

                        if (!DescarregamentoHandle.ChaveJaInserida(infCTe.ChCTe))
                            DescarregamentoHandle.AdicionarCarga(infCTe, cteProc);
                    }
                gridViewCTe.RefreshData();
            }
            catch (MDFeChaveJaExistente ex)
            {
                // Same handling as for NF-e: duplicates are warned about and shown, and other
                // errors are only logged.
                ConexoesSignalrCore.LogPdv.Instance.Warn(ex);
                MessageBoxPDV.Atencao(ex.Message);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void SelecionarMunicipiosCTe()
        {
        }

        /// <summary>
        /// The quantity fields take their counts from the handler before the grids are rebound, so
        /// counts and rows come from the same state.
        /// </summary>
        private void PreencherTotalizadores()
        {
            try
            {
                numericUpDownQtdTotalNfe.Value = DescarregamentoHandle.TotalizarNFes();
                numericUpDownQtdTotalCTe.Value = DescarregamentoHandle.TotalizarCTes();
                AtualizarGrids();

                // The cargo value is only prefilled while the field is 0. It is then taken from
                // the loaded MDF-e total vCarga, or 0 if any part of that chain is null, so a
                // value the user typed is never overwritten.
                numericUpDownValorTotalMercadoria.Value = numericUpDownValorTotalMercadoria.Value == 0 ? mdfe?.MDFe?.InfMDFe?.Tot?.vCarga ?? 0M : numericUpDownValorTotalMercadoria.Value;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// DataSource is reassigned, not just refreshed, because ObterNFes and ObterCTes return new
        /// results from the handler's current cargo list.
        /// </summary>
        private void AtualizarGrids()
        {
            gridControlMunDescarre.DataSource = DescarregamentoHandle.Cargas;
            gridViewMunDescarre.RefreshData();

            gridControlNFe.DataSource = DescarregamentoHandle.ObterNFes();
            gridViewNFe.RefreshData();

            gridControlCTe.DataSource = DescarregamentoHandle.ObterCTes();
            gridViewCTe.RefreshData();
        }
        #endregion

        /// <summary>
        /// The municipality is stored by name, and its code is looked up by exact name match in
        /// ListaMunicipios. With no match, CMunCarrega stays null. A name already in the list is
        /// ignored silently and the inputs are not cleared.
        /// </summary>
        private void buttonIncluirMunicipioCarregamento_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxLocalEmissMuniciCTe.Text))
            {
                ErroProvider.ErroProvider.Remover(labelMunicipioCarregamento);

                if (!ListaMunicipiosCarregamento.Any(x => x.XMunCarrega.Equals(textBoxLocalEmissMuniciCTe.Text)))
                {
                    MDFeInfMunCarrega muniCarregamento = new MDFeInfMunCarrega { XMunCarrega = textBoxLocalEmissMuniciCTe.Text };
                    muniCarregamento.CMunCarrega = ListaMunicipios.FirstOrDefault(x => x.NomeMunicipio.Equals(textBoxLocalEmissMuniciCTe.Text))?.idMunicipio.ToString();
                    MDFeInfMunCarrega destino = muniCarregamento;
                    ListaMunicipiosCarregamento.Add(destino);

                    textBoxLocalEmissMuniciCTe.Clear();
                    textBoxLocalEmissUFCTe.Clear();
                }
            }
            else
            {
                ErroProvider.ErroProvider.Exibir(labelMunicipioCarregamento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
            }
            // Visibility is updated on every click, whether or not an item was added.
            TratarVisibilidadeGridCarregamento();
        }
        #region MDFeInfPercurso

        /// <summary>
        /// Without a selection, only an error icon is shown. With one, the error is cleared, the
        /// state is added unless already listed, and the combo is reset either way.
        /// </summary>
        private void buttonAddPercurspUF_Click(object sender, EventArgs e)
        {
            var ufperc = comboBoxUFPercurso.SelectedItem;
            if (ufperc != null)
            {
                ErroProvider.ErroProvider.Remover(labelUFPercurso);
                // The combo item's text is parsed as an Estado member name. Enum.Parse throws if
                // the text is not a member of the enum.
                if (!ListaInfPercurso.Any(x => x.UFPer.Equals((Estado)Enum.Parse(typeof(Estado), ufperc.ToString()))))
                {
                    ListaInfPercurso.Add(new MDFeInfPercurso { UFPer = (Estado)Enum.Parse(typeof(Estado), ufperc.ToString()) });
                    gridViewUFPercurso.RefreshData();
                }
                comboBoxUFPercurso.SelectedItem = null;
            }
            else
            {
                ErroProvider.ErroProvider.Exibir(labelUFPercurso, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
            }            
            TratarVisibilidadeGridUfPercurso();
        }

        #endregion

        #region InfContratante

        /// <summary>
        /// Limpar(Controls) removes every error icon on the form first, so only this click's
        /// problems are shown.
        /// </summary>
        private void buttonIncluirContratante_Click(object sender, EventArgs e)
        {
            bool validado = true;
            ErroProvider.ErroProvider.Limpar(Controls);
            if (!ValidaCPFCNPJ.CPFouCNPJ(maskedTextBoxContratanteCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelContratanteCNPJ_CPF, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            // The typed document is compared against both the CPF and the CNPJ of each existing
            // contracting party, so the same number cannot be added under the other person type.
            if (ListInfContratante.Any(x => maskedTextBoxContratanteCnpjCpf.Text.ApenasNumero().Equals(x.CPF) || maskedTextBoxContratanteCnpjCpf.Text.ApenasNumero().Equals(x.CNPJ)))
            {
                ErroProvider.ErroProvider.Exibir(labelContratanteCNPJ_CPF, MsgDadoInformadoJaExistente, true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (validado)
            {
                // The person-type combo decides which field receives the document. If its text is
                // neither "Jurídica" nor "Física", both fields are null.
                ListInfContratante.Add(new infContratante
                {
                    CNPJ = comboBoxContratanteTipoPessoa.Text.Equals("Jurídica") ?  maskedTextBoxContratanteCnpjCpf.Text.ApenasNumero() : null,
                    CPF = comboBoxContratanteTipoPessoa.Text.Equals("Física") ? maskedTextBoxContratanteCnpjCpf.Text.ApenasNumero() : null,
                });

                maskedTextBoxContratanteCnpjCpf.Clear();
                comboBoxContratanteTipoPessoa.SelectedIndex = -1;
                gridViewContratantes.RefreshData();
            }
            TratarVisibilidadeGridContratantes();
        }

        private void TratarVisibilidadeGridContratantes()
        {
            gridControlContratantes.Visible = ListInfContratante.Any();
            labelNenhumContratanteAdicionado.Visible = !ListInfContratante.Any();
        }

        #endregion

        #region InfCIOT
        private void buttonIncluirCiot_Click(object sender, EventArgs e)
        {
            bool validado = true;
            ErroProvider.ErroProvider.Limpar(Controls);
            if (!ValidaCPFCNPJ.CPFouCNPJ(maskedTextBoxCiotCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelCiotCnpjCpf, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            // The 12-character minimum is counted on the raw text, while the duplicate check below
            // compares the trimmed text. The raw text is what gets stored.
            if (textBoxCiot.TextLength < 12)
            {
                ErroProvider.ErroProvider.Exibir(labelCIOT, "Mínimo de 12 Caracteres", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            // A repeated CIOT or a repeated CPF/CNPJ each rejects the entry on its own, and both
            // errors can show at once.
            if (ListInfCIOT.Any(x => textBoxCiot.Text.Trim().Equals(x.CIOT)))
            {
                ErroProvider.ErroProvider.Exibir(labelCIOT, MsgDadoInformadoJaExistente, true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }
            
            if (ListInfCIOT.Any(x => maskedTextBoxCiotCnpjCpf.Text.ApenasNumero().Equals(x.CPF) || maskedTextBoxCiotCnpjCpf.Text.ApenasNumero().Equals(x.CNPJ)))
            {
                ErroProvider.ErroProvider.Exibir(labelCiotCnpjCpf, MsgDadoInformadoJaExistente, true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (validado)
            {
                ListInfCIOT.Add(new infCIOT
                {
                    CNPJ = comboBoxCiotTipoPessoa.Text.Equals("Jurídica") ? maskedTextBoxCiotCnpjCpf.Text.ApenasNumero() : null,
                    CPF = comboBoxCiotTipoPessoa.Text.Equals("Física") ? maskedTextBoxCiotCnpjCpf.Text.ApenasNumero() : null,
                    CIOT = textBoxCiot.Text
                });

                maskedTextBoxCiotCnpjCpf.Clear();
                textBoxCiot.Clear();
                comboBoxCiotTipoPessoa.SelectedIndex = -1;
                gridViewCiot.RefreshData();
            }
            TratarVisibilidadeGridCIOT();
        }

        private void TratarVisibilidadeGridCIOT()
        {
            gridControlCiot.Visible = ListInfCIOT.Any();
            labelNenhumCIOTAdicionado.Visible = !ListInfCIOT.Any();
        }
        #endregion

        #region Valores de Pedágio

        /// <summary>
        /// The supplier must be a valid CNPJ, while the payer may be a CPF or a CNPJ, and a value
        /// of 0 counts as not filled in.
        /// </summary>
        private void buttonIncluirValePedagio_Click(object sender, EventArgs e)
        {
            bool validado = true;
            ErroProvider.ErroProvider.Limpar(Controls);

            if (!ValidaCPFCNPJ.CPFouCNPJ(maskedTextBoxPedagioCpjCpfResponsavel.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelPedagioCnpjCpfResponsavel, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (!ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxPedagioFornecedora.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelPedagioCnpjForn, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (string.IsNullOrEmpty(textBoxPedagioNumComrpovante.Text))
            {
                ErroProvider.ErroProvider.Exibir(labelPedagioNumComprovante, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (numericUpDownPedagioValor.Value.Equals(0))
            {
                ErroProvider.ErroProvider.Exibir(labelPedagioValor, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (validado)
            {
                ListPedagioDisp.Add(new MDFeDisp
                {
                    CNPJForn = maskedTextBoxPedagioFornecedora.Text.ApenasNumero(),
                    CPFPg = comboBoxPedagioTipoPessoa.Text.Equals("Física") ? maskedTextBoxPedagioCpjCpfResponsavel.Text.ApenasNumero() : null,
                    CNPJPg = comboBoxPedagioTipoPessoa.Text.Equals("Jurídica") ? maskedTextBoxPedagioCpjCpfResponsavel.Text.ApenasNumero() : null,
                    NCompra = textBoxPedagioNumComrpovante.Text,
                    vValePed = numericUpDownPedagioValor.Value
                });

                textBoxPedagioNumComrpovante.Clear();
                maskedTextBoxPedagioCpjCpfResponsavel.Clear();
                maskedTextBoxPedagioFornecedora.Clear();
                numericUpDownPedagioValor.Value = 0;
                comboBoxPedagioTipoPessoa.SelectedIndex = -1;
                gridViewPedagio.RefreshData();
                // Visibility is recalculated only here, after an add, because a failed click
                // leaves the list unchanged.
                TratarVisibilidadeGridPedagio();
            }
        }

        private void TratarVisibilidadeGridPedagio()
        {
            gridControlPedagio.Visible = ListPedagioDisp.Any();
            labelNenhumValePegadio.Visible = !ListPedagioDisp.Any();
        }

        #endregion
        #region VeiculoReboque

        /// <summary>
        /// The dialog receives the trailer list itself and runs modally. The grid is refreshed
        /// after it returns, so changes it made to the list are shown.
        /// </summary>
        private void buttonIncluirReboque_Click(object sender, EventArgs e)
        {
            FormConsultaReboque formConsulta = new FormConsultaReboque(ListVeicReboque);
            formConsulta.ShowDialog();
            gridViewReboque.RefreshData();

            TratarVisibilidadeReboque();
        }

        private void TratarVisibilidadeReboque()
        {
            gridControlReboque.Visible = ListVeicReboque.Any();
            labelNenhumReboqueAdicionado.Visible = !ListVeicReboque.Any();
        }

        #endregion

        #region MDFeLacre

        /// <summary>
        /// Only an empty seal number is rejected. Whitespace-only text and repeated numbers are
        /// added as typed.
        /// </summary>
        private void buttonAddLacre_Click(object sender, EventArgs e)
        {
            bool validado = true;
            ErroProvider.ErroProvider.Limpar(Controls);

            if (string.IsNullOrEmpty(textBoxLacre.Text))
            {
                ErroProvider.ErroProvider.Exibir(labelLacre, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (validado)
            {
                ListaLacre.Add(new MDFeLacre { NLacre = textBoxLacre.Text });
                gridViewLacre.RefreshData();
                textBoxLacre.Clear();
            }
            TratarVisibilidadeLacre();
        }

        private void TratarVisibilidadeLacre()
        {
            gridControlLacre.Visible = ListaLacre.Any();
            labelNenhumLacreAdicionado.Visible = !ListaLacre.Any();
        }
        #endregion

        #region MDFeAutXML

        /// <summary>
        /// The duplicate check runs only after the document validates, and the visibility update
        /// happens only on that path as well.
        /// </summary>
        private void buttonIncluirAutXml_Click(object sender, EventArgs e)
        {
            bool validado = true;
            ErroProvider.ErroProvider.Limpar(Controls);


            if (!ValidaCPFCNPJ.CPFouCNPJ(maskedTextBoxAutCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelAutCnpjCpf, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                validado = false;
            }

            if (validado)
            {
                // The typed document is compared against both the CNPJ and the CPF of each entry,
                // so the same number cannot be listed twice under the other person type.
                if (!ListAutXml.Any(x => x.CNPJ == maskedTextBoxAutCnpjCpf.Text.ApenasNumero() || x.CPF == maskedTextBoxAutCnpjCpf.Text.ApenasNumero()))
                {
                    ListAutXml.Add(new MDFeAutXML
                    {
                        CPF = comboBoxAutTipoPessoa.Text.Equals("Física") ? maskedTextBoxAutCnpjCpf.Text.ApenasNumero() : null,
                        CNPJ = comboBoxAutTipoPessoa.Text.Equals("Jurídica") ? maskedTextBoxAutCnpjCpf.Text.ApenasNumero() : null
                    });
                    gridViewAutXml.RefreshData();
                    maskedTextBoxAutCnpjCpf.Clear();
                    comboBoxAutTipoPessoa.SelectedIndex = -1;
                }
                else
                {
                    // On a duplicate, a message box is shown and only the document field is
                    // cleared, so the person-type combo keeps its selection.
                    MessageBoxPDV.Atencao("O documento informado já foi inserido anteriormente.");

                    maskedTextBoxAutCnpjCpf.Clear();
                }
                TratarVisibilidadeAutorizados();
            }
        }

        #endregion
    }
}
