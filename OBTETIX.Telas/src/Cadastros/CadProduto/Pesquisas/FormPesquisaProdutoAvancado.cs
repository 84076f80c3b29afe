/*
 * A product search dialog: the user sets any mix of filters (description with a match mode, an
 * NF-e entry note, groups, subgroups, manufacturers, promotions and locations, plus the
 * negative-stock and inactive checkboxes), and Filtrar turns them into Dapper parameters for
 * ProdutoSelecionado.GetFiltroAvancado, scoped to IdEmpresaAtual. Results are bound to a grid with
 * checkbox multi-select; each selection change updates the select button and the grade toggle.
 * ButtonSelecionar_Click copies the checked rows into ProdutosSelecionados, records
 * SelecionarTodasAsGrades and closes, so the caller reads both after the dialog closes. Each
 * filter button works as a toggle: the first click opens a picker and stores its list, the next
 * click clears it, and a null list means that filter is not applied.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.TelaPromocao;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    public partial class FormPesquisaProdutoAvancado : Form
    {
        /// <summary>
        /// Result of the last Filtrar call and the grid's DataSource; null until a search has run,
        /// and replaced on every search, including one that finds nothing.
        /// </summary>
        private List<ProdutoSelecionado> _produtosListados { get; set; }

        /// <summary>
        /// When true, FormClosing asks before letting the form close; only AtivarComponentes sets
        /// it.
        /// </summary>
        private bool _descartarAlteracoes;

        /// <summary>
        /// Output for the caller; stays null unless ButtonSelecionar_Click runs with at least one
        /// checked row, and rows are appended to the list if it already exists.
        /// </summary>
        public List<ProdutoSelecionado> ProdutosSelecionados { get; set; }

        /// <summary>
        /// Company passed to GetFiltroAvancado; set once in the constructor.
        /// </summary>
        private string IdEmpresaAtual;

        /// <summary>
        /// Value the grade toggle is reset to on every selection change, so it is the default
        /// answer for SelecionarTodasAsGrades.
        /// </summary>
        private bool _forcarGrade;

        /// <summary>
        /// Passed unchanged to GetFiltroAvancado on every search.
        /// </summary>
        private bool _buscaBasica;

        /// <summary>
        /// Picker results for manufacturers, groups and subgroups; a non-null list becomes an array
        /// parameter in Filtrar and also decides whether the next button click opens the picker or
        /// clears the filter.
        /// </summary>
        private List<ProdutoFabricante> _fabricantesSelecionados { get; set; }
        private List<ProdutoGrupo> _gruposSelecionados { get; set; }
        private List<ProdutoSubGrupo> _subGruposSelecionados { get; set; }

        /// <summary>
        /// NF-e entry chosen in ButtonPesquisarChave_Click; when set, Filtrar adds its idEntradaNF
        /// as a parameter.
        /// </summary>
        private EntradaNF notaSelecionada;

        /// <summary>
        /// Same null-means-off rule as the other filter lists; the ids become the idPromocao
        /// parameter.
        /// </summary>
        private List<Model.PromocaoModel.Promocao> _promocoesSelecionadas { get; set; }

        /// <summary>
        /// Copied from the toggle only when a selection is confirmed; otherwise it keeps its
        /// default of false.
        /// </summary>
        public bool SelecionarTodasAsGrades { get; private set; }

        /// <summary>
        /// Location filter list, following the same null-means-off toggle rule as the other picker
        /// lists.
        /// </summary>
        public List<ProdutoLocalizacao> _localizacoesSelecionadas { get; set; }

        /// <summary>
        /// An empty or null idEmpresa falls back to the company in ConfiguracaoSistema, so the form
        /// can be opened with no arguments.
        /// </summary>
        public FormPesquisaProdutoAvancado(bool forcarGrade = false, string idEmpresa = null, bool buscaBasica = false)
        {
            // Must run first: every later line touches controls that InitializeComponent creates.
            InitializeComponent();

            _forcarGrade = forcarGrade;

            _buscaBasica = buscaBasica;

            if (string.IsNullOrEmpty(idEmpresa))
            {
                IdEmpresaAtual = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
            }
            else
            {
                IdEmpresaAtual = idEmpresa;
            }

            // The select button starts in the BtnDesativado state, the same one
            // gridViewProdutos_SelectionChanged restores when no row is checked.
            BtnSair.BtnFechar();

            ButtonSelecionar.BtnDesativado();

            ButtonFiltrar.BtnSelecionar();

            TextBoxDescricao.Focus();
        }

        /// <summary>
        /// Columns are looked up by field name, so this must run after DataSource is set; a missing
        /// name throws, is only logged, and leaves the grid partly formatted.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.EfeitoZebra();
                gridViewProdutos.BloquearEdicao();

                // VisibleIndex 1 through 6 fixes the visible column order; code comes first and
                // price last.
                gridViewProdutos.Columns["ChamadaProduto"].Caption = "Código";
                gridViewProdutos.Columns["ChamadaProduto"].VisibleIndex = 1;

                gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = 2;
                gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";

                gridViewProdutos.Columns["GrupoDoProduto"].VisibleIndex = 3;
                gridViewProdutos.Columns["GrupoDoProduto"].Caption = "Grupo";

                gridViewProdutos.Columns["SubGrupoDoProduto"].VisibleIndex = 4;
                gridViewProdutos.Columns["SubGrupoDoProduto"].Caption = "Subgrupo";

                gridViewProdutos.Columns["DescricaoFabricante"].VisibleIndex = 5;
                gridViewProdutos.Columns["DescricaoFabricante"].Caption = "Fabricante";

                gridViewProdutos.Columns["PrecoDeVenda"].VisibleIndex = 6;
                // Numeric format n2 shows two decimals, so a price of 12.5 displays as 12.50 with
                // the current culture's separators.
                gridViewProdutos.Columns["PrecoDeVenda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewProdutos.Columns["PrecoDeVenda"].DisplayFormat.FormatString = "n2";
                gridViewProdutos.Columns["PrecoDeVenda"].Caption = "R$ Venda";

                gridViewProdutos.Columns["ChamadaProduto"].Width = 70;
                gridViewProdutos.Columns["DescricaoProduto"].Width = 350;
                gridViewProdutos.Columns["GrupoDoProduto"].Width = 140;
                gridViewProdutos.Columns["SubGrupoDoProduto"].Width = 100;
                gridViewProdutos.Columns["PrecoDeVenda"].Width = 104;
                gridViewProdutos.Columns["DescricaoFabricante"].Width = 100;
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

        /// <summary>
        /// For each listed product, reads its price for idEmpresaCopiar and its price for a null
        /// company, and creates a target price only when the source exists and no target price
        /// record exists yet; existing target prices are left as they are.
        /// </summary>
        private void RepassarPrecoFilial(string idEmpresaCopiar)
        {
            try
            {
                // If no search has run yet, _produtosListados is null, and the resulting exception
                // lands in the catch and is shown as a message.
                foreach (var item in _produtosListados)
                {
                    ProdutoPreco precoCopiar = new ProdutoPreco().Get(item.Produto, idEmpresaCopiar);

                    ProdutoPreco precoAlterar = new ProdutoPreco().Get(item.Produto, null);

                    if (precoCopiar != null)
                    {
                        if (precoAlterar == null || precoAlterar.IdProdutoPreco == null)
                        {
                            // The new record takes its company from ConfiguracaoSistema, not from
                            // IdEmpresaAtual, and copies the purchase, cost, discount and sale
                            // prices and the stock limits from the source.
                            precoAlterar = new ProdutoPreco
                            {
                                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                IdProdutoPreco = null,
                                IdProduto = item.Produto.IdProduto,
                                PrecoCompra = precoCopiar.PrecoCompra,
                                PrecoCusto = precoCopiar.PrecoCusto,
                                PrecoDesconto = precoCopiar.PrecoDesconto,
                                PrecoVenda = precoCopiar.PrecoVenda,
                                EstoqueMinimo = precoCopiar.EstoqueMinimo,
                                EstoqueMaximo = precoCopiar.EstoqueMaximo
                            };
                            precoAlterar.Post(true);
                        }
                    }
                }
                // The success message appears after the loop whether or not any price was created;
                // an exception partway through stops the loop, but earlier Post calls have already
                // run.
                MessageBoxPDV.Show("Preços alterados", "Preço Filial", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Preço Filial", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void buttonPesquisarSubGrupo_Click(object sender, EventArgs e)
        {
            SelecionarSubGrupo();
        }

        /// <summary>
        /// Toggle for the subgroup filter: with no current selection it opens the picker, otherwise
        /// it clears the filter and restores the search icon.
        /// </summary>
        private void SelecionarSubGrupo()
        {
            try
            {
                if (_subGruposSelecionados == null)
                {
                    // When no subgroup exists, the registration dialog is offered first and the
                    // list is read again, so the picker only opens if at least one subgroup exists
                    // afterwards.
                    var subGrupos = new ProdutoSubGrupo().GetLista(false);
                    if (subGrupos.Count == 0)
                    {
                        new CadastroSubGrupo(false).ShowDialog();
                        subGrupos = new ProdutoSubGrupo().GetLista(false);
                    }
                    if (subGrupos.Count > 0)
                    {
                        FormPesquisarSubGrupo pesquisarSubGrupo = new FormPesquisarSubGrupo(true);
                        pesquisarSubGrupo.ShowDialog();

                        // A null result from the picker leaves the filter off and the field
                        // untouched.
                        if (pesquisarSubGrupo.SubGruposSelecionados != null)
                        {
                            _subGruposSelecionados = pesquisarSubGrupo.SubGruposSelecionados;

                            // One subgroup shows its description; several show a count, for
                            // example 3 becomes "3 grupos selecionados", with the names one per
                            // line in the tooltip.
                            if (_subGruposSelecionados.Count == 1)
                            {
                                textBoxSubGrupo.Text = _subGruposSelecionados.FirstOrDefault().Descricao;
                                toolTip1.SetToolTip(textBoxSubGrupo, null);
                            }
                            else
                            {
                                textBoxSubGrupo.Text = string.Format("{0} grupos selecionados", _subGruposSelecionados.Count);
                                toolTip1.SetToolTip(textBoxSubGrupo, string.Join("\n", _subGruposSelecionados.Select(n => n.Descricao)));
                            }
                            // The remove icon tells the user the next click clears this filter.
                            buttonPesquisarSubGrupo.BtnImageRemover();
                        }
                        pesquisarSubGrupo.Dispose();
                    }
                    else
                    {
                        MessageBoxPDV.Show("Você deve cadastrar um Subgrupo antes de continuar!", "Cadastro de produto!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    _subGruposSelecionados = null;
                    toolTip1.SetToolTip(textBoxSubGrupo, null);
                    textBoxSubGrupo.Text = string.Empty;
                    buttonPesquisarSubGrupo.BtnImageBuscar();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and passed on to the click handler.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void buttonPesquisarGrupo_Click(object sender, EventArgs e)
        {
            SelecionarGrupo();
        }

        /// <summary>
        /// Same toggle flow as SelectionarSubGrupo, applied to product groups; a single group's
        /// description is also placed in the tooltip.
        /// </summary>
        private void SelecionarGrupo()
        {
            try
            {
                if (_gruposSelecionados == null)
                {
                    // An empty group list first opens the registration dialog, and the list is
                    // reloaded afterwards.
                    var grupos = new ProdutoGrupo().GetLista(false);
                    if (grupos.Count == 0)
                    {
                        new CadastroGrupo(false).ShowDialog();
                        grupos = new ProdutoGrupo().GetLista(false);
                    }

                    if (grupos.Count > 0)
                    {
                        FormPesquisarGrupo pesquisarGrupo = new FormPesquisarGrupo(true);
                        pesquisarGrupo.ShowDialog();

                        if (pesquisarGrupo.GruposSelecionados != null)
                        {
                            _gruposSelecionados = pesquisarGrupo.GruposSelecionados;

                            if (_gruposSelecionados.Count == 1)
                            {
                                textBoxGrupo.Text = _gruposSelecionados.FirstOrDefault().Descricao;
                                toolTip1.SetToolTip(textBoxGrupo, _gruposSelecionados.FirstOrDefault().Descricao);
                            }
                            else
                            {
                                textBoxGrupo.Text = string.Format("{0} grupos selecionados", _gruposSelecionados.Count);
                                toolTip1.SetToolTip(textBoxGrupo, string.Join("\n", _gruposSelecionados.Select(n => n.Descricao)));
                            }

                            buttonPesquisarGrupo.BtnImageRemover();
                        }

                        pesquisarGrupo.Dispose();
                    }
                    else
                    {
                        MessageBoxPDV.Show("Você deve cadastrar um Grupo antes de continuar!", "Cadastro de produto!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    buttonPesquisarGrupo.BtnImageBuscar();
                    toolTip1.SetToolTip(textBoxGrupo, null);
                    textBoxGrupo.Text = string.Empty;
                    _gruposSelecionados = null;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void ButtonPesquisarFabricante_Click(object sender, EventArgs e)
        {
            SelecionarFabricante();
        }

        /// <summary>
        /// Same toggle flow for manufacturers; several selections show "N fabricantes selecionados"
        /// with the names in the tooltip.
        /// </summary>
        private void SelecionarFabricante()
        {
            try
            {
                if (_fabricantesSelecionados == null)
                {
                    var fabricantes = new ProdutoFabricante().GetLista(false);
                    if (fabricantes.Count == 0)
                    {
                        new CadastroFabricante(false).ShowDialog();
                        fabricantes = new ProdutoFabricante().GetLista(false);
                    }
                    if (fabricantes.Count > 0)
                    {
                        FormPesquisarFabricante pesquisarFabricante = new FormPesquisarFabricante(true);
                        pesquisarFabricante.ShowDialog();

                        // Only a non-null picker result turns the filter on.
                        if (pesquisarFabricante.FabricantesSelecionados != null)
                        {
                            _fabricantesSelecionados = pesquisarFabricante.FabricantesSelecionados;

                            if (_fabricantesSelecionados.Count == 1)
                            {
                                textBoxFabricante.Text = _fabricantesSelecionados.FirstOrDefault().Descricao;
                                toolTip1.SetToolTip(textBoxFabricante, null);
                            }
                            else
                            {
                                textBoxFabricante.Text = string.Format("{0} fabricantes selecionados", _fabricantesSelecionados.Count);
                                toolTip1.SetToolTip(textBoxFabricante, string.Join("\n", _fabricantesSelecionados.Select(n => n.Descricao)));
                            }

                            ButtonPesquisarFabricante.BtnImageRemover();
                        }
                    }
                    else
                    {
                        MessageBoxPDV.Show("Você deve cadastrar um Fabricante antes de continuar!", "Cadastro de produto!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    _fabricantesSelecionados = null;
                    textBoxFabricante.Text = string.Empty;
                    toolTip1.SetToolTip(textBoxFabricante, null);
                    ButtonPesquisarFabricante.BtnImageBuscar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// Builds the search from every filter that is set and loads the matching products for
        /// IdEmpresaAtual. Each filter becomes a named Dapper parameter only when it is in use, so
        /// the query can tell which conditions to apply. The wait screen is closed on both the
        /// success path, the error path and the early return.
        /// </summary>
        private void Filtrar()
        {
            try
            {
                // The wait screen opens before any parameter is built; the return and catch paths
                // below each close it.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Buscando produtos...");

                var parametros = new DynamicParameters();

                // Only a selected note adds idEntradaNF, and its absence means no note condition.
                if (notaSelecionada != null)
                    parametros.Add("idEntradaNF", notaSelecionada?.idEntradaNF ?? "");

                // Ids are passed as arrays, which Dapper can expand into IN lists.
                if (_fabricantesSelecionados != null)
                    parametros.Add("IdFabricante", _fabricantesSelecionados.Select(n => n.idFabricante).ToArray());

                if (_subGruposSelecionados != null)
                    parametros.Add("IdSubGrupo", _subGruposSelecionados.Select(n => n.idSubGrupo).ToArray());

                if (_gruposSelecionados != null)
                    parametros.Add("IdGrupo", _gruposSelecionados.Select(n => n.idGrupo).ToArray());

                if (_localizacoesSelecionadas != null)
                    parametros.Add("idProdutoLocalizacao", _localizacoesSelecionadas.Select(n => n.idProdutoLocalizacao).ToArray());

                // The description box can yield up to three parameters: a Descricao pattern, a
                // Chamada code and an EAN.
                if (!string.IsNullOrEmpty(TextBoxDescricao.Text))
                {
                    long cod;
                    // Non-numeric text or a number too large for long gives 0, for example "CAFE"
                    // gives 0 and "1234" gives 1234.
                    cod = long.TryParse(TextBoxDescricao.Text, out cod) ? cod : 0;

                    // Text longer than six characters is passed through ApenasNumero; shorter text
                    // gives an empty string.
                    string cpf = TextBoxDescricao.Text.Length > 6 ? TextBoxDescricao.Text.ApenasNumero() : String.Empty;

                    // The radio buttons choose where % goes; Comece is the fallback branch. With
                    // "CAFE": Contenha gives %CAFE%, Termine gives %CAFE and Comece gives CAFE%.
                    if (radioButtonContenha.Checked)
                    {
                        parametros.Add("Descricao", "%" + TextBoxDescricao.Text + "%");
                    }
                    else if (radioButtonTermine.Checked)
                    {
                        parametros.Add("Descricao", "%" + TextBoxDescricao.Text);
                    }
                    else
                    {
                        parametros.Add("Descricao", TextBoxDescricao.Text + "%");
                    }

                    // Chamada is added only for short numeric text. For "1234", cpf is empty
                    // (length 0) and cod is 1234, so Chamada becomes "1234"; for a 13-digit
                    // barcode, cpf has more than six characters, so no Chamada is added.
                    if (cpf != null)
                    {
                        if (cpf.Length <= 6 && cod > 0)
                        {
                            parametros.Add("Chamada", $"{cod}");
                        }
                    }

                    // If the trimmed text passes ValidaEAN, it is also sent as EAN, so a barcode
                    // typed in the description box can match.
                    if (ValidaEAN.Validar(TextBoxDescricao.Text.Trim()))
                    {
                        parametros.Add("EAN", TextBoxDescricao.Text ?? "");
                    }
                }

                if (_promocoesSelecionadas != null)
                {
                    parametros.Add("idPromocao", _promocoesSelecionadas.Select(n => n.idPromocao).ToArray());
                }

                // Filtering with no filter set shows a warning and leaves the grid unchanged. The
                // two checkboxes do not count, since they are passed as arguments rather than as
                // parameters.
                if (parametros != null)
                {
                    if (parametros.ParameterNames?.Count() <= 0)
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao("Você deve definir pelo menos um filtro antes de continuar!");
                        return;
                    }
                }

                // Parameters, company and both checkbox states go to the data layer together; the
                // result replaces the previous list.
                _produtosListados = new ProdutoSelecionado().GetFiltroAvancado(parametros, IdEmpresaAtual, _buscaBasica, checkBoxApenasEstNegativo.Checked, checkBoxInativo.Checked);

                // A null result compares as false here, the same as an empty list, so both show
                // the nothing-found label.
                if (_produtosListados?.Count > 0)
                {
                    // DataSource is set before FormatarGridProdutos because the columns it formats
                    // come from the bound list.
                    gridControProdutos.DataSource = _produtosListados;
                    labelNadaEncontrado.Visible = false;
                    gridControProdutos.Visible = true;
                    FormatarGridProdutos();
                    labelProdutosEncontrados.Text = _produtosListados?.Count.ToString();
                }
                else
                {
                    // On no results, the grid is hidden and the count resets to 0.
                    labelNadaEncontrado.Visible = true;
                    gridControProdutos.Visible = false;
                    labelProdutosEncontrados.Text = "0";
                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                // The error dialog gets the exception message and, when present, the inner
                // exception's message.
                MessageBoxPDV.Erro(ex.Message, null, 10, "Sim", "Não", "Cancelar", ex.InnerException?.Message);
            }
        }

        /// <summary>
        /// Switches between the results grid and the nothing-found label, sets the select button's
        /// look and arms the discard prompt in FormClosing, all from one flag.
        /// </summary>
        private void AtivarComponentes(bool estado)
        {
            if (estado)
            {
                ButtonSelecionar.BtnSalvar();
            }
            else
            {
                ButtonSelecionar.BtnDesativado();
            }

            gridControProdutos.Visible = estado;
            _descartarAlteracoes = estado;
            labelNadaEncontrado.Visible = !estado;
        }

        /// <summary>
        /// The clear button is shown only while the description has text.
        /// </summary>
        private void TextBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TextBoxDescricao.Text))
            {
                ButtonLimparDescricao.Visible = true;
            }
            else
            {
                ButtonLimparDescricao.Visible = false;
            }
        }

        /// <summary>
        /// Setting the text to empty fires TextBoxDescricao_TextChanged, which hides this button
        /// again.
        /// </summary>
        private void ButtonLimparDescricao_Click(object sender, EventArgs e)
        {
            TextBoxDescricao.Text = string.Empty;
        }

        /// <summary>
        /// Clears the NF-e filter, so the next Filtrar adds no idEntradaNF parameter.
        /// </summary>
        private void ButtonLimparChave_Click(object sender, EventArgs e)
        {
            notaSelecionada = null;
            textBoxChaveNFe.Text = string.Empty;
        }

        /// <summary>
        /// KeyPreview is set on the form, so Esc and F3 arrive here even while a child control has
        /// focus.
        /// </summary>
        private void AlteracaoPreco_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close(); break;

                case Keys.F3:
                    Filtrar();
                    break;
            }
        }

        /// <summary>
        /// Every Close call passes through here: Sair, Esc and a confirmed selection. When
        /// _descartarAlteracoes is set, any answer other than Yes cancels the close, and No is the
        /// default button.
        /// </summary>
        private void AlteracaoPreco_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void gridViewProdutos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // The column comes from the edit-form args when there are any, otherwise from the
                // focused column; only the PrecoVenda field is checked.
                ColumnView view = sender as ColumnView;
                var column = (e as EditFormValidateEditorEventArgs)?.Column ?? view.FocusedColumn;
                if (column.FieldName != "PrecoVenda") return;

                // An empty value is rejected with an error text and the editor stays open.
                if (e.Value.Equals(null) || e.Value.Equals(String.Empty))
                {
                    e.ErrorText = "Campo não pode ser vazio";
                    e.Valid = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, punctuation, Enter and Backspace get through; any other key is
            // swallowed by setting Handled.
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && (e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void ButtonPesquisarChave_Click(object sender, EventArgs e)
        {
            // Opens the NF-e entry search with this form as owner and reads its selection after
            // Abrir returns.
            Telas.EntradaDeNotas.FormPesquisaNFeEntrada pesquisaNFe = new Telas.EntradaDeNotas.FormPesquisaNFeEntrada(true, false, false);
            pesquisaNFe.Abrir(this);
            if (pesquisaNFe.EntradaNFSelecionada != null)
            {
                notaSelecionada = pesquisaNFe.EntradaNFSelecionada;
                // The "NFe" prefix is removed, so an id made of NFe followed by digits shows only
                // the digits.
                textBoxChaveNFe.Text = notaSelecionada.id.Replace("NFe", string.Empty) ?? "";
            }
            else
            {
                // Only the text is cleared here; notaSelecionada is left as it was.
                textBoxChaveNFe.Text = string.Empty;
            }
        }

        /// <summary>
        /// Runs on every check or uncheck, so the button text and the grade group always match the
        /// current selection.
        /// </summary>
        private void gridViewProdutos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            try
            {
                if (((GridView)sender).SelectedRowsCount > 0)
                {
                    // Each selected row handle is resolved to its ProdutoSelecionado; if any of
                    // them has ExisteGrade, the "select all grades" group is shown.
                    if (((GridView)sender).GetSelectedRows().Select(n => (ProdutoSelecionado)((GridView)sender).GetRow(n)).ToList().Any(n => n.ExisteGrade))
                    {
                        groupBoxGrades.Visible = true;
                        // The toggle is reset to _forcarGrade on every selection change, so a
                        // choice the user made earlier is replaced each time the selection
                        // changes.
                        toggleSwichGrades.IsOn = _forcarGrade;
                    }
                    else
                    {
                        groupBoxGrades.Visible = false;
                        toggleSwichGrades.IsOn = _forcarGrade;
                    }
                    ButtonSelecionar.BtnSelecionar();
                    // The count sets the wording: 1 row gives "Selecionar 1 produto", 3 rows give
                    // "Selecionar 3 produtos".
                    var plural = ((GridView)sender).SelectedRowsCount > 1 ? "s" : String.Empty;
                    ButtonSelecionar.Text = string.Format("Selecionar {0} produto{1}", ((GridView)sender).SelectedRowsCount, plural);
                }
                else
                {
                    groupBoxGrades.Visible = false;
                    toggleSwichGrades.IsOn = _forcarGrade;
                    ButtonSelecionar.BtnDesativado();
                    ButtonSelecionar.Text = "Nenhum produto selecionado";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonSelecionar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens with no checked rows, and the dialog stays open.
                if (gridViewProdutos.SelectedRowsCount <= 0) return;
                if (ProdutosSelecionados == null) ProdutosSelecionados = new List<ProdutoSelecionado>();
                // Each checked row handle is turned back into its bound ProdutoSelecionado and
                // appended to the output list.
                foreach (var i in gridViewProdutos.GetSelectedRows())
                {
                    ProdutoSelecionado row = (ProdutoSelecionado)gridViewProdutos.GetRow(i);
                    ProdutosSelecionados.Add(row);
                }

                if (ProdutosSelecionados?.Count <= 0) return;

                // The toggle state is recorded before Close, so the caller sees it even if
                // FormClosing cancels and the user confirms later.
                SelecionarTodasAsGrades = toggleSwichGrades.IsOn;

                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Toggle for the promotion filter: opens the picker when none is set, otherwise clears the
        /// list, the field, the tooltip and the icon.
        /// </summary>
        private void buttonSelecionarPromocao_Click(object sender, EventArgs e)
        {
            try
            {
                if (_promocoesSelecionadas == null)
                {
                    FormPesquisarPromocao pesquisarPromocao = new FormPesquisarPromocao(false, true, false);
                    pesquisarPromocao.ShowDialog();

                    if (pesquisarPromocao.PromocoesSelecionadas != null)
                    {
                        _promocoesSelecionadas = pesquisarPromocao.PromocoesSelecionadas;
                        // One promotion shows its description; several show a count with the names
                        // in the tooltip.
                        if (_promocoesSelecionadas.Count == 1)
                        {
                            textBoxPromocao.Text = _promocoesSelecionadas.FirstOrDefault().Descricao;
                            toolTip1.SetToolTip(textBoxPromocao, null);
                        }
                        else
                        {
                            textBoxPromocao.Text = String.Format("{0} promoções selecionadas", _promocoesSelecionadas.Count);
                            toolTip1.SetToolTip(textBoxPromocao, string.Join("\n", _promocoesSelecionadas.Select(n => n.Descricao)));
                        }
                        buttonSelecionarPromocao.BtnImageRemover();
                    }
                    pesquisarPromocao.Dispose();
                }
                else
                {
                    _promocoesSelecionadas = null;
                    textBoxPromocao.Text = string.Empty;
                    toolTip1.SetToolTip(textBoxPromocao, null);
                    buttonSelecionarPromocao.BtnImageBuscar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter in the description box runs the same search as F3 and the Filtrar button.
        /// </summary>
        private void TextBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                Filtrar();
            }
        }

        /// <summary>
        /// Only double clicks act: they flip the checked state of the focused row, so a row can be
        /// toggled without hitting its checkbox.
        /// </summary>
        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks != 2) return;
                var view = sender as GridView;
                int rowIndex = view.FocusedRowHandle;
                if (view.IsRowSelected(rowIndex))
                    view.UnselectRow(rowIndex);
                else
                    view.SelectRow(rowIndex);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Toggle for the location filter, following the same pattern as the other pickers; the ids
        /// become the idProdutoLocalizacao parameter in Filtrar.
        /// </summary>
        private void buttonLocalizacao_Click(object sender, EventArgs e)
        {
            try
            {
                if (_localizacoesSelecionadas == null)
                {
                    FormPesquisarLocalizacao pesquisaLocalizacao = new FormPesquisarLocalizacao(true, true);
                    pesquisaLocalizacao.ShowDialog();
                    if (pesquisaLocalizacao.LocalizacoesSelecionadas != null)
                    {
                        _localizacoesSelecionadas = pesquisaLocalizacao.LocalizacoesSelecionadas;
                        // One location shows its description; several show a count with the names
                        // listed one per line in the tooltip.
                        if (_localizacoesSelecionadas.Count == 1)
                        {
                            textBoxLocalizacao.Text = _localizacoesSelecionadas.FirstOrDefault().Descricao;
                            toolTip1.SetToolTip(textBoxLocalizacao, null);
                        }
                        else
                        {
                            textBoxLocalizacao.Text = String.Format("{0} promoções selecionadas", _localizacoesSelecionadas.Count);
                            toolTip1.SetToolTip(textBoxLocalizacao, string.Join("\n", _localizacoesSelecionadas.Select(n => n.Descricao)));
                        }
                        buttonLocalizacao.BtnImageRemover();
                    }
                    pesquisaLocalizacao.Dispose();
                }
                else
                {
                    buttonLocalizacao.BtnImageBuscar();
                    textBoxLocalizacao.Text = string.Empty;
                    toolTip1.SetToolTip(textBoxLocalizacao, null);
                    _localizacoesSelecionadas = null;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
