/*
 * Collects the settings for a purchase suggestion and turns them into a SugestaoCompleta. The
 * settings are the suggestion type, the companies, the period, the days to cover, the fraction
 * percentage, and lists of groups, subgroups, manufacturers and suppliers. All choices go into the
 * shared FiltroSelecionado. The radio handlers set its Tipo and lock or unlock the period
 * controls, and each Add button merges a search dialog's picks into one of its lists. Each Grid*
 * method then rebinds that list's grid. Confirm calls Validar, which also fills
 * EmpresasSelecionadas, then copies the control values into the filter, runs the analysis and
 * closes only when items were produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.ModelSugestaoCompra;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;

namespace OBTETIX.Telas.TelaSugestaoDeCompra
{
    public partial class FormFiltroSugestaoCompra : Form
    {
        /// <summary>
        /// Assigned only by the two confirm paths, just before Close; leaving by Sair, Escape, a
        /// failed validation or an empty analysis leaves it unassigned.
        /// </summary>
        public SugestaoCompleta SugestaoCompleta { get; set; }
        /// <summary>
        /// The four list properties start out null. The first Add for a category adopts the
        /// dialog's own list object, and later Adds append to it.
        /// </summary>
        public FiltroSugestao FiltroSelecionado { get; set; }
        /// <summary>
        /// Filled on Load. It is both the company combo's data source and the table Validar uses to
        /// turn checked IdEmpresa values back into Empresa objects.
        /// </summary>
        public List<EmpresaSelecionada> Filiais { get; private set; }
        /// <summary>
        /// Written only by Validar when it succeeds, so each confirm button reads it right after
        /// calling Validar.
        /// </summary>
        public List<Empresa> EmpresasSelecionadas { get; private set; }

        public FormFiltroSugestaoCompra()
        {
            InitializeComponent();
            // Starting with EstoqueMinimo matches the designer, where the Mínimo radio is checked;
            // VerZerados is set here and not changed anywhere else in this form.
            FiltroSelecionado = new FiltroSugestao
            {
                Tipo = TipoSugestaoCompra.EstoqueMinimo,
                VerZerados = true,
            };
        }

        private void FormFiltroSugestaoCompra_Load(object sender, EventArgs e)
        {
            Filiais = new EmpresaSelecionada().GetListaEmpresa();
            // The checked items' values are IdEmpresa. Validar reads them back as strings and
            // matches them against Filiais.
            checkedComboBoxEditEmpresas.Properties.DisplayMember = "DisplayCombo";
            checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
            checkedComboBoxEditEmpresas.Properties.DataSource = Filiais;

            // This replaces the designer's fixed start date with the last 30 days up to now. For
            // example, opening at 10:00 on the 31st of a month gives 10:00 on the 1st through
            // 10:00 on the 31st.
            DateEditInicio.DateTime = DateTime.Now.AddDays(-30);
            DateEditFim.DateTime = DateTime.Now;

            // With exactly one company it is pre-checked and the combo is locked, so the company
            // check in Validar passes without user action. If Filiais is null, this branch is
            // skipped.
            if (Filiais?.Count == 1)
            {
                foreach (CheckedListBoxItem item in checkedComboBoxEditEmpresas.Properties.GetItems())
                {
                    item.CheckState = CheckState.Checked;
                }

                checkedComboBoxEditEmpresas.Enabled = false;
            }
        }

        #region Botões

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// The empty suggestion calls Validar(true), which skips the rule that at least one filter
        /// list is needed. It copies only the companies and the two flags into the filter. Dates,
        /// days and fraction are not read from the controls, no analysis runs, and the form closes
        /// at once.
        /// </summary>
        private void buttonSugestaoVazia_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validar(true))
                    return;

                // Validar already rejects zero checked items. This check also covers checked ids
                // that match no entry in Filiais, which leaves the list empty.
                if (EmpresasSelecionadas?.Count > 0)
                {
                    FiltroSelecionado.Empresas = EmpresasSelecionadas;

                    FiltroSelecionado.SugestaoVazia = true;

                    FiltroSelecionado.Confirmado = true;

                    SugestaoCompleta = new SugestaoCompleta(FiltroSelecionado);

                    Close();
                }
                else
                {
                    MessageBoxPDV.Atencao("Selecione pelo menos uma empresa");
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the form stays open so the user can try again.
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Validar must run first: it fills EmpresasSelecionadas, which the next line
                // tests.
                if (!Validar())
                {
                    return;
                }

                if (EmpresasSelecionadas?.Count > 0)
                {
                    FiltroSelecionado.Empresas = EmpresasSelecionadas;
                    FiltroSelecionado.DataInicial = DateEditInicio.DateTime;
                    FiltroSelecionado.DataFinal = DateEditFim.DateTime;
                    FiltroSelecionado.FiltrarPeriodo = checkBoxFiltrarPeriodo.Checked;
                    // The controls limit days to 1–9999 (default 15) and the fraction to a minimum
                    // of 1 (default 70), so the int casts never lose range.
                    FiltroSelecionado.Dias = (int) numericUpDownDias.Value;
                    FiltroSelecionado.PerFracao = (int) numericUpDownPercentFracao.Value;
                    FiltroSelecionado.Confirmado = true;

                    // The wait screen is shown before the analysis and is closed here on the
                    // empty-result path and the exception path.
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando sugestão...", false);

                    var sugestao = new SugestaoCompleta(FiltroSelecionado);
                    sugestao.Analisar(true);

                    // A null or empty SugestaoItens both count as nothing generated. The form then
                    // stays open with the filter intact, so the user can change it and confirm
                    // again.
                    if (sugestao.SugestaoItens?.Count > 0)
                    {
                        SugestaoCompleta = sugestao;

                        Close();
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao("Nenhuma informação gerada para o filtro selecionado!");
                    }
                }
                else
                {
                    MessageBoxPDV.Atencao("Selecione pelo menos uma empresa");
                }
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Validar checks that a company is checked, that at least one filter list is filled unless
        /// vazia is true, and that a period exists for period-based types. Only then does it set
        /// EmpresasSelecionadas. Any exception inside is logged and counts as a failure.
        /// </summary>
        private bool Validar(bool vazia = false)
        {
            try
            {
                // Collects the values of the checked combo items as strings. The array is empty
                // when nothing is checked.
                var fSelect = checkedComboBoxEditEmpresas?.Properties?.GetItems()
                    ?.Where(n => n.CheckState == CheckState.Checked)
                    .Select(n => (string) n.Value)
                    .ToArray();

                if (fSelect.Length == 0)
                {
                    MessageBoxPDV.Atencao("Selecione pelo menos uma empresa");
                    return false;
                }

                if (!vazia)
                {
                    // Any one non-empty list is enough. For example, a single supplier with no
                    // groups, subgroups or manufacturers passes.
                    if (!(FiltroSelecionado?.Grupos?.Count > 0) && 
                        !(FiltroSelecionado?.SubGrupos?.Count > 0) &&
                        !(FiltroSelecionado?.Fabricantes?.Count > 0) && 
                        !(FiltroSelecionado?.Fornecedores?.Count > 0))
                    {
                        MessageBoxPDV.Atencao("Você deve incluir pelo menos um filtro!");
                        return false;
                    }
                }

                // Both dates are required only for VendaNoPeriodo and Media. The minimum and
                // maximum types skip this check even when the period box is ticked.
                switch (FiltroSelecionado.Tipo)
                {
                    case TipoSugestaoCompra.VendaNoPeriodo:
                    case TipoSugestaoCompra.Media:
                        if (DateEditInicio.EditValue == null ||
                            DateEditFim.EditValue == null)
                        {
                            MessageBoxPDV.Atencao("Informe o período!");
                            return false;
                        }

                        break;
                }

                // Maps the checked ids to Empresa objects in Filiais order and drops any id that
                // has no match.
                EmpresasSelecionadas = Filiais?
                    .Where(n => fSelect.Contains(n.IdEmpresa))
                    .Select(n => n.Empresa)
                    .ToList();

                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        #region Tipo da sugestão

        /// <summary>
        /// CheckedChanged fires on the radio being unchecked as well as the one being checked. The
        /// guard lets only the newly checked radio write Tipo and the help text. The minimum and
        /// maximum types re-enable the period box but keep the checked state the sales types left
        /// it in.
        /// </summary>
        private void radioButtonEstoqueMinimo_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEstoqueMinimo.Checked)
            {
                labelInfoTipoSugestao.Text = "Busca todos os produtos que estejam abaixo do estoque mínimo e sugere a diferença.";
                checkBoxFiltrarPeriodo.Enabled = true;

                FiltroSelecionado.Tipo = TipoSugestaoCompra.EstoqueMinimo;
            }
        }

        private void radioButtonMaximo_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMaximo.Checked)
            {
                labelInfoTipoSugestao.Text = "Busca todos os produtos que estejam abaixo do estoque máximo e sugere a diferença.";
                checkBoxFiltrarPeriodo.Enabled = true;

                FiltroSelecionado.Tipo = TipoSugestaoCompra.EstoqueMaximo;
            }
        }

        /// <summary>
        /// Sales in a period needs dates, so the period box is forced on and locked. Ticking it
        /// raises checkBoxFiltrarPeriodo_CheckedChanged, which enables the date/time box.
        /// </summary>
        private void radioButtonVendaNoPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonVendaNoPeriodo.Checked)
            {
                labelInfoTipoSugestao.Text = "Busca todos os produtos que foram vendidos no período indicado, e sugere a quantidade vendida.";
                checkBoxFiltrarPeriodo.Checked = true;
                checkBoxFiltrarPeriodo.Enabled = false;

                FiltroSelecionado.Tipo = TipoSugestaoCompra.VendaNoPeriodo;
            }
        }

        private void radioButtonMedia_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonMedia.Checked)
            {
                labelInfoTipoSugestao.Text =
                    "Calcula a média de venda de cada produto no periodo configurado, e sugere a quantidade suficiente para cobrir os dias selecionados.";
                checkBoxFiltrarPeriodo.Checked = true;
                checkBoxFiltrarPeriodo.Enabled = false;

                FiltroSelecionado.Tipo = TipoSugestaoCompra.Media;
            }

            // This runs outside the if, so the days box is disabled again when Media loses its
            // check.
            groupBoxDiasVenda.Enabled = radioButtonMedia.Checked;
        }

        #endregion

        #region Grupo

        /// <summary>
        /// Opens the multi-select group search as a modal dialog. A null result means nothing came
        /// back and the filter is left as is.
        /// </summary>
        private void buttonAddGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                var formGrupo = new FormPesquisarGrupo(true);
                formGrupo.ShowDialog();

                if (formGrupo.GruposSelecionados != null)
                {
                    if (FiltroSelecionado.Grupos == null)
                    {
                        FiltroSelecionado.Grupos =
                            formGrupo
                                .GruposSelecionados;
                    }
                    else
                    {
                        // Before appending, every id already in the filter is removed from the
                        // dialog's list so nothing is added twice. For example, filter {3,5} and
                        // picks {5,7} give {3,5,7}.
                        FiltroSelecionado.Grupos.ForEach(n =>
                        {
                            formGrupo
                                .GruposSelecionados
                                .RemoveAll(o => o.idGrupo == n.idGrupo);
                        });

                        FiltroSelecionado.Grupos.AddRange(formGrupo.GruposSelecionados);
                    }

                    GridGrupos();
                }

                formGrupo.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebinds the group grid to the filter list, or shows the empty label when the list is
        /// null or empty. Changing gridControlGrupo.Visible raises VisibleChanged, which shows or
        /// hides the remove-all link.
        /// </summary>
        private void GridGrupos()
        {
            try
            {
                if (FiltroSelecionado?.Grupos?.Count > 0)
                {
                    gridControlGrupo.DataSource = FiltroSelecionado.Grupos;
                    gridViewGrupo.OcultarColunas();
                    gridViewGrupo.BloquearEdicao();
                    gridViewGrupo.FontePadrao();
                    gridViewGrupo.Columns["Descricao"].VisibleIndex = 1;
                    gridViewGrupo.Columns["Descricao"].Caption = "Descrição";

                    // Clearing the repository items first keeps repeated rebinds from piling up
                    // remove buttons.
                    gridControlGrupo.RepositoryItems.Clear();
                    gridControlGrupo.AddButton(gridViewGrupo, RemoverGrupo);

                    gridControlGrupo.Visible = true;
                    labelNenhumGrupo.Visible = false;

                    gridViewGrupo.RefreshData();
                    // The header shows the count, for example "Grupo (3)".
                    labelGrupo.Text = $"Grupo ({FiltroSelecionado?.Grupos?.Count})";
                }
                else
                {
                    gridControlGrupo.Visible = false;
                    labelNenhumGrupo.Visible = true;
                    labelGrupo.Text = "Grupo";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverGrupo(object sender, EventArgs e)
        {
            try
            {
                // Removes by the focused row's id, so duplicate-free lists lose exactly one entry.
                // Called with null arguments from the Delete key as well as from the row button.
                var linha = (ProdutoGrupo) gridViewGrupo.GetFocusedRow();

                FiltroSelecionado.Grupos.RemoveAll(n => n.idGrupo == linha.idGrupo);

                GridGrupos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
                RemoverGrupo(null, null);
        }

        /// <summary>
        /// Keeps the remove-all link visible exactly while the grid is.
        /// </summary>
        private void gridControlGrupo_VisibleChanged(object sender, EventArgs e)
        {
            labelRemoverGrupo.Visible = gridControlGrupo.Visible;
        }

        /// <summary>
        /// Clears the list in place and rebinds, which hides the grid and, through VisibleChanged,
        /// the link.
        /// </summary>
        private void labelRemoverGrupo_Click(object sender, EventArgs e)
        {
            if (FiltroSelecionado?.Grupos?.Count > 0 )
            {
                FiltroSelecionado.Grupos.Clear();
                GridGrupos();
            }
        }

        #endregion

        #region SubGrupo

        /// <summary>
        /// Works the same way as the group add, but deduplicates by idSubGrupo.
        /// </summary>
        private void buttonAddSubGrupo_Click(object sender, EventArgs e)
        {
            try
            {
                var formSubGrupo = new FormPesquisarSubGrupo(true);
                formSubGrupo.ShowDialog();

                if (formSubGrupo.SubGruposSelecionados != null)
                {
                    if (FiltroSelecionado.SubGrupos == null)
                    {
                        FiltroSelecionado.SubGrupos = formSubGrupo.SubGruposSelecionados;
                    }
                    else
                    {
                        FiltroSelecionado.SubGrupos.ForEach(n =>
                        {
                            formSubGrupo.SubGruposSelecionados.RemoveAll(o => o.idSubGrupo == n.idSubGrupo);
                        });

                        FiltroSelecionado.SubGrupos.AddRange(formSubGrupo.SubGruposSelecionados);
                    }

                    GridSubGrupos();
                }

                formSubGrupo.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same rebinding rules as GridGrupos, for subgroups.
        /// </summary>
        private void GridSubGrupos()
        {
            try
            {
                if (FiltroSelecionado?.SubGrupos?.Count > 0)
                {
                    gridControlSubGrupo.DataSource = FiltroSelecionado.SubGrupos;
                    gridViewSubGrupo.OcultarColunas();
                    gridViewSubGrupo.BloquearEdicao();
                    gridViewSubGrupo.FontePadrao();
                    gridViewSubGrupo.Columns["Descricao"].VisibleIndex = 1;
                    gridViewSubGrupo.Columns["Descricao"].Caption = "Descrição";

                    gridControlSubGrupo.RepositoryItems.Clear();
                    gridControlSubGrupo.AddButton(gridViewSubGrupo, RemoverSubGrupo);

                    gridControlSubGrupo.Visible = true;
                    labelNenhumSubGrupo.Visible = false;

                    gridViewSubGrupo.RefreshData();
                    labelSubGrupo.Text = $"Subgrupo ({FiltroSelecionado?.SubGrupos?.Count})";
                }
                else
                {
                    labelSubGrupo.Text = "Subgrupo";
                    gridControlSubGrupo.Visible = false;
                    labelNenhumSubGrupo.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverSubGrupo(object sender, EventArgs e)
        {
            try
            {
                // Removes the focused subgroup by idSubGrupo; the Delete key reaches here with
                // null arguments.
                var linha = (ProdutoSubGrupo) gridViewSubGrupo.GetFocusedRow();

                FiltroSelecionado.SubGrupos.RemoveAll(n => n.idSubGrupo == linha.idSubGrupo);

                GridSubGrupos();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewSubGrupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
                RemoverSubGrupo(null, null);
        }

        /// <summary>
        /// Ties the subgroup remove-all link's visibility to its grid.
        /// </summary>
        private void gridControlSubGrupo_VisibleChanged(object sender, EventArgs e)
        {
            labelRemoverSubGrupos.Visible = gridControlSubGrupo.Visible;
        }

        private void labelRemoverSubGrupos_Click(object sender, EventArgs e)
        {
            if (FiltroSelecionado?.SubGrupos?.Count > 0)
            {
                FiltroSelecionado.SubGrupos.Clear();
                GridSubGrupos();
            }
        }

        #endregion

        #region Marca

        /// <summary>
        /// Works the same way as the group add, but deduplicates by idFabricante.
        /// </summary>
        private void buttonAddFabricante_Click(object sender, EventArgs e)
        {
            try
            {
                var formFabricantes = new FormPesquisarFabricante(true);
                formFabricantes.ShowDialog();

                if (formFabricantes.FabricantesSelecionados != null)
                {
                    if (FiltroSelecionado.Fabricantes == null)
                    {
                        FiltroSelecionado.Fabricantes = formFabricantes.FabricantesSelecionados;
                    }
                    else
                    {
                        FiltroSelecionado.Fabricantes.ForEach(n =>
                        {
                            formFabricantes.FabricantesSelecionados.RemoveAll(o => o.idFabricante == n.idFabricante);
                        });

                        FiltroSelecionado.Fabricantes.AddRange(formFabricantes.FabricantesSelecionados);
                    }

                    GridFabricante();
                }

                formFabricantes.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same rebinding rules as GridGrupos, for manufacturers.
        /// </summary>
        private void GridFabricante()
        {
            try
            {
                if (FiltroSelecionado?.Fabricantes?.Count > 0)
                {
                    gridControlFabricante.DataSource = FiltroSelecionado.Fabricantes;
                    gridViewFabricante.OcultarColunas();
                    gridViewFabricante.BloquearEdicao();
                    gridViewFabricante.FontePadrao();
                    gridViewFabricante.Columns["Descricao"].VisibleIndex = 1;
                    gridViewFabricante.Columns["Descricao"].Caption = "Descrição";

                    gridControlFabricante.RepositoryItems.Clear();
                    gridControlFabricante.AddButton(gridViewFabricante, RemoverFabricante);

                    gridControlFabricante.Visible = true;
                    labelNenhumFabricante.Visible = false;

                    gridViewFabricante.RefreshData();
                    labelFabricante.Text = $"Fabricante ({FiltroSelecionado?.Fabricantes?.Count})";
                }
                else
                {
                    gridControlFabricante.Visible = false;
                    labelNenhumFabricante.Visible = true;
                    labelFabricante.Text = "Fabricante";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverFabricante(object sender, EventArgs e)
        {
            try
            {
                // Removes the focused manufacturer by idFabricante.
                var linha = (ProdutoFabricante) gridViewFabricante.GetFocusedRow();

                FiltroSelecionado.Fabricantes.RemoveAll(n => n.idFabricante == linha.idFabricante);

                GridFabricante();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewFabricante_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
                RemoverFabricante(null, null);
        }

        /// <summary>
        /// Ties the manufacturer remove-all link's visibility to its grid.
        /// </summary>
        private void gridControlFabricante_VisibleChanged(object sender, EventArgs e)
        {
            labelRemoverFabricantes.Visible = gridControlFabricante.Visible;
        }

        private void labelRemoverFabricantes_Click(object sender, EventArgs e)
        {
            if (FiltroSelecionado?.Fabricantes?.Count > 0)
            {
                FiltroSelecionado.Fabricantes.Clear();
                GridFabricante();
            }
        }

        #endregion

        #region Forncedor

        private void buttonAddFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier search is opened with two true flags. Duplicates are matched by
                // pessoaFornecedor.IdFornecedor rather than by the object itself.
                var formFabricantes = new FormPesquisarFornecedor(true, true);
                formFabricantes.ShowDialog();

                if (formFabricantes.FornecedoresSelecionados != null)
                {
                    if (FiltroSelecionado.Fornecedores == null)
                    {
                        FiltroSelecionado.Fornecedores = formFabricantes.FornecedoresSelecionados;
                    }
                    else
                    {
                        FiltroSelecionado.Fornecedores.ForEach(n =>
                        {
                            formFabricantes.FornecedoresSelecionados
                                .RemoveAll(o => o.pessoaFornecedor.IdFornecedor == n.pessoaFornecedor.IdFornecedor);
                        });

                        FiltroSelecionado.Fornecedores.AddRange(formFabricantes.FornecedoresSelecionados);
                    }

                    GridFornecedor();
                }

                formFabricantes.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same rebinding rules as GridGrupos, but the visible column is NomeFantasia, captioned
        /// "Nome".
        /// </summary>
        private void GridFornecedor()
        {
            try
            {
                if (FiltroSelecionado?.Fornecedores?.Count > 0)
                {
                    gridControlFornecedor.DataSource = FiltroSelecionado.Fornecedores;
                    gridViewFornecedor.OcultarColunas();
                    gridViewFornecedor.BloquearEdicao();
                    gridViewFornecedor.FontePadrao();
                    gridViewFornecedor.Columns["NomeFantasia"].VisibleIndex = 1;
                    gridViewFornecedor.Columns["NomeFantasia"].Caption = "Nome";

                    gridControlFornecedor.RepositoryItems.Clear();
                    gridControlFornecedor.AddButton(gridViewFornecedor, RemoverFornecedor);

                    gridControlFornecedor.Visible = true;
                    labelNenhumFornecedor.Visible = false;

                    gridViewFornecedor.RefreshData();
                    labelFornecedor.Text = $"Fornecedor ({FiltroSelecionado?.Fornecedores?.Count})";
                }
                else
                {
                    gridControlFornecedor.Visible = false;
                    labelNenhumFornecedor.Visible = true;
                    labelFornecedor.Text = "Fornecedor";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverFornecedor(object sender, EventArgs e)
        {
            try
            {
                // Removes every supplier whose IdFornecedor equals that of the focused row.
                var linha = (FornecedorSelecionado) gridViewFornecedor.GetFocusedRow();

                FiltroSelecionado.Fornecedores.RemoveAll(
                    n => n.pessoaFornecedor.IdFornecedor == linha.pessoaFornecedor.IdFornecedor);

                GridFornecedor();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
                RemoverFornecedor(null, null);
        }

        /// <summary>
        /// Ties the supplier remove-all link's visibility to its grid.
        /// </summary>
        private void gridControlFornecedor_VisibleChanged(object sender, EventArgs e)
        {
            labelRemoverFornecedores.Visible = gridControlFornecedor.Visible;
        }

        private void labelRemoverFornecedores_Click(object sender, EventArgs e)
        {
            if (FiltroSelecionado?.Fornecedores?.Count > 0)
            {
                FiltroSelecionado.Fornecedores.Clear();
                GridFornecedor();
            }
        }

        #endregion

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does. F5 and F4
        /// run the same handlers as the buttons whose captions name those keys.
        /// </summary>
        private void FormFiltroSugestaoCompra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
                return;
            }

            if (e.KeyCode.Equals(Keys.F5))
            {
                buttonConfirmar_Click(null,null);
                return;
            }

            if (e.KeyCode.Equals(Keys.F4))
            {
                buttonSugestaoVazia_Click(null, null);
            }
        }

        /// <summary>
        /// Switches both date masks between date-and-time and date-only, and sets the filter's
        /// UsarDataHora to match. The flag is written only when the box changes state; the box
        /// starts checked, matching the designer's masks.
        /// </summary>
        private void checkBoxDataHora_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBoxDataHora.Checked)
                {
                    FiltroSelecionado.UsarDataHora = true;

                    DateEditInicio.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
                    DateEditFim.Properties.Mask.EditMask = "dd/MM/yyyy HH:mm";
                }
                else
                {
                    FiltroSelecionado.UsarDataHora = false;

                    DateEditInicio.Properties.Mask.EditMask = "dd/MM/yyyy";
                    DateEditFim.Properties.Mask.EditMask = "dd/MM/yyyy";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The date/time box can be changed only while the period filter is on. It starts disabled
        /// because the period box starts unchecked.
        /// </summary>
        private void checkBoxFiltrarPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxDataHora.Enabled = checkBoxFiltrarPeriodo.Checked;
        }
    }
}
