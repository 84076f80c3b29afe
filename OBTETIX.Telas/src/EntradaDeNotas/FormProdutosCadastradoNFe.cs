/*
 * Lists the NFe items whose products are not yet registered and drives their registration: a full
 * dialog per item, linking to existing records, quick registration cloned from the last full one,
 * grade creation from several items, and printing. PrepararDAdos turns the pending
 * ProdutoSelecionado list into ProdutoCadastrar grid rows. Each registration or link action ends
 * in ValidarSeFoiCadastrado, which queries the pending items again, moves those now found into
 * ProdutosCadastrados and rebuilds the grid or closes the form. Both lists are the caller's own
 * instances, so these moves reach the caller. The first full registration that reports a change
 * stores _ultimoCadastro and unlocks quick registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using OBTETIX.Apis;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.EntradaDeNotas;
using OBTETIX.Util.Extendidos;
using OBTETIX.Estilo;
using OBTETIX.ValidaProduto;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.TelaEspera;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormProdutosCadastradoNFe : Form
    {
        /// <summary>
        /// Items still awaiting registration. ValidarSeFoiCadastrado removes each one once it is
        /// found registered, and PrepararCadastro and the grade button look items up here by nIten.
        /// </summary>
        private List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> produtosaCadastrar;
        /// <summary>
        /// Receives the freshly loaded record for every pending item that ValidarSeFoiCadastrado
        /// finds registered.
        /// </summary>
        private List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> ProdutosCadastrados;
        /// <summary>
        /// Supplier of the entry. Its IdFornecedor drives the registered-product lookup and the
        /// supplier code created for new products.
        /// </summary>
        private FornecedorSelecionado _fornecedor;
        /// <summary>
        /// Product state from the first full registration that reported a change. Quick
        /// registration copies its product data, taxes and price ratios from here, and optionally
        /// its grade.
        /// </summary>
        private OBTETIX.Model.ModelNoBD.ProdutoSelecionado _ultimoCadastro;
        /// <summary>
        /// True while quick registration is available. The quick handler clears it for the duration
        /// of a run and restores it afterwards, so F10 or the button returns early in between.
        /// </summary>
        private bool _cadastroRapido;

        /// <summary>
        /// Receives the pending and already registered lists by reference and fills the grid at
        /// once. If no rows result, PrepararDAdos calls Close.
        /// </summary>
        public FormProdutosCadastradoNFe(List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> listaProdutosACadastrar
            , List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> listaProdutosCadastrados
             , FornecedorSelecionado fornecedor)
        {
            InitializeComponent();
            OBTETIX.Estilo.Estilo.BtnFechar(BtnSair);
            OBTETIX.Estilo.Estilo.BtnSelecionar(BtnCadastroProduto);
            _fornecedor = fornecedor;
            produtosaCadastrar = listaProdutosACadastrar;
            ProdutosCadastrados = listaProdutosCadastrados;
            // Shows the raw count first; PrepararDAdos overwrites it with the row count when there
            // are rows. A null list leaves the text empty because of the null-conditional.
            labelQtd.Text = $"{produtosaCadastrar?.Count}";
            PrepararDAdos(produtosaCadastrar);
        }

        /// <summary>
        /// Shows, orders, captions and sizes five columns of the ProdutoCadastrar rows by property
        /// name, so renaming one of those properties breaks this method. The resulting exception is
        /// reported in a message box instead of propagating.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                // The remaining columns stay as these extension calls leave them; only the five
                // below are set visible here.
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.EfeitoZebra();

                gridViewProdutos.Columns["Descricao"].Visible = true;
                gridViewProdutos.Columns["EAN"].Visible = true;
                gridViewProdutos.Columns["PrecoCompra"].Visible = true;
                gridViewProdutos.Columns["PrecoCusto"].Visible = true;
                gridViewProdutos.Columns["PrecoDesconto"].Visible = true;

                gridViewProdutos.Columns["Descricao"].VisibleIndex = 0;
                gridViewProdutos.Columns["EAN"].VisibleIndex = 1;
                gridViewProdutos.Columns["PrecoCompra"].VisibleIndex = 2;
                gridViewProdutos.Columns["PrecoCusto"].VisibleIndex = 3;
                gridViewProdutos.Columns["PrecoDesconto"].VisibleIndex = 4;

                gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
                gridViewProdutos.Columns["EAN"].Caption = "EAN";
                gridViewProdutos.Columns["PrecoCompra"].Caption = "Preço Compra";
                gridViewProdutos.Columns["PrecoCusto"].Caption = "Preço Custo";
                gridViewProdutos.Columns["PrecoDesconto"].Caption = "Preço Desconto";

                // Widths are 100, 30, 20, 20 and 20, so the description gets the widest share of
                // the grid.
                gridViewProdutos.Columns["Descricao"].Width = 100;
                gridViewProdutos.Columns["EAN"].Width = 30;
                gridViewProdutos.Columns["PrecoCompra"].Width = 20;
                gridViewProdutos.Columns["PrecoCusto"].Width = 20;
                gridViewProdutos.Columns["PrecoDesconto"].Width = 20;
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the pending list each time it is called, so it also serves as the
        /// refresh after every registration.
        /// </summary>
        private void PrepararDAdos(List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> prodSel)
        {
            try
            {
                // Projects each pending item into a flat row. nItem and cProd are carried so
                // handlers can match a row back to its pending item. Purchase and cost prices pass
                // through Valor.Arredondar with 2, while the discount price is copied as is. EAN
                // is the first one listed or null, and Qtd falls back to 0 when no quantity record
                // exists.
                List<ProdutoCadastrar> listaSelecionada = prodSel.Select(a => new ProdutoCadastrar()
                {
                    cProd = a.detProdutoNFe.prod.cProd,
                    nItem = a.detProdutoNFe.nItem,
                    Descricao = a.Produto.Descricao,
                    EAN = a.ProdutoEan?.FirstOrDefault()?.EAN,
                    PrecoCompra = Valor.Arredondar(a.ProdutoPreco.PrecoCompra, 2),
                    PrecoCusto = Valor.Arredondar(a.ProdutoPreco.PrecoCusto, 2),
                    PrecoDesconto = a.ProdutoPreco.PrecoDesconto,
                    Qtd = (a.produtoQtd ?? new ProdutoQtd())?.Qtd ?? 0,
                    idProduto = a.Produto.IdProduto,
                    NCM = a.detProdutoNFe.prod.NCM,
                    CEST = a.detProdutoNFe.prod.CEST,

                }).ToList();

                // An empty projection means nothing is left to register, so the form closes
                // instead of showing an empty grid.
                if (listaSelecionada.Count > 0)
                {
                    gridControProdutos.DataSource = listaSelecionada;
                    labelQtd.Text = $"{listaSelecionada.Count}";
                    FormatarGridProdutos();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }


        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void BtnCadastroProduto_Click(object sender, EventArgs e)
        {
            CadastrarProduto();
        }


        /// <summary>
        /// The optional list comes only from the grade button and holds the selected items to
        /// group. Without it, grouping is decided by supplier code inside PrepararCadastro.
        /// </summary>
        private void CadastrarProduto(List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> prod = null)
        {
            try
            {
                // Acts only on a real data row; a negative handle means no row, or a non-data row,
                // has focus.
                if (this.gridViewProdutos.FocusedRowHandle >= 0)
                {

                    ProdutoCadastrar row = (ProdutoCadastrar)this.gridViewProdutos.GetFocusedRow();
                    var retorno = PrepararCadastro(prod, row);
                    // A null result means the grade dialog was cancelled or preparation failed and
                    // was logged, so no dialog opens.
                    if (retorno == null) return;

                    var cadastro = new CadastroDeProduto(retorno, true);
                    cadastro.ShowDialog();
                    // Refreshes whatever the dialog outcome, because the dialog may have saved the
                    // item or a grade covering several items.
                    ValidarSeFoiCadastrado();

                    // Only the first registration that reports a change unlocks quick registration
                    // and sets _ultimoCadastro. Later registrations leave both alone because
                    // _cadastroRapido is then already true. The shortcut legend follows the
                    // button's visibility, since quick registration can act on a multi-row
                    // selection.
                    if (!_cadastroRapido && cadastro.CadastroAlterado)
                    {
                        _cadastroRapido = true;
                        buttonCadastroRapido.Visible = true;
                        labelControlLegendaAtalhoSelecionar.Visible = buttonCadastroRapido.Visible;
                        _ultimoCadastro = cadastro.ProdutoSelecionadoAtual;
                    }

                    // Disposed only after ProdutoSelecionadoAtual has been read.
                    cadastro.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "Cadastro Produto", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                LogPdv.Instance.Error(ex);
            }


        }

        /// <summary>
        /// Builds the ProdutoSelecionado to register for a grid row. It resolves or creates the NCM
        /// and CEST records, optionally turns several items with the same cProd into a grade, sets
        /// supplier codes and resets the quantity to an empty initial stock record. It returns the
        /// pending item itself, modified in place, or null when the grade dialog is cancelled or an
        /// exception is logged.
        /// </summary>
        private OBTETIX.Model.ModelNoBD.ProdutoSelecionado PrepararCadastro(List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> grade = null, ProdutoCadastrar dadosProd = null)
        {
            try
            {
                var nItem = dadosProd.nItem;
                var cProd = dadosProd.cProd;

                // Null codes become empty strings, so a missing code skips both the lookup and the
                // creation below.
                string cest = dadosProd.CEST ?? "";
                string ncm = dadosProd.NCM ?? "";
                ProdutoCEST produtoCest = new ProdutoCEST();
                if (!string.IsNullOrEmpty(cest))
                {
                    produtoCest = produtoCest.GetCEST(cest);
                }
                ProdutoNCM produtoNcm = new ProdutoNCM();
                if (!string.IsNullOrEmpty(ncm))
                {
                    produtoNcm = produtoNcm.GetNCM(ncm);
                }

                var produto = produtosaCadastrar.FirstOrDefault(a => a.nIten.Equals(nItem));
                // A code that is present but yields no record from the lookup is created on the
                // spot, marked as registered at entry, and the posted result is used.
                if (produtoNcm == null && !string.IsNullOrEmpty(ncm))
                {
                    produtoNcm = new ProdutoNCM() { Descricao = "Cadastrado na entrada", NCM = ncm, DataVigenciaInicio = DateTime.Now }.Post(true);
                }
                if (produtoCest == null && !string.IsNullOrEmpty(cest))
                {
                    produtoCest = new ProdutoCEST() { Descricao = "Cadastrado na entrada", CEST = cest, DataVigenciaInicio = DateTime.Now }.Post(true);
                }

                List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado> listaGrade = new List<ProdutoSelecionado>();
                var avisar = true;
                // A list from the grade button is used without asking. Otherwise the group is
                // every pending item with the same cProd that still has supplier codes. Example:
                // items 3, 5 and 7 share a cProd and the focused row is item 5, so listaGrade
                // holds three items and the question is asked.
                if (grade?.Count > 0)
                {
                    listaGrade = grade;
                    avisar = false;
                }
                else
                {
                    listaGrade = produtosaCadastrar.Where(n => (n.CodigosFornecedor != null && n.cProd.Equals(cProd))).ToList();
                }
                if (listaGrade?.Count > 1)
                {
                    // When avisar is false the question is skipped and the grade dialog opens
                    // directly.
                    if (!avisar || MessageBoxPDV.Pergunta(
                    "Existem outros produtos com este mesmo código na entrada atual.\n" +
                    " Deseja iniciar um cadastro de grade?", null,
                    MessageBoxButtons.YesNo,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        var gerarGrade = new FormGradeEntrada(listaGrade);
                        gerarGrade.ShowDialog();
                        if (gerarGrade.Confirmada && gerarGrade?.GradeGerada != null)
                        {
                            produto.ProdutoGrade = gerarGrade?.GradeGerada;
                            // If every grade entry has an EAN, supplier codes are dropped.
                            // Otherwise each grouped item contributes its first supplier code
                            // once, skipping duplicates by Codigo.
                            if (gerarGrade?.GradeGerada?.All(n => !String.IsNullOrEmpty(n.EAN)) ?? false)
                            {
                                produto.CodigosFornecedor = null;
                            }
                            else
                            {
                                produto.CodigosFornecedor = new List<CodigosFornecedor>();
                                foreach (var item in listaGrade)
                                {
                                    var codigo = item.CodigosFornecedor?.FirstOrDefault();
                                    if (codigo != null && !produto.CodigosFornecedor.Any(n => n.Codigo == codigo.Codigo))
                                    {
                                        produto.CodigosFornecedor.Add(codigo);
                                    }
                                }
                            }
                            // The product's own EAN list is cleared once a grade exists, leaving
                            // the EANs on the grade entries.
                            produto.ProdutoEan = null;
                        }
                        else
                        {
                            gerarGrade.Dispose();
                            // Cancelling the grade dialog aborts the whole registration.
                            return null;
                        }
                    }
                    else
                    {
                        // Declining the grade clears supplier codes on every pending item with
                        // this cProd. Those items then no longer match the group filter, so later
                        // registrations of them do not ask again.
                        produtosaCadastrar.Where(n => n.cProd.Equals(cProd)).ToList().ForEach(n =>
                        {
                            n.CodigosFornecedor = null;
                        });
                        produto.CodigosFornecedor = null;
                    }
                }

                // When a code was empty, the blank instance created above is still non-null and is
                // attached here.
                if (produtoCest != null && produto != null)
                {
                    produto.ProdutoCEST = produtoCest;
                }
                if (produtoNcm != null && produto != null)
                {
                    produto.ProdutoNCM = produtoNcm;
                }

                // Runs after the grade branch too. A grade whose entries all have an EAN therefore
                // still ends up with the focused row's supplier code when the supplier has an id.
                if (!string.IsNullOrEmpty(_fornecedor?.pessoaFornecedor?.IdFornecedor) && produto.CodigosFornecedor == null)
                {
                    produto.CodigosFornecedor = new List<CodigosFornecedor>() {
                        new CodigosFornecedor()
                            {
                                Codigo = dadosProd.cProd,
                                idFornecedor = _fornecedor?.pessoaFornecedor?.IdFornecedor,
                                idProduto = dadosProd.idProduto,
                                Inativo = false
                            }
                        };
                }

                // Stock starts at zero under the current company, branch and user, regardless of
                // the invoice quantity. IdProduto is null because the product has not been saved
                // yet.
                produto.produtoQtd = new ProdutoQtd()
                {
                    IdProdutoQtd = null,
                    Qtd = 0,
                    DataMovimentacao = DateTime.Now,
                    IdProduto = null,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    Filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial,
                    Descricao = "Estoque Inicial",
                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario
                };
                return produto;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Detects which pending items now exist as registered, active products with tax data and
        /// moves them to ProdutosCadastrados. It then refreshes the grid, or closes the form when
        /// none remain. Exceptions are only logged.
        /// </summary>
        private void ValidarSeFoiCadastrado()
        {
            try
            {
                // Iterates over a copy because removing from the list being enumerated would
                // throw.
                var cadastradosAux = new List<ProdutoSelecionado>(produtosaCadastrar);
                foreach (var prod in cadastradosAux)
                {
                    // Looks the item up by supplier id and its invoice detail. An item counts as
                    // registered only if a record comes back with tax data and an active product.
                    var prodAtual = new ProdutoSelecionado().GetProdutoEntrada(_fornecedor.pessoaFornecedor.IdFornecedor, prod.detProdutoNFe);
                    if (prodAtual != null && prodAtual.ProdutoImpostoSelecionado != null && !prodAtual.Produto.Inativo)
                    {
                        // Carries the entry's invoice detail over to the loaded record before it
                        // joins ProdutosCadastrados.
                        prodAtual.detProdutoNFe = prod.detProdutoNFe;
                        var itemRemover = produtosaCadastrar.Remove(prod);
                        // When the invoice item has an EAN and the product has a grade, the grade
                        // entry with that EAN is recorded as the entry's grade item; with no match
                        // it becomes null.
                        if (!string.IsNullOrEmpty(prod.detProdutoNFe.prod.cEAN))
                        {
                            if (prodAtual.ProdutoGrade?.Count > 0)
                            { prodAtual.ProdutoGradeEntrada = prodAtual.ProdutoGrade?.FirstOrDefault(a => a?.EAN?.Equals(prod?.detProdutoNFe?.prod?.cEAN) ?? false); }
                        }
                        ProdutosCadastrados.Add(prodAtual);
                    }
                }

                if (produtosaCadastrar?.Count > 0)
                {
                    PrepararDAdos(produtosaCadastrar);
                }
                else
                {
                    // An empty pending list closes the form, so registering the last item ends the
                    // screen automatically.
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_DoubleClick(object sender, EventArgs e)
        {
            CadastrarProduto();
        }

        /// <summary>
        /// Grid shortcuts fire only when the grid has focus, while Escape is handled at form level.
        /// Ctrl+P prints and the switch still runs, but P matches no case.
        /// </summary>
        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                buttonImprimir_Click(sender, e);
            }

            switch (e.KeyCode)
            {

                // Enter and F4 both open the full registration for the focused row.
                case Keys.Enter:
                    CadastrarProduto();
                    break;
                case Keys.F4:
                    CadastrarProduto();
                    break;
                case Keys.F3:
                    BtnVincularCadastros_Click(sender, e);
                    break;
                case Keys.F10:
                    buttonCadastroRapido_Click(sender, e);
                    break;
                // Reaches the grade handler directly, which therefore checks the button's
                // visibility itself.
                case Keys.F9:
                    buttonGerarGrade_Click(sender, e);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With KeyPreview set on the form, Escape closes the screen whichever control has focus.
        /// </summary>
        private void ProdutosCadastradoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Opens the link dialog over the pending list, then refreshes so linked items leave the
        /// grid.
        /// </summary>
        private void BtnVincularCadastros_Click(object sender, EventArgs e)
        {
            try
            {
                // The link dialog is gated only with more than one company, an integration host
                // configured and this machine not the integration server; then it opens only if
                // the integration connection test passes. In every other setup it opens without a
                // test.
                if (Conexao.Conexao.qtdEmpresas > 1)
                {
                    if (!String.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao))
                    {
                        if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao ?? false) && !new WebServiceIntegracaoController().TestartConexao())
                        {
                            MessageBoxPDV.Atencao("Ocorreu uma falha ao salvar este cadastro!\nPor favor, confira sua conexão com a internet, e o status do serviço de comunicação (OBTETIX API) e tente novamente!");
                            return;
                        }
                    }
                }
                var vincularCadastros = new FormVincularCadastros(produtosaCadastrar, _fornecedor);
                vincularCadastros.ShowDialog();
                ValidarSeFoiCadastrado();
                vincularCadastros.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Registers the selected or focused rows by cloning _ultimoCadastro, after a connection
        /// gate, an availability check and a license check. Items are prepared through
        /// PrepararCadastro, which may still ask the grade question for items sharing a cProd, then
        /// saved one by one. Both the normal and the exception path restore the button and close
        /// the wait screen.
        /// </summary>
        private void buttonCadastroRapido_Click(object sender, EventArgs e)
        {
            try
            {
                if (Conexao.Conexao.qtdEmpresas > 1)
                {
                    if (!String.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao))
                    {
                        if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao ?? false) && !new WebServiceIntegracaoController().TestartConexao())
                        {
                            MessageBoxPDV.Atencao("Ocorreu uma falha ao salvar este cadastro!\nPor favor, confira sua conexão com a internet, e o status do serviço de comunicação (OBTETIX API) e tente novamente!");
                            return;
                        }
                    }
                }
                // Returns until a full registration has unlocked the feature, and while another
                // run is in progress.
                if (!_cadastroRapido) return;
                if (_ultimoCadastro == null) return;

                if (!ValidaProduto.LicencaAtivacao.ProdutoPro)
                {
                    MessageBoxPDV.OpcaoIndisponivel("Cadastro rápido");
                    return;
                }
                // Locked for the run so a second F10 or click returns early.
                _cadastroRapido = false;
                Estilo.Estilo.BtnDesativado(buttonCadastroRapido);
                var aproveitarGrade = false;
                // Asked only when the last product has a grade.
                if (_ultimoCadastro.ProdutoGrade?.Count > 0 && MessageBoxPDV.Pergunta("Deseja aproveitar a grade do último produto?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    aproveitarGrade = true;
                }


                var cadastrarRapido = new List<OBTETIX.Model.ModelNoBD.ProdutoSelecionado>();
                // With several rows selected the user confirms the count. Declining leaves the
                // list empty, so nothing is saved and the method just refreshes.
                if (gridViewProdutos.SelectedRowsCount > 1)
                {
                    if (MessageBoxPDV.Pergunta($"Deseja realmente cadastrar esses {gridViewProdutos.SelectedRowsCount} produtos utilizando as informações do último cadastrado?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        TelaEspera.TelaEspera.Exibir("Aguarde...", $"Gerando informações para o cadastro...", false);
                        gridViewProdutos.GetRows<ProdutoCadastrar>().ForEach(n =>
                        {
                            // A null from PrepararCadastro is still added; CadastroRapido returns
                            // on null, so that row is skipped.
                            cadastrarRapido.Add(PrepararCadastro(null, n));
                        });
                    }
                }
                else
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", $"Gerando informações para o cadastro...", false);
                    ProdutoCadastrar row = (ProdutoCadastrar)this.gridViewProdutos.GetFocusedRow();
                    var retorno = PrepararCadastro(null, row);
                    cadastrarRapido.Add(retorno);
                }

                if (cadastrarRapido?.Count > 0)
                {
                    foreach (var prod in cadastrarRapido)
                    {
                        // The matrix connection is checked before every save. The first failure
                        // stops the remaining items, and the ones already saved stay saved.
                        if(!ValidarConexaoMatriz())
                        {
                            MessageBoxPDV.Atencao("Sem comunicação com a matriz!");
                            break;
                        }
                        CadastroRapido(aproveitarGrade, prod);
                    }
                }

                // Refreshes once after all saves so every newly registered item leaves the grid
                // together.
                ValidarSeFoiCadastrado();
                TelaEspera.TelaEspera.Fechar();
                _cadastroRapido = true;
                Estilo.Estilo.BtnSelecionar(buttonCadastroRapido);
            }
            catch (Exception ex)
            { 
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                _cadastroRapido = true;
                Estilo.Estilo.BtnSelecionar(buttonCadastroRapido);
            }

        }

        /// <summary>
        /// Turns a prepared pending item into a new product modeled on _ultimoCadastro and saves
        /// it, either through the integration API or locally. Failures are logged and the item
        /// simply stays pending.
        /// </summary>
        private void CadastroRapido(bool aproveitarGrade, ProdutoSelecionado produto)
        {
            try
            {
                if (produto == null) return;
                var novaDescricao = produto.Produto.Descricao;
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", produto.Produto.Descricao);
                new Produto().GetLikeCadastroRapido(novaDescricao ?? "");

                // These are reference assignments, so the edits that follow to the description,
                // product id and tax ids act on the objects _ultimoCadastro holds as well.
                produto.Produto = _ultimoCadastro.Produto;
                produto.listaProdutoImpostoEmpresa = _ultimoCadastro.listaProdutoImpostoEmpresa;
                produto.listaProdutoImpostoEmpresa.ForEach(n => n.idProdutoImpostoEmpresa = null);
                // The description from the invoice item is put back after the copy, and the id is
                // cleared so the copied product carries no id from the last registration.
                produto.Produto.Descricao = novaDescricao;
                produto.Produto.IdProduto = null;
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Verificando NCM...");
                // NCM and CEST ids are taken from the records PrepararCadastro attached, and only
                // when those records carry a code.
                if (!string.IsNullOrEmpty(produto?.ProdutoNCM?.NCM)) produto.Produto.idProdutoNCM = produto.ProdutoNCM.idProdutoNCM;
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Verificando CEST...");
                if (!string.IsNullOrEmpty(produto?.ProdutoCEST?.CEST)) produto.Produto.idProdutoCEST = produto.ProdutoCEST.IdProdutoCEST;
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Ajustando preços...");

                // Price ids are reset, and margin and discount come from the last registration.
                // Purchase and cost prices come from the item's own PrecoDeCusto.
                produto.ProdutoPreco.IdProdutoPreco = null;
                produto.ProdutoPreco.IdEmpresa = OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                produto.ProdutoPreco.IdProduto = produto.Produto.IdProduto;
                produto.ProdutoPreco.PrecoMargem = _ultimoCadastro.ProdutoPreco.PrecoMargem;
                produto.ProdutoPreco.PrecoDesconto = _ultimoCadastro.ProdutoPreco.PrecoDesconto;

                // When DividirFracao is true the item cost is multiplied by Fracionado; otherwise,
                // including when it is null, it is divided. Example: PrecoDeCusto 12 and
                // Fracionado 6 give 72 when true and 2 otherwise.
                produto.ProdutoPreco.PrecoCompra = produto.Produto.DividirFracao ??false ? produto.PrecoDeCusto * produto.Produto.Fracionado : produto.PrecoDeCusto / produto.Produto.Fracionado;
                produto.ProdutoPreco.PrecoCusto = produto.Produto.DividirFracao ?? false ? produto.PrecoDeCusto * produto.Produto.Fracionado : produto.PrecoDeCusto / produto.Produto.Fracionado;
                // Keeps the last product's markup ratio. Example: last cost 10 and sale 15 give a
                // ratio of 1.5, so a new cost of 2 yields a sale price of 3.
                produto.ProdutoPreco.PrecoVenda = produto.ProdutoPreco.PrecoCusto * (_ultimoCadastro.ProdutoPreco.PrecoVenda / _ultimoCadastro.ProdutoPreco.PrecoCusto);

                // Reusing the grade edits the last product's grade entries in place and then
                // assigns that same list to this item.
                if (aproveitarGrade)
                {
                    foreach (var item in _ultimoCadastro.ProdutoGrade)
                    {
                        item.EAN = string.Empty;
                        item.idProdutoGrade = null;
                        item.IdProduto = produto.Produto.IdProduto;
                        // The ?? applies to the whole quotient, so a null sale or cost price on
                        // the entry gives a ratio of 1. Example: entry sale 20 and cost 10 with a
                        // new cost of 2 give 2 × 2 = 4.
                        item.PrecoVenda = produto.ProdutoPreco.PrecoCusto * (item.PrecoVenda / item.PrecoCusto ?? 1);
                        item.PrecoCusto = produto.ProdutoPreco.PrecoCusto;
                        item.PrecoCompra = produto.ProdutoPreco.PrecoCompra;
                    }
                    produto.ProdutoGrade = _ultimoCadastro.ProdutoGrade;
                }
                else
                {
                    produto.ProdutoGrade = null;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", $"Salvando cadastro...", false);
                // The API route is taken only with more than one company, an integration host
                // configured and this machine not the integration server; every other setup saves
                // locally.
                if (Conexao.Conexao.qtdEmpresas > 1)
                {
                    if (!String.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao))
                    {
                        if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao ?? false))
                        {
                            var api = new WebServiceIntegracaoController();
                            if (api.TestartConexao())
                            {
                                var retornoProdutoWeb = api.PostSalvarProduto(produto);
                                // A null reply is retried once after a two-second pause on the
                                // calling thread.
                                if (retornoProdutoWeb == null)
                                {
                                    Thread.Sleep(2000);
                                    retornoProdutoWeb = api.PostSalvarProduto(produto);
                                }

                                if (retornoProdutoWeb != null)
                                {
                                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Salvando produto {retornoProdutoWeb.ChamadaProduto} ...");
                                    // The object returned by the API is the one saved locally, not
                                    // the prepared item.
                                    retornoProdutoWeb.Salvar();
                                }
                                else
                                {
                                    MessageBoxPDV.Atencao("Ocorreu uma falha ao salvar este cadastro!\nPor favor, confira sua conexão com a internet, e o status do serviço de comunicação (OBTETIX API) e tente novamente!");
                                }
                            }
                            else
                            {
                                MessageBoxPDV.Erro("Sem Conexão com a Matriz");
                            }
                        }
                        else
                        {
                            produto.Salvar();
                        }
                    }
                    else
                    {
                        produto.Salvar();
                    }
                }
                else
                {
                    produto.Salvar();
                }
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Removendo da lista...");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

      

        /// <summary>
        /// Groups the selected rows into one grade registration. Each selected row handle is mapped
        /// to its pending item by nItem, and the list goes to CadastrarProduto. There the focused
        /// row becomes the main product and the grade dialog opens without asking. Example:
        /// selecting three rows passes three items.
        /// </summary>
        private void buttonGerarGrade_Click(object sender, EventArgs e)
        {
            try
            {
                // F9 reaches this handler even when the button is hidden, so it checks the button
                // state itself.
                if (!buttonGerarGrade.Enabled || !buttonGerarGrade.Visible) return;
                if (gridViewProdutos.SelectedRowsCount > 1)
                {
                    int[] rows = gridViewProdutos.GetSelectedRows();
                    List<ProdutoSelecionado> cadastros = new List<ProdutoSelecionado>();

                    foreach (var i in rows)
                    {
                        var prod = gridViewProdutos.GetRowCellValue(i, "nItem");
                        var cadastro = produtosaCadastrar.FirstOrDefault(a => a.nIten.Equals(prod));
                        cadastros.Add(cadastro);
                    }
                    if (cadastros?.Count > 0)
                    {
                        CadastrarProduto(cadastros);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

            // The grade button, and with it F9, is usable only when more than one row is selected.
            buttonGerarGrade.Visible = gridViewProdutos.SelectedRowsCount > 1;
        }

        /// <summary>
        /// Prints or previews the report of the items still pending, depending on the report's
        /// Visualizar setting. Printing goes to the configured printer through ControleImpressao,
        /// which is given the failure message.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            NotaListaProdutosNaoCadastrados notaProdutosNaoCadastrados = new NotaListaProdutosNaoCadastrados(produtosaCadastrar);
            if (notaProdutosNaoCadastrados.Visualizar)
                notaProdutosNaoCadastrados.Preview();
            else
                ControleImpressao.Imprimir(this, "Falha ao imprimir relatório", () => notaProdutosNaoCadastrados.Imprimir(OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.NomeImpressora));
        }

        /// <summary>
        /// Returns false only when the connection test fails or the check throws. The test runs
        /// only with more than one company, an integration host configured and this machine not the
        /// integration server. Every other setup returns true without any network test; a
        /// single-company install, for example, gets true.
        /// </summary>
        private bool ValidarConexaoMatriz()
        {
            try
            {
                if (Conexao.Conexao.qtdEmpresas > 1)
                {
                    if (!String.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao))
                    {
                        if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ServidorIntegracao ?? false))
                        {
                            if (!new WebServiceIntegracaoController().TestartConexao())
                                return false;
                                else
                                return true;
                        }
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
