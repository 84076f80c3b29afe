/*
 * Dialog that adds a product line to a service order (ServicoCompleto) or edits an existing one:
 * it chooses the product and its grade, the seller, the quantity and a discount or surcharge
 * percent, and writes the result into _ServicoAtual.Produtos. Two models are kept in step:
 * _produtoSelecionado holds the catalogue product with its prices and any promotion, and
 * _produtoAtual is the order line being built. The numeric fields recompute each other on
 * Validating. They compare against the _ultimo* and _valorAtual fields, so work runs only on a
 * real change, and every path ends in CalcularTotais, which rewrites the line's values and the
 * summary labels. When the order has a DataInicio, saving also posts the line and a stock movement
 * immediately, and change events set a dirty flag that makes closing ask before discarding.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel.NoDB;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;

#endregion

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormAdicionarProduto : Form
    {
        /// <summary>
        /// Seller chosen in the search dialog or loaded from the edited line; ValidarFormulario
        /// refuses to save while it is null.
        /// </summary>
        private UsuarioSelecionado _usuarioSelecionado;
        /// <summary>
        /// Order line being built or edited; created lazily by GerarProdutoAtual or
        /// buttonSalvar_Click and finally placed into _ServicoAtual.Produtos.
        /// </summary>
        private OBTETIX.Model.OrdemDeServicoModel.OrdemDeServicoProduto _produtoAtual;

        /// <summary>
        /// True when the form was opened with an existing line; it suppresses the "already
        /// included, replace?" question on save.
        /// </summary>
        private bool _edicao;

        /// <summary>
        /// Service order whose Produtos list receives the line; whether its
        /// OrdemDeServico.DataInicio is set decides if saving also writes to the database and moves
        /// stock.
        /// </summary>
        public ServicoCompleto _ServicoAtual;
        /// <summary>
        /// Last discount percent that was applied; numericUpDownDesconto_Validating recomputes only
        /// when the control differs from it.
        /// </summary>
        private decimal _ultimoDesconto;
        /// <summary>
        /// One-shot flag set in edit mode so the first CalcularTotais skips ValidarDesconto and
        /// does not re-check the discount already stored on the line; CalcularTotais clears it.
        /// </summary>
        private bool isEditando;

        /// <summary>
        ///     RECEBE O PRODUTO SELECIONADO, A QUANTIDADE COMO ZERO E DEIXA OS VALORES DE DESCONTOS, PRECODECUSTO, PRECO DE VENDA
        ///     E ACRESCIMO PORÉM SEM EDIÇÃO DOS MESMOS
        /// </summary>
        private ProdutoSelecionado _produtoSelecionado { get; set; }

        /// <summary>
        /// Quantity the line had when the form opened, zero for a new line; save uses it to work
        /// out how much stock to check and move.
        /// </summary>
        private decimal quantidadeInicial { get; set; }
        /// <summary>
        /// When true, FormClosing asks before discarding. Save sets it false just before closing.
        /// In edit mode the constructor fills the text boxes, which raises their TextChanged
        /// handlers, so the flag is already true when the form appears.
        /// </summary>
        public bool _descartarAlteracoes { get; private set; }
        /// <summary>
        /// Set true after a successful save so the caller can tell the line list changed.
        /// </summary>
        public bool Alterado { get; set; }

        /// <summary>
        /// Last surcharge percent applied; numericUpDownAcrescimo_Validating recomputes only when
        /// the field differs from it.
        /// </summary>
        public decimal _ultimoAcrescimo { get; private set; }

        /// <summary>
        /// Last quantity applied; numericUpDownQuantidade_Validating re-evaluates promotions only
        /// when the field differs from it.
        /// </summary>
        public decimal _ultimaQuantidade { get; private set; }

        /// <summary>
        /// Total last written by CalcularTotais; numericUpDownValor_Validating treats the value
        /// field as user-edited only when it differs from this.
        /// </summary>
        public decimal _valorAtual { get; private set; }

        public decimal valorParaArredondar { get; set; }

        /// <summary>
        /// Without a line the form adds a new product; with one it edits that line, loading it here
        /// before the form is shown.
        /// </summary>
        public FormAdicionarProduto(ServicoCompleto servicoCompleto, OBTETIX.Model.OrdemDeServicoModel.OrdemDeServicoProduto _produtoServico = null)
        {
            // Controls and their event handlers must exist before ParseClasseTela fills them.
            InitializeComponent();

            _ServicoAtual = servicoCompleto;
            quantidadeInicial = 0;
            // Edit mode: the opening quantity is remembered for the stock delta and the title
            // changes.
            if (_produtoServico != null)
            {
                isEditando = true;
                _produtoAtual = _produtoServico;
                quantidadeInicial = _produtoServico.Quantidade;
                _edicao = true;
                Text = @"Editar produto";
                ParseClasseTela();

                // An edited line keeps its product: the search and register buttons are hidden and
                // the text box is widened over their space.
                buttonSelecionarProduto.Visible = false;
                buttonCadastrarProduto.Visible = false;
                textBoxProduto.Size = new Size(511, 29);
            }
        }


        /// <summary>
        ///     PREENCHE OS COMPONENTE DE TELA COM AS INFORMAÇÕES DA CLASSE
        /// </summary>
        private void ParseClasseTela()
        {
            // Runs from the constructor, before Load, so the Load handler finds _produtoAtual set
            // and skips the product search.
            try
            {
                if (_produtoAtual == null)
                    return;

                // Seller and product are reloaded by the ids stored on the line, so the form works
                // from current catalogue data.
                _usuarioSelecionado = new UsuarioSelecionado().Get(_produtoAtual.IdUsuario);
                textBoxResponsavel.Text = _usuarioSelecionado.Pessoa.RazaoSocial;

                var produto = new Produto().GetProdutoId(_produtoAtual.IdProduto);
                _produtoSelecionado = new ProdutoSelecionado().Get(produto,
                    _produtoAtual.idProdutoGrade);

                //Caso possua a promoção
                if (!string.IsNullOrEmpty(_produtoAtual.IdPromocaoItens))
                {
                    // Restores the promotion from the stored promotion item id, so the promotion
                    // panel and the locked fields come back.
                    _produtoSelecionado.PromocaoVenda = new PromocaoVenda(_produtoAtual.IdPromocaoItens);
                }

                if (_produtoSelecionado.GradeSelecionada != null)
                {
                    // With a grade, its description is appended and its sale, cost and purchase
                    // prices replace the product's, matching what selection does for a new line.
                    _produtoSelecionado.DescricaoProduto +=
                        " "   +
                        _produtoSelecionado.GradeSelecionada.GetDescricao();
                    _produtoSelecionado.PrecoDeVenda = _produtoSelecionado.GradeSelecionada.PrecoVenda;
                    _produtoSelecionado.PrecoDeCusto = _produtoSelecionado.GradeSelecionada.PrecoCusto.GetValueOrDefault();
                    _produtoSelecionado.ProdutoPreco.PrecoCompra = _produtoSelecionado.GradeSelecionada.PrecoCompra.GetValueOrDefault();
                }

                // Quantity and both percents come from the stored line and seed the _ultimo*
                // fields, so merely leaving a field unchanged does not trigger a recalculation.
                _produtoSelecionado.Quantidade = _produtoAtual.Quantidade;
                _ultimaQuantidade = _produtoSelecionado.Quantidade;
                textBoxProduto.Text = _produtoAtual.DescricaoProduto;
                _ultimoAcrescimo = _produtoAtual.PercentualAcrescimo.GetValueOrDefault();
                _ultimoDesconto = _produtoAtual.PercentualDesconto.GetValueOrDefault();
                // Decimal places follow the product unit, with zero when the unit or its setting
                // is missing.
                numericUpDownQuantidade.DecimalPlaces = _produtoSelecionado?.ProdutoUnidade?.CasasDecimais ?? 0;
                numericUpDownQuantidade.Value = _produtoAtual.Quantidade;
                numericUpDownDesconto.Value = _produtoAtual.PercentualDesconto.GetValueOrDefault();
                numericUpDownAcrescimo.Value = _produtoAtual.PercentualAcrescimo.GetValueOrDefault();
                // Order matters: LiberarNumeric enables every field, CalcularTotais fills the
                // totals (skipping the discount limit once because isEditando is set), and
                // AplicarRegrasDaPromocaoNaTela then hides or disables fields again if a promotion
                // is active.
                LiberarNumeric();
                CalcularTotais();
                AplicarRegrasDaPromocaoNaTela();
            }
            catch (Exception ex)
            {
                // Any failure while loading is only logged, leaving the form partly filled.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        ///     EVENTO CHAMADO QUANDO EXISTE UMA TECLA PRESSIONADA
        /// </summary>
        private void FormAdicionarServico_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form lets Escape and F5 reach here from any focused control;
            // Escape still goes through FormClosing and its discard question.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.F5))
            {
                // F5 reuses the save handler, which checks on its own that the button is enabled
                // and visible.
                buttonSalvar_Click(null, null);
            }
        }

        /// <summary>
        ///     VOLTA PARA A TELA ANTERIOR
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Closing passes through FormClosing, which may ask before discarding changes.
            Close();
        }

        /// <summary>
        ///     SALVA O PRODUTO NO SERVIÇO
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards the F5 shortcut, which calls this handler whatever the button's state.
                if (!buttonSalvar.Enabled || !buttonSalvar.Visible)
                    return;
                // Moving focus off the current numeric field raises its Validating event, so a
                // value typed but not yet confirmed is applied and the totals recomputed before
                // saving.
                buttonSalvar.Focus();
                if (!ValidarFormulario())
                    return;

                // Opening quantity captured before any branch; the stock movement for an existing
                // line is measured against it.
                var quantidadeOld = quantidadeInicial;

                // Keeps the id of an edited line; a new line starts with an empty id.
                var idOrdemDeServicoBonificado = _produtoAtual != null ? _produtoAtual.IdOrdemDeServicoProduto : string.Empty;

                if (_produtoAtual == null)
                {
                    _produtoAtual = new OBTETIX.Model.OrdemDeServicoModel.OrdemDeServicoProduto();
                }

                _produtoAtual.IdOrdemDeServicoProduto = idOrdemDeServicoBonificado;
                // Product, grade, promotion item and seller ids are copied from the selections,
                // which ValidarFormulario has just required to be present.
                _produtoAtual.IdProduto = _produtoSelecionado.Produto.IdProduto;
                _produtoAtual.idProdutoGrade = _produtoSelecionado?.GradeSelecionada?.idProdutoGrade;
                _produtoAtual.IdPromocaoItens = _produtoSelecionado?.PromocaoVenda?.PromocaoItens?.idPromocaoItens;
                _produtoAtual.IdUsuario = _usuarioSelecionado.PessoaUsuario.IdUsuario;
                _produtoAtual.PrecoVenda = _produtoSelecionado.ProdutoPreco.PrecoVenda;

                // A service order without a product list gets an empty one before it is searched.
                if (_ServicoAtual.Produtos == null)
                    _ServicoAtual.Produtos = new List<OBTETIX.Model.OrdemDeServicoModel.OrdemDeServicoProduto>();

                // Looks for a non-cancelled line that Igual considers the same; if one exists, the
                // current line replaces it at the same index instead of being appended.
                if (_ServicoAtual.Produtos
                    .Where(x => !x.Cancelado)
                    .Any(n => n.Igual(_produtoAtual)))
                {
                    // Index in the full list, cancelled lines included, so the replacement lands
                    // on the right element.
                    var indiceBonificado = _ServicoAtual.Produtos
                        .IndexOf(_ServicoAtual.Produtos.Where(x => !x.Cancelado)
                            .FirstOrDefault(n => n.Igual(_produtoAtual)));

                    // bonificado is the same line that is replaced at indiceBonificado below.
                    var bonificado = _ServicoAtual.Produtos[indiceBonificado];

                    // Only a new entry asks before replacing; editing always replaces its own
                    // line.
                    if (!bonificado.Cancelado && !_edicao)
                    {
                        if (MessageBoxPDV.Pergunta(@"Este produto já foi incluído!
Deseja substituir?") != DialogResult.Yes)
                            return;
                    }

                    var Existe_cancelado = bonificado.Cancelado;
                    // The saved line is always stored as not cancelled.
                    _produtoAtual.Cancelado = false;

                    //Caso esteja editando a O.S. e a quantidade seja alterada
                    if (_ServicoAtual?.OrdemDeServico?.DataInicio != null
                        && (_produtoAtual.Quantidade != quantidadeInicial
                            || Existe_cancelado))
                    {
                        // Only the increase over the opening quantity is checked against stock:
                        // opened with 2 and saved with 5 gives 3 to compare with the quantity on
                        // hand.
                        decimal _quantidadeLancar = _produtoAtual.Quantidade - quantidadeInicial;
                        // Stock on hand is read for the selected company, product and grade.
                        var qtdExistente = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            _produtoAtual.IdProduto, _produtoAtual.idProdutoGrade);

                        // Short stock warns, then the save continues only if the current user is
                        // granted the OS-PRODUTO-SEM-QUANTIDADE function.
                        if (_quantidadeLancar > qtdExistente)
                        {
                            MessageBoxPDV.Atencao($"Produto: {_produtoAtual.DescricaoProduto.Trim()} sem estoque.");

                            if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("OS-PRODUTO-SEM-QUANTIDADE",
                                $"Produto {_produtoAtual.IdProduto} sem quantidade."))
                                return;
                        }

                        _produtoAtual.IdOrdemDeServico = _ServicoAtual?.OrdemDeServico?.IdOrdemDeServico;
                        // Reuses the replaced line's id so Put updates that record.
                        _produtoAtual.IdOrdemDeServicoProduto = bonificado.IdOrdemDeServicoProduto;
                        _produtoAtual.Put();

                        // The movement is old minus new: going from 2 to 5 posts -3, taking stock
                        // out; going from 5 to 2 posts +3, returning it.
                        var quantidadeMover = quantidadeOld - numericUpDownQuantidade.Value;

                        var ProdutoQtd = new ProdutoQtd
                        {
                            IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            Descricao = $"Quantidade alterada com serviço Nº{_ServicoAtual.OrdemDeServico.Numero} em andamento",
                            DataMovimentacao = DateTime.Now,
                            IdProduto = _produtoAtual.IdProduto,
                            Qtd = quantidadeMover,
                            idUsuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdProdutoGrade = _produtoAtual?.idProdutoGrade
                        };
                        ProdutoQtd.Post();
                    }

                    // The matching line in the order's list is replaced by the current one.
                    _ServicoAtual.Produtos[indiceBonificado] = _produtoAtual;
                }
                else
                {
                    // A new line takes its quantity straight from the field.
                    _produtoAtual.Quantidade = numericUpDownQuantidade.Value;
                    _produtoAtual.Cancelado = false;

                    //Caso esteja editando a O.S. e a quantidade seja alterada
                    if (_ServicoAtual?.OrdemDeServico?.DataInicio != null)
                    {
                        // For a new line on a started order, the whole quantity is checked against
                        // stock.
                        var qtdExistente = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        _produtoAtual.IdProduto, _produtoAtual.idProdutoGrade);

                        if (_produtoAtual.Quantidade > qtdExistente)
                        {
                            MessageBoxPDV.Atencao($"Produto: {_produtoAtual.DescricaoProduto.Trim()} sem estoque.");

                            if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("OS-PRODUTO-SEM-QUANTIDADE",
                                $"Produto {_produtoAtual.IdProduto} sem quantidade."))
                                return;
                        }

                        // The line is posted, then the whole quantity is taken out of stock as a
                        // negative movement tagged with the order number.
                        _produtoAtual.IdOrdemDeServico = _ServicoAtual?.OrdemDeServico.IdOrdemDeServico;
                        _produtoAtual.Post();
                        new ProdutoQtd
                        {
                            IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            Descricao = $"Ordem de serviço Nº{_ServicoAtual.OrdemDeServico.Numero}",
                            DataMovimentacao = DateTime.Now,
                            IdProduto = _produtoAtual.IdProduto,
                            Qtd = _produtoAtual.Quantidade * -1,
                            idUsuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdProdutoGrade = _produtoAtual?.idProdutoGrade

                        }.Post();
                    }

                    // Appended to the order's list whether or not it was posted.
                    _ServicoAtual.Produtos.Add(_produtoAtual);
                }

                // Cleared before Close so FormClosing does not ask to discard what was just saved.
                _descartarAlteracoes = false;
                Alterado = true;
                Close();
            }
            catch (Exception exception)
            {
                // Errors are only logged and the form stays open.
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        ///     VALIDA OS CAMPOS DE TELA ANTES DE INCLUIR OS DADOS.
        /// </summary>
        private bool ValidarFormulario()
        {
            try
            {
                // Runs every check instead of stopping at the first, so several messages and
                // dialogs can appear in one save attempt.
                var validado = true;
                // Error marks from an earlier attempt are cleared first.
                ErroProvider.ErroProvider.Limpar(Controls);

                if (_produtoSelecionado == null)
                {
                    MessageBoxPDV.Atencao("Selecione um produto");
                    // Opens the product search right away; even if a product is chosen there, this
                    // save attempt still fails and must be repeated.
                    buttonSelecionarProduto_Click(null, null);
                    validado = false;
                }

                if (_usuarioSelecionado == null)
                {
                    MessageBoxPDV.Atencao("Selecione um vendedor");
                    // Same pattern for the seller: the search opens, but this attempt still
                    // returns false.
                    buttonSelecionarResponsavel_Click(null, null);
                    validado = false;
                }

                // A zero value is allowed only after the user confirms it; refusing marks the
                // value label and focuses the field.
                if (numericUpDownValor.Value <= 0)
                {
                    if (MessageBoxPDV.Pergunta(@"Deseja realmente lançar um serviço sem valor?") != DialogResult.Yes)
                    {
                        ErroProvider.ErroProvider.Exibir(LabelValorServico, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                        numericUpDownValor.Focus();
                        validado = false;
                    }
                }

                return validado;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // A failure during validation counts as invalid, so nothing is saved.
                return false;
            }
        }

        /// <summary>
        ///     SELECIONA O PRODUTO PARA SER VINCULADO AO SERVIÇO
        /// </summary>
        private void buttonSelecionarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // Search dialog is modal; its result is read after it closes.
                var formPesquisarProduto = new FormPesquisarProduto("", true, true, false, false);
                formPesquisarProduto.ShowDialog();
                

                // Cancelling the search leaves the current selection untouched.
                if (formPesquisarProduto.ProdutoSelecionado != null)
                {
                    // Products with a grade need one chosen: the grade dialog opens when the
                    // search returned none, and closing it without a choice abandons the
                    // selection.
                    if (formPesquisarProduto.ProdutoSelecionado?.ProdutoGrade?.Count > 0)
                    {
                        FormSelecionarGrade formGrade;
                        if (formPesquisarProduto.ProdutoSelecionado.GradeSelecionada == null)
                        {
                            formGrade = new FormSelecionarGrade(
                                prod: formPesquisarProduto.ProdutoSelecionado);
                            formGrade.ShowDialog();
                            if (formGrade.GradeSelecionada == null)
                            {
                                formGrade.Dispose();
                                return;
                            }

                            formPesquisarProduto.ProdutoSelecionado.GradeSelecionada = formGrade.GradeSelecionada;
                            formGrade.Dispose();
                        }
                        else if (formPesquisarProduto.ProdutoSelecionado.ProdutoPreco == null)
                        {
                            // A preselected grade without a price record is rejected.
                            MessageBoxPDV.Atencao("Produto com informações inválidas, verifique no cadastro de produtos");
                            return;
                        }

                        // The grade description is appended to the product description and its
                        // sale price replaces the catalogue one; a grade with no cost gets 0.01.
                        formPesquisarProduto.ProdutoSelecionado.Produto.Descricao +=
                            " "
                            + formPesquisarProduto.ProdutoSelecionado.GradeSelecionada.GetDescricao();

                        formPesquisarProduto.ProdutoSelecionado.ProdutoPreco.PrecoVenda =
                            formPesquisarProduto.ProdutoSelecionado.GradeSelecionada.PrecoVenda;

                        formPesquisarProduto.ProdutoSelecionado.ProdutoPreco.PrecoCusto =
                            formPesquisarProduto.ProdutoSelecionado.GradeSelecionada.PrecoCusto
                            ?? 0.01M;
                    }
                    else if (formPesquisarProduto.ProdutoSelecionado.ProdutoPreco == null)
                    {
                        // A product without grades must have a price record.
                        MessageBoxPDV.Atencao("Produto com informações inválidas, verifique no cadastro de produtos");
                        return;
                    }


                    // The selection replaces any earlier one on this form.
                    _produtoSelecionado = formPesquisarProduto.ProdutoSelecionado;

                    // Quantity is taken from the field, which starts at 1 on a new line, so the
                    // promotion rules see it.
                    _produtoSelecionado.Quantidade = numericUpDownQuantidade.Value;
                    _ultimaQuantidade = _produtoSelecionado.Quantidade;

                    // The promotion is decided first, then the order line is built, the fields
                    // filled from both models, and the totals computed last, since CalcularTotais
                    // reads _produtoAtual.
                    AplicarPromocao();
                    GerarProdutoAtual();
                    ParseProdutoTela();
                    CalcularTotais();
                    // A new selection always counts as an unsaved change.
                    _descartarAlteracoes = true;
                    buttonSelecionarResponsavel.Focus();
                }
                // The search dialog is disposed once its result has been taken.
                formPesquisarProduto.Dispose();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Re-evaluates the promotion for the current quantity and copies the outcome onto the
        /// order line.
        /// </summary>
        private void AplicarPromocao()
        {
            try
            {
                // Removing first resets prices, so a promotion that no longer applies at the new
                // quantity does not linger.
                if (_produtoSelecionado.PromocaoVenda != null)
                {
                    RemoverPromocao();
                }

                _produtoSelecionado.Quantidade = numericUpDownQuantidade.Value;
                // Cleared before the lookup so the decision starts from no promotion.
                _produtoSelecionado.PromocaoVenda = null;

                // ControlePromocao decides the promotion; a result of SemPromocao means none
                // applies.
                var promocaoVenda = ControlePromocao.AplicarPromocaoNaVenda(null, _produtoSelecionado);

                // With no promotion, both percents go back to zero on the form state and the
                // product.
                if (promocaoVenda == TipoPromocaoVenda.SemPromocao)
                {
                    _ultimoDesconto = 0;
                    _ultimoAcrescimo = 0;

                    _produtoSelecionado.Desconto = _ultimoDesconto;
                    _produtoSelecionado.Acrescimo = _ultimoAcrescimo;
                }
                else
                {
                    // With a promotion, the fields are rearranged so the promotion decides the
                    // price.
                    AplicarRegrasDaPromocaoNaTela();
                }

                // The promotion item id is carried to the line only when both a promotion and a
                // line exist.
                if (_produtoSelecionado?.PromocaoVenda != null && _produtoAtual != null)
                {
                    _produtoAtual.IdPromocaoItens = _produtoSelecionado?.PromocaoVenda?.PromocaoItens?.idPromocaoItens;
                }

                _ultimaQuantidade = _produtoSelecionado.Quantidade;

                if (_produtoAtual != null)
                {
                    // The line receives the quantity and the catalogue sale price.
                    _produtoAtual.Quantidade = _ultimaQuantidade;
                    _produtoAtual.PrecoVenda = _produtoSelecionado.PrecoVendaCadastro;
                }

                // The product's working sale price is reset to the catalogue price.
                _produtoSelecionado.PrecoDeVenda = _produtoSelecionado.PrecoVendaCadastro;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Resets every field to the normal layout first, so calling this with no promotion undoes
        /// an earlier promotion layout.
        /// </summary>
        private void AplicarRegrasDaPromocaoNaTela()
        {
            groupBoxPromocao.Visible = false;
            numericUpDownAcrescimo.Visible = true;
            numericUpDownDesconto.Visible = true;
            numericUpDownQuantidade.Enabled = true;
            numericUpDownValor.Enabled = true;
            labelDesconto.Visible = true;
            labelAcrescimo.Visible = true;

            if (_produtoSelecionado?.PromocaoVenda == null)
            {
                return;
            }

            // With a promotion, the panel shows, discount and surcharge are hidden, the surcharge
            // is zeroed and the value is locked; quantity stays editable.
            groupBoxPromocao.Visible = true;
            numericUpDownAcrescimo.Value = 0;
            numericUpDownAcrescimo.Visible = false;
            numericUpDownDesconto.Visible = false;
            numericUpDownValor.Enabled = false;
            labelDesconto.Visible = false;
            labelAcrescimo.Visible = false;
        }

        /// <summary>
        ///     GERA UM NOVO PRODUTO AO SELECIONAR O PRODUTO
        /// </summary>
        private void GerarProdutoAtual()
        {
            try
            {
                // Reused when present, so an edited line keeps its ids.
                if (_produtoAtual == null)
                    _produtoAtual = new OBTETIX.Model.OrdemDeServicoModel.OrdemDeServicoProduto();

                // Prices fall back to zero when the product has no price record.
                _produtoAtual.PrecoVenda = _produtoSelecionado.ProdutoPreco?.PrecoVenda ?? 0;
                _produtoAtual.PrecoCusto = _produtoSelecionado.ProdutoPreco?.PrecoCusto ?? 0;
                _produtoAtual.Quantidade = _produtoSelecionado.Quantidade;
                // Discount percent, quantity and description are copied from the selected product.
                _produtoAtual.PercentualDesconto = _produtoSelecionado.pDesconto;
                _produtoAtual.DescricaoProduto = _produtoSelecionado.Produto.Descricao;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        ///     PREENCHE OS COMPONENTES DE TELA COM AS INFORMAÇÕES DA CLASSE
        /// </summary>
        private void ParseProdutoTela()
        {
            try
            {
                if (_produtoSelecionado == null)
                    return;

                // Surcharge always restarts at zero and discount comes from the product, so
                // re-selecting or changing the quantity drops a manual surcharge.
                numericUpDownAcrescimo.Value = 0;
                numericUpDownDesconto.Value = _produtoSelecionado.Desconto;

                numericUpDownQuantidade.DecimalPlaces = _produtoSelecionado?.ProdutoUnidade?.CasasDecimais ?? 0;
                // An existing line's quantity wins over the product's.
                if (_produtoAtual != null)
                    numericUpDownQuantidade.Value = _produtoAtual.Quantidade;
                else
                    numericUpDownQuantidade.Value = _produtoSelecionado.Quantidade;
                // Provisional value of price times quantity; CalcularTotais replaces it with the
                // discounted or surcharged total.
                numericUpDownValor.Value = (_produtoSelecionado.ProdutoPreco?.PrecoVenda ?? 0)
                    * numericUpDownQuantidade.Value;
                textBoxProduto.Text = _produtoSelecionado.DescricaoProduto;

                // Fields are enabled first and the promotion rules applied after, so a promotion
                // can disable the value field again.
                LiberarNumeric();
                AplicarRegrasDaPromocaoNaTela();
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Enables the four numeric fields, which start disabled in the designer until a product is
        /// loaded.
        /// </summary>
        private void LiberarNumeric()
        {
            numericUpDownQuantidade.Enabled = true;
            numericUpDownValor.Enabled = true;
            numericUpDownAcrescimo.Enabled = true;
            numericUpDownDesconto.Enabled = true;
        }

        /// <summary>
        ///     TELA DE CADASTRO PARA UM PRODUTO
        /// </summary>
        private void buttonCadastrarServico_Click(object sender, EventArgs e)
        {
            // Opens product registration; no result from it is read here, so a new product must
            // still be searched for.
            new CadastroDeProduto().Abrir(this);
        }

        /// <summary>
        ///     TELA PARA SELECIONAR UM RESPONSAVEL
        /// </summary>
        private void buttonSelecionarResponsavel_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is modal; its result is read after it closes and it is
                // disposed either way.
                var formPesquisarUsuario = new FormPesquisarUsuario(true, false, false);
                formPesquisarUsuario.ShowDialog();

                // Cancelling keeps the previous seller.
                if (formPesquisarUsuario.UsuarioSelecionado != null)
                {
                    _usuarioSelecionado = formPesquisarUsuario.UsuarioSelecionado;
                    textBoxResponsavel.Text = _usuarioSelecionado.Pessoa.RazaoSocial;
                    _descartarAlteracoes = true;
                    // Focus moves on to the discount field, following the form's entry order.
                    numericUpDownDesconto.Focus();
                }

                formPesquisarUsuario.Dispose();

            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        ///     TELA DE CADASTRO RAPIDO PARA UM USUARIO
        /// </summary>
        private void buttonCadastrarUsuario_Click(object sender, EventArgs e)
        {
            // Opens user registration; no result from it is read here.
            new CadastroDeUsuario(true, false).Abrir(this);
        }

        private void FormAdicionarServico_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing is cancelled when there are unsaved changes and the user does not
                // confirm discarding them.
                if (_descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
                    e.Cancel = true;
            }
            catch (Exception exception)
            {
                LogPdv.Instance.Error(exception);
            }
        }

        /// <summary>
        ///     VALIDA A QUANTIDADE DE DESCONTO E SE HOUVER ALTERAÇÃO FARA OS CALCULOS.
        /// </summary>
        private void numericUpDownDesconto_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Acts only when the percent changed since the last applied value, so leaving the
                // field unchanged does no work.
                if (this.numericUpDownDesconto.Value != this._ultimoDesconto)
                {
                    this._ultimoDesconto = this.numericUpDownDesconto.Value;
                    // A zero discount clears all line percents and values and restores price times
                    // quantity.
                    if (this.numericUpDownDesconto.Value == 0M)
                    {
                        this._produtoAtual.PercentualAcrescimo = new decimal?(0M);
                        this._ultimoAcrescimo = 0M;
                        this._produtoAtual.ValorAcrescimo = new decimal?(0M);
                        this._produtoAtual.PercentualDesconto = new decimal?(0M);
                        this._produtoAtual.ValorDesconto = new decimal?(0M);
                        this.numericUpDownValor.Value = this._produtoSelecionado.ProdutoPreco.PrecoVenda * this.numericUpDownQuantidade.Value;
                    }
                    else
                    {
                        // Discount and surcharge exclude each other: a nonzero discount zeroes the
                        // surcharge field and values first.
                        this.numericUpDownAcrescimo.Value = 0M;
                        this._ultimoAcrescimo = 0M;
                        this._produtoAtual.PercentualAcrescimo = new decimal?(0M);
                        this._produtoAtual.ValorAcrescimo = new decimal?(0M);
                        this._produtoAtual.PercentualDesconto = new decimal?(0M);
                        this._produtoAtual.ValorDesconto = new decimal?(0M);
                        this._produtoAtual.PercentualDesconto = new decimal?(this.numericUpDownDesconto.Value);
                        // The discount value is rounded down to 3 places: price 10, quantity 3 and
                        // 15% give 30 / 100 * 15 = 4.5, and a value of 25.5.
                        decimal value = NFe.Classes.Valor.ArredondarParaBaixo((this._produtoSelecionado.ProdutoPreco.PrecoVenda * this.numericUpDownQuantidade.Value) / 100M * this._produtoAtual.PercentualDesconto.GetValueOrDefault(), 3);
                        this._produtoAtual.ValorDesconto = new decimal?(value);
                        this.numericUpDownValor.Value = (this._produtoSelecionado.ProdutoPreco.PrecoVenda * this.numericUpDownQuantidade.Value) - this._produtoAtual.ValorDesconto.GetValueOrDefault();
                    }
                    // CalcularTotais recomputes the same figures with 2-place rounding and the
                    // discount limit check, and its result is what stays on screen.
                    this.CalcularTotais();
                }
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        ///  VALIDA A QUANTIDADE DE ACRÉSCIMO E SE HOUVER ALTERAÇÃO FARA OS CALCULOS.
        /// </summary>
        private void numericUpDownAcrescimo_Validating(object sender, CancelEventArgs e)
		{
            try
            {
                // Acts only when the surcharge changed since the last applied value.
                if (this.numericUpDownAcrescimo.Value != this._ultimoAcrescimo)
                {
                    this._ultimoAcrescimo = this.numericUpDownAcrescimo.Value;
                    if (this.numericUpDownAcrescimo.Value == 0M)
                    {
                        // A zero surcharge clears all line percents and values and restores price
                        // times quantity.
                        this._produtoAtual.PercentualAcrescimo = new decimal?(0M);
                        this._produtoAtual.ValorAcrescimo = new decimal?(0M);
                        this._produtoAtual.PercentualDesconto = new decimal?(0M);
                        this._produtoAtual.ValorDesconto = new decimal?(0M);
                        decimal valorTotal = this._produtoSelecionado.ProdutoPreco.PrecoVenda * this.numericUpDownQuantidade.Value;
                        // Caps the total at 999999999 before it is written to the value field.
                        if (valorTotal > 999999999M)
                        {
                            valorTotal = 999999999M;
                        }
                        this.numericUpDownValor.Value = valorTotal;
                    }
                    else
                    {
                        // A nonzero surcharge zeroes the discount field and values first, keeping
                        // the two exclusive.
                        this.numericUpDownDesconto.Value = 0M;
                        this._ultimoDesconto = 0M;
                        this._produtoAtual.PercentualAcrescimo = new decimal?(0M);
                        this._produtoAtual.ValorAcrescimo = new decimal?(0M);
                        this._produtoAtual.PercentualDesconto = new decimal?(0M);
                        this._produtoAtual.ValorDesconto = new decimal?(0M);
                        this._produtoAtual.PercentualAcrescimo = new decimal?(this.numericUpDownAcrescimo.Value);
                        // One percent of the gross: price 10 and quantity 2 give 0.2; at 5% the
                        // surcharge is 1.0 and the value 21.
                        decimal umPorCento = (this._produtoSelecionado.ProdutoPreco.PrecoVenda * this.numericUpDownQuantidade.Value) / 100M;
                        decimal? value = NFe.Classes.Valor.Arredondar((this._produtoAtual.PercentualAcrescimo != null) ? new decimal?(umPorCento * this._produtoAtual.PercentualAcrescimo.GetValueOrDefault()) : null, 3);
                        this._produtoAtual.ValorAcrescimo = value;
                        decimal valorTotal = (this._produtoSelecionado.ProdutoPreco.PrecoVenda * this.numericUpDownQuantidade.Value) + value.GetValueOrDefault();
                        if (valorTotal > 999999999M)
                        {
                            valorTotal = 999999999M;
                        }
                        this.numericUpDownValor.Value = valorTotal;
                    }
                    // The totals are then rebuilt from the fields with 2-place rounding.
                    this.CalcularTotais();
                }
            }
            catch (Exception e2)
			{
				LogPdv.Instance.Error(e2);
			}
		}

		/// <summary>
		///     VALIDA QUANDO EXISTE UMA ALTERAÇÃO NA QUANTIDADE DO PRODUTO.
		/// </summary>
		private void numericUpDownQuantidade_Validating(object sender, CancelEventArgs e)
        {
            // Runs only on a real quantity change; both models get the new quantity before
            // promotions are re-evaluated.
            if (this.numericUpDownQuantidade.Value != this._ultimaQuantidade)
            {
                this._ultimaQuantidade = this.numericUpDownQuantidade.Value;
                if (this._produtoAtual != null)
                {
                    this._produtoAtual.Quantidade = this._ultimaQuantidade;
                }
                if (this._produtoSelecionado != null)
                {
                    this._produtoSelecionado.Quantidade = this._ultimaQuantidade;
                }

                // A promotion can depend on quantity, so it is decided again for the new amount.
                AplicarPromocao();

                // ParseProdutoTela resets the surcharge to zero and the discount to the product's,
                // so percents typed earlier are replaced.
                this.ParseProdutoTela();
                this.CalcularTotais();
            }
        }

		/// <summary>
		///     VALIDA ALTERAÇÃO NO VALOR.
		/// </summary>
		private void numericUpDownValor_Validating(object sender, CancelEventArgs e)
		{
            try
            {
                // _valorAtual is the total CalcularTotais last wrote, so this runs only when the
                // user typed a different value.
                if (this.numericUpDownValor.Value != this._valorAtual)
                {
                    // Base is the line price times quantity; the typed total is turned back into a
                    // surcharge or discount percent over it.
                    decimal valorBase = this._produtoAtual.PrecoVenda * this.numericUpDownQuantidade.Value;
                    if (this.numericUpDownValor.Value > valorBase)
                    {
                        // Above base: base 100 and a typed 120 give a surcharge of 20, which is
                        // 20%.
                        decimal valorAcrescimo = this.numericUpDownValor.Value - valorBase;
                        this.numericUpDownDesconto.Value = 0;
                        decimal value = NFe.Classes.Valor.Arredondar((valorAcrescimo / valorBase) * 100M, 4);
                        this.numericUpDownAcrescimo.Value = value;
                    }
                    else
                    {
                        if (this.numericUpDownValor.Value < valorBase)
                        {
                            // Below base: base 100 and a typed 80 give a discount of 20, which is
                            // 20%; the percent is capped at 99.99.
                            decimal valorDesconto = NFe.Classes.Valor.Arredondar(valorBase - NFe.Classes.Valor.Arredondar(this.numericUpDownValor.Value, 3), 3);
                            this.numericUpDownAcrescimo.Value = 0;
                            decimal percentualDesconto = NFe.Classes.Valor.Arredondar((valorDesconto / valorBase) * 100M, 4);
                            if (percentualDesconto > 99.99M)
                            {
                                percentualDesconto = 99.99M;
                            }
                            this.numericUpDownDesconto.Value = NFe.Classes.Valor.Arredondar(percentualDesconto, 3);
                        }
                        else
                        {
                            // A total equal to the base clears both percents.
                            this.numericUpDownAcrescimo.Value = 0;
                            this.numericUpDownDesconto.Value = 0;
                        }
                    }
                    // CalcularTotais then rebuilds the value from the percent with 2-place
                    // rounding, so the shown total can differ by cents from what was typed.
                    this.CalcularTotais();
                }
            }
            catch (Exception e2)
			{
				LogPdv.Instance.Error(e2);
			}
		}

		/// <summary>
		///     CALCULA O TOTAL.
		/// </summary>
		private void CalcularTotais()
		{
            try
            {
                // During the first call in edit mode, the discount limit check is skipped and the
                // flag cleared, so later calls check it.
                if (!isEditando)
                {
                    ValidarDesconto();
                }
                else
                {
                    isEditando = false;
                }

                // Gross comes from the line's sale price, and the percents are read from the
                // fields, which makes the fields the source of the line's percents.
                decimal precoProuto = this._produtoAtual.PrecoVenda * this.numericUpDownQuantidade.Value;
                this._produtoAtual.PercentualDesconto = new decimal?(this.numericUpDownDesconto.Value);
                this._produtoAtual.PercentualAcrescimo = new decimal?(this.numericUpDownAcrescimo.Value);
                // Surcharge and discount values are rounded to 2 places.
                decimal value = NFe.Classes.Valor.Arredondar((precoProuto / 100M) * this._produtoAtual.PercentualAcrescimo, 2).GetValueOrDefault();
                decimal value2 = NFe.Classes.Valor.Arredondar((precoProuto / 100M) * this._produtoAtual.PercentualDesconto.GetValueOrDefault(), 2);

                //Erro no juste, ao arredondar sempre sobra um valor
                if ((value2 == precoProuto))
                    value2 -= 0.01m;

                // When the rounded discount equals the gross, one cent is taken off it: price 0.50
                // at 99.99% rounds to 0.50, becomes 0.49, and the total stays 0.01.
                this._produtoAtual.ValorDesconto = new decimal?(value2);
                this._produtoAtual.ValorAcrescimo = new decimal?(value);
                // The total is gross plus surcharge minus discount: price 10, quantity 3 and 15%
                // give 30 - 4.50 = 25.50.
                this.numericUpDownValor.Value = ((this._produtoSelecionado.ProdutoPreco.PrecoVenda * this.numericUpDownQuantidade.Value) + value) - value2;
                // Remembered so numericUpDownValor_Validating does not treat this programmatic
                // value as a user edit.
                this._valorAtual = this.numericUpDownValor.Value;
                // The summary labels show surcharge, discount, gross and unit price with 2
                // decimals in the current culture.
                this.labelTotalAcrescimo.Text = value.ToString("N2");
                this.labelTotalDesconto.Text = value2.ToString("N2");
                this.labelTotalBruto.Text = (this._produtoAtual.PrecoVenda * this.numericUpDownQuantidade.Value).ToString("N2");
                this.labelValorUnitario.Text = this._produtoAtual.PrecoVenda.ToString("N2");
            }
            catch (Exception e1)
            {
                LogPdv.Instance.Error(e1);
            }
        }

        /// <summary>
        /// SELECIONA TODO TEXTO DO NUMERICUPDOWN
        /// </summary>
        private void numericUpDownDesconto_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        /// <summary>
        /// EVENTO PARA IR AO CAMPO SEGUINTE USANDO TECLA ENTER
        /// </summary>
        private void numericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control, which raises this field's Validating and
            // applies the value.
            if (e.KeyCode.Equals(Keys.Return))
                this.SelectNextControl((Control)sender, true, true, true, true);
        }

        /// <summary>
        /// Valida se a solicitação do desconto é maior que o desconto máximo do produto
        /// </summary>
        private void ValidarDesconto()
        {
            try
            {
                // A PrecoDesconto above zero acts as the product's discount limit; only a request
                // above it asks for the O.S-DESCONTO-MAXIMO function, and if that is refused the
                // discount is reset to zero.
                if (_produtoSelecionado?.ProdutoPreco?.PrecoDesconto > 0
                 && _produtoSelecionado?.ProdutoPreco?.PrecoDesconto < numericUpDownDesconto.Value
                    && !OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("O.S-DESCONTO-MAXIMO",
                    $"O.S: {_ServicoAtual.OrdemDeServico.Numero} Data:{DateTime.Now}"))
                {
                    numericUpDownDesconto.Value = 0;
                    _ultimoDesconto = 0M;
                    _produtoAtual.ValorDesconto = 0;
                    _produtoAtual.PercentualDesconto = 0;
                    _produtoAtual.PercentualAcrescimo = 0;
                    _produtoAtual.PercentualDesconto = 0;
                }
            }
            catch (Exception e1)
            {
                // Rethrown to CalcularTotais, whose catch logs it and skips the rest of the
                // totals.
                throw e1;
            }
        }

        /// <summary>
        /// Evento disparado quando uma promoção é aplicada no produto
        /// </summary>
        private void groupBoxPromocao_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every show and hide, so the text reflects the promotion at the moment
            // AplicarRegrasDaPromocaoNaTela shows the panel.
            labelPromocao.Text =
                $"{_produtoSelecionado?.PromocaoVenda?.PromocaoItens?.PercentualPromocao}%" +
                " - DESCONTO PROMOCIONAL";
        }

        /// <summary>
        /// Remove a promoção do produto
        /// </summary>
        private void buttonRemoverPromocao_Click(object sender, EventArgs e)
        {
            // Removal happens only after the user confirms it.
            if (MessageBoxPDV.Pergunta("Realmente deseja REMOVER a promoção do produto?") != DialogResult.Yes)
                return;

            RemoverPromocao();
        }

        private void RemoverPromocao()
        {
            try
            {
                // After the shared removal, prices go back to the catalogue sale price and every
                // promotion, discount and surcharge value is zeroed on both models.
                ControleVenda.RemoverPromocao(_produtoSelecionado, null);

                _produtoSelecionado.PrecoDeVenda = _produtoSelecionado?.PrecoVendaCadastro ?? 0;
                _produtoSelecionado.DescontoPromocao = 0;
                _produtoSelecionado.PrecoPromocao = 0;
                _produtoSelecionado.ValorDesconto = 0;
                _produtoSelecionado.ValorAcrescimo = 0;
                _produtoSelecionado.Desconto = 0;
                _produtoSelecionado.Acrescimo = 0;
                _produtoAtual.IdPromocaoItens = null;
                // Zeroing the last-applied percents makes the next Validating treat any entered
                // percent as a change.
                _ultimoDesconto = 0;
                _ultimoAcrescimo = 0;

                if (_produtoAtual != null)
                {
                    _produtoAtual.PrecoVenda = _produtoSelecionado?.PrecoVendaCadastro ?? 0;
                    _produtoAtual.ValorDesconto = 0;
                    _produtoAtual.ValorAcrescimo = 0;
                    _produtoAtual.IdPromocaoItens = null;
                }

                // The layout is reset, the fields refilled and the totals recomputed, in that
                // order; focus then goes to the discount field, which is visible again.
                AplicarRegrasDaPromocaoNaTela();
                ParseProdutoTela();
                CalcularTotais();

                numericUpDownDesconto.Focus();
            }
            catch (Exception exception)
            {
                // Rethrown to the caller; AplicarPromocao logs it in its own catch.
                throw exception;
            }
        }

        /// <summary>
        /// Ao abrir o formulário, chama o formulário para pesquisa de produto
        /// </summary>
        private void FormAdicionarProduto_Load(object sender, EventArgs e)
        {
            // A new line opens straight into the product search; cancelling it leaves an empty
            // form.
            if (_produtoAtual == null)
                buttonSelecionarProduto_Click(null, null);
        }

        /// <summary>
        /// Marca a variável como true quando for editado
        /// 
        /// Objetivo: sempre que alterar algo e sair, vai perguntar se realmente deseja descartar alteracoes
        /// </summary>
        private void textBoxProduto_TextChanged(object sender, EventArgs e)
        {
            // Programmatic Text changes also raise this, so filling the field for an edit marks
            // the form dirty.
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Marca a variável como true quando for editado
        /// 
        /// Objetivo: sempre que alterar algo e sair, vai perguntar se realmente deseja descartar alteracoes
        /// </summary>
        private void textBoxResponsavel_TextChanged(object sender, EventArgs e)
        {
            // Set both by picking a seller and by loading one for an edit.
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Marca a variável como true quando for editado
        /// 
        /// Objetivo: sempre que alterar algo e sair, vai perguntar se realmente deseja descartar alteracoes
        /// </summary>
        private void buttonRemoverPromocao_TextChanged(object sender, EventArgs e)
        {
            // Any change to the button's text counts as a change to the form.
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Marca a variável como true quando for editado
        /// 
        /// Objetivo: sempre que alterar algo e sair, vai perguntar se realmente deseja descartar alteracoes
        /// </summary>
        private void numericUpDownQuantidade_ValueChanged(object sender, EventArgs e)
        {
            // Programmatic changes, such as ParseProdutoTela refilling the quantity, also set the
            // flag.
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Marca a variável como true quando for editado
        /// 
        /// Objetivo: sempre que alterar algo e sair, vai perguntar se realmente deseja descartar alteracoes
        /// </summary>
        private void numericUpDownValor_ValueChanged(object sender, EventArgs e)
        {
            // CalcularTotais writes this field on every recalculation, so any recalculation marks
            // the form dirty.
            _descartarAlteracoes = true;
        }
    }
}
