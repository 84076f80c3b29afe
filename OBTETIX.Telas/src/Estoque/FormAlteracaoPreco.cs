/*
 * Lets the user edit purchase, cost and sale prices, discount and margin for a set of products and
 * their grade rows in a master-detail grid, then saves the changed ones to one or more companies.
 * Products come from the constructor or from the search dialog in Filtrar.
 * CarregarDadosParaListaAlterarPreco turns them into ProdutosAlterarPreco rows kept in
 * ListaProdutosAlterarPreco, and that list is bound directly as the grid's data source. Bulk
 * actions, repasse, discount and cell edits change those row objects and set Alterado, and
 * ContarAlteracoes then recounts them and restyles the save button. Saving checks the prices and
 * asks how promotions should follow. For every altered row and every company in Empresas it posts
 * a price history record, puts the new ProdutoPreco and updates promotion prices, then saves grade
 * sale prices and starts the scale and price-lookup exports.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.IntegracaoBalanca;
using OBTETIX.IntegracaoBuscaPreco;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Estilo;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Model.PromocaoModel;

namespace OBTETIX.Telas.Estoque
{
    /// <summary>
    /// Shared state runs through the form's fields. produtosSelecionados is the source selection,
    /// ListaProdutosAlterarPreco holds the editable rows, Empresas lists the companies a save
    /// writes to, and EmpresaReferente is the company whose prices are loaded into the rows.
    /// </summary>
    public class FormAlteracaoPreco : Form
    {
        //Lista de produtos selecionados para alterar os preços [RECEBIDO POR PARÂMETRO]
        List<ProdutoSelecionado> produtosSelecionados;
        //Lista com todas os produtos selecionados e os seus respectivos preços no FORMATO DA GRID.
        List<Model.ModelNoBD.ProdutosAlterarPreco> ListaProdutosAlterarPreco;

        /// <summary>
        /// Font for sale-price cells whose value is not above cost or purchase price. Both
        /// RowCellStyle handlers use it, following the same rule that blocks saving.
        /// </summary>
        Font _PrecoIncorreto = new Font("Segoe WP", 12, FontStyle.Bold);
        /// <summary>
        /// Companies the save loop writes each altered row to. It starts with the configured
        /// company and is replaced by the choice made in buttonSelecionarEmpresas_Click.
        /// </summary>
        List<EmpresaSelecionada> Empresas;
        /// <summary>
        /// Company whose prices are loaded into the rows: its id is copied into each row's
        /// idEmpresa and passed to the product search. AplicarEmpresasSelecionadas sets it to the
        /// single selected company, or to ConfiguracaoSistema.EmpresaSelecionada when several are
        /// selected.
        /// </summary>
        EmpresaSelecionada EmpresaReferente;

        /// <summary>
        /// When true, closing the form asks for confirmation. AtivarComponentes sets it to the same
        /// value it gets for estado, and a successful save clears it.
        /// </summary>
        bool DescartarAlteracoes = false;
        /// <summary>
        /// Read only by the "Pr. Venda Atual" branch of the repasse: true adds the percentage to
        /// the current sale price, false subtracts it. ButtonTipoMargem_Click flips it, and every
        /// change of comboBoxPreco sets it back to true.
        /// </summary>
        bool SomarMargem = true;
        /// <summary>
        /// True only when the constructor received a product list, in which case the form closes
        /// itself after a successful save.
        /// </summary>
        bool _fecharAoSalvar;

        /// <summary>
        /// Detail view found by the last master-row expansion. GridViewGrade_RowCellStyle reads
        /// rows from it and CellValueChanged refreshes it. It stays null until a row has been
        /// expanded, which is why the refresh uses ?.
        /// </summary>
        GridView gridViewGrade;//Usar apenas em uma função aninhada >>GridViewProdutos_MasertRowExpanded<<

        /// <summary>
        /// A non-null list loads rows at once and hides the filter panel. With null, the grid stays
        /// empty until the user picks products through Filtrar.
        /// </summary>
        public FormAlteracaoPreco(List<ProdutoSelecionado> produtos)
        {
            // Must run first, because every control touched below is created here.
            InitializeComponent();
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSelecionar(ButtonFiltrar);
            Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
            Estilo.Estilo.BtnDesativado(buttonRepassarPrecoVenda);
            Estilo.Estilo.BtnDesativado(buttonAplicarDesconto);
            ListaProdutosAlterarPreco = new List<Model.ModelNoBD.ProdutosAlterarPreco>();
            // Index 0 is "Pr. Compra" in the designer's item list. Setting it fires
            // comboBoxPreco_SelectedIndexChanged, which hides ButtonTipoMargem and resets
            // SomarMargem to true.
            comboBoxPreco.SelectedIndex = 0;//Precp de compra
            //Verifica se tem produtos para alterar o preço selecionado
            if (produtos != null)
            {
                // Products are fixed by the caller, so the search panel is not offered.
                PanelFiltro.Visible = false;
                produtosSelecionados = produtos;
                // Builds and binds the rows immediately, before the company fields below are set.
                CarregarDadosParaListaAlterarPreco();
                _fecharAoSalvar = true;
            }

            // The company list only decides whether the selection button is shown. A null list or
            // a single company makes e?.Count > 1 false and keeps it hidden.
            List<Empresa> e = new Empresa().Get();
            buttonSelecionarEmpresas.Visible = e?.Count > 1;
            Empresas = new List<EmpresaSelecionada>();
            // By default a save writes only to the company currently configured in the system.
            Empresas.Add(ConfiguracaoSistema.EmpresaSelecionada);
            // Sets EmpresaReferente and fills the company labels and tooltip from Empresas.
            AplicarEmpresasSelecionadas();

        }

        /// <summary>
        /// Appends one row per distinct product id from produtosSelecionados to
        /// ListaProdutosAlterarPreco. It never clears the list, so each caller that reloads first
        /// assigns a new empty list. Every editable price starts equal to its "Atual" snapshot;
        /// saving writes the editable values and uses the snapshots as old values and for averages.
        /// Exceptions are logged and rethrown, so the caller's catch decides what the user sees.
        /// </summary>
        private void CarregarDadosParaListaAlterarPreco()
        {
            try
            {
                foreach (ProdutoSelecionado prod in produtosSelecionados)
                {
                    // A product whose id is already in the list is skipped, so repeated selections
                    // yield a single row. Products without an id all compare equal to null, so
                    // only the first of them is kept.
                    if (!ListaProdutosAlterarPreco.Any(a => a?.idProduto == prod?.Produto?.IdProduto))
                    {
                        //Carrega as informações na lista de alteração
                        ProdutosAlterarPreco produto = new ProdutosAlterarPreco
                        {
                            idPreco = prod?.ProdutoPreco?.IdProdutoPreco,
                            idProduto = prod?.Produto?.IdProduto,
                            CodigoProdutoChamada = prod?.ProdutoChamada?.Chamada ?? 0,
                            idEmpresa = EmpresaReferente?.Empresa?.IdEmpresa,
                            Descricao = prod?.Produto?.Descricao,
                            PrecoCompra = prod?.ProdutoPreco?.PrecoCompra ?? 0,
                            PrecoCompraAtual = prod?.ProdutoPreco?.PrecoCompra ?? 0,
                            PrecoCusto = prod?.ProdutoPreco?.PrecoCusto ?? 0,
                            PrecoCustoAtual = prod?.ProdutoPreco?.PrecoCusto ?? 0,
                            Desconto = prod?.ProdutoPreco?.PrecoDesconto ?? 0,
                            PrecoVendaAtual = prod?.ProdutoPreco?.PrecoVenda ?? 0,
                            MargemSalvar = prod?.ProdutoPreco?.PrecoMargem ?? 0,
                            MargemAtual = prod?.ProdutoPreco?.PrecoMargem ?? 0,
                            PrecoVenda = prod?.ProdutoPreco?.PrecoVenda ?? 0,
                            EstoqueMaximo = prod?.ProdutoPreco?.EstoqueMaximo ?? 0,
                            EstoqueMinimo = prod?.ProdutoPreco?.EstoqueMinimo ?? 0,
                        };
                        #region PREÇO COMPRA 0
                        if (produto != null)
                        {
                            // A purchase price of zero is treated as missing. Example: compra 0
                            // and custo 8.50 make the row's PrecoCompra 8.50, while
                            // PrecoCompraAtual stays 0 and is later written as the old value in
                            // the history.
                            if (produto?.PrecoCompra?.Equals(0) == true || produto?.PrecoCompra?.Equals(null) == true)
                            {
                                produto.PrecoCompra = produto.PrecoCusto;
                                // The source ProdutoPreco is changed too, so a later discard or
                                // reload rebuilds the row with the cost value already in place.
                                if (prod?.ProdutoPreco != null)
                                    prod.ProdutoPreco.PrecoCompra = produto.PrecoCusto;
                            }
                        }

                        #endregion
                        // Margin is worked out with whatever toggleSwitchMargemCompra holds at
                        // this moment. When Load later sets that toggle from configuration and its
                        // value changes, the Toggled handler recalculates every row.
                        CalcularMargemProd(produto);

                        //Carrega produtos com grade
                        if (prod?.ProdutoGrade?.Count > 0)
                        {
                            // Grade rows become child rows of this product. PrecoVendaAtual keeps
                            // the loaded sale price, and the venda-based repasse works from it.
                            List<GradeSelecionada> gradesSelecionadas = new GradeSelecionada().GerarLista(prod?.ProdutoGrade);
                            if (gradesSelecionadas?.Count > 0)
                            {
                                // The grid shows this list as the product's detail view;
                                // gridViewProdutos_MasterRowExpanded formats that view.
                                produto.Grade = gradesSelecionadas.Select(a => new Model.ModelNoBD.ProdutoAlterarPrecoGrade
                                {
                                    idProdutoGrade = a.idProdutoGrade,
                                    Descricao = a.Descricao,
                                    EAN = a.EAN,
                                    idProduto = a.IdProduto,
                                    idProdutoGradeColuna = a.idProdutoGradeColuna,
                                    idProdutoGradeLinha = a.idProdutoGradeLinha,
                                    PrecoCompra = a.PrecoCompra,
                                    PrecoCusto = a.PrecoCusto,
                                    PrecoVenda = a.PrecoVenda,
                                    PrecoVendaAtual = a.PrecoVenda
                                }).ToList();
                            }

                        }

                        // Without grade rows, Grade stays unset, so the save and validation code
                        // treat the product as having none.
                        ListaProdutosAlterarPreco.Add(produto);
                    }
                }

                // Shows the number of rows after duplicates were dropped, not the number of
                // products passed in.
                labelQtdProd.Text = string.Format("{0}", ListaProdutosAlterarPreco?.Count);
                // The list object itself is bound, so grid edits write straight into these rows
                // and code changes show after a RefreshData.
                gridControProdutos.DataSource = ListaProdutosAlterarPreco;
                gridControProdutos.Visible = true;
                labelNadaEncontrado.Visible = false;


                gridViewProdutos.RefreshData();
                // Formatting must follow the binding, because the grid creates its columns from
                // the bound type's properties. Columns[name] returns nothing for a property that
                // does not exist.
                FormatarGridProdutos();
            }
            catch (Exception ex)
            {
                // Logged here and thrown again, so Filtrar, the discard button and reloads also
                // handle the failure.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }


        /// <summary>
        /// Sets the visible columns, their order, width, editability, number format and captions
        /// for the master grid. Each lookup goes through nameof, so renaming a ProdutosAlterarPreco
        /// property keeps these lines in step with it.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                // Everything is hidden first; giving a column a VisibleIndex of 0 or more below
                // brings it back, so only the nine listed columns show.
                ExGrid.OcultarColunas(gridViewProdutos);
                ExGrid.BloquearEdicao(gridViewProdutos);
                ExGrid.FontePadrao(gridViewProdutos, "Segoe WP", 12, FontStyle.Regular);
                ExGrid.EfeitoZebra(gridViewProdutos);

                #region Ordem das colunas
                // Order from left to right: code, description, current sale, discount, purchase,
                // cost, margin to save, real margin, new sale.
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.CodigoProdutoChamada)].VisibleIndex = 0;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Descricao)].VisibleIndex = 1;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVendaAtual)].VisibleIndex = 2;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Desconto)].VisibleIndex = 3;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCompra)].VisibleIndex = 4;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCusto)].VisibleIndex = 5;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.MargemSalvar)].VisibleIndex = 6;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Margem)].VisibleIndex = 7;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVenda)].VisibleIndex = 8;
                #endregion

                #region Largura das colunas
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.CodigoProdutoChamada)].Width = 40;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Descricao)].Width = 200;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVendaAtual)].Width = 50;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Desconto)].Width = 35;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCompra)].Width = 35;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCusto)].Width = 35;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.MargemSalvar)].Width = 35;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Margem)].Width = 35;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVenda)].Width = 35;

                #endregion

                #region Editar colunas
                // Editing is opened per column after ExGrid.BloquearEdicao. MargemSalvar has no
                // line here and keeps whatever state that call leaves.
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.CodigoProdutoChamada)].OptionsColumn.AllowEdit = false;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Descricao)].OptionsColumn.AllowEdit = false;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCompra)].OptionsColumn.AllowEdit = true;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCusto)].OptionsColumn.AllowEdit = true;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Desconto)].OptionsColumn.AllowEdit= true;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVenda)].OptionsColumn.AllowEdit = true;
                // Editing Margem makes gridViewProdutos_CellValueChanged compute a new sale price
                // from it.
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Margem)].OptionsColumn.AllowEdit = true;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVendaAtual)].OptionsColumn.AllowEdit = false;

                #endregion

                #region Formato dos números
                // The numeric format type is needed for the "n2" strings below to format the
                // values as numbers.
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVenda)].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Margem)].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.MargemSalvar)].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCusto)].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCompra)].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Desconto)].DisplayFormat.FormatType = FormatType.Numeric;

                // "n2" shows two decimals with group separators in the current culture.
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVenda)].DisplayFormat.FormatString = "n2";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.MargemSalvar)].DisplayFormat.FormatString = "n2";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Margem)].DisplayFormat.FormatString = "n2";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCusto)].DisplayFormat.FormatString = "n2";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCompra)].DisplayFormat.FormatString = "n2";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Desconto)].DisplayFormat.FormatString = "n2";

                #endregion

                #region Defiir Nomes da Grid
                // Captions are set last; the columns are still found by property name, not by
                // caption.
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.CodigoProdutoChamada)].Caption = "Código";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Descricao)].Caption = "Descrição";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCompra)].Caption = "R$ Compra";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoCusto)].Caption = "R$ Custo";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Desconto)].Caption = "% Desconto";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVenda)].Caption = "R$ Venda";
                // MargemSalvar is the margin written to PrecoMargem on save, while Margem ("Margem
                // Real") is recalculated from the prices.
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.MargemSalvar)].Caption = "Margem";                
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.Margem)].Caption = "Margem Real";
                gridViewProdutos.Columns[nameof(ProdutosAlterarPreco.PrecoVendaAtual)].Caption = "R$ Venda Atual";

                #endregion
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        #region Botões
        /// <summary>
        /// Close raises FormClosing, which may ask whether to discard changes.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saves the altered rows. It runs as async void from the button and from F5, so every
        /// exception ends in the catch below, which logs it and closes the wait screen.
        /// </summary>
        private async void BtnAlterarPrecos_Click(object sender, EventArgs e)
        {
            // Divisor used to average new and current prices into PrecoMedioCusto and
            // PrecoMedioCompra.
            int porcentagem = 2;
            try
            {
                // Needed because F5 calls this handler directly, whatever state the button is in.
                if (!ButtonSalvarAlteracoes.Enabled || !ButtonSalvarAlteracoes.Visible)//safe, se o botão tiver desativado, não executa
                    return;

                // A grade row is invalid when its sale price is strictly below the parent's cost
                // or purchase price. A grade priced equal to the parent's cost passes this check.
                bool precoGradeInvalido = false;
                if (ListaProdutosAlterarPreco?.Any(a => a?.Grade != null) == true)
                {
                    foreach (var item in ListaProdutosAlterarPreco?.Where(n => n?.Grade != null))
                    {
                        // |= accumulates the result over all products, so one bad grade row
                        // anywhere blocks the save.
                        precoGradeInvalido |= item.Grade.Any(n => n.PrecoVenda < item.PrecoCusto || n.PrecoVenda < item.PrecoCompra);
                    }
                }

                // Checks every row, altered or not, with <=. Example: a parent with custo 10 and
                // venda 10 blocks saving. A comparison with a null price is false and passes.
                if (ListaProdutosAlterarPreco?.Any(a => a.PrecoVenda <= a.PrecoCusto || a.PrecoVenda <= a.PrecoCompra) == true || precoGradeInvalido)
                {
                    MessageBoxPDV.Atencao("Há produto(s) com preço de venda menor ou igual ao preço de compra/custo");
                    return;
                }

                // Nothing is written unless the user answers Yes; the form's Text is used as the
                // dialog title.
                if (MessageBoxPDV.Pergunta("Salvar alterações?", Text) != DialogResult.Yes)
                    return; //Sai do evento

                List<PromocaoItens> promocoesItens = new List<PromocaoItens>();

                // Collects promotion entries for every row in the list, one query per product,
                // using the row's idEmpresa.
                ListaProdutosAlterarPreco?.ForEach(x =>
                {
                    List<PromocaoItens> itemPromocao = new PromocaoItens().GetidProduto(x.idProduto, true, x.idEmpresa);

                    if ((itemPromocao?.Count ?? 0) > 0)
                    {
                        promocoesItens.AddRange(itemPromocao);
                    }
                });

                // Only matters when promotions were found; otherwise it stays false.
                bool manterPercentual = false;

                if ((promocoesItens?.Count ?? 0) > 0)
                {
                    // Button Yes is labelled "Manter percentual" and No "Manter valor". Any other
                    // result returns before anything is written.
                    DialogResult resultPromocao = MessageBoxPDV.Pergunta("Alguns produtos estão cadastrados em promoções.\nO que você deseja fazer?\n(ATENÇÃO: Se o preço de venda do produto for menor que o valor da promoção ou o percentual de desconto for maior ou igual a 100%, ele será removido da promoção.)", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Manter percentual", "Manter valor");
                    switch (resultPromocao)
                    {
                        //Mantém os percentuais de desconto, caso tenha alguma promoção
                        case DialogResult.Yes:
                            manterPercentual = true;
                            break;

                        case DialogResult.No:
                            manterPercentual = false;
                            break;

                        default:
                            return;
                    }
                }

                //Adiciona indicador de está em processo de gravação e usuário não pode interagir com o aplicativo
                TelaEspera.TelaEspera.Exibir();
                // The wait screen stays up until the loop finishes; on an exception, the catch
                // closes it.
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Salvando alterações...");
                //Salva alteração dos preços

                if (ListaProdutosAlterarPreco != null)
                {
                    foreach (ProdutosAlterarPreco item in ListaProdutosAlterarPreco)
                    {
                        // Unaltered rows are skipped entirely, with no history record and no grade
                        // update.
                        if (item.Alterado)//Se existe alteração
                        {
                            // Each altered row is written once per company in Empresas. An empty
                            // Empresas writes no company prices, though grade prices are still
                            // saved below.
                            foreach (EmpresaSelecionada empresa in Empresas)
                            {
                                // The company's own ProdutoPreco supplies IdProdutoPreco and
                                // IdEmpresa for this row. If it is null, the property reads below
                                // throw, and the rows already processed stay saved.
                                ProdutoPreco produto = new ProdutoPreco().GetProdEmpresa(empresa.Empresa.IdEmpresa, item.idProduto);

                                // Old purchase, cost and sale values come from the "Atual"
                                // snapshots taken when the rows were loaded, not from the database
                                // at save time.
                                HistoricoProdutoPreco h = new HistoricoProdutoPreco
                                {
                                    DataAlteracao = DateTime.Now,
                                    idEmpresa = produto.IdEmpresa,
                                    idProduto = item.idProduto,
                                    idProdutoPreco = produto.IdProdutoPreco,
                                    PrecoCompra_new = item.PrecoCompra ?? 0,
                                    PrecoCompra_old = item.PrecoCompraAtual ?? 0,
                                    PrecoCusto_new = item.PrecoCusto ?? 0,
                                    PrecoCusto_old = item.PrecoCustoAtual ?? 0,
                                    PrecoDesconto_new = item.Desconto ?? 0,
                                    PrecoDesconto_old = item.Desconto ?? 0,
                                    PrecoMargem_new = item.Margem ?? 0,
                                    PrecoMargem_old = item.Margem ?? 0,
                                    PrecoVenda_new = item.PrecoVenda ?? 0,
                                    PrecoVenda_old = item.PrecoVendaAtual ?? 0,
                                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                                };

                                // The history record is posted before the price itself is put.
                                h.Post(true);

                                // PrecoMargem takes MargemSalvar, so the calculated margin is
                                // stored only if something copied it there. The averages divide by
                                // porcentagem: custo 10 new and 8 current gives PrecoMedioCusto 9,
                                // and a null in either operand gives null.
                                ProdutoPreco prod = new ProdutoPreco
                                {
                                    IdProdutoPreco = produto.IdProdutoPreco,
                                    IdProduto = item.idProduto,
                                    PrecoCompra = item.PrecoCompra,
                                    PrecoCusto = item.PrecoCusto ?? 0,
                                    PrecoVenda = Convert.ToDecimal(item.PrecoVenda ?? 0),
                                    PrecoDesconto = item.Desconto,
                                    IdEmpresa = produto.IdEmpresa,
                                    PrecoMargem = item.MargemSalvar ?? 0,
                                    PrecoMedioCusto = (decimal?)((item.PrecoCusto + item.PrecoCustoAtual) / porcentagem),
                                    PrecoMedioCompra = (decimal?)((item.PrecoCompra + item.PrecoCompraAtual) / porcentagem),
                                    EstoqueMaximo = item.EstoqueMaximo,
                                    EstoqueMinimo = item.EstoqueMinimo
                                };

                                // Overwrites the company's price record with the values built
                                // above.
                                prod.Put(true);

                                // Reloads the product as stored for this company, for the
                                // promotion update.
                                ProdutoSelecionado prodSelect = new ProdutoSelecionado().GetIdProduto(prod.IdProduto, prod.IdEmpresa);

                                // manterPercentual decides whether promotions keep their
                                // percentage or their amount against the new sale price.
                                new PromocaoItens().AtualizarPrecoVendaPromocao(new List<ProdutoPreco>() { prod }, manterPercentual, prodSelect);

                            }

                            // Grade prices are saved once per altered product, after the company
                            // loop, and are not tied to any company here.
                            if (item.Grade?.Count > 0)
                            {
                                foreach (ProdutoAlterarPrecoGrade gr in item.Grade)
                                {

                                    // Each grade record is read fresh and only its sale price is
                                    // replaced; a null price is stored as 0.
                                    ProdutoGrade detGrade = new ProdutoGrade().GetId(gr.idProdutoGrade);
                                    detGrade.PrecoVenda = gr.PrecoVenda ?? 0;
                                    detGrade.Put();
                                }
                            }
                        }
                    }

                    // Closed before the success message so the message is not hidden behind it.
                    TelaEspera.TelaEspera.Fechar();

                    //confirma alteração e chama função de recarregar os dados
                    MessageBoxPDV.Show("Alterações salvas com sucesso!", Text);

                    // Keeps FormClosing from asking about discarding once the changes are stored.
                    DescartarAlteracoes = false;//Não mostra mais a pergunta que pergunta se quer descartar alterações.

                    var exportar = new ExportarBalanca();
                    // The scale layout export is awaited before the price-lookup export is called.
                    await exportar.GerarLayoutBalancaAsync();


                    ExportarBuscaPreco.ExportarLayoutAsync();

                    #region Descarregar os dados da grid
                    // Resets the screen to its empty state. ListaProdutosAlterarPreco still holds
                    // the saved rows, but the grid no longer shows them.
                    numericUpDownMargem.Value = 0;
                    numericUpDownDesconto.Value = 0;
                    gridControProdutos.DataSource = null;
                    gridControProdutos.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    buttonDescartar.Visible = false;
                    // Also resets the counters and DescartarAlteracoes, and turns off the margin
                    // toggle without firing its handler.
                    AtivarComponentes(false);

                    string[] descricoes;
                    descricoes = ListaProdutosAlterarPreco.Select(x => x.Descricao).ToArray();
                    string.Join(",", descricoes);
                    #endregion
                }
                // Only a form opened with a product list closes after saving; one opened from the
                // search stays open for another selection.
                if (_fecharAoSalvar)
                    Close();
            }
            catch (Exception ex)
            {
                // The error is logged and the wait screen is closed; no message is shown, and
                // writes done before the failure stay saved.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Applies the value in numericUpDownMargem to every row, based on the price chosen in
        /// comboBoxPreco (0 compra, 1 custo, 2 venda atual). toggleMargemValor off means a
        /// percentage ("Margem %") and on means an amount in R$. Every row is marked Alterado, and
        /// grade rows get matching sale prices.
        /// </summary>
        private void buttonRepassarPrecoVenda_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListaProdutosAlterarPreco.Count > 0)
                {
                    // With a DropDownList combo, SelectedIndex is -1 only when nothing is chosen;
                    // an empty numeric text also stops here.
                    if (comboBoxPreco.SelectedIndex < 0 || string.IsNullOrEmpty(numericUpDownMargem.Text))
                    {
                        MessageBoxPDV.Show("Informe preço de custo ou preço de compra", "Alteração de preço", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        comboBoxPreco.Focus();
                        return;
                    }

                    // A value that rounds to 0.00 or less is refused, with the error shown beside
                    // the margin label.
                    if (Math.Round(numericUpDownMargem.Value, 2) <= 0)
                    {
                        ErroProvider.ErroProvider.Exibir(labelMargem, "Margem igual a 0");
                        numericUpDownMargem.Focus();
                        return;
                    }

                    // Only the wording of the question changes between percentage and amount mode.
                    string pergunta = "";
                    //chama o método de "Atualizar Preços"
                    if (!toggleMargemValor.IsOn)
                    {
                        // Replace drops the "Pr." prefix from the combo text, so "Pr. Custo" reads
                        // " Custo" in the question.
                        pergunta = $"Deseja realmente repassar {numericUpDownMargem.Value}% no valor de venda sobre o preço de {comboBoxPreco.Text.Replace("Pr.", "")}?";
                    }
                    else
                    {
                        pergunta = $"Deseja realmente repassar R$ {numericUpDownMargem.Value} no valor de venda sobre o preço de {comboBoxPreco.Text.Replace("Pr.", "")}?";
                    }
                    
                    // Default button is No, so Enter alone does not apply the change.
                    if (MessageBoxPDV.Pergunta(pergunta, string.Empty, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) is DialogResult r && r.Equals(DialogResult.Yes))
                    {
                        int indice = comboBoxPreco.SelectedIndex;
                        // Reads the control's text rather than Value; text that cannot be parsed
                        // counts as 0.
                        decimal valor = decimal.TryParse(numericUpDownMargem.Text, out decimal v) ? v : 0;

                        foreach (ProdutosAlterarPreco ep in ListaProdutosAlterarPreco)
                        {
                            // Rows are flagged and counted one by one; if a later row throws, the
                            // earlier rows keep their new prices and flags.
                            ep.Alterado = true;
                            ContarAlteracoes();
                            // Percentage mode: the new sale price is base plus valor percent of
                            // base.
                            if (!toggleMargemValor.IsOn)
                            {
                                switch (indice)
                                {
                                    //Preço Compra\
                                    case 0:
                                        // Example: compra 10 and valor 30 give a repasse of 3 and
                                        // a sale price of 13.00. With the purchase-based margin
                                        // the real margin becomes 30.
                                        var repassePrecoC = (ep?.PrecoCompra ?? 0) * valor / 100;
                                        decimal? totalPrecoC = (ep?.PrecoCompra ?? 0) + repassePrecoC;
                                        ep.PrecoVenda = Math.Round((decimal)totalPrecoC, 2);
                                        //calcula a margem em cima da margem
                                        CalcularMargemProd(ep);
                                        // MargemSalvar takes the typed percentage itself, not the
                                        // recalculated Margem.
                                        if (toggleSwitchMargemProduto.IsOn)
                                        {
                                            ep.MargemSalvar = valor;
                                        }

                                        //Produtos Grade
                                        if (ep?.Grade != null)
                                        {
                                            foreach (var item in ep?.Grade)
                                            {
                                                //Aplicando o repasse na margem em cima da margem.                                                    
                                                var precoCompraEspecifico = item.PrecoCompra ?? ep.PrecoCompra;
                                                // A grade row without its own purchase price uses
                                                // the parent's, and that price is written back into
                                                // the grade row. Example: parent compra 10 and valor
                                                // 30 give grade compra 10.00 and venda 13.00.
                                                var repassePrecoCompraEspecifico = (precoCompraEspecifico ?? 0) * valor / 100;
                                                var totalPrecoVendaEspecifico = (precoCompraEspecifico ?? 0) + repassePrecoCompraEspecifico;

                                                //Alterando o preço específico da grade.
                                                item.PrecoCompra = Math.Round(precoCompraEspecifico ?? 0, 2);
                                                item.PrecoVenda = Math.Round((decimal)totalPrecoVendaEspecifico, 2);

                                            }
                                        }
                                        break;
                                    //Preço CUSTO
                                    case 1:
                                        // Same as the purchase branch, with cost as the base.
                                        // Example: custo 8 and valor 25 give venda 10.00.
                                        var repassePrecoCusto = (ep?.PrecoCusto ?? 0) * valor / 100;
                                        decimal? totalPrecoCusto = (ep?.PrecoCusto ?? 0) + repassePrecoCusto;
                                        ep.PrecoVenda = Math.Round((decimal)totalPrecoCusto, 2);
                                        //calcula a margem em cima da margem
                                        CalcularMargemProd(ep);
                                        if (toggleSwitchMargemProduto.IsOn)
                                        {
                                            ep.MargemSalvar = valor;
                                        }
                                        //Produtos Grade
                                        if (ep?.Grade != null)
                                        {
                                            foreach (var item in ep?.Grade)
                                            {
                                                //Aplicando o repasse na margem em cima da margem.                                                    
                                                var precoCustoEspecifico = item.PrecoCusto ?? ep.PrecoCusto;
                                                // A grade row without its own cost uses the
                                                // parent's, which is written back rounded to two
                                                // places.
                                                var repassePrecoCustoEspecifico = (precoCustoEspecifico ?? 0) * valor / 100;
                                                var totalPrecoVendaEspecifico = (precoCustoEspecifico ?? 0) + repassePrecoCustoEspecifico;

                                                // Alterando o preço especifico do produto GRADE 
                                                item.PrecoCusto = Math.Round(precoCustoEspecifico ?? 0, 2);
                                                item.PrecoVenda = Math.Round((decimal)totalPrecoVendaEspecifico, 2);
                                            }
                                        }
                                        break;
                                    //Preço Venda
                                    case 2:
                                        // Works from PrecoVendaAtual, the price loaded from the
                                        // database, so applying again does not compound. Example:
                                        // atual 20 and valor 10 give 22.00 when adding and 18.00
                                        // when subtracting.
                                        var repassePrecoVenda = (ep.PrecoVendaAtual ?? 0) * valor / 100;
                                        decimal? totalPrecoVendaSoma = ep.PrecoVendaAtual + repassePrecoVenda;
                                        decimal? totalPrecoVendaSubtrair = ep.PrecoVendaAtual - repassePrecoVenda;
                                        ep.PrecoVenda = Math.Round((decimal)(SomarMargem ? totalPrecoVendaSoma : totalPrecoVendaSubtrair), 2);
                                        //calcula a margem em cima da margem
                                        CalcularMargemProd(ep);
                                        if (toggleSwitchMargemProduto.IsOn)
                                        {
                                            // In this branch MargemSalvar takes the recalculated
                                            // Margem, unlike the compra and custo branches.
                                            ep.MargemSalvar = ep.Margem;
                                        }
                                        //Produtos Grade
                                        if (ep?.Grade != null)
                                        {
                                            foreach (var item in ep.Grade)
                                            {
                                                //Aplicando o repasse na margem em cima da margem.                                                    
                                                var totalPrecoVendaEspecifico = item.PrecoVendaAtual;
                                                // Grade rows use only their own loaded sale price,
                                                // with the same add or subtract choice as the
                                                // parent.
                                                var repassePrecoVendaEspecifico = (totalPrecoVendaEspecifico ?? 0) * valor / 100;
                                                decimal? totalPrecoVendaSomaEspecifico = totalPrecoVendaEspecifico + repassePrecoVendaEspecifico;
                                                decimal? totalPrecoVendaSubtrairEspecifico = totalPrecoVendaEspecifico - repassePrecoVendaEspecifico;

                                                // Alterando o preço especifico do produto GRADE 
                                                item.PrecoVenda = Math.Round((decimal)(SomarMargem ? totalPrecoVendaSomaEspecifico : totalPrecoVendaSubtrairEspecifico), 2);
                                            }
                                        }
                                        break;                                      
                                }
                            }
                            else //Calcular por porcentagem
                            {
                                // Amount mode: the number typed is a money value, not a
                                // percentage.
                                decimal.TryParse(numericUpDownMargem.Text, out decimal valorP);
                                switch (indice)
                                {
                                    //Preço Compra
                                    case 0:
                                        // novaMargem is valor as a percentage of compra, and
                                        // multiplying it back gives the typed value, so the sale
                                        // price becomes exactly what was typed. Example: valor 15
                                        // and compra 10 give novaMargem 150 and venda 15.00.
                                        decimal porce = valorP * 100;
                                        // A purchase price of 0 divides by zero here; the outer
                                        // catch logs it and stops at this row.
                                        decimal novaMargem = porce / (ep?.PrecoCompra ?? 0);
                                        decimal novoValorProd = (ep?.PrecoCompra ?? 0) * novaMargem / 100;

                                        ep.PrecoVenda = Math.Round(novoValorProd, 2);
                                        // Uses CalculoMargemPro, which shows price/base × 100
                                        // without subtracting 100, so the example above displays a
                                        // margin of 150.
                                        CalculoMargemPro(ep);
                                        if (toggleSwitchMargemProduto.IsOn)
                                        {
                                            // Stores the sale/purchase ratio in percent, 150 in
                                            // the example, as the margin to save.
                                            ep.MargemSalvar = novaMargem;
                                        }

                                        if (ep?.Grade != null)
                                        {
                                            foreach (var item in ep?.Grade)
                                            {
                                                // Each grade row gets its own purchase price (or the
                                                // parent's) times the same ratio. Example: grade
                                                // compra 12 with ratio 150 gives 18.00.
                                                var novoValorProdGD = (item.PrecoCompra ?? ep.PrecoCompra ?? 0) * novaMargem / 100;
                                                item.PrecoVenda = Math.Round(novoValorProdGD, 2);
                                            }
                                        }
                                        break;
                                    //Preço Custo
                                    case 1:
                                        // Same as the purchase case with cost as the base; a cost
                                        // of 0 throws and stops the loop.
                                        decimal porce1 = valorP * 100;
                                        decimal novaMargem1 = porce1 / (ep?.PrecoCusto ?? 0);
                                        decimal novoValorProd1 = (ep?.PrecoCusto ?? 0) * novaMargem1 / 100;

                                        ep.PrecoVenda = Math.Round(novoValorProd1, 2);
                                        CalculoMargemPro(ep);
                                        if (toggleSwitchMargemProduto.IsOn)
                                        {
                                            ep.MargemSalvar = novaMargem1;
                                        }

                                        if (ep?.Grade != null)
                                        {
                                            foreach (var item in ep?.Grade)
                                            {
                                                decimal PrecoGrade = item.PrecoCusto ?? ep.PrecoCusto ?? 0;
                                                var converte = ((PrecoGrade * 100) / novaMargem1 / 100);
                                                decimal novoValorProdGD = (PrecoGrade * converte) / 100;
                                                // A grade row without its own cost takes the
                                                // parent's, rounded to two places.
                                                item.PrecoCusto = Math.Round(PrecoGrade, 2);
                                                item.PrecoVenda = Math.Round(novoValorProdGD, 2);
                                            }
                                        }

                                        break;
                                    //Preço Venda
                                    case 2:
                                        // The sale price becomes the typed amount, and novaMargem2
                                        // is that amount as a percentage of the loaded sale price.
                                        // Example: atual 20 and valor 25 give 125.
                                        decimal porce2 = valorP * 100;
                                        // A loaded sale price of 0 divides by zero; the catch logs
                                        // it and stops at this row.
                                        decimal novaMargem2 = porce2 / (ep?.PrecoVendaAtual ?? 0);

                                        ep.PrecoVenda = Math.Round(valorP, 2);
                                        CalculoMargemPro(ep);
                                        if (toggleSwitchMargemProduto.IsOn)
                                        {
                                            ep.MargemSalvar = novaMargem2;
                                        }

                                        if (ep?.Grade?.Count > 0)
                                        {
                                            foreach (var item in ep?.Grade)
                                            {
                                                var converte = (item.PrecoVendaAtual ?? 0) * 100 / valorP / 100;
                                                decimal novoValorProdGD = (item.PrecoVendaAtual ?? 0) * converte / 100;

                                                decimal? totalPoVendaSomaEspecifico = item.PrecoVendaAtual + novoValorProdGD;
                                                decimal? totalPoVendaSubtrairEspecifico = item.PrecoVendaAtual - novoValorProdGD;

                                                item.PrecoVenda = Math.Round((decimal)(SomarMargem ? totalPoVendaSomaEspecifico : totalPoVendaSubtrairEspecifico), 2);
                                            }
                                        }
                                        break;
                                }
                            }
                        }

                        // Makes the grid read the changed row objects again.
                        gridControProdutos.RefreshDataSource();//Atualiza a Grid

                        string.Join(" - ", ListaProdutosAlterarPreco.Select(x => x.Descricao).ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; rows changed before the failure keep their new values.
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Recounts the flagged rows and switches the discard button and save-button style to
        /// match. With an empty or null list it does nothing, so the labels keep their last values.
        /// </summary>
        private void ContarAlteracoes()
        {
            try
            {
                if (ListaProdutosAlterarPreco?.Count > 0)
                {
                    // Counts flags, not differences: a row edited back to its original price still
                    // counts.
                    int prodMudados = ListaProdutosAlterarPreco?.Where(n => n.Alterado == true)?.Count() ?? 0;
                    if (prodMudados > 0)
                    {
                        labelQtdAlterado.Text = string.Format("{0}", prodMudados);
                        buttonDescartar.Visible = true;
                        Estilo.Estilo.BtnSalvar(ButtonSalvarAlteracoes);
                    }
                    else
                    {
                        // No altered rows hides the discard button and gives the save button the
                        // BtnDesativado style.
                        buttonDescartar.Visible = false;
                        labelQtdAlterado.Text = "0";
                        Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonPrecoFilial_Click(object sender, EventArgs e)
        {
            RepassarPrecoFilial(new Empresa().GetEmpresa().FirstOrDefault().IdPessoa);
        }
        private void RepassarPrecoFilial(string idEmpresaCopiar)
        {
            try
            {
                foreach (var item in produtosSelecionados)
                {
                    //Busca os preços do produto na empresa selecionada para copiar os preços
                    var precos = new ProdutoPreco().Get(item.Produto, idEmpresaCopiar);
                    //Busca os preços do produto na empresa atual
                    var precosAtual = new ProdutoPreco().Get(item.Produto, null);

                    if (precos != null)
                    {
                        if (precosAtual == null || precosAtual.IdProdutoPreco == null)//Cadastra um novo preço caso o produto não exista em uma das filiais
                        {
                            precosAtual = new ProdutoPreco
                            {
                                IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                                IdProdutoPreco = null,
                                IdProduto = item.Produto.IdProduto,
                                PrecoCompra = precos.PrecoCompra,
                                PrecoCusto = precos.PrecoCusto,
                                PrecoDesconto = precos.PrecoDesconto,
                                PrecoVenda = precos.PrecoVenda,
                                EstoqueMinimo = precos.EstoqueMinimo,
                                EstoqueMaximo = precos.EstoqueMaximo,
                                PrecoMargem = precos.PrecoMargem
                            };

                            precosAtual.Post(true);
                        }
                    }
                }
                MessageBoxPDV.Show("Preços alterados", "Preço Filial", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Preço Filial", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Flips between adding and subtracting for the "Pr. Venda Atual" repasse, changing the
        /// button's icon and colour to match.
        /// </summary>
        private void ButtonTipoMargem_Click(object sender, EventArgs e)
        {
            if (SomarMargem)
            {
                ButtonTipoMargem.BackgroundImage = Properties.Resources.IconSubtrairMargem;
                ButtonTipoMargem.ForeColor = Estilo.Estilo.VermelhoEscuro;
                SomarMargem = false;
            }
            else
            {
                ButtonTipoMargem.BackgroundImage = Properties.Resources.IconSomarMargem;
                ButtonTipoMargem.ForeColor = Estilo.Estilo.AzulEscuro;
                SomarMargem = true;

            }
        }

        /// <summary>
        /// The add/subtract button is shown only for "Pr. Venda Atual", the only base where
        /// SomarMargem is read.
        /// </summary>
        private void comboBoxPreco_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxPreco.SelectedIndex)
            {
                case 0:
                    ButtonTipoMargem.Visible = false;
                    break;
                case 1:
                    ButtonTipoMargem.Visible = false;
                    break;
                case 2:
                    ButtonTipoMargem.Visible = true;
                    break;
            }

            // Any change of base returns to adding, so a subtract choice never carries over to
            // another base.
            ButtonTipoMargem.BackgroundImage = Properties.Resources.IconSomarMargem;
            SomarMargem = true;
        }

        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            Filtrar();
        }
        /// <summary>
        /// Opens the advanced product search for EmpresaReferente's company and replaces the
        /// current selection with the products picked. Closing the search without a selection
        /// leaves the rows on screen untouched. F3 also calls this.
        /// </summary>
        private void Filtrar()
        {
            try
            {
                // The dialog is modal; its selection is read after it closes.
                FormPesquisaProdutoAvancado f = new FormPesquisaProdutoAvancado(false, EmpresaReferente.Empresa.IdEmpresa);
                f.ShowDialog();
                if (f.ProdutosSelecionados?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando dados...");

                    //Define o texto de quantidade de produtos selecionados
                    string s = "s";
                    // The same suffix goes on both words: 1 gives "1 produto selecionado", 3 gives
                    // "3 produtos selecionados".
                    if (f.ProdutosSelecionados?.Count == 1) s = "";

                    labelProdutos.Text = string.Format("{0} produto{1} selecionado{2}", f?.ProdutosSelecionados?.Count, s, s);
                    produtosSelecionados = f?.ProdutosSelecionados;
                    // A new list is required because the loader appends and skips ids already
                    // present.
                    ListaProdutosAlterarPreco = new List<ProdutosAlterarPreco>();

                    // Always true inside this block, because the count was checked above.
                    if (produtosSelecionados?.Count > 0)
                    {
                        AtivarComponentes(true);
                        CarregarDadosParaListaAlterarPreco();
                    }
                    else
                        AtivarComponentes(false);
                }
                // Disposed only after its ProdutosSelecionados has been read.
                f.Dispose();
                // Called even when no wait screen was shown.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Falha na cansulta", "ALterar Preço");
            }
        }

        /// <summary>
        /// Turns the editing controls and the grid on or off together and resets the product-margin
        /// toggle to off. With false it also styles every action button as disabled and zeroes both
        /// counters.
        /// </summary>
        private void AtivarComponentes(bool estado)
        {
            if (estado)
            {
                Estilo.Estilo.BtnSalvarLight(buttonRepassarPrecoVenda);
                Estilo.Estilo.BtnSalvarLight(buttonAplicarDesconto);
                Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonAplicarDesconto);
                Estilo.Estilo.BtnDesativado(buttonRepassarPrecoVenda);
                Estilo.Estilo.BtnDesativado(ButtonSalvarAlteracoes);
                labelQtdProd.Text = "0";
                labelQtdAlterado.Text = "0";
            }
            // These group boxes start disabled in the designer and open only through this method.
            groupBoxDesconto.Enabled = estado;
            GroupBoxRepasse.Enabled = estado;
            numericUpDownMargem.Enabled = estado;
            comboBoxPreco.Enabled = estado;
            gridControProdutos.Visible = estado;
            // With products loaded, closing asks for confirmation even if nothing was changed.
            DescartarAlteracoes = estado;
            labelNadaEncontrado.Visible = !estado;
            toggleSwitchMargemCompra.Enabled = estado;
            // The handler is detached while the toggle is reset, so turning it off does not copy
            // MargemAtual over MargemSalvar in the current rows.
            toggleSwitchMargemProduto.Toggled -= toggleSwitchMargemProduto_Toggled;
            toggleSwitchMargemProduto.Enabled = estado;
            toggleSwitchMargemProduto.IsOn = false;            
            toggleSwitchMargemProduto.Toggled += toggleSwitchMargemProduto_Toggled;
        }
        #endregion

        #region Grid Produtos
        /// <summary>
        /// Bold marks altered rows. A sale price not above cost or purchase gets the alert font and
        /// colour. A grade row priced at or below the parent's cost or purchase colours every cell
        /// of the parent row.
        /// </summary>
        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The handle can point to a non-data row, in which case GetRow gives null.
            ProdutosAlterarPreco produto = (ProdutosAlterarPreco)gridViewProdutos.GetRow(e.RowHandle);

            if (produto == null)
                return;

            if (produto.Alterado)
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
            // Same <= rule as the save check. Comparisons with a null price are false, so a
            // missing price is not highlighted.
            if (e.Column.FieldName.Equals(nameof(ProdutosAlterarPreco.PrecoVenda))) // Precos ruins
            {
                if (produto.PrecoVenda <= produto.PrecoCusto || produto.PrecoVenda <= produto.PrecoCompra)
                {
                    e.Appearance.Font = _PrecoIncorreto;
                    e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
                }
            }
            // Uses <= against the parent's prices, while the save check uses < for grade rows, so
            // a grade priced equal to the parent's cost is highlighted but does not block saving.
            if (produto.Grade?.Count > 0 && produto.Grade.Any(n => n.PrecoVenda <= produto.PrecoCusto || n.PrecoVenda <= produto.PrecoCompra))
            {
                e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
            }

        }

        /// <summary>
        /// KeyPreview is on in the designer, so these keys reach the form even when the grid has
        /// focus.
        /// </summary>
        private void AlteracaoPreco_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Goes through FormClosing, like the Sair button.
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F3:
                    Filtrar();
                    break;
                // Passes null arguments; the save handler checks the button's state itself.
                case Keys.F5:
                    BtnAlterarPrecos_Click(null, null);
                    break;
                // Still asks for confirmation first.
                case Keys.F4:
                    buttonDescartar_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancels the close unless the user explicitly answers Sim.
        /// </summary>
        private void AlteracaoPreco_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DescartarAlteracoes)
            {
                // Default button is the second one ("Não"), so Enter keeps the form open.
                if (MessageBoxPDV.Show("Descartar alterações?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não") != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Access check first, then the margin base from configuration, with a missing setting read
        /// as false (cost-based).
        /// </summary>
        private void AlteracaoPreco_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
            // If the value changes, Toggled fires and recalculates every loaded row's margin with
            // the configured base.
            toggleSwitchMargemCompra.IsOn = ConfiguracaoSistema.ConfiguracaoGeralSistema.UsarPrecoCompraCalcularVenda.GetValueOrDefault();
        }

        /// <summary>
        /// Runs when a product's grade is expanded. It collapses any other expanded product, then
        /// hides and relabels the detail view's columns, leaves only the sale price editable, and
        /// hooks the style and validation handlers.
        /// </summary>
        private void gridViewProdutos_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                //Apenas uma aba Aberta não necessita do for! mais acho legal pois se mudar o OptionsDetail.AllowOnlyOneMasterRowExpanded = true para false, se abrir mais de 1 aba, 
                //ele vai fechar as outras abas para ficar apenas a aberta no momento.
                int focusedID = gridViewProdutos.FocusedRowHandle;
                // Loop index is used directly as a row handle, which matches the data rows while
                // the grid is not grouped.
                for (int i = 0; i < gridViewProdutos.DataRowCount; i++)
                {
                    if (i != focusedID)
                    {
                        gridViewProdutos.CollapseMasterRow(i);
                    }
                }

                // seleciona a grid pai que seja a masterRowHandle
                int[] MasterSelectedRowHandle = gridViewProdutos.GetSelectedRows();
                // Group rows are skipped; for each remaining selected handle the expanded row's
                // detail view is set up.
                foreach (int MasterSelectedRowHandle_i in MasterSelectedRowHandle)
                {
                    // caso o objeto abaixo seja um grouprow, conseguira descer para a propria ROW
                    // e que ira passar no teste, pois não exitirá grade/chave que permitira UI
                    if (gridViewProdutos.IsGroupRow(MasterSelectedRowHandle_i))
                        continue;//Ignora os grupos

                    // Relation index 0 is the product's Grade list; a null result means no detail
                    // view exists, and nothing is formatted.
                    gridViewGrade = gridViewProdutos.GetDetailView(e.RowHandle, 0) as GridView;//Encontra a grid filha ** e coloca dentro da var. GridViewGrade **
                    // The field keeps this view for GridViewGrade_RowCellStyle and for the refresh
                    // after cell edits.
                    if (gridViewGrade != null)
                    {
                        // Ocultar colunas da grid filha
                        ExGrid.OcultarColunas(gridViewGrade);
                        //Bloquear edição da grid
                        ExGrid.BloquearEdicao(gridViewGrade);
                        gridViewGrade.ViewCaption = "Grade do produto";
                        // Exibir colunas da grid filha
                        //Descrição da COR ou TAMANHO
                        gridViewGrade.Columns[nameof(ProdutoAlterarPrecoGrade.Descricao)].Visible = true;
                        // Setting Visible and VisibleIndex brings the column back after
                        // ExGrid.OcultarColunas hid all of them.
                        gridViewGrade.Columns[nameof(ProdutoAlterarPrecoGrade.Descricao)].VisibleIndex = 1;
                        gridViewGrade.Columns[nameof(ProdutoAlterarPrecoGrade.Descricao)].Caption = "Descrição";

                        //EAN do produto grade
                        gridViewGrade.Columns[nameof(ProdutoGrade.EAN)].Visible = true;
                        // nameof only gives the string "EAN"; the lookup works because the grade
                        // row type has a property of that name.
                        gridViewGrade.Columns[nameof(ProdutoGrade.EAN)].VisibleIndex = 2;

                        //Valor de venda do produto grade                        
                        gridViewGrade.Columns[nameof(ProdutoAlterarPrecoGrade.PrecoVendaAtual)].VisibleIndex = 3;
                        gridViewGrade.Columns[nameof(ProdutoAlterarPrecoGrade.PrecoVendaAtual)].Caption = "R$ Venda Atual";
                        gridViewGrade.Columns[nameof(ProdutoAlterarPrecoGrade.PrecoVendaAtual)].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewGrade.Columns[nameof(ProdutoAlterarPrecoGrade.PrecoVendaAtual)].DisplayFormat.FormatString = "n2";

                        //Valor de Compra do produto grade
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCompra)].Visible = true;
                        // Purchase, cost and sale columns follow the same pattern, found by the
                        // property names they share with ProdutoGrade.
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCompra)].VisibleIndex = 4;
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCompra)].Caption = "R$ Compra";
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCompra)].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCompra)].DisplayFormat.FormatString = "n2";

                        //Valor de Custo do produto grade
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCusto)].Visible = true;
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCusto)].VisibleIndex = 5;
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCusto)].Caption = "R$ Custo";
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCusto)].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoCusto)].DisplayFormat.FormatString = "n2";

                        //Preço de venda do produto grade
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoVenda)].Visible = true;
                        // Only the sale price is made editable after ExGrid.BloquearEdicao.
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoVenda)].VisibleIndex = 6;
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoVenda)].Caption = "R$ Venda";
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoVenda)].DisplayFormat.FormatType = FormatType.Numeric;
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoVenda)].DisplayFormat.FormatString = "n2";
                        //poder editar o preço Venda do produto
                        gridViewGrade.Columns[nameof(ProdutoGrade.PrecoVenda)].OptionsColumn.AllowEdit = true;

                        // Handlers are attached to this specific detail view instance.
                        gridViewGrade.RowCellStyle += GridViewGrade_RowCellStyle;
                        //Valida a a edição da grid
                        gridViewGrade.ValidatingEditor += GridViewGrade_ValidatingEditor;

                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Validates grade sale-price edits. An empty value is refused; any other value flags the
        /// master grid's focused product as altered, since saving looks only at the product's flag.
        /// </summary>
        private void GridViewGrade_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // sender is the detail view raising the event.
                ColumnView view = sender as ColumnView;
                DevExpress.XtraGrid.Columns.GridColumn col = (e as EditFormValidateEditorEventArgs)?.Column ?? view.FocusedColumn;
                // Uses the master grid's focused row, the product the grade belongs to.
                ProdutosAlterarPreco item = (ProdutosAlterarPreco)gridViewProdutos.GetFocusedRow();


                // The field name "PrecoVenda" is the same in the grade row type, so this matches
                // the grade's sale-price column.
                if (col.FieldName != nameof(ProdutosAlterarPreco.PrecoVenda))
                    return;

                if ((e.Value).Equals(null) || (e.Value).Equals(string.Empty))
                {
                    e.ErrorText = "Campo não pode ser vazio";
                    e.Valid = false;
                }
                else
                {
                    // The grade's value itself is written by the grid; this only makes the product
                    // count as changed.
                    item.Alterado = true;
                    ContarAlteracoes();

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same highlight rule as the master grid, but against the grade row's own cost and
        /// purchase prices.
        /// </summary>
        private void GridViewGrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Reads through the gridViewGrade field, the view from the most recent expansion.
            ProdutoAlterarPrecoGrade item = (ProdutoAlterarPrecoGrade)gridViewGrade.GetRow(e.RowHandle);
            if (e.Column.FieldName.Equals(nameof(ProdutosAlterarPreco.PrecoVenda))) // Precos ruins
            {
                // A null operand makes the comparison false, so a grade row without prices is not
                // highlighted.
                if (item.PrecoVenda <= item.PrecoCusto || item.PrecoVenda <= item.PrecoCompra)
                {
                    e.Appearance.Font = _PrecoIncorreto;
                    e.Appearance.ForeColor = Color.FromArgb(192, 63, 66);
                }
            }
        }

        /// <summary>
        /// Lets the user request an access exception from this screen.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Chama a tela de controle de acessos para solicitar a criação de uma exceção.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Checks master sale-price edits: an empty value or one that is 0 or less is refused with
        /// a message. A null value and other columns pass unchecked. A value decimal.Parse cannot
        /// read throws, and the catch only logs it, leaving e.Valid as it was.
        /// </summary>
        private void gridViewProdutos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                ColumnView view = sender as ColumnView;
                GridColumn col = (e as EditFormValidateEditorEventArgs)?.Column ?? view.FocusedColumn;

                // Null is let through before the Equals calls below are reached.
                if (e.Value == null)
                    return;
                if (col.FieldName != nameof(ProdutosAlterarPreco.PrecoVenda))
                    return;
                if ((e.Value).Equals(null) || (e.Value.Equals(string.Empty)))
                {
                    e.ErrorText = "Campo não pode ser vazio";
                    e.Valid = false;
                }
                else if (decimal.Parse($"{e.Value}") <= 0)
                {
                    // A sale price must be positive; whether it exceeds cost is checked only when
                    // saving and by the highlight.
                    e.ErrorText = "O preço de venda deve ser maior que 0";
                    e.Valid = false;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reacts after a master cell has changed: the focused row is flagged, and the edited
        /// column decides what is recalculated. Margin edits give a new sale price; price edits can
        /// be copied to every product. Both grids are refreshed afterwards.
        /// </summary>
        private void gridViewProdutos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Divisor that turns the margin percentage into a fraction.
            int cod = 100;
            // The focused row is the one just edited, because the change happens in place.
            ProdutosAlterarPreco produto = (ProdutosAlterarPreco)gridViewProdutos.GetFocusedRow();

            produto.Alterado = true;
            ContarAlteracoes();

            switch (e.Column.FieldName)
            {
                // New sale price = base + base × margin/100, rounded to two places.
                case nameof(ProdutosAlterarPreco.Margem):
                    decimal? result;
                    decimal? result2;

                    // The toggle chooses purchase (on) or cost (off) as the base, matching
                    // CalcularMargemProd.
                    if (toggleSwitchMargemCompra.IsOn)
                    {
                        //Descobre novo valor de venda pela margem atual
                        result2 = (produto.Margem / cod);
                        // Example: compra 10 and margem 30 give 3 and a sale price of 13.00.
                        result = (produto.PrecoCompra * result2);
                        result = DFe.Classes.Valor.Arredondar(produto.PrecoCompra + result, 2);
                    }
                    else
                    {
                        //Descobre novo valor de venda pela margem atual
                        result2 = (produto.Margem / cod);

                        result = (produto.PrecoCusto * result2);
                        // Example: custo 10 and margem 35 give 3.50 and a sale price of 13.50.
                        result = DFe.Classes.Valor.Arredondar(produto.PrecoCusto + result, 2);
                    }

                    // A zero result, as with a zero base price, keeps the loaded sale price
                    // instead of setting 0.
                    produto.PrecoVenda = (result.Equals(0m) == false ? result : produto.PrecoVendaAtual);

                    //Descobre os preços para a GRADE dos produtos
                    if (produto?.Grade?.Count > 0)
                    {
                        // Each grade row uses its own price as the base, without falling back to
                        // the parent's.
                        foreach (var item in produto.Grade)
                        {
                            // A grade row missing that price gets base 0, which leads to the
                            // fallback below.
                            decimal precoBase = (toggleSwitchMargemCompra.IsOn ? item.PrecoCompra : item.PrecoCusto) ?? 0;
                            // Example: grade custo 8 and margem 25 give 2 and a sale price of
                            // 10.00.
                            decimal porcentagem = precoBase * ((produto.Margem ?? 0) / 100);
                            // A zero result keeps the grade row's loaded sale price.
                            decimal resul = DFe.Classes.Valor.Arredondar(precoBase + porcentagem, 2);
                            //  a diferença do produto comum em cima é o item filho que montará o preço
                            item.PrecoVenda = (resul.Equals(0) == false ? resul : item.PrecoVendaAtual);
                        }
                    }
                    break;
                // Recalculates the row's real margin, then offers to copy the same sale price to
                // every product.
                case nameof(ProdutosAlterarPreco.PrecoVenda):
                    CalcularMargemProd(produto);
                    // Asked on every sale-price edit; the default answer is No.
                    if (MessageBoxPDV.Pergunta("Você quer repassar este preço de venda para todos os produtos?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Copying flags each product as altered and recalculates its margin; grade
                        // rows keep their own sale prices.
                        foreach (var x in ListaProdutosAlterarPreco)
                        {
                            x.Alterado = true;
                            x.PrecoVenda = produto.PrecoVenda;
                            CalcularMargemProd(x);
                            if (x?.Grade?.Count > 0)
                            {
                                x.PrecoVenda = produto.PrecoVenda;
                            }
                        }
                        ((GridView)(gridViewProdutos)).RefreshData();
                    }
                    break;
                // Copies the cost to every product and recalculates each margin. Only the
                // sale-price branch also flags the other rows as Alterado.
                case nameof(ProdutosAlterarPreco.PrecoCusto):
                    // The margin of the edited row is recalculated only inside the copy loop, when
                    // the user answers Yes.
                    if (MessageBoxPDV.Pergunta("Você quer repassar este preço de custo para todos os produtos?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        foreach (var x in ListaProdutosAlterarPreco)
                        {
                            x.PrecoCusto = produto.PrecoCusto;
                            CalcularMargemProd(x);
                            if (x?.Grade?.Count > 0)
                            {
                                x.PrecoCusto = produto.PrecoCusto;
                            }
                        }
                        ((GridView)(gridViewProdutos)).RefreshData();
                    }
                    break;
                // Same as the cost branch, but for the purchase price.
                case nameof(ProdutosAlterarPreco.PrecoCompra):
                    if (MessageBoxPDV.Pergunta("Você quer repassar este preço de compra para todos os produtos?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        foreach (var x in ListaProdutosAlterarPreco)
                        {
                            x.PrecoCompra = produto.PrecoCompra;
                            CalcularMargemProd(x);
                            if (x?.Grade?.Count > 0)
                            {
                                x.PrecoCompra = produto.PrecoCompra;
                            }
                        }
                        ((GridView)(gridViewProdutos)).RefreshData();
                    }
                    break;

                default:
                    break;
            }

            // With "Atualizar margem" on, the recalculated margin becomes the margin to save for
            // the edited row.
            if (toggleSwitchMargemProduto.IsOn)
            {
                produto.MargemSalvar = produto.Margem;

            }

            // Counted again after a possible copy to all rows.
            ContarAlteracoes();
            //atualiza a grid 
            ((GridView)(gridViewProdutos)).RefreshData();
            //atualiza a grade dos produtos
            ((GridView)(gridViewGrade))?.RefreshData();
        }

        #region Calcular Margem de Venda

        /// <summary>
        /// Calculo da margem de venda
        /// </summary>
        private void CalcularMargemProd(ProdutosAlterarPreco prod)
        {
            // Real margin = (sale / base − 1) × 100; p is 1 and x is 100. Example: venda 13.50 and
            // custo 10 give 35. A null price makes the result null.
            int p = 1;
            int x = 100;
            try
            {
                // Purchase is the base when the toggle is on, cost when it is off.
                if (toggleSwitchMargemCompra.IsOn)//Preço de compra
                {
                    // A purchase price of 0 is replaced by 1 as the divisor, so venda 5 gives a
                    // margin of 400 instead of throwing.
                    decimal? x1 = (prod.PrecoCompra == 0 ? p : prod.PrecoCompra);

                    // Example: venda 13 and compra 10 give (1.3 − 1) × 100 = 30.
                    prod.Margem = ((prod.PrecoVenda / x1) - p) * x;
                }
                else//Preço de Custo
                {
                    // There is no substitute for a cost of 0; the division throws, the catch logs
                    // it, and Margem keeps its previous value.
                    prod.Margem = ((prod.PrecoVenda / prod.PrecoCusto) - p) * x;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Used only by the amount mode of the repasse. It gives sale / base × 100 without
        /// subtracting 100, so venda 15 on compra 10 shows 150. The base choice and the
        /// zero-purchase substitute are the same as in CalcularMargemProd.
        /// </summary>
        private void CalculoMargemPro(ProdutosAlterarPreco prod)
        {
            int p = 1;
            int x = 100;
            try
            {
                if (toggleSwitchMargemCompra.IsOn)//Preço de compra
                {
                    decimal? x1 = (prod.PrecoCompra == 0 ? p : prod.PrecoCompra);

                    // A purchase price of 0 was replaced by 1 on the line above, so venda 15 gives
                    // 1500.
                    prod.Margem = (prod.PrecoVenda / x1) * x;
                }
                else//Preço de Custo
                {
                    // A cost of 0 throws; the catch logs it and leaves Margem unchanged.
                    prod.Margem = (prod.PrecoVenda / prod.PrecoCusto) * x;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Apenas numeros e ponto
            if (!(Char.IsNumber(e.KeyChar)) && !(Char.IsPunctuation(e.KeyChar)) && e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        #endregion

        #endregion
        #region Descartar Alterações

        /// <summary>
        /// Throws away all edits by rebuilding the rows from produtosSelecionados. Those source
        /// objects were not changed by the grid edits, so the loaded prices come back. F4 also
        /// calls this.
        /// </summary>
        private void buttonDescartar_Click(object sender, EventArgs e)
        {
            try
            {
                // Default answer is No.
                if (MessageBoxPDV.Pergunta("Deseja realmente descartar as alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Descartando alterações...");
                // The loader appends, so the list must be new before reloading.
                ListaProdutosAlterarPreco = new List<ProdutosAlterarPreco>();
                // Reopens the editing controls and turns the product-margin toggle off without
                // firing its handler.
                AtivarComponentes(true);
                // Rows are rebuilt from the ProdutoPreco objects kept in produtosSelecionados,
                // including any set by a company reload.
                CarregarDadosParaListaAlterarPreco();
                ContarAlteracoes();
                buttonDescartar.Visible = false;

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
        #region Aplicar Desconto
        /// <summary>
        /// Gives every product the same discount percentage from numericUpDownDesconto and flags
        /// each one as altered. The only limits are those of the numeric control.
        /// </summary>
        private void buttonAplicarDesconto_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListaProdutosAlterarPreco?.Count > 0)
                {
                    // Flags every product, even ones whose discount already equals the new value.
                    foreach (ProdutosAlterarPreco ep in ListaProdutosAlterarPreco)
                    {
                        ep.Alterado = true;
                        ContarAlteracoes();
                        // Grade rows have no discount field and are not touched.
                        ep.Desconto = numericUpDownDesconto.Value;
                    }
                    gridViewProdutos.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// Lets the user choose which companies a save affects. Choosing any company other than the
        /// configured one needs the ALT-PREC-FILIAL permission. If that changes which company's
        /// prices should be shown, the rows are reloaded, after confirmation when there are edits.
        /// A cancelled permission or confirmation leaves everything as it was.
        /// </summary>
        private void buttonSelecionarEmpresas_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal; EmpresasSelecionadas is read after it closes.
                FormPesquisarEmpresa f = new FormPesquisarEmpresa(false, null, true);
                f.ShowDialog();

                // A null selection, as when the dialog is closed without choosing, changes
                // nothing.
                if (f.EmpresasSelecionadas != null)
                {
                    //Se tiver alguma coisa diferente da filial selecionada, pede acesso.
                    if (f.EmpresasSelecionadas.Any(n => n.Empresa.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa))
                    {
                        // Filial codes are joined into the text given with the access request.
                        string result = string.Join(",", f.EmpresasSelecionadas.Select(n => n.Empresa.Filial));
                        // A refused permission disposes the dialog and keeps the previous
                        // companies.
                        if (!ValidarAcesso.ValidarFuncao("ALT-PREC-FILIAL", "Filiais: " + result, false))
                        {
                            f.Dispose();
                            return;
                        }
                    }



                    // With no rows loaded there is nothing to reload; only the company list and
                    // labels change.
                    if (ListaProdutosAlterarPreco?.Count > 0)
                    {
                        // r stays null when the loaded prices already belong to the company that
                        // should be shown.
                        EmpresaSelecionada r = null;
                        //Descobre se é necessário recarregar as informações para mudar a empresa dos preços
                        if (f.EmpresasSelecionadas.Count == 1)
                        {
                            EmpresaSelecionada ef = f.EmpresasSelecionadas.FirstOrDefault();

                            // One company picked: show its prices if it is not the one already
                            // loaded. Example: loaded prices from filial 1, selection is only
                            // filial 2, so r is filial 2.
                            if (ef.Empresa.IdEmpresa != EmpresaReferente.Empresa.IdEmpresa)
                                r = ef;
                        }
                        else if (EmpresaReferente.Empresa.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                            r = ConfiguracaoSistema.EmpresaSelecionada;

                        // Several companies picked while another company's prices are loaded: go
                        // back to the configured company's prices.
                        if (r != null)
                        {
                            // Reloading replaces every row, so edits are only lost after the user
                            // agrees.
                            if (ListaProdutosAlterarPreco.Any(n => n.Alterado))
                            {
                                if (MessageBoxPDV.Pergunta("Será necessário recarregar as informações\nAs alterações atuais serão descartadas!\nDeseja continuar?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                {
                                    f.Dispose();
                                    return;
                                }
                                else
                                {
                                    RecarregarInformacoes(r.Empresa.IdEmpresa);
                                }
                            }
                            else
                            {
                                RecarregarInformacoes(r.Empresa.IdEmpresa);
                            }
                        }
                    }
                    // An empty selection leaves Empresas empty, and the save loop then has no
                    // company to write prices to.
                    Empresas = f.EmpresasSelecionadas;
                    // Updates EmpresaReferente and the labels after any reload has already run.
                    AplicarEmpresasSelecionadas();
                }
                f.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Replaces each selected product's ProdutoPreco with the record of the given company, then
        /// rebuilds all rows from them. Edits made so far are discarded.
        /// </summary>
        private void RecarregarInformacoes(string idEmpresa)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Recarregando informações...");
                // Reopens the controls and turns the product-margin toggle off before the rows are
                // rebuilt.
                AtivarComponentes(true);
                ListaProdutosAlterarPreco = new List<ProdutosAlterarPreco>();

                // One query per product. A product with no price in that company gets a null
                // ProdutoPreco, which the loader turns into zero prices.
                foreach (ProdutoSelecionado prod in produtosSelecionados)
                {
                    // Writes into the shared selection, so later discards also rebuild from this
                    // company's prices.
                    prod.ProdutoPreco = new ProdutoPreco().GetProdEmpresa(idEmpresa, prod.Produto.IdProduto);
                }

                // The list was just replaced above, so no old rows survive.
                CarregarDadosParaListaAlterarPreco();
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #region EMPRESAS SELECIONADAS
        /// <summary>
        /// Picks the reference company from Empresas and shows which companies a save will affect.
        /// A single company becomes EmpresaReferente; several or none fall back to the configured
        /// company, and the label shows the count.
        /// </summary>
        private void AplicarEmpresasSelecionadas()
        {
            try
            {
                // Exactly one company: the label shows its filial and company name.
                if (Empresas?.Count == 1)
                {
                    EmpresaReferente = Empresas.FirstOrDefault();
                    labelEmpresasAfetadas.Text = EmpresaReferente.Empresa.Filial + " - " + EmpresaReferente.pessoa.RazaoSocial;
                }
                else
                {
                    // Several or none: shows a count, such as "3 empresas", and uses the
                    // configured company's prices.
                    labelEmpresasAfetadas.Text = string.Format("{0} empresas", Empresas?.Count);
                    EmpresaReferente = ConfiguracaoSistema.EmpresaSelecionada;
                }

                // HTML text has to be allowed for the <b> tags in the tooltip lines to render as
                // bold.
                toolTipControllerPreco.AllowHtmlText = true;
                toolTipControllerPreco.Appearance.Font = new Font("Segoe WP", 12);
                toolTipControllerPreco.SetTitle(labelEmpresasAfetadas, "As alterações de preço feitas irão afetar:");
                // One tooltip line per company, with the filial in bold.
                string s = string.Join("\n", Empresas.Select(n => "<b>" + n.Empresa.Filial + "</b> - " + n.pessoa.RazaoSocial));
                toolTipControllerPreco.SetToolTip(labelEmpresasAfetadas, s);
                // Tells the user which company the loaded prices come from.
                labelInfEmp.Text = "PREÇOS REFERENTES À " + EmpresaReferente.Empresa.Filial + " - " + EmpresaReferente.pessoa.RazaoSocial;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

            }
        }
        #endregion
        #region PARÂMETROS DE CALCULO DA MARGEM REAL (Compra , margem produto)

        /// <summary>
        /// Switches what margin is saved for every row. On copies the calculated margin into
        /// MargemSalvar; off restores the margin loaded from the database. Rows are not flagged as
        /// altered by this.
        /// </summary>
        private void toggleSwitchMargemProduto_Toggled(object sender, EventArgs e)
        {
            try
            {
                foreach (ProdutosAlterarPreco prod in ListaProdutosAlterarPreco)
                {
                    // Applied to every row, including rows never edited.
                    if (toggleSwitchMargemProduto.IsOn)
                    {
                        prod.MargemSalvar = prod.Margem;
                    }
                    else
                    {
                        // Returns to the value loaded from the database.
                        prod.MargemSalvar = prod.MargemAtual;
                    }
                }
                gridViewProdutos.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Recalculates every row's real margin when the margin base switches between purchase and
        /// cost. It also runs when Load sets the toggle from configuration.
        /// </summary>
        private void toggleSwitchMargemCompra_Toggled(object sender, EventArgs e)
        {
            try
            {
                foreach (ProdutosAlterarPreco prod in ListaProdutosAlterarPreco)
                {
                    // Recalculates margins only; MargemSalvar and prices are unchanged.
                    CalcularMargemProd(prod);
                }
                gridViewProdutos.RefreshData();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer's component container, which holds the two tooltip components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout and wires the handlers used above. The combo items are in the order
        /// the repasse switch uses (0 compra, 1 custo, 2 venda atual). toggleMargemValor reads
        /// "Margem %" when off and "Valor R$" when on. The grid allows one expanded product at a
        /// time and selects by cell. KeyPreview sends keys to the form first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlteracaoPreco));
            this.gridControProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanelPrecos = new System.Windows.Forms.TableLayoutPanel();
            this.panelRodape = new System.Windows.Forms.Panel();
            this.groupBoxALterados = new System.Windows.Forms.GroupBox();
            this.labelQtdAlterado = new System.Windows.Forms.Label();
            this.groupBoxQtd = new System.Windows.Forms.GroupBox();
            this.labelQtdProd = new System.Windows.Forms.Label();
            this.LabelAdministrarAcessos = new System.Windows.Forms.LinkLabel();
            this.buttonDescartar = new System.Windows.Forms.Button();
            this.ButtonSalvarAlteracoes = new System.Windows.Forms.Button();
            this.BtnSair = new System.Windows.Forms.Button();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.labelNadaEncontrado = new System.Windows.Forms.Label();
            this.PanelOpcoesRepasse = new System.Windows.Forms.Panel();
            this.labelInfEmp = new System.Windows.Forms.Label();
            this.groupBoxEmpresas = new System.Windows.Forms.GroupBox();
            this.buttonSelecionarEmpresas = new System.Windows.Forms.Button();
            this.labelEmpresasAfetadas = new System.Windows.Forms.Label();
            this.groupBoxDesconto = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownDesconto = new System.Windows.Forms.NumericUpDown();
            this.buttonAplicarDesconto = new System.Windows.Forms.Button();
            this.GroupBoxRepasse = new System.Windows.Forms.GroupBox();
            this.toggleMargemValor = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchMargemCompra = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitchMargemProduto = new DevExpress.XtraEditors.ToggleSwitch();
            this.ButtonTipoMargem = new System.Windows.Forms.Button();
            this.numericUpDownMargem = new System.Windows.Forms.NumericUpDown();
            this.buttonRepassarPrecoVenda = new System.Windows.Forms.Button();
            this.labelMargem = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxPreco = new System.Windows.Forms.ComboBox();
            this.PanelFiltro = new System.Windows.Forms.Panel();
            this.ButtonFiltrar = new System.Windows.Forms.Button();
            this.labelProdutos = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipControllerPreco = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.tableLayoutPanelPrecos.SuspendLayout();
            this.panelRodape.SuspendLayout();
            this.groupBoxALterados.SuspendLayout();
            this.groupBoxQtd.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.PanelOpcoesRepasse.SuspendLayout();
            this.groupBoxEmpresas.SuspendLayout();
            this.groupBoxDesconto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).BeginInit();
            this.GroupBoxRepasse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMargemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMargemCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMargemProduto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).BeginInit();
            this.PanelFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControProdutos
            // 
            this.gridControProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControProdutos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControProdutos.Location = new System.Drawing.Point(0, 177);
            this.gridControProdutos.MainView = this.gridViewProdutos;
            this.gridControProdutos.Margin = new System.Windows.Forms.Padding(2);
            this.gridControProdutos.Name = "gridControProdutos";
            this.gridControProdutos.Size = new System.Drawing.Size(1002, 461);
            this.gridControProdutos.TabIndex = 3;
            this.gridControProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsDetail.AllowOnlyOneMasterRowExpanded = true;
            this.gridViewProdutos.OptionsNavigation.UseTabKey = false;
            this.gridViewProdutos.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            this.gridViewProdutos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewProdutos_RowCellStyle);
            this.gridViewProdutos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewProdutos_MasterRowExpanded);
            this.gridViewProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewProdutos_CellValueChanged);
            this.gridViewProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewProdutos_ValidatingEditor);
            // 
            // tableLayoutPanelPrecos
            // 
            this.tableLayoutPanelPrecos.ColumnCount = 1;
            this.tableLayoutPanelPrecos.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.Controls.Add(this.panelRodape, 0, 1);
            this.tableLayoutPanelPrecos.Controls.Add(this.panelGrid, 0, 0);
            this.tableLayoutPanelPrecos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPrecos.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPrecos.Name = "tableLayoutPanelPrecos";
            this.tableLayoutPanelPrecos.RowCount = 2;
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPrecos.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanelPrecos.Size = new System.Drawing.Size(1008, 729);
            this.tableLayoutPanelPrecos.TabIndex = 0;
            // 
            // panelRodape
            // 
            this.panelRodape.Controls.Add(this.groupBoxALterados);
            this.panelRodape.Controls.Add(this.groupBoxQtd);
            this.panelRodape.Controls.Add(this.LabelAdministrarAcessos);
            this.panelRodape.Controls.Add(this.buttonDescartar);
            this.panelRodape.Controls.Add(this.ButtonSalvarAlteracoes);
            this.panelRodape.Controls.Add(this.BtnSair);
            this.panelRodape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRodape.Location = new System.Drawing.Point(3, 647);
            this.panelRodape.Name = "panelRodape";
            this.panelRodape.Size = new System.Drawing.Size(1002, 79);
            this.panelRodape.TabIndex = 1;
            // 
            // groupBoxALterados
            // 
            this.groupBoxALterados.Controls.Add(this.labelQtdAlterado);
            this.groupBoxALterados.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxALterados.Location = new System.Drawing.Point(293, 10);
            this.groupBoxALterados.Name = "groupBoxALterados";
            this.groupBoxALterados.Size = new System.Drawing.Size(163, 61);
            this.groupBoxALterados.TabIndex = 3;
            this.groupBoxALterados.TabStop = false;
            this.groupBoxALterados.Text = "Alterados";
            // 
            // labelQtdAlterado
            // 
            this.labelQtdAlterado.BackColor = System.Drawing.Color.Transparent;
            this.labelQtdAlterado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdAlterado.Font = new System.Drawing.Font("Segoe WP", 15F, System.Drawing.FontStyle.Bold);
            this.labelQtdAlterado.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdAlterado.Location = new System.Drawing.Point(3, 19);
            this.labelQtdAlterado.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQtdAlterado.Name = "labelQtdAlterado";
            this.labelQtdAlterado.Size = new System.Drawing.Size(157, 39);
            this.labelQtdAlterado.TabIndex = 8;
            this.labelQtdAlterado.Text = "0";
            this.labelQtdAlterado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxQtd
            // 
            this.groupBoxQtd.Controls.Add(this.labelQtdProd);
            this.groupBoxQtd.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxQtd.Location = new System.Drawing.Point(124, 10);
            this.groupBoxQtd.Name = "groupBoxQtd";
            this.groupBoxQtd.Size = new System.Drawing.Size(163, 61);
            this.groupBoxQtd.TabIndex = 3;
            this.groupBoxQtd.TabStop = false;
            this.groupBoxQtd.Text = "Produtos";
            // 
            // labelQtdProd
            // 
            this.labelQtdProd.BackColor = System.Drawing.Color.Transparent;
            this.labelQtdProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelQtdProd.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelQtdProd.ForeColor = System.Drawing.Color.Gray;
            this.labelQtdProd.Location = new System.Drawing.Point(3, 19);
            this.labelQtdProd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelQtdProd.Name = "labelQtdProd";
            this.labelQtdProd.Size = new System.Drawing.Size(157, 39);
            this.labelQtdProd.TabIndex = 7;
            this.labelQtdProd.Text = "0";
            this.labelQtdProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAdministrarAcessos
            // 
            this.LabelAdministrarAcessos.AutoSize = true;
            this.LabelAdministrarAcessos.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.LabelAdministrarAcessos.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.LabelAdministrarAcessos.Location = new System.Drawing.Point(6, 59);
            this.LabelAdministrarAcessos.Name = "LabelAdministrarAcessos";
            this.LabelAdministrarAcessos.Size = new System.Drawing.Size(112, 16);
            this.LabelAdministrarAcessos.TabIndex = 2;
            this.LabelAdministrarAcessos.TabStop = true;
            this.LabelAdministrarAcessos.Text = "Administrar acessos";
            this.LabelAdministrarAcessos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelAdministrarAcessos_LinkClicked);
            // 
            // buttonDescartar
            // 
            this.buttonDescartar.BackColor = System.Drawing.Color.FromArgb(211, 84, 0);
            this.buttonDescartar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonDescartar.FlatAppearance.BorderSize = 0;
            this.buttonDescartar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDescartar.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.buttonDescartar.ForeColor = System.Drawing.Color.White;
            this.buttonDescartar.Image = global::OBTETIX.Telas.Properties.Resources.IconRefresh;
            this.buttonDescartar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDescartar.Location = new System.Drawing.Point(534, 10);
            this.buttonDescartar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonDescartar.Name = "buttonDescartar";
            this.buttonDescartar.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.buttonDescartar.Size = new System.Drawing.Size(238, 61);
            this.buttonDescartar.TabIndex = 0;
            this.buttonDescartar.Text = "Descartar Alterações [F4]";
            this.buttonDescartar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDescartar.UseVisualStyleBackColor = false;
            this.buttonDescartar.Visible = false;
            this.buttonDescartar.Click += new System.EventHandler(this.buttonDescartar_Click);
            // 
            // ButtonSalvarAlteracoes
            // 
            this.ButtonSalvarAlteracoes.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonSalvarAlteracoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonSalvarAlteracoes.FlatAppearance.BorderSize = 0;
            this.ButtonSalvarAlteracoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSalvarAlteracoes.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.ButtonSalvarAlteracoes.ForeColor = System.Drawing.Color.White;
            this.ButtonSalvarAlteracoes.Image = global::OBTETIX.Telas.Properties.Resources.IconOk3;
            this.ButtonSalvarAlteracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonSalvarAlteracoes.Location = new System.Drawing.Point(778, 10);
            this.ButtonSalvarAlteracoes.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonSalvarAlteracoes.Name = "ButtonSalvarAlteracoes";
            this.ButtonSalvarAlteracoes.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.ButtonSalvarAlteracoes.Size = new System.Drawing.Size(215, 61);
            this.ButtonSalvarAlteracoes.TabIndex = 0;
            this.ButtonSalvarAlteracoes.Text = "Salvar Alterações [F5]";
            this.ButtonSalvarAlteracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonSalvarAlteracoes.UseVisualStyleBackColor = false;
            this.ButtonSalvarAlteracoes.Click += new System.EventHandler(this.BtnAlterarPrecos_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 9.5F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(9, 10);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.BtnSair.Size = new System.Drawing.Size(96, 44);
            this.BtnSair.TabIndex = 1;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.labelNadaEncontrado);
            this.panelGrid.Controls.Add(this.gridControProdutos);
            this.panelGrid.Controls.Add(this.PanelOpcoesRepasse);
            this.panelGrid.Controls.Add(this.PanelFiltro);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(3, 3);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1002, 638);
            this.panelGrid.TabIndex = 0;
            // 
            // labelNadaEncontrado
            // 
            this.labelNadaEncontrado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNadaEncontrado.Font = new System.Drawing.Font("Segoe WP", 20.25F);
            this.labelNadaEncontrado.ForeColor = System.Drawing.Color.Gray;
            this.labelNadaEncontrado.Location = new System.Drawing.Point(0, 177);
            this.labelNadaEncontrado.Name = "labelNadaEncontrado";
            this.labelNadaEncontrado.Size = new System.Drawing.Size(1002, 461);
            this.labelNadaEncontrado.TabIndex = 2;
            this.labelNadaEncontrado.Text = "Nenhum produto selecionado";
            this.labelNadaEncontrado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelOpcoesRepasse
            // 
            this.PanelOpcoesRepasse.Controls.Add(this.labelInfEmp);
            this.PanelOpcoesRepasse.Controls.Add(this.groupBoxEmpresas);
            this.PanelOpcoesRepasse.Controls.Add(this.groupBoxDesconto);
            this.PanelOpcoesRepasse.Controls.Add(this.GroupBoxRepasse);
            this.PanelOpcoesRepasse.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelOpcoesRepasse.Location = new System.Drawing.Point(0, 57);
            this.PanelOpcoesRepasse.Name = "PanelOpcoesRepasse";
            this.PanelOpcoesRepasse.Size = new System.Drawing.Size(1002, 120);
            this.PanelOpcoesRepasse.TabIndex = 1;
            // 
            // labelInfEmp
            // 
            this.labelInfEmp.BackColor = System.Drawing.Color.Transparent;
            this.labelInfEmp.Font = new System.Drawing.Font("Segoe WP", 9F, System.Drawing.FontStyle.Bold);
            this.labelInfEmp.ForeColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.labelInfEmp.Location = new System.Drawing.Point(460, 89);
            this.labelInfEmp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInfEmp.Name = "labelInfEmp";
            this.labelInfEmp.Size = new System.Drawing.Size(542, 26);
            this.labelInfEmp.TabIndex = 7;
            this.labelInfEmp.Text = "PREÇOS REFERENTES À LOJA MODELO";
            this.labelInfEmp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxEmpresas
            // 
            this.groupBoxEmpresas.Controls.Add(this.buttonSelecionarEmpresas);
            this.groupBoxEmpresas.Controls.Add(this.labelEmpresasAfetadas);
            this.groupBoxEmpresas.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxEmpresas.Location = new System.Drawing.Point(696, 4);
            this.groupBoxEmpresas.Name = "groupBoxEmpresas";
            this.groupBoxEmpresas.Size = new System.Drawing.Size(297, 82);
            this.groupBoxEmpresas.TabIndex = 2;
            this.groupBoxEmpresas.TabStop = false;
            this.groupBoxEmpresas.Text = "Empresas Afetadas";
            // 
            // buttonSelecionarEmpresas
            // 
            this.buttonSelecionarEmpresas.BackColor = System.Drawing.Color.White;
            this.buttonSelecionarEmpresas.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconPesquisarTextBox;
            this.buttonSelecionarEmpresas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonSelecionarEmpresas.FlatAppearance.BorderSize = 0;
            this.buttonSelecionarEmpresas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelecionarEmpresas.Location = new System.Drawing.Point(255, 41);
            this.buttonSelecionarEmpresas.Name = "buttonSelecionarEmpresas";
            this.buttonSelecionarEmpresas.Size = new System.Drawing.Size(35, 26);
            this.buttonSelecionarEmpresas.TabIndex = 18;
            this.buttonSelecionarEmpresas.UseVisualStyleBackColor = false;
            this.buttonSelecionarEmpresas.Click += new System.EventHandler(this.buttonSelecionarEmpresas_Click);
            // 
            // labelEmpresasAfetadas
            // 
            this.labelEmpresasAfetadas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelEmpresasAfetadas.Font = new System.Drawing.Font("Segoe WP", 10F);
            this.labelEmpresasAfetadas.ForeColor = System.Drawing.Color.DimGray;
            this.labelEmpresasAfetadas.Location = new System.Drawing.Point(6, 40);
            this.labelEmpresasAfetadas.Name = "labelEmpresasAfetadas";
            this.labelEmpresasAfetadas.Size = new System.Drawing.Size(285, 28);
            this.labelEmpresasAfetadas.TabIndex = 19;
            this.labelEmpresasAfetadas.Text = "label3";
            this.labelEmpresasAfetadas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxDesconto
            // 
            this.groupBoxDesconto.Controls.Add(this.label2);
            this.groupBoxDesconto.Controls.Add(this.numericUpDownDesconto);
            this.groupBoxDesconto.Controls.Add(this.buttonAplicarDesconto);
            this.groupBoxDesconto.Enabled = false;
            this.groupBoxDesconto.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.groupBoxDesconto.Location = new System.Drawing.Point(460, 4);
            this.groupBoxDesconto.Name = "groupBoxDesconto";
            this.groupBoxDesconto.Size = new System.Drawing.Size(230, 82);
            this.groupBoxDesconto.TabIndex = 1;
            this.groupBoxDesconto.TabStop = false;
            this.groupBoxDesconto.Text = "Desconto Máximo";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(17, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Percentual (%)";
            // 
            // numericUpDownDesconto
            // 
            this.numericUpDownDesconto.DecimalPlaces = 2;
            this.numericUpDownDesconto.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownDesconto.Location = new System.Drawing.Point(20, 38);
            this.numericUpDownDesconto.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numericUpDownDesconto.Name = "numericUpDownDesconto";
            this.numericUpDownDesconto.Size = new System.Drawing.Size(90, 29);
            this.numericUpDownDesconto.TabIndex = 4;
            this.numericUpDownDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonAplicarDesconto
            // 
            this.buttonAplicarDesconto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonAplicarDesconto.BackColor = System.Drawing.Color.White;
            this.buttonAplicarDesconto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonAplicarDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAplicarDesconto.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonAplicarDesconto.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonAplicarDesconto.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonAplicarDesconto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAplicarDesconto.Location = new System.Drawing.Point(116, 38);
            this.buttonAplicarDesconto.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonAplicarDesconto.Name = "buttonAplicarDesconto";
            this.buttonAplicarDesconto.Size = new System.Drawing.Size(98, 29);
            this.buttonAplicarDesconto.TabIndex = 5;
            this.buttonAplicarDesconto.Text = "Aplicar";
            this.buttonAplicarDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAplicarDesconto.UseVisualStyleBackColor = false;
            this.buttonAplicarDesconto.Click += new System.EventHandler(this.buttonAplicarDesconto_Click);
            // 
            // GroupBoxRepasse
            // 
            this.GroupBoxRepasse.Controls.Add(this.toggleMargemValor);
            this.GroupBoxRepasse.Controls.Add(this.toggleSwitchMargemCompra);
            this.GroupBoxRepasse.Controls.Add(this.toggleSwitchMargemProduto);
            this.GroupBoxRepasse.Controls.Add(this.ButtonTipoMargem);
            this.GroupBoxRepasse.Controls.Add(this.numericUpDownMargem);
            this.GroupBoxRepasse.Controls.Add(this.buttonRepassarPrecoVenda);
            this.GroupBoxRepasse.Controls.Add(this.labelMargem);
            this.GroupBoxRepasse.Controls.Add(this.label1);
            this.GroupBoxRepasse.Controls.Add(this.comboBoxPreco);
            this.GroupBoxRepasse.Enabled = false;
            this.GroupBoxRepasse.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.GroupBoxRepasse.Location = new System.Drawing.Point(9, 4);
            this.GroupBoxRepasse.Name = "GroupBoxRepasse";
            this.GroupBoxRepasse.Size = new System.Drawing.Size(445, 111);
            this.GroupBoxRepasse.TabIndex = 0;
            this.GroupBoxRepasse.TabStop = false;
            this.GroupBoxRepasse.Text = "Repasse no preço de venda.";
            // 
            // toggleMargemValor
            // 
            this.toggleMargemValor.Location = new System.Drawing.Point(236, 14);
            this.toggleMargemValor.Name = "toggleMargemValor";
            this.toggleMargemValor.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleMargemValor.Properties.Appearance.Options.UseBackColor = true;
            this.toggleMargemValor.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleMargemValor.Properties.Appearance.Options.UseFont = true;
            this.toggleMargemValor.Properties.Appearance.Options.UseForeColor = true;
            this.toggleMargemValor.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleMargemValor.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleMargemValor.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleMargemValor.Properties.OffText = "Margem %";
            this.toggleMargemValor.Properties.OnText = "Valor R$";
            this.toggleMargemValor.ShowToolTips = false;
            this.toggleMargemValor.Size = new System.Drawing.Size(194, 25);
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "Calculo da margem de venda";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "<b>Ativado:</b> A margem real é calculada usando como base o preço de compra.\r\n<b>Desativado:</b> A margem real é calculada usando como base o preço de custo.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toggleMargemValor.SuperTip = superToolTip1;
            this.toggleMargemValor.TabIndex = 31;
            this.toggleMargemValor.TabStop = false;
            // 
            // toggleSwitchMargemCompra
            // 
            this.toggleSwitchMargemCompra.Location = new System.Drawing.Point(236, 80);
            this.toggleSwitchMargemCompra.Name = "toggleSwitchMargemCompra";
            this.toggleSwitchMargemCompra.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchMargemCompra.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchMargemCompra.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchMargemCompra.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchMargemCompra.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchMargemCompra.Properties.OffText = "Bas. Margem - Custo";
            this.toggleSwitchMargemCompra.Properties.OnText = "Bas. Margem - Compra";
            this.toggleSwitchMargemCompra.ShowToolTips = false;
            this.toggleSwitchMargemCompra.Size = new System.Drawing.Size(194, 25);
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.Text = "Calculo da margem de venda";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "<b>Ativado:</b> A margem real é calculada usando como base o preço de compra.\r\n<b>Desativado:</b> A margem real é calculada usando como base o preço de custo.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toggleSwitchMargemCompra.SuperTip = superToolTip2;
            this.toggleSwitchMargemCompra.TabIndex = 30;
            this.toggleSwitchMargemCompra.TabStop = false;
            this.toggleSwitchMargemCompra.Toggled += new System.EventHandler(this.toggleSwitchMargemCompra_Toggled);
            // 
            // toggleSwitchMargemProduto
            // 
            this.toggleSwitchMargemProduto.Location = new System.Drawing.Point(18, 80);
            this.toggleSwitchMargemProduto.Name = "toggleSwitchMargemProduto";
            this.toggleSwitchMargemProduto.Properties.Appearance.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.toggleSwitchMargemProduto.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitchMargemProduto.Properties.Appearance.Options.UseBorderColor = true;
            this.toggleSwitchMargemProduto.Properties.Appearance.Options.UseFont = true;
            this.toggleSwitchMargemProduto.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitchMargemProduto.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.toggleSwitchMargemProduto.Properties.LookAndFeel.SkinName = "Office 2016 Black";
            this.toggleSwitchMargemProduto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitchMargemProduto.Properties.OffText = "Atualizar margem - Não";
            this.toggleSwitchMargemProduto.Properties.OnText = "Atualizar margem - Sim";
            this.toggleSwitchMargemProduto.ShowToolTips = false;
            this.toggleSwitchMargemProduto.Size = new System.Drawing.Size(212, 25);
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem3.Text = "<b>Ativado:</b> Ao salvar as alterações, a margem real é salva como margem do produto.\r\n<b>Desativado:</b> A margem real não será salva no cadastro do produto.";
            superToolTip3.Items.Add(toolTipItem3);
            this.toggleSwitchMargemProduto.SuperTip = superToolTip3;
            this.toggleSwitchMargemProduto.TabIndex = 29;
            this.toggleSwitchMargemProduto.TabStop = false;
            this.toggleSwitchMargemProduto.Toggled += new System.EventHandler(this.toggleSwitchMargemProduto_Toggled);
            // 
            // ButtonTipoMargem
            // 
            this.ButtonTipoMargem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonTipoMargem.BackgroundImage = global::OBTETIX.Telas.Properties.Resources.IconSomarMargem;
            this.ButtonTipoMargem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ButtonTipoMargem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTipoMargem.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.ButtonTipoMargem.ForeColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonTipoMargem.Location = new System.Drawing.Point(201, 46);
            this.ButtonTipoMargem.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonTipoMargem.Name = "ButtonTipoMargem";
            this.ButtonTipoMargem.Size = new System.Drawing.Size(29, 28);
            this.ButtonTipoMargem.TabIndex = 2;
            this.toolTip1.SetToolTip(this.ButtonTipoMargem, "Somar / Subtrair margem");
            this.ButtonTipoMargem.UseVisualStyleBackColor = false;
            this.ButtonTipoMargem.Click += new System.EventHandler(this.ButtonTipoMargem_Click);
            // 
            // numericUpDownMargem
            // 
            this.numericUpDownMargem.DecimalPlaces = 2;
            this.numericUpDownMargem.Font = new System.Drawing.Font("Segoe WP", 12.25F);
            this.numericUpDownMargem.Location = new System.Drawing.Point(236, 45);
            this.numericUpDownMargem.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDownMargem.Name = "numericUpDownMargem";
            this.numericUpDownMargem.Size = new System.Drawing.Size(90, 29);
            this.numericUpDownMargem.TabIndex = 4;
            this.numericUpDownMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonRepassarPrecoVenda
            // 
            this.buttonRepassarPrecoVenda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonRepassarPrecoVenda.BackColor = System.Drawing.Color.White;
            this.buttonRepassarPrecoVenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonRepassarPrecoVenda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRepassarPrecoVenda.Font = new System.Drawing.Font("Segoe WP", 9F);
            this.buttonRepassarPrecoVenda.ForeColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.buttonRepassarPrecoVenda.Image = global::OBTETIX.Telas.Properties.Resources.IconOkVerde;
            this.buttonRepassarPrecoVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRepassarPrecoVenda.Location = new System.Drawing.Point(332, 46);
            this.buttonRepassarPrecoVenda.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonRepassarPrecoVenda.Name = "buttonRepassarPrecoVenda";
            this.buttonRepassarPrecoVenda.Size = new System.Drawing.Size(98, 29);
            this.buttonRepassarPrecoVenda.TabIndex = 5;
            this.buttonRepassarPrecoVenda.Text = "Aplicar";
            this.buttonRepassarPrecoVenda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRepassarPrecoVenda.UseVisualStyleBackColor = false;
            this.buttonRepassarPrecoVenda.Click += new System.EventHandler(this.buttonRepassarPrecoVenda_Click);
            // 
            // labelMargem
            // 
            this.labelMargem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMargem.AutoSize = true;
            this.labelMargem.BackColor = System.Drawing.Color.Transparent;
            this.labelMargem.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.labelMargem.ForeColor = System.Drawing.Color.Black;
            this.labelMargem.Location = new System.Drawing.Point(260, 46);
            this.labelMargem.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMargem.Name = "labelMargem";
            this.labelMargem.Size = new System.Drawing.Size(66, 15);
            this.labelMargem.TabIndex = 3;
            this.labelMargem.Text = "Margem (%)";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe WP", 8F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Baseada em:";
            // 
            // comboBoxPreco
            // 
            this.comboBoxPreco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPreco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPreco.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxPreco.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.comboBoxPreco.FormattingEnabled = true;
            this.comboBoxPreco.Items.AddRange(new object[] {
            "Pr. Compra",
            "Pr. Custo",
            "Pr. Venda Atual"});
            this.comboBoxPreco.Location = new System.Drawing.Point(18, 46);
            this.comboBoxPreco.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxPreco.Name = "comboBoxPreco";
            this.comboBoxPreco.Size = new System.Drawing.Size(178, 29);
            this.comboBoxPreco.TabIndex = 1;
            this.comboBoxPreco.SelectedIndexChanged += new System.EventHandler(this.comboBoxPreco_SelectedIndexChanged);
            // 
            // PanelFiltro
            // 
            this.PanelFiltro.Controls.Add(this.ButtonFiltrar);
            this.PanelFiltro.Controls.Add(this.labelProdutos);
            this.PanelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelFiltro.Location = new System.Drawing.Point(0, 0);
            this.PanelFiltro.Name = "PanelFiltro";
            this.PanelFiltro.Size = new System.Drawing.Size(1002, 57);
            this.PanelFiltro.TabIndex = 0;
            // 
            // ButtonFiltrar
            // 
            this.ButtonFiltrar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.ButtonFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ButtonFiltrar.FlatAppearance.BorderSize = 0;
            this.ButtonFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFiltrar.Font = new System.Drawing.Font("Segoe WP", 11.5F);
            this.ButtonFiltrar.ForeColor = System.Drawing.Color.White;
            this.ButtonFiltrar.Image = global::OBTETIX.Telas.Properties.Resources.IconPesquisarBranco;
            this.ButtonFiltrar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ButtonFiltrar.Location = new System.Drawing.Point(778, 7);
            this.ButtonFiltrar.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.ButtonFiltrar.Name = "ButtonFiltrar";
            this.ButtonFiltrar.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonFiltrar.Size = new System.Drawing.Size(215, 45);
            this.ButtonFiltrar.TabIndex = 1;
            this.ButtonFiltrar.Text = "Selecionar Produto";
            this.ButtonFiltrar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ButtonFiltrar.UseVisualStyleBackColor = false;
            this.ButtonFiltrar.Click += new System.EventHandler(this.ButtonFiltrar_Click);
            // 
            // labelProdutos
            // 
            this.labelProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelProdutos.Font = new System.Drawing.Font("Segoe WP", 15F);
            this.labelProdutos.ForeColor = System.Drawing.Color.Gray;
            this.labelProdutos.Location = new System.Drawing.Point(0, 0);
            this.labelProdutos.Name = "labelProdutos";
            this.labelProdutos.Size = new System.Drawing.Size(772, 57);
            this.labelProdutos.TabIndex = 2;
            this.labelProdutos.Text = "Nenhum produto selecionado";
            this.labelProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormAlteracaoPreco
            // 
            this.AccessibleName = "ALT-PREC";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.tableLayoutPanelPrecos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlteracaoPreco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alteração de Preços";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlteracaoPreco_FormClosing);
            this.Load += new System.EventHandler(this.AlteracaoPreco_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AlteracaoPreco_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.tableLayoutPanelPrecos.ResumeLayout(false);
            this.panelRodape.ResumeLayout(false);
            this.panelRodape.PerformLayout();
            this.groupBoxALterados.ResumeLayout(false);
            this.groupBoxQtd.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.PanelOpcoesRepasse.ResumeLayout(false);
            this.groupBoxEmpresas.ResumeLayout(false);
            this.groupBoxDesconto.ResumeLayout(false);
            this.groupBoxDesconto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDesconto)).EndInit();
            this.GroupBoxRepasse.ResumeLayout(false);
            this.GroupBoxRepasse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleMargemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMargemCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMargemProduto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMargem)).EndInit();
            this.PanelFiltro.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Owns toolTip1 and toolTipControllerPreco, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControProdutos;
        /// <summary>
        /// Master view over ListaProdutosAlterarPreco; its detail views show each product's Grade
        /// list.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPrecos;
        private System.Windows.Forms.Panel panelRodape;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Button ButtonSalvarAlteracoes;
        private System.Windows.Forms.Button buttonRepassarPrecoVenda;
        private System.Windows.Forms.Panel PanelFiltro;
        private System.Windows.Forms.Button ButtonFiltrar;
        private System.Windows.Forms.Panel PanelOpcoesRepasse;
        private System.Windows.Forms.GroupBox GroupBoxRepasse;
        private System.Windows.Forms.Label labelMargem;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The item order fixes the meaning of SelectedIndex in the repasse: 0 purchase, 1 cost, 2
        /// current sale.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxPreco;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelNadaEncontrado;
        private System.Windows.Forms.LinkLabel LabelAdministrarAcessos;
        private System.Windows.Forms.Label labelProdutos;
        private System.Windows.Forms.Button buttonDescartar;
        private System.Windows.Forms.GroupBox groupBoxDesconto;
        /// <summary>
        /// Supplies the single discount applied to every product by buttonAplicarDesconto_Click.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownDesconto;
        private System.Windows.Forms.Button buttonAplicarDesconto;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxALterados;
        private System.Windows.Forms.GroupBox groupBoxQtd;
        private System.Windows.Forms.Label labelQtdAlterado;
        private System.Windows.Forms.Label labelQtdProd;
        private System.Windows.Forms.GroupBox groupBoxEmpresas;
        private System.Windows.Forms.Button buttonSelecionarEmpresas;
        private System.Windows.Forms.Label labelEmpresasAfetadas;
        private DevExpress.Utils.ToolTipController toolTipControllerPreco;
        private System.Windows.Forms.Label labelInfEmp;
        /// <summary>
        /// On: the calculated margin is copied into MargemSalvar and saved as the product's margin.
        /// Off: the loaded margin is saved.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMargemProduto;
        private System.Windows.Forms.Button ButtonTipoMargem;
        /// <summary>
        /// The repasse reads both its Value, to check it is above zero, and its Text, to parse the
        /// amount.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownMargem;
        /// <summary>
        /// On: margins are calculated on the purchase price. Off: on the cost price.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMargemCompra;
        /// <summary>
        /// Off: the repasse value is a percentage. On: it is an amount in R$.
        /// </summary>
        private DevExpress.XtraEditors.ToggleSwitch toggleMargemValor;
    }
}
