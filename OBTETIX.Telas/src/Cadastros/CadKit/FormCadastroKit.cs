/*
 * Edits a kit: a header (description, validity period, active, alert and leftover flags,
 * companies) plus a grid of products, each with its own discount or surcharge. All state lives in
 * KitAtual: Produtos holds the editable grid rows, ProdutosSelecionados holds the product data
 * used for quantity decimal places, and Empresas holds the company links; rows and links are
 * marked Inativo instead of removed. Products enter through IncluirProduto, then GridProdutos
 * rebinds the grid and Totalizadores recomputes the side totals. Edits in the side boxes go
 * through AplicarDesconto or AplicarAcrescimo, which rewrite the percentage on every row,
 * recompute prices in PreencherPrecoKit and call Totalizadores again. Saving copies the header
 * controls into KitAtual, calls Salvar and resets the form.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelKit.NoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace OBTETIX.Telas.Cadastros.CadKit
{
    public partial class FormCadastroKit : Form
    {
        /// <summary>
        /// Guard flag. While true, AplicarDesconto and AplicarAcrescimo return at once.
        /// Totalizadores raises it before it writes the six total boxes, whose ValueChanged
        /// handlers would otherwise recalculate the rows and call Totalizadores again. It is
        /// lowered only at the end of Totalizadores.
        /// </summary>
        private bool totalizando = false;
        // boolean que defini se deve descartar os dados da tela
        private bool descartar { get; set; }

        /// <summary>
        /// Kit being edited. It is null after ResetarFormulario, is replaced by the search result
        /// in BtnPesquisar_Click, and is created lazily by the methods that add products or save.
        /// </summary>
        public KitCompleto KitAtual { get; set; }
        /// <summary>
        /// One numeric text editor shared by the Desconto, Acréscimo, Quantidade and Total columns.
        /// gridViewProdutos_ShowingEditor changes its mask before each edit, so it can hold
        /// per-product decimal places for Quantidade.
        /// </summary>
        RepositoryItemTextEdit editGrid { get; set; }
        /// <summary>
        /// Companies the user may assign, filled in Load. A count of exactly one locks the company
        /// combo to that company in Load and in ResetarFormulario.
        /// </summary>
        public List<EmpresaSelecionada> Filiais { get; private set; }

        #region [ CONSTRUTORES ]

        /// <summary>
        /// editGrid gets a numeric mask and a 12-point font here. It is only attached to columns
        /// later, in GridProdutos.
        /// </summary>
        public FormCadastroKit()
        {
            InitializeComponent();
            editGrid = new RepositoryItemTextEdit();

            editGrid.Mask.MaskType = MaskType.Numeric;

            editGrid.Appearance.Font = new Font("Segoe WP", 12);
        }

        #endregion

        #region [ PRODUTOS ]

        private void labelCadastrarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the product registration screen as a dialog. Only a product left in
                // ProdutoSelecionadoAtual is added, always without a grade, so it is keyed by
                // product id with a null grade id.
                CadastroDeProduto fCad = new CadastroDeProduto(true, null);
                fCad.ShowDialog();
                if (fCad.ProdutoSelecionadoAtual != null)
                {
                    IncluirProduto(fCad.ProdutoSelecionadoAtual, null);
                    GridProdutos();
                    // Totals are recomputed after each addition because the new row starts with a
                    // total equal to its sale price.
                    Totalizadores();
                }
                fCad.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelAdicionarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                List<ProdutoSelecionado> produtosSelecionados = new List<ProdutoSelecionado>();
                bool selecionarTodasAsGrades = false;

                // The advanced search can return several products and can ask for every grade of
                // each one. The simple search returns at most one product.
                if (toggleSwitchPesquisaAvancada.IsOn == true)
                {
                    FormPesquisaProdutoAvancado fPesq = new FormPesquisaProdutoAvancado(false, null, false);
                    fPesq.ShowDialog();
                    selecionarTodasAsGrades = fPesq.SelecionarTodasAsGrades;
                    produtosSelecionados = fPesq.ProdutosSelecionados;
                    fPesq.Dispose();
                }
                else
                {
                    FormPesquisarProduto fProd = new FormPesquisarProduto("", false, false, false, false);
                    fProd.ShowDialog();
                    if (fProd.ProdutoSelecionado != null)
                        produtosSelecionados.Add(fProd.ProdutoSelecionado);
                    fProd.Dispose();
                }

                // A closed or cancelled search yields a null or empty list, and then nothing
                // changes.
                if ((produtosSelecionados?.Count ?? 0) <= 0)
                    return;

                if (KitAtual == null)
                    KitAtual = new KitCompleto();
                if (KitAtual.Produtos == null)
                    KitAtual.Produtos = new List<KitProdutos>();


                // Products with grades are split into one kit row per chosen grade. Products
                // without grades go in once, using whatever GradeSelecionada they already carry,
                // which may be null.
                foreach (ProdutoSelecionado ps in produtosSelecionados)
                {
                    // verifica se deve processar as grades ou o produto normal
                    if (ps.ProdutoGrade?.Count > 0)
                    {
                        // With "all grades" chosen in the advanced search, every grade is added
                        // without asking the user.
                        if (selecionarTodasAsGrades)
                        {
                            foreach (ProdutoGrade pg in ps.ProdutoGrade)
                            {
                                // IncluirProduto overwrites the prices and appends the grade
                                // description on the object it receives. Each grade therefore gets
                                // the result of ps.Copiar() instead of ps itself, so descriptions
                                // do not pile up across grades.
                                ProdutoSelecionado novo = ps.Copiar();
                                IncluirProduto(novo, pg);
                            }
                        }
                        else
                        {
                            // mostra opcoes da grade
                            FormSelecionarGrade fsg = new FormSelecionarGrade(ps, null, true, true);
                            fsg.ShowDialog();
                            // The else below belongs to this if, not to the foreach. When no grade
                            // was chosen and the dialog reports Cancelado, the loop stops and
                            // later products in the selection are skipped. Rows already added are
                            // kept and still shown by the refresh after the loop.
                            if (fsg.GradesSelecionadas?.Count > 0)
                                foreach (ProdutoGrade pg in fsg.GradesSelecionadas)
                                {
                                    // como cada item nao pode repetir aqui no form de orcamento, sera necessario copiar o produto naquele momento
                                    ProdutoSelecionado novo = ps.Copiar();
                                    IncluirProduto(novo, pg);
                                }
                            else
                            if (fsg.Cancelado == true)
                            {
                                fsg.Dispose();
                                break;
                            }

                            fsg.Dispose();
                        }
                    }
                    // inclui produto normal
                    else
                        IncluirProduto(ps, ps.GradeSelecionada);
                }
                // The refresh runs once after the whole selection rather than once per row.
                GridProdutos();
                Totalizadores();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Adds one product, or one product grade, as a kit row. Rows are keyed by IdProduto plus
        /// IdProdutoGrade, with a null grade matching only rows that have a null grade. Adding the
        /// same key twice leaves the active row unchanged.
        /// </summary>
        private void IncluirProduto(ProdutoSelecionado p, ProdutoGrade pg)
        {
            try
            {
                // A grade supplies its own sale and cost price and appends its description text,
                // for example "CAMISA" plus the grade text.
                if (pg != null)
                {
                    p.PrecoDeVenda = pg.PrecoVenda;
                    p.PrecoDeCusto = pg.PrecoCusto.GetValueOrDefault();

                    p.DescricaoProduto += " " + pg.GetDescricao();
                }

                if (KitAtual == null)
                    KitAtual = new KitCompleto();
                if (KitAtual.Produtos == null)
                    KitAtual.Produtos = new List<KitProdutos>();
                if (KitAtual.ProdutosSelecionados == null)
                    KitAtual.ProdutosSelecionados = new List<ProdutoSelecionado>();

                // This lookup includes inactive rows, so a removed product is revived instead of
                // duplicated.
                var jaExiste = KitAtual.Produtos.FirstOrDefault(n => n.IdProduto == p.Produto.IdProduto && n.IdProdutoGrade == pg?.idProdutoGrade);
                if (jaExiste != null)
                {
                    // A removed row comes back with fresh description, prices, user and date. Its
                    // Quantidade, percentages and PrecoKit keep their old values until the next
                    // recalculation.
                    if (jaExiste.Inativo == true)
                    {
                        jaExiste.Inativo = false;
                        jaExiste.DataCadastro = DateTime.Now;
                        jaExiste.DescricaoProduto = p.DescricaoProduto;
                        jaExiste.PrecoCusto = p.PrecoDeCusto;
                        jaExiste.PrecoVenda = p.PrecoDeVenda;
                        jaExiste.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                    }
                }
                else
                {
                    // nova linha
                    KitProdutos kp = new KitProdutos()
                    {
                        IdProduto = p.Produto.IdProduto,
                        IdProdutoGrade = pg?.idProdutoGrade,
                        DataCadastro = DateTime.Now,
                        DescricaoProduto = p.DescricaoProduto,
                        PrecoCusto = p.PrecoDeCusto,
                        PrecoVenda = p.PrecoDeVenda,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        PercentualAcrescimo = 0,
                        PercentualDesconto = 0,
                        PrecoKit = p.PrecoDeVenda,
                        Quantidade = 1,
                        Inativo = false
                    };

                    // add na lista pra exibicao
                    KitAtual.ProdutosSelecionados.Add(p);
                    // New rows start at quantity 1 with PrecoKit equal to the sale price and no
                    // discount or surcharge. The ProdutosSelecionados entry is added only here,
                    // and the grid's quantity formatting later finds it by IdProduto.
                    KitAtual.Produtos.Add(kp);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Binds the grid to KitAtual.Produtos and configures the columns. A null kit unbinds it.
        /// </summary>
        private void GridProdutos()
        {
            try
            {
                gridControlProdutos.DataSource = KitAtual?.Produtos;
                // Columns exist only once the list has rows, so column setup is skipped for an
                // empty or null list. The visibility switch at the end still runs.
                if (KitAtual?.Produtos?.Count > 0)
                {
                    // Removed rows stay in Produtos with Inativo set. This filter hides them, so
                    // RowCount below counts only active rows.
                    gridViewProdutos.Filtrar("Inativo", false, AutoFilterCondition.Equals);

                    // All columns are hidden first. Only the six named below get visible
                    // positions, numbered 1 to 6 in the order written.
                    gridViewProdutos.OcultarColunas();
                    var vi = 0;
                    gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = ++vi;
                    gridViewProdutos.Columns["PrecoVenda"].VisibleIndex = ++vi;
                    gridViewProdutos.Columns["PercentualDesconto"].VisibleIndex = ++vi;
                    gridViewProdutos.Columns["PercentualAcrescimo"].VisibleIndex = ++vi;
                    gridViewProdutos.Columns["Quantidade"].VisibleIndex = ++vi;
                    gridViewProdutos.Columns["PrecoKit"].VisibleIndex = ++vi;

                    gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";
                    gridViewProdutos.Columns["PrecoVenda"].Caption = "Pr. Venda";
                    gridViewProdutos.Columns["PercentualDesconto"].Caption = "Desconto (%)";
                    gridViewProdutos.Columns["PercentualAcrescimo"].Caption = "Acréscimo (%)";
                    gridViewProdutos.Columns["Quantidade"].Caption = "Quantidade";
                    gridViewProdutos.Columns["PrecoKit"].Caption = "Total";

                    // Description and sale price are read-only. The other four columns are edited
                    // through editGrid and handled by gridViewProdutos_CellValueChanged.
                    gridViewProdutos.Columns["DescricaoProduto"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["PrecoVenda"].OptionsColumn.AllowEdit = false;
                    gridViewProdutos.Columns["PercentualDesconto"].ColumnEdit = editGrid;
                    gridViewProdutos.Columns["PercentualAcrescimo"].ColumnEdit = editGrid;
                    gridViewProdutos.Columns["Quantidade"].ColumnEdit = editGrid;
                    gridViewProdutos.Columns["PrecoKit"].ColumnEdit = editGrid;

                    gridViewProdutos.Columns["PrecoVenda"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["PercentualDesconto"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["PercentualAcrescimo"].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutos.Columns["PrecoKit"].DisplayFormat.FormatType = FormatType.Numeric;

                    gridViewProdutos.Columns["PrecoVenda"].DisplayFormat.FormatString = "N2";
                    gridViewProdutos.Columns["PercentualDesconto"].DisplayFormat.FormatString = "N2";
                    gridViewProdutos.Columns["PercentualAcrescimo"].DisplayFormat.FormatString = "N2";
                    gridViewProdutos.Columns["PrecoKit"].DisplayFormat.FormatString = "N2";
                    gridViewProdutos.FontePadrao("Segoe WP", 12, FontStyle.Regular);
                    // Clearing repository items before AddButton keeps repeated calls to
                    // GridProdutos from stacking extra editors. The delete button column then
                    // calls removerProduto for the focused row.
                    gridControlProdutos.RepositoryItems.Clear();

                    gridViewProdutos.AddButton(new EventHandler(removerProduto), ButtonPredefines.Delete, null, 30);
                    gridViewProdutos.BestFitColumns();
                    gridViewProdutos.RefreshData();
                }
                // The grid and the "no product" label swap visibility. When every row is removed
                // or the kit is empty, only the label shows.
                gridControlProdutos.Visible = gridViewProdutos.RowCount > 0;
                labelNenhumProduto.Visible = gridViewProdutos.RowCount <= 0;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Soft delete of the focused row after a confirmation. The row stays in Produtos with
        /// Inativo true, so the filter hides it, Totalizadores skips it, and IncluirProduto can
        /// revive it. It is reached from the delete button and from the Delete key.
        /// </summary>
        private void removerProduto(object sender, EventArgs e)
        {
            try
            {
                var itemSelecionado = (KitProdutos)gridViewProdutos.GetFocusedRow();
                if (itemSelecionado != null)
                {
                    if (MessageBoxPDV.Pergunta($"Deseja realmente remover \"{itemSelecionado.DescricaoProduto}\" deste kit?") != DialogResult.Yes)
                        return;
                    
                    itemSelecionado.Inativo = true;

                    GridProdutos();
                    Totalizadores();
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        #region [ CABECALHO ]

        /// <summary>
        /// Saves the kit. The finally block closes the wait screen on every exit, including the
        /// early return when validation fails.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validado())
                    return;

                // KitAtual may be null for a new kit, so it and its Kit header are created here
                // before the controls are copied into them.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando kit...");

                if (KitAtual == null)
                    KitAtual = new KitCompleto();
                if (KitAtual.Kit == null)
                    KitAtual.Kit = new Kit();

                KitAtual.Kit.Descricao = textBoxDescricao.Text.Trim();
                KitAtual.Kit.DataInicio = dateEditDataInicio.DateTime;
                KitAtual.Kit.Inativo = !toggleSwitchAtivo.IsOn;
                KitAtual.Kit.Alerta = toggleSwitchAlerta.IsOn;
                KitAtual.Kit.IncluirSobras = toggleSwitchIncluirSobras.IsOn;
                // "Sem término" stores a null end date. Otherwise the end date control's DateTime
                // is stored.
                if (toggleSwitchSemTermino.IsOn == true)
                    KitAtual.Kit.DataFim = null;
                else
                    KitAtual.Kit.DataFim = dateEditDataFinal.DateTime;
                // The combo's EditValue is formatted as a comma-separated list of company ids, and
                // each piece is trimmed before use. For example, "A, B" gives ids A and B.
                string[] emps = $"{checkedComboBoxEditEmpresas.EditValue}".Split(',');

                // Company links are synced rather than replaced. Every existing link is first
                // marked inactive, then each selected id either reactivates its link or adds a new
                // one. With links A and B and selection "B, C", A ends inactive, B active, and C
                // new.
                if (KitAtual.Empresas == null)
                    KitAtual.Empresas = new List<KitEmpresas>();
                // desativa todas
                if (KitAtual?.Empresas?.Count > 0)
                {
                    foreach (var it in KitAtual?.Empresas)
                        it.Inativo = true;
                }

                foreach (var emp in emps)
                {
                    // reativa as que continuam
                    var kitEMp = KitAtual?.Empresas?.FirstOrDefault(n => n.IdEmpresa == emp.Trim());
                    if (kitEMp != null)
                    {
                        kitEMp.Inativo = false;
                    }
                    else
                    {
                        // adiciona novas empresas
                        KitAtual.Empresas.Add(new KitEmpresas() { IdEmpresa = emp.Trim() });
                    }
                }

                // Persistence of KitAtual, including inactive rows and links, is done inside
                // Salvar.
                KitAtual.Salvar();

                MessageBoxPDV.Sucesso("Kit salvo com sucesso!");

                // After a successful save the form is cleared and KitAtual becomes null, so
                // further edits start a new kit.
                ResetarFormulario();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível salvar o kit.");
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Checks description, companies, start date and, unless "sem término" is on, end date, in
        /// that order. Every missing field gets an error icon, but focus goes only to the first one
        /// found. Any exception counts as invalid.
        /// </summary>
        private bool Validado()
        {
            try
            {

                var valido = true;

                if (string.IsNullOrEmpty(textBoxDescricao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    textBoxDescricao.Focus();
                    valido = false;
                }


                if (string.IsNullOrEmpty($"{checkedComboBoxEditEmpresas.EditValue}"))
                {
                    ErroProvider.ErroProvider.Exibir(labelEmpresa, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (valido)
                        checkedComboBoxEditEmpresas.Focus();
                    valido = false;
                }
                if (string.IsNullOrEmpty(dateEditDataInicio.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelDe, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (valido)
                        dateEditDataInicio.Focus();
                    valido = false;
                }
                if (toggleSwitchSemTermino.IsOn == false && string.IsNullOrEmpty(dateEditDataFinal.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelAte, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (valido)
                        dateEditDataFinal.Focus();
                    valido = false;
                }

                return valido;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void FormCadastroKit_Load(object sender, EventArgs e)
        {
            // Nothing is loaded or reset unless access control accepts the form.
            if (ValidarAcesso.ValidarForm(this))
            {
                // verifica empresas
                Filiais = new EmpresaSelecionada().GetListaEmpresa();
                if (Filiais?.Count > 0)
                {
                    checkedComboBoxEditEmpresas.Properties.DisplayMember = "DisplayCombo";
                    checkedComboBoxEditEmpresas.Properties.ValueMember = "IdEmpresa";
                    checkedComboBoxEditEmpresas.Properties.DataSource = Filiais;

                    // Only active company links of a kit already set before Load are checked in
                    // the combo. A null kit checks nothing.
                    var incluidos = KitAtual?.Empresas?.Where(a => a.Inativo == false).Select(n => n.IdEmpresa).ToArray();

                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem ite in checkedComboBoxEditEmpresas.Properties.GetItems())
                    {
                        if (incluidos != null && incluidos.Contains(ite.Value))
                            ite.CheckState = CheckState.Checked;
                    }

                    // With one company the combo is disabled and fixed to it, so validation of the
                    // companies field always passes.
                    if (Filiais?.Count == 1)
                    {
                        checkedComboBoxEditEmpresas.Enabled = false;
                        checkedComboBoxEditEmpresas.SetEditValue(String.Join(",", Filiais.Select(n => n.IdEmpresa).ToArray()));
                        // apenas uma empresa
                    }
                }
                // The reset sets KitAtual to null and reapplies the company rule for a single
                // company.
                ResetarFormulario();
            }
        }

        /// <summary>
        /// "Sem término" hides the end date and changes the label text. The error icon on labelAte
        /// is removed in both directions, because the end date requirement is checked again on the
        /// next save.
        /// </summary>
        private void toggleSwitchSemTermino_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitchSemTermino.IsOn == true)
            {
                dateEditDataFinal.Visible = false;
                labelAte.Text = " em diante!";
            }
            else
            {
                dateEditDataFinal.Visible = true;
                labelAte.Text = " até";
            }

            ErroProvider.ErroProvider.Remover(labelAte);
        }

        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            // When descartar is set, starting a new kit needs confirmation. Otherwise the form is
            // cleared at once.
            if (descartar == true)
            {
                if (MessageBoxPDV.Pergunta("Descartar alterações?") == DialogResult.Yes)
                    ResetarFormulario();
            }
            else
            {
                ResetarFormulario();
            }
        }

        private void ResetarFormulario()
        {
            try
            {
                // Raises the totals guard before clearing, so the numeric handlers do nothing
                // during the reset. Totalizadores at the end lowers it.
                totalizando = true;
                ErroProvider.ErroProvider.Resetar(this.Controls);
                descartar = false;
                if (Filiais?.Count == 1)
                {
                    checkedComboBoxEditEmpresas.Enabled = false;
                    checkedComboBoxEditEmpresas.SetEditValue(String.Join(",", Filiais.Select(n => n.IdEmpresa).ToArray()));
                    // apenas uma empresa
                }
                else
                {
                    checkedComboBoxEditEmpresas.SetEditValue(null);
                }

                // Clearing KitAtual makes GridProdutos unbind the grid and makes Totalizadores
                // write zero into every total box.
                KitAtual = null;
                dateEditDataInicio.EditValue = DateTime.Now;
                dateEditDataFinal.EditValue = null;
                textBoxDescricao.Clear();
                toggleSwitchAtivo.IsOn = true;
                toggleSwitchSemTermino.IsOn = false;

                GridProdutos();
                Totalizadores();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // The inner finally blocks close the wait screen and dispose of the search dialog
                // even when loading fails. The outer catch only logs the error.
                FormPesquisarKit fPesq = new FormPesquisarKit();
                try
                {
                    fPesq.ShowDialog();
                    if (fPesq.KitSelecionado != null)
                    {
                        TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando Kit...");
                        try
                        {
                            // The whole kit is reloaded by IdKit, not taken from the search row.
                            // It then replaces KitAtual before the controls are filled.
                            KitAtual = new KitCompleto().Get(fPesq.KitSelecionado.IdKit);
                            CarregarTela();
                        }
                        finally
                        {
                            TelaEspera.TelaEspera.Fechar();
                        }
                    }
                }
                finally
                {
                    fPesq.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Copies KitAtual into the controls. It expects Kit and Empresas to be present; a null
        /// here throws, and the exception is logged.
        /// </summary>
        private void CarregarTela()
        {
            try
            {

                textBoxCodKit.Text = KitAtual.Kit.Codigo;
                textBoxDescricao.Text = KitAtual.Kit.Descricao;
                dateEditDataInicio.DateTime = KitAtual.Kit.DataInicio;
                if (KitAtual.Kit.DataFim != null)
                {

                    // The ?? branch cannot be reached because DataFim was just checked for null.
                    dateEditDataFinal.DateTime = KitAtual.Kit.DataFim ?? DateTime.Now;
                    // Setting IsOn fires toggleSwitchSemTermino_Toggled when the value changes,
                    // and that handler shows or hides the end date and sets the label text.
                    toggleSwitchSemTermino.IsOn = false;
                }
                else
                {
                    toggleSwitchSemTermino.IsOn = true;
                }

                toggleSwitchAtivo.IsOn = !KitAtual.Kit.Inativo;
                toggleSwitchAlerta.IsOn = KitAtual.Kit.Alerta;
                toggleSwitchIncluirSobras.IsOn = KitAtual.Kit?.IncluirSobras ?? false;

                // Like Load, only active branch links are checked.
                checkedComboBoxEditEmpresas.SetEditValue(String.Join(",", KitAtual.Empresas.Where(a => a.Inativo == false).Select(n => n.IdEmpresa).ToArray()));
                GridProdutos();
                Totalizadores();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// With descartar set, the close is cancelled unless the user confirms discarding.
        /// </summary>
        private void FormCadastroKit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (descartar == true)
            {
                if (MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        #endregion

        private void FormCadastroKit_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on in the designer, so these shortcuts reach the form before the
            // focused control does. They call the button handlers with null arguments, which the
            // handlers do not read.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    BtnSalvar_Click(null, null);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(null, null);
                    break;
                case Keys.F2:
                    this.BtnPesquisar_Click(null, null);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        #region [ TOTALIZADORES ]

        /// <summary>
        /// The four editable total boxes feed AplicarDesconto or AplicarAcrescimo, as an absolute
        /// amount or as a percentage. Each is a no-op while Totalizadores is writing the boxes.
        /// </summary>
        private void numericUpDownDesconto_ValueChanged(object sender, EventArgs e)
        {
            AplicarDesconto(numericUpDownDesconto.Value, false);
        }

        private void numericUpDownPercDesconto_ValueChanged(object sender, EventArgs e)
        {
            AplicarDesconto(numericUpDownPercDesconto.Value, true);
        }

        private void numericUpDownAcrescimo_ValueChanged(object sender, EventArgs e)
        {
            AplicarAcrescimo(numericUpDownAcrescimo.Value, false);
        }

        private void numericUpDownPercAcrescimo_ValueChanged(object sender, EventArgs e)
        {
            AplicarAcrescimo(numericUpDownPercAcrescimo.Value, true);
        }

        private void numericUpDownTotalLiquido_ValueChanged(object sender, EventArgs e)
        {
            AplicarTotalLiquido();

        }

        /// <summary>
        /// Turns a typed net total into an adjustment on the gross total. With a gross of 100, a
        /// net of 120 applies a surcharge of 20, and a net of 90 applies a discount of 10. An equal
        /// net gives a discount of 0, which clears every row's adjustment.
        /// </summary>
        private void AplicarTotalLiquido()
        {
            try
            {
                if (numericUpDownTotalLiquido.Value > numericUpDownTotalBruto.Value)
                {
                    var val = numericUpDownTotalLiquido.Value - numericUpDownTotalBruto.Value;
                    AplicarAcrescimo(val, false);
                }
                else
                {
                    var val = numericUpDownTotalBruto.Value - numericUpDownTotalLiquido.Value;
                    AplicarDesconto(val, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears discount and surcharge on every row, inactive ones included. PrecoKit is set back
        /// to the unit sale price. PreencherPrecoKit then multiplies by the quantity.
        /// </summary>
        private void ResetarValores()
        {
            if (KitAtual?.Produtos?.Count > 0)
            {
                foreach (KitProdutos it in KitAtual?.Produtos)
                {
                    it.PercentualDesconto = 0;
                    it.PercentualAcrescimo = 0;
                    it.PrecoKit = it.PrecoVenda;
                }
            }
        }

        /// <summary>
        /// Applies one surcharge to the whole kit by giving every row the same percentage. A
        /// surcharge therefore replaces any discount instead of stacking on it. A zero value just
        /// resets the rows to their gross price.
        /// </summary>
        private void AplicarAcrescimo(decimal valor, bool percentual)
        {
            try
            {
                if (totalizando)
                    return;

                // The reset runs before the guard on valor, so an amount of 0 still clears earlier
                // adjustments.
                ResetarValores();

                if (KitAtual?.Produtos?.Count > 0 && valor > 0)
                {

                    if (percentual == true)
                    {
                        KitAtual?.Produtos.ForEach(n =>
                        {
                            n.PercentualAcrescimo = valor;
                        });

                        gridViewProdutos.RefreshData();
                    }
                    else
                    {
                        // An amount is turned into a percent of the current gross total. For
                        // example, 15 on a gross of 150 gives 10%, and with rows of 100 and 50 the
                        // rows become 110 and 55, so the net is 165. The call then repeats in
                        // percentage mode.
                        var perc = (valor / numericUpDownTotalBruto.Value) * 100;

                        AplicarAcrescimo(perc, true);
                    }
                }
                // Prices are rebuilt from the new percentages, and the side boxes are refreshed
                // from the rows so all of them agree.
                PreencherPrecoKit();
                Totalizadores();
                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Mirror of AplicarAcrescimo for discounts. Every row gets the same discount percentage
        /// after the reset. PreencherPrecoKit limits each row's percentage to 99.99.
        /// </summary>
        private void AplicarDesconto(decimal valor, bool percentual)
        {
            try
            {
                if (totalizando)
                    return;

                ResetarValores();
                if (KitAtual?.Produtos?.Count > 0 && valor > 0)
                {

                    if (percentual == true)
                    {
                        KitAtual?.Produtos.ForEach(n =>
                        {
                            n.PercentualDesconto = valor;
                        });

                        gridViewProdutos.RefreshData();
                    }
                    else
                    {
                        // An amount is turned into a percent of the gross total. A discount of 20
                        // on a gross of 200 sets 10% on every row.
                        var perc = (valor / numericUpDownTotalBruto.Value) * 100;

                        AplicarDesconto(perc, true);
                    }
                }
                PreencherPrecoKit();
                Totalizadores();
                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Recomputes PrecoKit on every row from sale price times quantity and the row's
        /// percentage. A surcharge wins over a discount: if both are above zero, the discount is
        /// zeroed. For example, a price of 20 and quantity 3 give a base of 60, which 10% surcharge
        /// turns into 66 and 25% discount into 45.
        /// </summary>
        private void PreencherPrecoKit()
        {
            try
            {
                // restaura preços
                if (KitAtual?.Produtos?.Count > 0)
                {
                    foreach (KitProdutos it in KitAtual?.Produtos)
                    {
                        var preco = it.PrecoVenda * it.Quantidade;

                        if (it.PercentualAcrescimo > 0)
                        {
                            it.PercentualDesconto = 0;

                            var percentual = (preco / 100) * it.PercentualAcrescimo;
                            var final = percentual + preco;

                            it.PrecoKit = final;
                        }
                        else if (it.PercentualDesconto > 0)
                        {
                            it.PercentualAcrescimo = 0;

                            // Discount percentages above 99.99 are stored as 99.99, so a row
                            // cannot fall to zero through a percentage.
                            if (it.PercentualDesconto > 99.99m)
                                it.PercentualDesconto = 99.99m;

                            var percentual = (preco / 100) * it.PercentualDesconto;
                            var final = preco - percentual;
                            it.PrecoKit = final;
                        }
                        else
                        {
                            it.PrecoKit = preco;
                        }
                        // garante que o preco sera no minimo 0,01
                        if (it.PrecoKit < 0.01m)
                            it.PrecoKit = 0.01m;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sums the active rows into the six side boxes. The net total is the sum of PrecoKit, and
        /// the gross total is the sum of sale price times quantity. The difference is shown as a
        /// surcharge when the net is higher and as a discount otherwise. For example, a gross of
        /// 200 and a net of 180 give a discount of 20, which is 10%.
        /// </summary>
        private void Totalizadores()
        {
            try
            {
                totalizando = true;

                // NumericUpDown throws when Value is set outside Minimum and Maximum. The bounds
                // of all six boxes are widened first, replacing the lower designer limit on the
                // percent discount, so the computed totals below can always be assigned.
                numericUpDownTotalBruto.Maximum = decimal.MaxValue;
                numericUpDownTotalLiquido.Maximum = decimal.MaxValue;
                numericUpDownPercAcrescimo.Maximum = decimal.MaxValue;
                numericUpDownAcrescimo.Maximum = decimal.MaxValue;
                numericUpDownDesconto.Maximum = decimal.MaxValue;
                numericUpDownPercDesconto.Maximum = decimal.MaxValue;

                numericUpDownTotalBruto.Minimum = 0;
                numericUpDownTotalLiquido.Minimum = 0;
                numericUpDownDesconto.Minimum = 0;
                numericUpDownPercDesconto.Minimum = 0;
                numericUpDownPercAcrescimo.Minimum = 0;
                numericUpDownAcrescimo.Minimum = 0;

                decimal totalBruto = 0;
                decimal totalLiquido = 0;
                decimal totalDesconto = 0;
                decimal totalPercDesconto = 0;
                decimal totalPercAcrescimo = 0;
                decimal totalAcrescimo = 0;

                totalLiquido = KitAtual?.Produtos?.Where(n => !n.Inativo).Sum(n => n.PrecoKit) ?? 0;
                totalBruto = KitAtual?.Produtos?.Where(n => !n.Inativo).Sum(n => n.PrecoVenda * n.Quantidade) ?? 0;

                // totalizando descontos/acrescimos
                if (totalLiquido > 0)
                {
                    if (totalLiquido > totalBruto)
                    {
                        totalAcrescimo = totalLiquido - totalBruto;
                        totalPercAcrescimo = (totalAcrescimo / totalBruto) * 100;
                    }
                    else
                    {
                        totalDesconto = totalBruto - totalLiquido;
                        totalPercDesconto = (totalDesconto / totalBruto) * 100;
                    }

                }
                // These assignments fire the ValueChanged handlers. totalizando is still true, so
                // the handlers return without recalculating.
                numericUpDownTotalBruto.Value = totalBruto;
                numericUpDownTotalLiquido.Value = totalLiquido <= 0 ? 0 : totalLiquido;
                numericUpDownDesconto.Value = totalDesconto <= 0 ? 0 : totalDesconto;
                numericUpDownPercDesconto.Value = totalPercDesconto <= 0 ? 0 : totalPercDesconto;
                numericUpDownPercAcrescimo.Value = totalPercAcrescimo <= 0 ? 0 : totalPercAcrescimo;
                numericUpDownAcrescimo.Value = totalAcrescimo <= 0 ? 0 : totalAcrescimo;

                // An exception before this line is logged but leaves the flag raised.
                totalizando = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion


        /// <summary>
        /// Total bruto is disabled in the designer and only written by Totalizadores, so changes to
        /// it trigger no recalculation.
        /// </summary>
        private void numericUpDownTotalBruto_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles one edited cell on the focused row, then refreshes the grid and the side totals.
        /// </summary>
        private void gridViewProdutos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                var linha = (KitProdutos)gridViewProdutos.GetFocusedRow();

                switch (e.Column.FieldName)
                {
                    // A discount typed on a row clears that row's surcharge. Otherwise
                    // PreencherPrecoKit would give the surcharge priority and zero the new
                    // discount.
                    case "PercentualDesconto":
                        if (linha.PercentualDesconto > 0)
                        {
                            linha.PercentualAcrescimo = 0;
                        }

                        PreencherPrecoKit();
                        break;
                    case "PercentualAcrescimo":
                        if (linha.PercentualAcrescimo > 0)
                        {
                            linha.PercentualDesconto = 0;
                        }
                        PreencherPrecoKit();
                        break;
                    // A new quantity keeps the row's percentage and rescales its price. For
                    // example, quantity 2 at 10 with 10% discount gives 18.
                    case "Quantidade":
                        PreencherPrecoKit();
                        break;
                    // A typed total is turned back into a percentage of the row's base, rounded to
                    // 3 places, and the price is then recomputed from that percentage. The stored
                    // total can therefore differ slightly from the typed one: a base of 30 with 25
                    // typed gives 16.667% and then a total of 24.9999. Typing the base clears both
                    // percentages.
                    case "PrecoKit":
                        var valorBase = linha.PrecoVenda * linha.Quantidade;
                        linha.PercentualAcrescimo = 0;
                        linha.PercentualDesconto = 0;
                        if (linha.PrecoKit > valorBase)
                        {
                            var acrecismo = linha.PrecoKit - valorBase;
                            linha.PercentualAcrescimo = Math.Round((acrecismo / valorBase) * 100, 3);
                        }
                        else
                        {
                            if (linha.PrecoKit < valorBase)
                            {
                                var desconto = valorBase - linha.PrecoKit;
                                linha.PercentualDesconto = Math.Round((desconto / valorBase) * 100, 3);
                            }
                        }

                        PreencherPrecoKit();
                        break;
                }



                gridViewProdutos.RefreshData();

                Totalizadores();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows quantities with the decimal places of the product's unit. With CasasDecimais 3, a
        /// quantity of 1.5 is drawn as "1.500". The unit comes from the first ProdutosSelecionados
        /// entry with the same IdProduto, which grade rows of one product share.
        /// </summary>
        private void gridViewProdutos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Quantidade")
                {
                    // altera a exibicao conforme o produto
                    var linha = (KitProdutos)gridViewProdutos.GetRow(e.RowHandle);
                    var produto = KitAtual.ProdutosSelecionados.FirstOrDefault(n => n.Produto.IdProduto == linha.IdProduto);

                    e.DisplayText = linha.Quantidade.ToString($"N{produto.ProdutoUnidade.CasasDecimais}");

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_ShownEditor(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Delete in the grid goes through the same confirmation and soft delete as the row's
        /// delete button.
        /// </summary>
        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Delete))
            {
                this.removerProduto(null, null);
            }
        }

        /// <summary>
        /// Rejects bad values before they reach the row. Quantidade and the row total must be above
        /// zero. Percentages only need to be non-negative.
        /// </summary>
        private void gridViewProdutos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // o write estava apenas no editor. atualiza a coluna manualmente
                gridViewProdutos.Columns["PercentualDesconto"].ColumnEdit = editGrid;
                gridViewProdutos.Columns["PercentualAcrescimo"].ColumnEdit = editGrid;
                gridViewProdutos.Columns["Quantidade"].ColumnEdit = editGrid;
                gridViewProdutos.Columns["PrecoKit"].ColumnEdit = editGrid;

                // The parse uses the current culture. Text that fails to parse leaves val at 0,
                // which is rejected for Quantidade and total but accepted as 0 for the percentage
                // columns.
                decimal.TryParse($"{e.Value}", out decimal val);

                var coluna = gridViewProdutos.FocusedColumn.FieldName;

                if (coluna == "PrecoKit" || coluna == "Quantidade")
                {
                    if (val <= 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "Este valor deve ser maior que zero.";
                    }
                }
                else
                {
                    if (val < 0)
                    {
                        e.Valid = false;
                        e.ErrorText = "Este valor não pode ser negativo.";
                    }
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The explanatory text under the alert switch is black when the alert is on and gray when
        /// it is off.
        /// </summary>
        private void toggleSwitchAlerta_Toggled(object sender, EventArgs e)
        {
            labelInfoAlerta.ForeColor = toggleSwitchAlerta.IsOn ? Color.Black : Color.Gray;
        }

        /// <summary>
        /// Runs before a cell editor opens and sets the mask on the shared editGrid for the focused
        /// column. Quantidade uses the product unit's decimal places, for example "N3". Every other
        /// column is set back to "N2" so a quantity mask does not carry over to the percentage or
        /// total columns.
        /// </summary>
        private void gridViewProdutos_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                var coluna = gridViewProdutos.FocusedColumn.FieldName;

                if (coluna == "Quantidade")
                {
                    var linha = (KitProdutos)gridViewProdutos.GetFocusedRow();
                    var produto = KitAtual.ProdutosSelecionados.FirstOrDefault(n => n.Produto.IdProduto == linha.IdProduto);

                    // editor para quantidade, varia com o produto
                    editGrid.Mask.MaskType = MaskType.Numeric;
                    editGrid.Mask.EditMask = $"N{produto.ProdutoUnidade.CasasDecimais}";

                }
                else
                {
                    editGrid.Mask.EditMask = $"N2";
                    editGrid.Mask.EditMask = $"N2";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
