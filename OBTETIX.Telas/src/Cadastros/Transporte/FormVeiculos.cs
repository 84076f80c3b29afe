/*
 * Lets the user keep a list of vehicles shown in a grid: the fields above the grid either add a
 * new vehicle or, after a double-click on a row, alter or remove that one. The constructor decides
 * where the list lives. One takes a caller's list and changes it in place, so the caller reads the
 * result from veiculos. The parameterless one loads the list through GetLista and sets
 * isSalvarNoBanco, so Concluir calls Salvar on every entry before closing. Each add, alter or
 * remove redraws the grid with ParseListaTela and clears the fields with ReiniciarFormulario.
 * isDescartarAlteracoes, set by the change handlers wired in the designer, decides whether leaving
 * asks for confirmation.
 */
using OBTETIX.Model;
using OBTETIX.Util;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ErroProvider;
using CTe.Classes.Informacoes.Tipos;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Estilo;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    public partial class FormVeiculos : Form
    {
        /// <summary>
        /// Working list holding active and inactive entries; the grid is bound to a filtered copy,
        /// so changes here reach the screen only through ParseListaTela.
        /// </summary>
        public List<PessoaTransportadoraVeiculo> veiculos;
        /// <summary>
        /// True only with the parameterless constructor; makes Concluir persist every entry and
        /// makes AdicionarVeiculo leave the discard prompt armed.
        /// </summary>
        bool isSalvarNoBanco;
        /// <summary>
        /// True while the fields hold an existing entry; AdicionarVeiculo then overwrites that
        /// entry instead of adding one, and the duplicate checks accept the entry's own plate and
        /// Renavam.
        /// </summary>
        bool isEditando;
        bool isDescartarAlteracoes;
        /// <summary>
        /// Entry currently loaded in the fields; it is found in veiculos with IndexOf, and when it
        /// is not found an alteration does nothing.
        /// </summary>
        PessoaTransportadoraVeiculo veiculoEditado;

        /// <summary>
        /// veiculoAtual is only stored here; it is copied into the fields at Load, after
        /// CarregarComboBox has filled the combo boxes that its values are matched against.
        /// </summary>
        public FormVeiculos(List<PessoaTransportadoraVeiculo> veiculos, PessoaTransportadoraVeiculo veiculoAtual = null)
        {
            InitializeComponent();
            // Concluir starts in the disabled style; ParseListaTela switches it to the selectable
            // style as soon as one active entry exists.
            Estilo.Estilo.BtnDesativado(BtnSalvar);
            this.veiculos = veiculos;
            ParseListaTela();
            veiculoEditado = veiculoAtual;
        }
        public FormVeiculos()
        {
            InitializeComponent();

            Estilo.Estilo.BtnDesativado(BtnSalvar);

            veiculos = new PessoaTransportadoraVeiculo().GetLista();
            isSalvarNoBanco = true;
            ParseListaTela();
        }
        /// <summary>
        /// Example: a list of three with one entry marked Inativo binds the grid to a new list of
        /// two and hides the "no vehicle" label; a null or all-inactive list hides the grid
        /// instead.
        /// </summary>
        private void ParseListaTela()
        {
            try
            {
                // For a null list the ?. chain yields null, and null?.Count > 0 is false, so the
                // else branch runs.
                List<PessoaTransportadoraVeiculo> retorno = veiculos?.Where(n => n.Inativo.Equals(false)).ToList();

                if(retorno?.Count > 0)
                {
                    gridControlVeiculos.DataSource = retorno;
                    gridControlVeiculos.Visible = true;
                    labelNenhumVeiculo.Visible = false;
                    Estilo.Estilo.BtnSelecionar(BtnSalvar);


                    // Runs after binding because FormatarGrid places the grid's columns by
                    // position.
                    FormatarGrid();
                }
                else
                {
                    gridControlVeiculos.Visible = false;
                    labelNenhumVeiculo.Visible = true;
                    Estilo.Estilo.BtnDesativado(BtnSalvar);
                    // With nothing active, a null list is replaced by an empty one; an existing
                    // list, with any inactive entries, is kept.
                    veiculos = veiculos ?? new List<PessoaTransportadoraVeiculo>();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Hides the columns through ExGrid and blocks editing, then gives the columns at positions
        /// 2, 3 and 6 the display order 1, 2 and 3; the positions follow the bound type's columns,
        /// so changing that type changes which fields appear.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                ExGrid.OcultarColunas(gridViewVeiculos);
                ExGrid.BloquearEdicao(gridViewVeiculos);

                gridViewVeiculos.Columns[2].VisibleIndex = 1;
                gridViewVeiculos.Columns[3].VisibleIndex = 2;
                gridViewVeiculos.Columns[6].VisibleIndex = 3;

                gridViewVeiculos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Only a double-click loads a row into the fields; a single click just moves the focus.
        /// </summary>
        private void gridViewVeiculos_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                EditarLinha();
            }
        }
        private void EditarLinha()
        {
            try
            {
                // The cast yields null when no row is focused, and the method then leaves the form
                // untouched.
                var obj = gridViewVeiculos.GetFocusedRow() as PessoaTransportadoraVeiculo;

                if (obj is null)
                {
                    return;
                }

                isEditando = true;
                veiculoEditado = obj;

                ParseClasseFormulario();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Missing capacities load as 0; the combo selections are set by matching the stored text
        /// against the names loaded in CarregarComboBox.
        /// </summary>
        private void ParseClasseFormulario()
        {
            try
            {
                numericUpDownCapKG.Value = veiculoEditado.CapKG ?? 0;
                numericUpDownCapM3.Value = veiculoEditado.CapM3 ?? 0;
                numericUpDownCapTara.Value = veiculoEditado.Tara ?? 0;

                TextBoxPlaca.Text = veiculoEditado.Placa;
                checkBoxReboque.Checked = veiculoEditado.Reboque;
                textBoxRenavam.Text = veiculoEditado.Renavam.Trim();
                textBoxRNTC.Text = veiculoEditado.RNTC.Trim();
                comboBoxTipodeCarroceria.SelectedItem = veiculoEditado.TipodeCarroceria;
                comboBoxTipodeRodado.SelectedItem = veiculoEditado.TipodeRodado;
                comboBoxUF.SelectedItem = veiculoEditado.UF;

                ButtonAddVeiculo.Text = "Alterar";
                ButtonAddVeiculo.Image = Properties.Resources.IconOk3;
                ButtonNovoVeiculo.Visible = true;
                ButtonRemoverVeiculo.Visible = true;
                // Setting the fields above fires the change handlers, so the flag is cleared last;
                // otherwise a row that was only opened would count as unsaved.
                isDescartarAlteracoes = false;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #region FORM BASE
        private void FormVeiculos_Load(object sender, EventArgs e)
        {
            // The combo boxes are filled before either branch sets their selection.
            ValidarAcesso.ValidarForm(this);
            CarregarComboBox();
            if(veiculoEditado != null)
            {
                isEditando = true;
                ParseClasseFormulario();
            }
            else
            {
                ReiniciarFormulario();
            }
            // Both branches raise the change handlers, so the prompt is disarmed after them.
            isDescartarAlteracoes = false;
        }
        private void CarregarComboBox()
        {
            try
            {
                // The enum names of tpCar and tpVeic replace the design-time items, and these
                // names are what gets stored in TipodeCarroceria and TipodeRodado.
                comboBoxTipodeCarroceria.DataSource = Enum.GetNames(typeof(tpCar));
                comboBoxTipodeRodado.DataSource = Enum.GetNames(typeof(tpVeic));
                comboBoxUF.DataSource = new Municipios().ListaUF();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => ValidarAcesso.AbrirControleDeAcesso(this);
        #endregion

        private void ButtonAddGrade_Click(object sender, EventArgs e)
        {
            // Nothing is added or altered unless every check passes.
            if (ValidarFormulario())
            {
                AdicionarVeiculo();
            }
        }
        private void AdicionarVeiculo()
        {
            try
            {
                // Editing writes the fields into the entry found by IndexOf; otherwise a new entry
                // marked active is appended, so the next ParseListaTela shows it. Text fields are
                // trimmed in both cases.
                if (isEditando)
                {
                    var index = veiculos.IndexOf(veiculoEditado);

                    if (index < 0)
                    {
                        return;
                    }

                    veiculos[index].CapKG = numericUpDownCapKG?.Value ?? 0;
                    veiculos[index].CapM3 = numericUpDownCapM3?.Value ?? 0;
                    veiculos[index].Tara = numericUpDownCapTara?.Value ?? 0;
                    veiculos[index].Placa = TextBoxPlaca?.Text?.Trim();
                    veiculos[index].Reboque = checkBoxReboque?.Checked ?? false;
                    veiculos[index].Renavam = textBoxRenavam?.Text?.Trim();
                    veiculos[index].RNTC = textBoxRNTC?.Text?.Trim();
                    veiculos[index].TipodeCarroceria = comboBoxTipodeCarroceria?.SelectedItem?.ToString();
                    veiculos[index].TipodeRodado = comboBoxTipodeRodado?.SelectedItem?.ToString();
                    veiculos[index].UF = comboBoxUF?.SelectedItem?.ToString();
                }
                else
                {
                    var n = new PessoaTransportadoraVeiculo
                    {
                        CapKG = numericUpDownCapKG?.Value ?? 0,
                        CapM3 = numericUpDownCapM3?.Value ?? 0,
                        Tara = numericUpDownCapTara?.Value ?? 0,
                        Inativo = false,
                        Placa = TextBoxPlaca?.Text?.Trim() ?? "",
                        Reboque = checkBoxReboque?.Checked ?? false,
                        Renavam = textBoxRenavam?.Text?.Trim() ?? "",
                        RNTC = textBoxRNTC?.Text?.Trim() ?? "",
                        TipodeCarroceria = comboBoxTipodeCarroceria?.SelectedItem?.ToString(),
                        TipodeRodado = comboBoxTipodeRodado?.SelectedItem?.ToString(),
                        UF = comboBoxUF?.SelectedItem?.ToString(),
                    };
                    veiculos.Add(n);
                }


                ParseListaTela();
                ReiniciarFormulario();
                // Clearing the fields has set the flag, so it is overwritten here: in database
                // mode the list still needs Concluir to be persisted, so closing asks; in caller
                // mode the list already holds the change, so it does not.
                isDescartarAlteracoes = isSalvarNoBanco;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private bool ValidarFormulario()
        {
            try
            {
                bool retorno = true;
                Control controlFoco = null;

                // Earlier error marks are removed first, so only failures from this run remain on
                // screen.
                ErroProvider.ErroProvider.Limpar(Controls);

                #region Placa
                if (ExString.IsEmpty(TextBoxPlaca.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelPlaca, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    retorno = false;
                    controlFoco = controlFoco ?? TextBoxPlaca;
                }
                else if(ValidaVeiculo.Placa(TextBoxPlaca.Text))
                {
                    // A plate already in veiculos fails unless editing and it is the edited
                    // entry's own plate. Example: editing ABC1234 and keeping ABC1234 passes,
                    // while changing it to a plate held by another entry fails. The search covers
                    // inactive entries still in the list.
                    if(veiculos.FirstOrDefault(n=>n.Placa.Equals(TextBoxPlaca.Text.Trim())) != null && (!isEditando || (!veiculoEditado.Placa.Equals(TextBoxPlaca.Text))))
                    {
                        ErroProvider.ErroProvider.Exibir(labelPlaca, "Placa já inclusa para esta transportadora", true, ErrorIconAlignment.MiddleRight);
                        retorno = false;
                        controlFoco = controlFoco ?? TextBoxPlaca;
                    }
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(labelPlaca, "Placa inválida\nA placa deve ter um dos seguintes formatos \nXXX9999\nXXX999\nXX9999\nXXXX999", true, ErrorIconAlignment.MiddleRight);
                    retorno = false;
                    controlFoco = controlFoco ?? TextBoxPlaca;
                }
                #endregion

                #region UF
                if (string.IsNullOrEmpty(comboBoxUF.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelTipo, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    retorno = false;
                    // A missing UF always takes the focus, replacing any control chosen by the
                    // plate check.
                    controlFoco = comboBoxUF;
                }
                #endregion             


                #region Renavam
                // Renavam is optional: an empty field skips both checks, while a filled one must
                // pass ValidaVeiculo.Renavam and be unique under the same rule as the plate.
                if (string.IsNullOrEmpty(textBoxRenavam.Text.Trim()) == false)
                {
                    if (ValidaVeiculo.Renavam(textBoxRenavam.Text.Trim()))
                    {
                        if (veiculos.FirstOrDefault(n=>n.Renavam.Equals(textBoxRenavam.Text.Trim())) != null && (!isEditando || (!veiculoEditado.Renavam.Equals(textBoxRenavam.Text.Trim()))))
                        {
                            ErroProvider.ErroProvider.Exibir(labelRenavam, "Renavam já incluso", true, ErrorIconAlignment.MiddleRight);
                            retorno = false;
                            controlFoco = controlFoco ?? textBoxRenavam;
                        }
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Exibir(labelRenavam, "Renavam inválido", true, ErrorIconAlignment.MiddleRight);
                        retorno = false;
                        controlFoco = controlFoco ?? textBoxRenavam;
                    }
                }
                #endregion

                if (controlFoco != null)
                {
                    controlFoco.Focus();
                }

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // An exception counts as invalid, so nothing is added or altered.
                return false;
            }
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Database mode saves every entry in the list, changed or not, then clears the
                // flag so FormClosing does not ask; caller mode only closes, and any edits still
                // pending in the fields trigger the prompt.
                if (isSalvarNoBanco)
                {
                    if (veiculos?.Count > 0)
                    {
                        foreach (var item in veiculos)
                        {
                            item.Salvar();
                        }
                    }
                    isDescartarAlteracoes = false;
                    Close();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void ButtonRemoverVeiculo_Click(object sender, EventArgs e)
        {
            RemoverVeiculo();
        }
        /// <summary>
        /// Needs a loaded row; after a confirmation naming the plate, the entry is marked Inativo
        /// and saved at once in both modes, then taken out of the list, so it neither shows again
        /// nor is saved again by Concluir.
        /// </summary>
        private void RemoverVeiculo()
        {
            try
            {
                if (veiculoEditado is null)
                {
                    return;
                }


                DialogResult dialog = MessageBoxPDV.Pergunta($"Deseja realmente excluir o veículo {veiculoEditado.Placa}?");

                if(dialog != DialogResult.Yes)
                {
                    return;
                }

                var indice = veiculos.IndexOf(veiculoEditado);
                veiculoEditado.Inativo = true;
                veiculoEditado.Salvar();
                veiculos.RemoveAt(indice);

                ParseListaTela();
                ReiniciarFormulario();
                isDescartarAlteracoes = false;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void ButtonNovoVeiculo_Click(object sender, EventArgs e)
        {
            // With unsaved field changes the user must confirm before they are cleared.
            if(isDescartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
            {
                return;
            }

            ReiniciarFormulario();
        }
        /// <summary>
        /// Returns the form to add mode; SelectedIndex -1 leaves the combos empty. The clearing
        /// raises the change handlers, so callers that must not leave a pending prompt reset
        /// isDescartarAlteracoes afterwards.
        /// </summary>
        private void ReiniciarFormulario()
        {
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);

                isEditando = false;
                veiculoEditado = null;
                ButtonNovoVeiculo.Visible = false;
                ButtonRemoverVeiculo.Visible = false;
                ButtonAddVeiculo.Text = "Adicionar";
                ButtonAddVeiculo.Image = Properties.Resources.IconNovo11;

                numericUpDownCapKG.Value = 0;
                numericUpDownCapM3.Value = 0;
                numericUpDownCapTara.Value = 0;
                TextBoxPlaca.Text = string.Empty;
                checkBoxReboque.Checked = false;
                textBoxRenavam.Text = string.Empty;
                textBoxRNTC.Text = string.Empty;
                comboBoxTipodeCarroceria.SelectedIndex = -1;
                comboBoxTipodeRodado.SelectedIndex = -1;
                comboBoxUF.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region CONFIGURAÇÃO DOS FORMULÁRIO
        /// <summary>
        /// Handles every way out (Sair, Escape, Concluir and the title bar): with pending changes,
        /// any answer but Yes keeps the form open.
        /// </summary>
        private void FormVeiculos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isDescartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void TextChangedDescartarAlteracoes(object sender, EventArgs e)
        {
            isDescartarAlteracoes = true;
        }
        private void ValueChangedDescartarAlteracoes(object sender, EventArgs e)
        {
            isDescartarAlteracoes = true;
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets the form see these keys before the focused
        /// control. Escape closes through the FormClosing prompt; Enter moves to the next control
        /// and Shift+Enter to the previous one.
        /// </summary>
        private void Form_keyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.Return))
            {
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }
        #endregion

        /// <summary>
        /// Selecting the text on entry lets typing replace the current value instead of inserting
        /// into it.
        /// </summary>
        private void numericUpDownCapM3_Enter(object sender, EventArgs e)
        {
            numericUpDownCapM3.Select(0, 15);
        }

        private void numericUpDownCapKG_Enter(object sender, EventArgs e)
        {
            numericUpDownCapKG.Select(0, 15);
        }

        private void numericUpDownCapTara_Enter(object sender, EventArgs e)
        {
            // Same as the other capacity fields, but the selection covers only the first five
            // characters.
            numericUpDownCapTara.Select(0, 5);
        }
    }
}
