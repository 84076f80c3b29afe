/*
 * Builds a list of label rows from selected products, shows it in an editable grid, and sends it
 * either to a label printer port or to an A4 printout. Products come in through a constructor or
 * through the search dialog (button or F2), and AplicarProdutos turns each product, or each chosen
 * grade, into a ProdutosEtiqueta row whose starting quantity comes from a matching invoice entry.
 * The _produtos list is the grid's data source and is shared by every handler: the two switches
 * rewrite Qtd or ParcelarPromocao on all rows, grid edits and Delete change it in place, and
 * ContarEtiquetas recomputes qtdTotal from it. Load restores the saved port, network port, layout
 * and quantity mode, then runs the quantity switch handler once. Both print paths save those
 * settings to the configuration file before printing.
 */
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormEtiquetas
{
    public partial class FormEtiquetaProduto : Form
    {
        /// <summary>
        /// Rows shown in the grid and sent to printing; null until products are first applied. The
        /// grid is bound to this same list instance, so in-place changes appear after RefreshData.
        /// </summary>
        private List<Model.Etiquetas.ProdutosEtiqueta> _produtos;
        /// <summary>
        /// Layout used for preview and printing, set from the layout dialog or restored on Load
        /// from the saved id; neither print path prints while it is null.
        /// </summary>
        private Model.Etiquetas.EtiquetaLayout _layoutSelecionado;
        /// <summary>
        /// Sum of Qtd over _produtos as last computed by ContarEtiquetas; both print paths refuse
        /// to run while it is zero or less, so it has to be recounted after Qtd changes.
        /// </summary>
        private int qtdTotal;

        /// <summary>
        /// One numeric editor (mask N0, whole numbers) shared by the Qtd and Parcelas columns; it
        /// must exist before FormatarGrid assigns it.
        /// </summary>
        private RepositoryItemTextEdit editParcela;
        public FormEtiquetaProduto()
        {
            InitializeComponent();
            IniciarEditParcelas();
        }

        /// <summary>
        /// Builds rows at once from search selections; chavenfe picks the invoice whose items give
        /// the starting quantities, and todasAsGrades skips the per-product grade dialog. Because
        /// _produtos is still null here, AplicarProdutos starts a new list without asking.
        /// </summary>
        public FormEtiquetaProduto(List<Model.ModelNoBD.ProdutoSelecionado> produtosSelecionados
            , string chavenfe, bool todasAsGrades = false)
        {
            InitializeComponent();
            IniciarEditParcelas();

            AplicarProdutos(produtosSelecionados, chavenfe, todasAsGrades);
        }

        /// <summary>
        /// Shows a prepared list as given; the grid is bound to the caller's list object, so edits
        /// on this form change that list.
        /// </summary>
        public FormEtiquetaProduto(List<Model.Etiquetas.ProdutosEtiqueta> Produtos)
        {
            InitializeComponent();
            IniciarEditParcelas();
            _produtos = Produtos;

            // A null list and an empty list both take the else branch and show the "no result"
            // label.
            if (_produtos?.Count > 0)
            {
                gridProdutosImprimir.DataSource = _produtos;
                FormatarGrid();
                ContarEtiquetas();
                gridProdutosImprimir.Visible = true;
                labelNadaEncontrado.Visible = false;

            }
            else
            {
                gridProdutosImprimir.Visible = false;
                labelNadaEncontrado.Visible = true;
            }
        }

        private void IniciarEditParcelas()
        {
            editParcela = new RepositoryItemTextEdit();
            editParcela.Mask.MaskType = MaskType.Numeric;
            editParcela.Mask.EditMask = "N0";
            editParcela.Appearance.Font = new Font("Segoe WP", 12);
        }

        /// <summary>
        /// Opens the advanced product search modally and continues only when it returns at least
        /// one product. The key and grade flag are read from the dialog before it is disposed.
        /// Exceptions are logged, not shown.
        /// </summary>
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                var pesquisaProduto = new FormPesquisaProdutoAvancado(false, null, false);
                pesquisaProduto.ShowDialog();

                if (pesquisaProduto.ProdutosSelecionados?.Count > 0)
                {
                    var produtos = pesquisaProduto.ProdutosSelecionados;
                    string chaveNfe = pesquisaProduto.textBoxChaveNFe.Text.Trim();
                    bool todasAsGrades = pesquisaProduto.SelecionarTodasAsGrades;
                    pesquisaProduto.Dispose();

                    AplicarProdutos(produtos, chaveNfe, todasAsGrades);
                    // AplicarProdutos sets Qtd from the invoice; rerunning the switch handler
                    // replaces it with stock quantities when the switch is off, and saves the
                    // switch state.
                    toggleSwitchQtdEtiqueta_Toggled(sender, e);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Appends new rows to _produtos or replaces it, then rebinds the grid.
        /// </summary>
        private void AplicarProdutos(List<Model.ModelNoBD.ProdutoSelecionado> produtos, string chaveNota, bool todasAsGrades)
        {
            try
            {
                // && binds tighter than ||, so a new list is made when _produtos is null, or when
                // it has rows and the user answers Yes. An existing empty list is kept, and
                // answering No appends the new rows to the current ones.
                if (_produtos == null || _produtos?.Count > 0 && MessageBoxPDV.Pergunta("Deseja limpar os produtos atuais?", "Etiqueta", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não") == DialogResult.Yes)
                    _produtos = new List<Model.Etiquetas.ProdutosEtiqueta>();
                // Invoice items that supply starting quantities; it stays empty when no key is
                // given or no entry is found, so every quantity then falls to 0.
                List<Model.EntradaDeNF.EntradaNFItem> qtdEstoque = new List<Model.EntradaDeNF.EntradaNFItem>();
                if (!String.IsNullOrEmpty(chaveNota))
                {
                    Model.EntradaDeNF.EntradaNF entradaNF = new Model.EntradaDeNF.EntradaNF().GetChave($"%{chaveNota}%");
                    if (entradaNF != null)
                    {
                        qtdEstoque = new Model.EntradaDeNF.EntradaNFItem().GetIdEntradaNf(entradaNF.idEntradaNF);
                    }
                }

                foreach (var p in produtos)
                {
                    // Products with grades yield one row per grade; products without grades yield
                    // a single row.
                    if (p?.ProdutoGrade?.Count > 0)
                    {
                        List<Model.Produto.ProdutoGrade> GradeModelo = new List<Model.Produto.ProdutoGrade>();
                        // Without todasAsGrades the user picks grades per product in a modal
                        // dialog; picking none adds no row for that product.
                        if (!todasAsGrades)
                        {
                            var selecionarGrade = new FormSelecionarGrade(p, null, false, true);
                            selecionarGrade.ShowDialog();
                            GradeModelo = selecionarGrade.GradesSelecionadas;
                            selecionarGrade.Dispose();
                        }
                        else
                        {
                            GradeModelo = p.ProdutoGrade;
                        }
                        if (GradeModelo?.Count > 0)
                        {
                            // Each GradeSelecionada supplies the grade id, description, EAN, sale
                            // price and product id used below.
                            foreach (Model.ModelNoBD.GradeSelecionada g in new Model.ModelNoBD.GradeSelecionada().GerarLista(GradeModelo))
                            {
                                // Invoice quantity for this product and grade; a null grade id on
                                // either side is compared as "", so two null ids match. The cast
                                // to int truncates toward zero (2.7 becomes 2), and no matching
                                // item gives 0.
                                int qtt = (int)(qtdEstoque?.FirstOrDefault(a => a.idProduto == p.Produto.IdProduto && (a?.idProdutoGrade ?? "") == (g?.idProdutoGrade ?? ""))?.qComNota ?? 0);

                                // chamada is zero-padded to six digits (42 becomes "000042"); the
                                // grade EAN wins, else the first product EAN, else ""; promotion
                                // price is 0 when none is found. Qtd and QtdNota both start at the
                                // invoice quantity so the quantity switch can restore it later,
                                // and Parcelas starts at 1.
                                _produtos.Add(
                                new Model.Etiquetas.ProdutosEtiqueta()
                                {
                                    chamada = p.ProdutoChamada.Chamada.ToString().PadLeft(6, '0'),
                                    Descricao = $"{p.Produto.Descricao} {g.Descricao}",
                                    EAN = string.IsNullOrEmpty(g?.EAN) ? p.ProdutoEan?.FirstOrDefault()?.EAN ?? "" : g.EAN,
                                    PrecoPromocao = new Model.PromocaoModel.PromocaoItens().BuscarPrimeiraPromocao(p.Produto.IdProduto, g?.idProdutoGrade, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)?.PrecoPromocao ?? 0,
                                    Preco = g.PrecoVenda,
                                    Qtd = qtt,
                                    Empresa = ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia,
                                    Parcelas = 1,
                                    Referencia = new Model.Produto.ProdutoReferencia().GetProduto(g.IdProduto, g.idProdutoGrade)?.Referencia,
                                    QtdNota = qtt,
                                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.pessoa.IdPessoa,
                                    idProduto = g.IdProduto,
                                    idProdutoGrade = g.idProdutoGrade
                                }

                                );
                            }
                        }
                    }
                    else
                    {
                        // Matches on product id only, so the first invoice item for the product is
                        // used even if the invoice lists it more than once.
                        int qtt = (int)(qtdEstoque?.FirstOrDefault(a => a.idProduto == p.Produto.IdProduto)?.qComNota ?? 0);

                        // Same fields as the grade branch, but the price comes from the product's
                        // own price, the reference is looked up with no grade, and idProdutoGrade
                        // is left unset.
                        _produtos.Add(

                                new Model.Etiquetas.ProdutosEtiqueta()
                                {
                                    chamada = p.ProdutoChamada.Chamada.ToString().PadLeft(6, '0'),
                                    Descricao = p.Produto.Descricao,
                                    EAN = p.ProdutoEan?.FirstOrDefault()?.EAN ?? "",
                                    PrecoPromocao = new Model.PromocaoModel.PromocaoItens().BuscarPrimeiraPromocao(p.Produto.IdProduto, p?.GradeSelecionada?.idProdutoGrade, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)?.PrecoPromocao ?? 0,
                                    Preco = p.ProdutoPreco.PrecoVenda,
                                    Qtd = qtt,
                                    Empresa = ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia,
                                    Parcelas = 1,
                                    Referencia = new Model.Produto.ProdutoReferencia().GetProduto(p.Produto.IdProduto, null)?.Referencia,
                                    QtdNota = qtt,
                                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.pessoa.IdPessoa,
                                    idProduto = p.Produto.IdProduto
                                });
                    }




                }

                // The grid is rebound and its columns formatted again on every call, then the
                // total is recounted.
                if (_produtos?.Count > 0)
                {
                    gridProdutosImprimir.DataSource = _produtos;
                    FormatarGrid();
                    ContarEtiquetas();
                    gridProdutosImprimir.Visible = true;
                    labelNadaEncontrado.Visible = false;

                }
                else
                {
                    gridProdutosImprimir.Visible = false;
                    labelNadaEncontrado.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Errors go up to the caller; ButtonFiltrar_Click catches and logs them.
                throw ex;
            }
        }

        /// <summary>
        /// Sums Qtd over all rows; rows with Qtd 3, 0 and 5 give 8. qtdTotal and the label are set
        /// together, and an empty or null list resets both to 0.
        /// </summary>
        private void ContarEtiquetas()
        {
            try
            {
                if (_produtos?.Count > 0)
                {
                    this.qtdTotal = _produtos.Sum(n => n.Qtd);
                    labelTotalEtiquetas.Text = string.Format("{0}", qtdTotal);
                }
                else
                {
                    qtdTotal = 0;
                    labelTotalEtiquetas.Text = "0";
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Columns are looked up by ProdutosEtiqueta property names; a missing name makes the
        /// indexer return null and throw, so the exception is logged and the remaining settings are
        /// not applied. Only Qtd, Parcelas and ParcelarPromocao get AllowEdit set here.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                gridViewProdutosImprimir.BloquearEdicao();
                gridViewProdutosImprimir.OcultarColunas();
                gridViewProdutosImprimir.FontePadrao("Segoe WP", 10, FontStyle.Regular);

                gridViewProdutosImprimir.Columns["chamada"].Caption = "Chamada";
                gridViewProdutosImprimir.Columns["Qtd"].OptionsColumn.AllowEdit = true;
                gridViewProdutosImprimir.Columns["Qtd"].ColumnEdit = editParcela;
                gridViewProdutosImprimir.Columns["Parcelas"].OptionsColumn.AllowEdit = true;
                gridViewProdutosImprimir.Columns["Parcelas"].ColumnEdit = editParcela;

                gridViewProdutosImprimir.Columns["ParcelarPromocao"].OptionsColumn.AllowEdit = true;

                // VisibleIndex 0 to 9 fixes the left-to-right order of the listed columns.
                gridViewProdutosImprimir.Columns["Empresa"].VisibleIndex = 0;
                gridViewProdutosImprimir.Columns["chamada"].VisibleIndex = 1;
                gridViewProdutosImprimir.Columns["Descricao"].VisibleIndex = 2;
                gridViewProdutosImprimir.Columns["Preco"].VisibleIndex = 3;
                gridViewProdutosImprimir.Columns["EAN"].VisibleIndex = 4;
                gridViewProdutosImprimir.Columns["ParcelarPromocao"].VisibleIndex = 5;
                gridViewProdutosImprimir.Columns["Parcelas"].VisibleIndex = 6;
                gridViewProdutosImprimir.Columns["PrecoVenda"].VisibleIndex = 7;
                gridViewProdutosImprimir.Columns["PrecoPromocao"].VisibleIndex = 8;
                gridViewProdutosImprimir.Columns["Qtd"].VisibleIndex = 9;

                gridViewProdutosImprimir.Columns["PrecoVenda"].Caption = "Preço Imprimir";

                gridViewProdutosImprimir.Columns["Empresa"].Width = 97;
                gridViewProdutosImprimir.Columns["chamada"].Width = 57;
                gridViewProdutosImprimir.Columns["Descricao"].Width = 204;
                gridViewProdutosImprimir.Columns["Preco"].Width = 84;
                gridViewProdutosImprimir.Columns["PrecoPromocao"].Width = 84;
                gridViewProdutosImprimir.Columns["EAN"].Width = 130;
                gridViewProdutosImprimir.Columns["ParcelarPromocao"].Width = 99;
                gridViewProdutosImprimir.Columns["Parcelas"].Width = 63;
                gridViewProdutosImprimir.Columns["PrecoVenda"].Width = 79;
                gridViewProdutosImprimir.Columns["Qtd"].Width = 65;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void buttonImprimirEtiqueta_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Checks run in order: port chosen, qtdTotal positive, rows present, layout chosen. Only
        /// the first two failures are shown to the user; an empty list or missing layout returns
        /// silently.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                if (string.IsNullOrEmpty(comboBoxPortaImpressao.Text))
                {
                    ErroProvider.ErroProvider.Exibir(labelPorta, "Selecione a porta", true, ErrorIconAlignment.MiddleRight);
                    return;
                }
                // Clears an earlier "select the port" error once a port is present.
                ErroProvider.ErroProvider.Remover(labelPorta);

                if (qtdTotal <= 0)
                {
                    MessageBoxPDV.Atencao("Você deve informar a quantidade de etiquetas!");
                    return;
                }


                if (_produtos?.Count > 0)
                {
                    if (_layoutSelecionado == null) return;

                    // Port, layout id and network port are saved to the configuration file before
                    // mapping and printing, so they persist even if printing then fails.
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiqueta = comboBoxPortaImpressao.Text;
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.idEtiquetaLayout = _layoutSelecionado.idEtiquetaLayout;
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiquetaRede = textBoxPortaRede.Text;
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);
                    MapearImpressoraRede.MapearImpressoraNaRede(ConfiguracaoSistema._configuracoes.PortaEtiqueta);
                    new OBTETIX.Etiquetas.ControleEtiqueta(_layoutSelecionado).ImprimirEtiqueta(_produtos, comboBoxPortaImpressao.Text);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The dialog's layout is taken only when it is non-null; closing without a choice keeps
        /// the previous layout.
        /// </summary>
        private void buttonSelecionarLayout_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FormConsultaLayoutEtiqueta(true);

                form.ShowDialog();

                if (form.EtiquetaLayoutSelecionado != null)
                {
                    _layoutSelecionado = form.EtiquetaLayoutSelecionado;
                    textBoxLayout.Text = _layoutSelecionado.Descricao;
                }

                form.Dispose();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Any committed cell edit may change Qtd, so the total is recounted before the view
        /// refreshes.
        /// </summary>
        private void gridViewProdutosImprimir_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            ContarEtiquetas();
            gridViewProdutosImprimir.RefreshData();
        }

        private void BtnSair_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form even while the grid has
        /// focus. F2 passes null sender and args, which ButtonFiltrar_Click forwards to the switch
        /// handler, which does not read them.
        /// </summary>
        private void FormEtiquetaProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();
            if (e.KeyCode.Equals(Keys.F2))
                ButtonFiltrar_Click(null, null);
        }

        /// <summary>
        /// Without the Pro licence flag a notice is shown and the form is disposed.
        /// </summary>
        private void FormEtiquetaProduto_Load(object sender, EventArgs e)
        {
            if (!ValidaProduto.LicencaAtivacao.ProdutoPro)
            {
                MessageBoxPDV.OpcaoIndisponivel("Impressão de etiqueta");
                Dispose();
            }

            // Restores the saved local port, network port and layout so the user does not pick
            // them again.
            if (!string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiqueta))
            {
                comboBoxPortaImpressao.Text = Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiqueta;
            }
            if (!string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiquetaRede))
            {
                textBoxPortaRede.Text = Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiquetaRede;
            }

            if (!string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.idEtiquetaLayout))
            {
                // If the saved id no longer resolves, the layout stays null and the box is
                // emptied, so printing waits for a new choice.
                _layoutSelecionado = new Model.Etiquetas.EtiquetaLayout().GetidEtiquetaLayout(Model.Configuracao.ConfiguracaoSistema._configuracoes.idEtiquetaLayout);
                textBoxLayout.Text = _layoutSelecionado?.Descricao ?? "";
            }
            // When parameters or QuantidadeEstoque are missing, new parameters are created and the
            // switch starts on (invoice quantity). This also guarantees ParametrosEtiqueta is
            // non-null before the switch handler writes to it.
            if (Model.Configuracao.ConfiguracaoSistema._configuracoes.ParametrosEtiqueta == null || Model.Configuracao.ConfiguracaoSistema._configuracoes.ParametrosEtiqueta.QuantidadeEstoque == null)
            {
                Model.Configuracao.ConfiguracaoSistema._configuracoes.ParametrosEtiqueta = new ParametrosEtiqueta();
                toggleSwitchQtdEtiqueta.IsOn = true;
            }
            else
            {
                toggleSwitchQtdEtiqueta.IsOn = Model.Configuracao.ConfiguracaoSistema._configuracoes.ParametrosEtiqueta.QuantidadeEstoque;
            }
            // Runs the switch handler once so the setting is saved and rows passed in through a
            // constructor get quantities that match the switch.
            this.toggleSwitchQtdEtiqueta_Toggled(sender, e);
        }

        /// <summary>
        /// Wired to the label's Click in the designer; does nothing.
        /// </summary>
        private void labelPorta_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Delete removes the focused row object from _produtos, which the grid shows after
        /// RefreshData.
        /// </summary>
        private void gridViewProdutosImprimir_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    var p = (Model.Etiquetas.ProdutosEtiqueta)gridViewProdutosImprimir.GetFocusedRow();
                    if (p != null)
                    {
                        _produtos.Remove(p);
                        gridViewProdutosImprimir.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Validates Parcelas: the value must be 1 to 120 and no more than the price in cents,
        /// using the promotion price when ParcelarPromocao is on and that price is above 0. A price
        /// of 0.85 allows at most 85; a price of 10.00 gives 1000, so the 120 cap decides.
        /// </summary>
        private void gridViewProdutosImprimir_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                var produtoSelecionado = (Model.Etiquetas.ProdutosEtiqueta)gridViewProdutosImprimir.GetFocusedRow();

                if (gridViewProdutosImprimir.FocusedColumn.FieldName == "Parcelas")
                {
                    decimal parcelas = decimal.Parse($"{e.Value}");

                    if (parcelas < 1)
                    {
                        e.Valid = false;
                        e.ErrorText = "O valor mínimo das parcelas é 1";
                        return;
                    }

                    decimal maximoParcelas = decimal.Round((produtoSelecionado.ParcelarPromocao && produtoSelecionado.PrecoPromocao > 0 ? produtoSelecionado.PrecoPromocao : produtoSelecionado.Preco) / 0.01m, 0);

                    if (parcelas > 120)
                    {
                        e.Valid = false;
                        e.ErrorText = "O valor máximo de parcelas é 120";
                        return;
                    }
                    if (parcelas > maximoParcelas)
                    {
                        e.Valid = false;
                        e.ErrorText = $"O valor máximo de parcelas neste produto é {maximoParcelas}";
                        return;
                    }
                    // When confirmed, the entered count is copied to every row, each capped at its
                    // own cent limit; 12 on a row priced 0.05 becomes 5.
                    if (MessageBoxPDV.Pergunta("Aplicar parcela em todos os produtos?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não") == DialogResult.Yes)
                    {
                        foreach (var o in _produtos)
                        {
                            decimal limiteDasParcelas = decimal.Round((o.ParcelarPromocao && o.PrecoPromocao > 0 ? o.PrecoPromocao : o.Preco) / 0.01m, 0);

                            if (parcelas > limiteDasParcelas)
                                o.Parcelas = limiteDasParcelas;
                            else
                                o.Parcelas = parcelas;
                        }
                    };
                }
                else
                {
                    // Edits to other columns only refresh the view.
                    gridViewProdutosImprimir.RefreshData();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// A double click previews the focused row with the selected layout; without a layout it
        /// warns and stops.
        /// </summary>
        private void gridViewProdutosImprimir_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                if (this._layoutSelecionado == null)
                {
                    MessageBoxPDV.Atencao("Seleciona um Layout antes de visualizar!");
                    return;
                }
                var produtoSelecionado = (Model.Etiquetas.ProdutosEtiqueta)gridViewProdutosImprimir.GetFocusedRow();
                new FormVizualisarEtiqueta(_layoutSelecionado, produtoSelecionado).Abrir(this);
            }
        }

        /// <summary>
        /// Copies the switch state to ParcelarPromocao on all rows, which also changes which price
        /// limits Parcelas.
        /// </summary>
        private void toggleSwitchStatusProduto_Toggled(object sender, EventArgs e)
        {
            try
            {
                if (_produtos?.Count() > 0)
                {

                    _produtos?.ForEach(n => n.ParcelarPromocao = toggleSwitchStatusProduto.IsOn);
                    gridViewProdutosImprimir.RefreshData();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Saves the switch state to the configuration file each time. On, each row's Qtd becomes
        /// its invoice quantity QtdNota; off, Qtd becomes the stock quantity for the selected
        /// company, or 0 when none is found.
        /// </summary>
        private void toggleSwitchQtdEtiqueta_Toggled(object sender, EventArgs e)
        {
            try
            {
                Model.Configuracao.ConfiguracaoSistema._configuracoes.ParametrosEtiqueta.QuantidadeEstoque = toggleSwitchQtdEtiqueta.IsOn;
                Model.Configuracao.ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);
                if (_produtos?.Count() > 0)
                {
                    if (toggleSwitchQtdEtiqueta.IsOn)
                        _produtos?.ForEach(n => n.Qtd = n.QtdNota);
                    else
                        foreach (var _produto in _produtos)
                        {
                            // An empty company id throws on the first row; the exception is logged
                            // and no rows are changed in this branch.
                            string idempresa = ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa ?? "";
                            if (string.IsNullOrEmpty(idempresa))
                                throw new Exception("IdEmpresa não configurado! Por favor, entre em contato com o suporte.");
                            var qtd = new Model.Produto.ProdutoQtd().GetQtdProdutoEmpresa(idempresa, _produto.idProduto, true, _produto?.idProdutoGrade);
                            if (qtd == null)
                                _produto.Qtd = 0;
                            else
                                _produto.Qtd = (int)qtd?.Qtd;
                        }
                    gridViewProdutosImprimir.RefreshData();
                }
                // Recounts even with no rows, which resets the total to 0.
                this.ContarEtiquetas();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Writes a ParcelarPromocao change to the row while the value is still changing, so the
        /// new state takes effect before the cell is left.
        /// </summary>
        private void gridViewProdutosImprimir_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (gridViewProdutosImprimir.FocusedColumn.FieldName.Equals("ParcelarPromocao"))
            {
                var produto = (OBTETIX.Model.Etiquetas.ProdutosEtiqueta)gridViewProdutosImprimir.GetFocusedRow();
                _produtos[_produtos.IndexOf(produto)].ParcelarPromocao = bool.Parse($"{e.Value}");
                gridViewProdutosImprimir.RefreshData();
            }
        }

        /// <summary>
        /// A4 print path: the same steps as Imprimir, but without the port check, with a message
        /// when no layout is chosen, and printing through ImprimirEtiquetaA4.
        /// </summary>
        private void buttonTestarA4_Click(object sender, EventArgs e)
        {
            try
            {
                if (qtdTotal <= 0)
                {
                    MessageBoxPDV.Atencao("Você deve informar a quantidade de etiquetas!");
                    return;
                }

                if (_produtos?.Count > 0)
                {
                    if (_layoutSelecionado == null)
                    {
                        MessageBoxPDV.Atencao("Seleciona uma etiqueta!");
                        return;
                    }
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiqueta = comboBoxPortaImpressao.Text;
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.idEtiquetaLayout = _layoutSelecionado.idEtiquetaLayout;
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiquetaRede = textBoxPortaRede.Text;
                    Model.Configuracao.ConfiguracaoSistema._configuracoes.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, false);
                    MapearImpressoraRede.MapearImpressoraNaRede(ConfiguracaoSistema._configuracoes.PortaEtiqueta);
                    new OBTETIX.Etiquetas.ControleEtiqueta(_layoutSelecionado).ImprimirEtiquetaA4(_produtos);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Wired to the label's Click in the designer; does nothing.
        /// </summary>
        private void labelTotalEtiquetas_Click(object sender, EventArgs e)
        {

        }
    }
}
