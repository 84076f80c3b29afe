/*
 * Runs a point-of-sale screen that sells mobile, TV, Telesena and PIN top-ups through Conecta. On
 * load it downloads the operator and product catalogue into _listaDeOperadoras and
 * _listaDeProdutos and binds the active payment methods. Picking an operator type opens
 * FormSelecionarOperadora, and the chosen operator's products are laid out as tiles in the current
 * tab. Clicking a tile stores ProdutoCellCardSelecionado and sets the value fields, while text,
 * key and tile events rerun the validation that turns the confirm button on or off. _tileFocado,
 * set on each tab change, is the tile control that loading, checking and resetting work on, so it
 * must be set before they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Configuracao;
using OBTETIX.Util.Extendidos;
using OBTETIX.Recargas.Enums;
using OBTETIX.Recargas.Model;
using OBTETIX.Model.Financeiro;
using OBTETIX.Telas.Util;
using DevExpress.XtraEditors.Repository;
using OBTETIX.Dialogos;
using System.Drawing;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.Recarga
{
    public partial class FormEfetuarRecarga : Form
    {
        /// <summary>
        /// Sends the sale for ProdutoCellCardSelecionado and returns the service's result, so a
        /// product must have been selected before it is called.
        /// </summary>
        private RetornoRecarga WebserviceRecarga()
        {
            // Any model other than "PIN" is a value top-up sent with the amount in
            // numericUpDownTotalPagar and a customer identifier. The identifier comes from the
            // confirmation field, not the first entry.
            if (ProdutoCellCardSelecionado.ModeloRecarga != "PIN")
            {
                // TV and Telesena top-ups identify the customer by the subscriber field. Every
                // other operator type falls through to a mobile top-up keyed by the phone
                // confirmation number.
                if (_operadoraSelecionada.TipoOperadora.Equals("TV"))
                    return Conecta.EfetuarRecarga(ProdutoCellCardSelecionado.CodigoProduto, numericUpDownTotalPagar.Value, textEditAssinanteConfirmacao.Text, TipoRecarga.TV);
                else if (_operadoraSelecionada.TipoOperadora.Equals("TELESENA"))
                    return Conecta.EfetuarRecarga(ProdutoCellCardSelecionado.CodigoProduto, numericUpDownTotalPagar.Value, textEditAssinanteConfirmacao.Text, TipoRecarga.Telesena);
                return Conecta.EfetuarRecarga(ProdutoCellCardSelecionado.CodigoProduto, numericUpDownTotalPagar.Value, textEditNumeroConfirmacao.Text, TipoRecarga.Celular);
            }

            // A PIN sale sends only the product code, with no amount or customer identifier.
            return Conecta.EfetuarPIN(ProdutoCellCardSelecionado.CodigoProduto);
        }


        #region TextChanged
        /// <summary>
        /// Shows how many digits the phone number has, ignoring formatting characters, and then
        /// rechecks whether the mobile top-up can proceed.
        /// </summary>
        private void textEditNumero1_TextChanged(object sender, EventArgs e)
        {
            labelContagemNumero.Text = $"{textEditNumeroTelefone.Text?.ApenasNumero()?.Length ?? 0}";
            ValidarRecargaCelular();
        }

        /// <summary>
        /// Same as the handler above, for the confirmation field. Both fields must stay in step for
        /// ValidarRecargaCelular to accept them.
        /// </summary>
        private void textEditTelefone2_TextChanged(object sender, EventArgs e)
        {
            labelContagemConfirmacao.Text = $"{textEditNumeroConfirmacao.Text?.ApenasNumero()?.Length ?? 0}";
            ValidarRecargaCelular();
        }
        #endregion

        #region Funcoes de telefonia
        /// <summary>
        /// Captura a lista de produtos disponiveis do servidor da Celular Card
        /// </summary>
        private RetornoProdutosDisponiveis ObterListaProdutosDisponiveis()
        {
            try
            {
                // The service is asked for products with yesterday's date as the reference day.
                // Any result other than Sucesso leaves both lists untouched.
                var retorno = RetornoProdutosDisponiveis.NaoFoiNecessario;
                retorno = Conecta.Produtos_Disponiveis(DateTime.Today.AddDays(-1));

                if (retorno == RetornoProdutosDisponiveis.Sucesso)
                {
                    var listaOperadoras = new List<string>();
                    foreach (var oper in Conecta.TodosProdutos.Operadoras.Operadora)
                    {
                        if (listaOperadoras.Where(x => x == oper.Submenu).Count() <= 0)
                            listaOperadoras.Add(oper.Submenu);
                    }

                    foreach (var operadora in Conecta.TodosProdutos.Operadoras.Operadora)
                    {
                        Console.WriteLine(
                            $"Tipo: {operadora.TipoOperadora} - Submenu: {operadora.Submenu} - Pins: {operadora.Produtos.Lista.All(n => n.ModeloRecarga.Equals("PIN"))}");

                        // An operator whose products are all PIN sales is retyped as "PIN", so
                        // SelecionarOperadora("PIN") finds it instead of its original type. All
                        // returns true on an empty list, so an operator with no products is
                        // retyped too.
                        if (operadora.Produtos.Lista.All(n => n.ModeloRecarga.Equals("PIN")))
                        {
                            operadora.TipoOperadora = "PIN";
                        }
                        else if (operadora.TipoOperadora.Equals("NORMAL"))
                        {
                            if (operadora.Produtos.Lista.Any(n => n.ModeloRecarga.Equals("PIN")))
                            {
                                Console.WriteLine(operadora.NomeOperadora + " Tem PIN");
                            }
                        }


                        // Operators and their products are appended, not replaced, so these lists
                        // hold whatever the catalogue held at load time.
                        _listaDeOperadoras.Add(operadora);
                        foreach (var produto in operadora.Produtos.Lista)
                        {
                            _listaDeProdutos.Add(produto);
                        }
                    }
                }
                else if (retorno == RetornoProdutosDisponiveis.NaoFoiNecessario)
                    MessageBoxPDV.Info("Não foi necessário atualizar", "Produtos CellCard");
                else if (retorno == RetornoProdutosDisponiveis.ErroParametroIndisponivel)
                    MessageBoxPDV.Atencao("Um dos parâmetros não foi informado", "Produtos CellCard");
                else if (retorno == RetornoProdutosDisponiveis.ErroConexao)
                    MessageBoxPDV.Atencao("Erro durante a conexão", "Produtos CellCard");
                // The caller uses this value to decide whether the form may stay open.
                return retorno;
            }
            catch (Exception ex)
            {
                // The caller's waiting screen is closed here so the error message is not hidden
                // behind it.
                TelaEspera.TelaEspera.Fechar();
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Erro ao efetuar a conexão", "Produtos CellCard");
                return RetornoProdutosDisponiveis.ErroConexao;
            }
        }

        /// <summary>
        /// Carrega os preços correspondentes a operadora selecionada
        /// </summary>
        /// <param name="operadoraSelecionada">Operadora recebida da pagina Operadoras</param>
        private void CarregarPrecos(Operadora operadoraSelecionada, Label label = null, string ddd = null)
        {
            try
            {
                // The empty check runs on the full list, before the DDD filter. After a DDD filter
                // at least one product still remains, because SelecionarOperadora only offers
                // operators with a product for that DDD.
                if (operadoraSelecionada.Produtos.Lista?.Count > 0)
                {
                    var produtosExibidos = operadoraSelecionada.Produtos.Lista.AsEnumerable();
                    if (!string.IsNullOrEmpty(ddd))
                        produtosExibidos = produtosExibidos.Where(n => n.DddsProdutoOnline.DddProduto.Any(d => d.Equals(ddd))).ToList();

                    // Tiles go into the first group of whichever tile control belongs to the
                    // current tab, replacing the previous operator's tiles.
                    _tileFocado.Groups[0].Items.Clear();
                    var nrodentro = 0;
                    foreach (var produto in produtosExibidos)
                    {
                        DevExpress.XtraEditors.TileItem tileItem = new DevExpress.XtraEditors.TileItem
                        {
                            TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft,
                            Padding = new Padding(5, 5, 5, 5),
                            Tag = produto
                        };
                        // "1" marks a variable-price product, which shows its range, for example
                        // "10 a 100", on a wide tile. A fixed price shows its sale price on a
                        // medium tile.
                        if (produto.PrecoVariavelProduto.Equals("1"))
                        {
                            tileItem.Text = produto.ValorMinimoProduto + " a " + produto.ValorMaximoProduto;
                            tileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
                        }
                        else
                        {
                            tileItem.Text = produto.PrecovendaProduto;
                            tileItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
                        }
                        // ImageIndex holds the tile's position in the shown list: three products
                        // get 0, 1 and 2. A click copies it into _indiceSelecionado.
                        tileItem.ImageIndex = nrodentro;
                        _tileFocado.Groups[0].Items.Add(tileItem);
                        nrodentro++;
                    }
                    _tileFocado.Visible = true;
                    _tileFocado.BringToFront();
                }
                else
                {
                    _tileFocado.Visible = false;
                    // The message label is only written when there are no products. Loading
                    // products again does not clear it.
                    if (label != null)
                    {
                        label.Text = "Nenhum produto autorizado para esta operadora!";
                    }
                }

            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Evento do click do produto do tileControl
        /// </summary>
        private void tileControl_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {

                // Unchecking every checked tile before checking the clicked one keeps at most one
                // product selected. ResetarFormulario relies on this and only unchecks the first
                // checked item.
                var listaDesmarcar = _tileFocado.GetCheckedItems();
                if (listaDesmarcar?.Count > 0)
                {
                    foreach (var desmarcar in listaDesmarcar)
                    {
                        desmarcar.Checked = false;
                    }
                }
                // Every tile carries its ProdutoCellCard in Tag, as set by CarregarPrecos.
                var produto = (ProdutoCellCard)e.Item.Tag;
                var selecionado = true;
                e.Item.Checked = true;
                ProdutoCellCardSelecionado = produto;
                _indiceSelecionado = e.Item.ImageIndex;
                // Passing true makes ParseProdutoTela load the product's minimum and maximum into
                // the value fields.
                ParseProdutoTela(selecionado);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private bool LiberarTef()
        {
            try
            {
                // If the TEF redirect is refused, the payment selection is kept and false is
                // returned.
                if (!TefUtil.Redirecionar(PagamentoSelecionado, true))
                    return false;

                linkLabelCancelarTef.Visible = false;
                // Unlike in ResetarFormulario, the change handler stays attached here, so clearing
                // the selection raises comboBoxFormaPagamento_SelectedIndexChanged.
                comboBoxFormaPagamento.SelectedIndex = -1;
                PagamentoSelecionado = null;
                return true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }
        #endregion

        #region Funcoes de Tela
        /// <summary>
        /// Exibe as informações na tela de acordo com o produto selecionado na lista
        /// </summary>
        private void ParseProdutoTela(bool editarValor = true)
        {
            // Prices arrive as text with a dot. Swapping it for a comma lets decimal.Parse read
            // "15.50" as 15,50 under a culture whose decimal separator is a comma.
            var precoDoProduto = decimal.Parse(ProdutoCellCardSelecionado.PrecovendaProduto.Replace(@".", @","));
            numericUpDownTroco.Value = decimal.Zero;
            // Both fields are widened to 0..MaxValue before any Value is set. Without this, a new
            // Value outside the last product's range throws: with a previous range of 10..20 and a
            // new minimum of 30, setting Value to 30 fails.
            numericUpDownValorPago.Minimum = decimal.Zero;
            numericUpDownValorPago.Maximum = decimal.MaxValue;
            numericUpDownTotalPagar.Minimum = decimal.Zero;
            numericUpDownTotalPagar.Maximum = decimal.MaxValue;
            numericUpDownTotalPagar.Enabled = false;
            labelProdutoSelecionado.Text = "Produto Selecionado: " + ProdutoCellCardSelecionado.CodigoProduto + " - " + ProdutoCellCardSelecionado.NomeProduto;
            if (editarValor)
            {
                // Only variable-price products let the operator type the amount. Fixed-price
                // products have equal minimum and maximum, so the value is pinned.
                numericUpDownTotalPagar.Enabled = ProdutoCellCardSelecionado.PrecoVariavelProduto.Equals("1");
                // Values are set before Minimum and Maximum are narrowed, so each assignment lands
                // inside the still-wide range.
                numericUpDownValorPago.Value = decimal.Parse(ProdutoCellCardSelecionado.ValorMinimoProduto.Replace(@".", @","));
                numericUpDownTotalPagar.Value = decimal.Parse(ProdutoCellCardSelecionado.ValorMinimoProduto.Replace(@".", @","));
                numericUpDownTotalPagar.Minimum = decimal.Parse(ProdutoCellCardSelecionado.ValorMinimoProduto.Replace(@".", @","));
                numericUpDownTotalPagar.Maximum = decimal.Parse(ProdutoCellCardSelecionado.ValorMaximoProduto.Replace(@".", @","));
                numericUpDownValorPago.Minimum = decimal.Parse(ProdutoCellCardSelecionado.ValorMinimoProduto.Replace(@".", @","));
            }
        }
        #endregion

        #region Funcoes de Inicializacao do Formulario
        private void buttonSelecionarOperadoraTV_Click(object sender, EventArgs e)
        {
            SelecionarOperadora("TV", textBoxOperadoraTV, labelNenhumProdutoTV);
        }

        private void buttonSelecionarOperadoraPIN_Click(object sender, EventArgs e)
        {
            SelecionarOperadora("PIN", textBoxOperadoraPin, labelNenhumProdutoPIN);
        }

        /// <summary>
        /// Looks up operators of the given type, lets the user pick one, then loads its products
        /// into the current tile control. Cancelling the dialog changes nothing.
        /// </summary>
        private void SelecionarOperadora(string tipoOperadora, TextBox textBox = null, Label label = null)
        {
            try
            {
                string ddd = string.Empty;
                // This matches the types as stored after loading, so operators retyped as "PIN"
                // are absent from the TV and "NORMAL" lists.
                var listarOperadoras = _listaDeOperadoras.Where(n => n.TipoOperadora.Equals(tipoOperadora)).ToList();
                if (tipoOperadora.Equals("NORMAL"))
                {
                    // Takes the first two digits of the confirmation number as the DDD, ignoring
                    // any formatting characters. Fewer than two digits throws, and the catch
                    // only logs it.
                    ddd = textEditNumeroConfirmacao.Text.ApenasNumero().Substring(0, 2);
                    // Keeps only operators that have at least one product sold for this DDD.
                    // CarregarPrecos later shows only the matching products.
                    listarOperadoras = listarOperadoras.Where(n => n.Produtos.Lista.Any(p => p.DddsProdutoOnline.DddProduto.Any(d => d.Equals(ddd)))).ToList();
                }
                // For types other than "NORMAL" the DDD stays empty, so the message ends with a
                // blank DDD. The whole form is then reset.
                if (!listarOperadoras.Any())
                {
                    MessageBoxPDV.Atencao("Nenhum produto disponível para o DDD " + ddd + "!", null);
                    ResetarFormularioTotal();
                    return;
                }
                var operadoraForm = new FormSelecionarOperadora(listarOperadoras);
                operadoraForm.ShowDialog();

                if (operadoraForm.OperadoraSelecionada == null)
                    return;

                _operadoraSelecionada = operadoraForm.OperadoraSelecionada;
                if (textBox != null)
                {
                    textBox.Text = _operadoraSelecionada.NomeOperadora;
                }

                // The DDD is empty except for mobile top-ups, so only those are filtered by area
                // code.
                CarregarPrecos(_operadoraSelecionada, label, ddd);
                // The reset runs after the tiles are built, so any previously chosen product and
                // payment state from another operator is cleared.
                ResetarFormulario();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region LabelClicked
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        #endregion

        #region Load e InicializarForm
        private void FormEfetuarRecarga_Load(object sender, EventArgs e)
        {
            // Access checks run outside the try, so any exception they throw is not caught by this
            // handler.
            ValidarAcesso.ValidarForm(this);
            try
            {
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Atualizando lista de produtos...");
                // A failed catalogue download closes the form.
                if (ObterListaProdutosDisponiveis() != RetornoProdutosDisponiveis.Sucesso)
                {
                    Close();
                }

                var listaFormasPagamento = new FrmPagamento().Get();
                listaFormasPagamento = listaFormasPagamento.Where(a => !a.Inativo).ToList();
                // Gift-voucher and store-credit payments are dropped, along with inactive methods,
                // so they cannot pay for a top-up.
                listaFormasPagamento.RemoveAll(n => n.FormaPagamentoNFe.Equals("fpValePresente") || n.FormaPagamentoNFe.Equals("fpCreditoLoja"));
                // The handler is detached while the data source is bound and cleared, so binding
                // does not raise a payment selection. It is reattached with nothing selected.
                comboBoxFormaPagamento.SelectedIndexChanged -= comboBoxFormaPagamento_SelectedIndexChanged;
                comboBoxFormaPagamento.DataSource = listaFormasPagamento;
                comboBoxFormaPagamento.ValueMember = "DescricaoFormaPagamento";
                comboBoxFormaPagamento.SelectedIndex = -1;
                comboBoxFormaPagamento.SelectedIndexChanged += comboBoxFormaPagamento_SelectedIndexChanged;

                textEditNumeroTelefone.Focus();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            finally
            {
                // The waiting screen is closed on every path, including when an exception was
                // caught.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void xtraTabControlPrincipal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab page's Tag must hold that page's TileControl. Any other value makes this
            // cast throw.
            _tileFocado = (DevExpress.XtraEditors.TileControl)e.Page.Tag;
            ResetarFormulario();
        }
        #endregion

        #region Reset
        /// <summary>
        /// Clears the product choice, the values and the confirm button, but keeps the operator,
        /// the typed numbers and any approved TEF payment.
        /// </summary>
        private void ResetarFormulario()
        {
            ProdutoCellCardSelecionado = null;
            _identificacaoCliente = null;

            // The payment choice is cleared only when there is no TEF result or the TEF failed. An
            // approved card transaction keeps its payment through tab changes and operator
            // selection.
            if (PagamentoSelecionado?.Tef == null || PagamentoSelecionado?.Tef?.Sucesso == false)
            {
                comboBoxFormaPagamento.SelectedIndexChanged -= comboBoxFormaPagamento_SelectedIndexChanged;
                comboBoxFormaPagamento.SelectedIndex = -1;
                comboBoxFormaPagamento.SelectedIndexChanged += comboBoxFormaPagamento_SelectedIndexChanged;
            }

            // Minimums drop to zero before the values are zeroed. Otherwise setting Value to 0
            // throws when a product minimum such as 10 is still in place.
            numericUpDownValorPago.Minimum = decimal.Zero;
            numericUpDownTroco.Minimum = decimal.Zero;
            
            numericUpDownTotalPagar.Minimum = decimal.Zero;

            numericUpDownTroco.Value = decimal.Zero;
            numericUpDownValorPago.Value = decimal.Zero;
            numericUpDownTotalPagar.Value = decimal.Zero;
            labelProdutoSelecionado.Text = "Produto selecionado: Nenhum";
            Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);

            // Only the first checked tile is unchecked, which is enough because a tile click
            // leaves at most one checked.
            var listaDesmarcar = _tileFocado.GetCheckedItems();
            if (listaDesmarcar?.Count > 0)
            {
                listaDesmarcar[0].Checked = false;
            }
        }

        /// <summary>
        /// Returns the screen to its starting state: besides ResetarFormulario, it drops the
        /// operator, the payment and any TEF link, hides all four tile controls and empties every
        /// number field.
        /// </summary>
        private void ResetarFormularioTotal()
        {
            ResetarFormulario();
            
            _operadoraSelecionada = null;
            PagamentoSelecionado = null;
            linkLabelCancelarTef.Visible = false;
            _indiceSelecionado = 0;

            tileControlTV.Visible = false;
            tileControlTelefone.Visible = false;
            tileControlPIN.Visible = false;
            tileControlTelesena.Visible = false;

            textBoxOperadoraTelefone.Clear();
            textBoxOperadoraTV.Clear();
            textBoxOperadoraPin.Clear();

            checkBoxAceite.Checked = false;
            textEditNumeroTelefone.Text = string.Empty;
            textEditNumeroConfirmacao.Text = string.Empty;
            textEditAssinanteNumero.Text = string.Empty;
            textEditAssinanteConfirmacao.Text = string.Empty;

            labelDigiteOsTelefones.Visible = true;
            buttonSelecionarOperadoraTelefone.Visible = false;

            comboBoxFormaPagamento.Enabled = true;
            // Here the handler stays attached and PagamentoSelecionado is already null, so any
            // approved TEF payment is discarded as well.
            comboBoxFormaPagamento.SelectedIndex = -1;

            textEditNumeroConfirmacao.Properties.Appearance.BorderColor = Color.Black;
            textEditAssinanteConfirmacao.Properties.Appearance.BorderColor = Color.Black;
        }
        #endregion
        #region TextChanged
        private void textEditAssinanteTV1_TextChanged(object sender, EventArgs e)
        {
            // Subscriber fields count every character, unlike the phone fields, which count digits
            // only.
            labelContagemAssinanteNumero.Text = $"{textEditAssinanteNumero?.Text?.Length ?? 0}";
            ValidarRecargaTV();
        }

        private void textEdit3_TextChanged(object sender, EventArgs e)
        {
            labelContagemAssinanteConfirmacao.Text = $"{textEditAssinanteConfirmacao?.Text?.Length ?? 0}";
            ValidarRecargaTV();
        }
        #endregion

        #region Numeric
        private void numericUpDownValorPago_Validated(object sender, EventArgs e)
        {
            ValidarTroco();
        }

        /// <summary>
        /// Sets numericUpDownTroco from the amount paid and records in _podeFinalizar whether the
        /// sale may be closed.
        /// </summary>
        private void ValidarTroco()
        {
            try
            {
                _podeFinalizar = true;
                // An amount at or below the total is raised to the total with no change. With a
                // total of 20, paying 15 becomes 20. Paying 50 gives 30 change.
                if (numericUpDownValorPago.Value <= numericUpDownTotalPagar.Value)
                {
                    numericUpDownTroco.Value = decimal.Zero;
                    numericUpDownValorPago.Value = numericUpDownTotalPagar.Value;
                }
                else
                {
                    numericUpDownTroco.Value = numericUpDownValorPago.Value - numericUpDownTotalPagar.Value;
                }

                // Change is only allowed when the selected method is fpDinheiro. With no method
                // selected the check is skipped and any change stands.
                if (comboBoxFormaPagamento.SelectedItem != null && !(comboBoxFormaPagamento.SelectedItem as FrmPagamento).FormaPagamentoNFe.Equals("fpDinheiro"))
                {
                    if (numericUpDownTroco.Value > decimal.Zero)
                    {
                        MessageBoxPDV.Atencao("O troco só pode ser gerado em Dinheiro");
                        numericUpDownTroco.Value = decimal.Zero;
                        numericUpDownValorPago.Value = numericUpDownTotalPagar.Value;
                        // The amount is pulled back to the total and finishing is blocked until
                        // the amount is validated again.
                        _podeFinalizar = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Botoes para selecionar a operadora
        private void buttonSelecionarOperadoraTelefone_Click(object sender, EventArgs e)
        {
            SelecionarOperadora("NORMAL", textBoxOperadoraTelefone, labelNenhumProdutoTelefone);
            // SelecionarOperadora ends with a reset that clears the product, so this revalidation
            // leaves the confirm button off until a tile is clicked.
            ValidarRecargaCelular();
        }
        #endregion

        #region KeyDown
        private void textEditTelefone1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter on the first phone field moves to the confirmation field.
                textEditNumeroConfirmacao.Focus();
            }
        }

        /// <summary>
        /// Checks the two phone entries, marks the confirmation border and errors, shows the
        /// operator button once the numbers are usable, and switches the confirm button.
        /// </summary>
        private void ValidarRecargaCelular()
        {
            // Errors and the operator button are cleared first, so each call rebuilds them from
            // the current text.
            ErroProvider.ErroProvider.Remover(labelNumeroConfirmacao);
            ErroProvider.ErroProvider.Remover(labelNumeroTelefone);
            buttonSelecionarOperadoraTelefone.Visible = false;
            labelDigiteOsTelefones.Visible = true;
            // The raw texts are compared, so the same digits typed with different formatting count
            // as a mismatch.
            if (textEditNumeroTelefone.Text == textEditNumeroConfirmacao.Text)
            {
                if (textEditNumeroConfirmacao.Text.IsEmpty() || textEditNumeroTelefone.Text.IsEmpty())
                {
                    textEditNumeroConfirmacao.Properties.Appearance.BorderColor = Color.Black;
                }
                else
                {
                    textEditNumeroConfirmacao.Properties.Appearance.BorderColor = Estilo.Estilo.VerdeEscuro;
                    // As the texts are equal here, both digit counts are equal and the check
                    // amounts to fewer than 10 digits. "(11) 91234-5678" has 11 digits and passes.
                    if (textEditNumeroConfirmacao.Text.ApenasNumero().Length < 10 && textEditNumeroTelefone.Text.ApenasNumero().Length < 10)
                    {
                        ErroProvider.ErroProvider.Exibir(labelNumeroConfirmacao, "Um número de telefone com DDD válido contem no mínimo 10 digitos", true);
                        ErroProvider.ErroProvider.Exibir(labelNumeroTelefone, "Um número de telefone com DDD válido contem no mínimo 10 digitos", true);
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Remover(labelNumeroConfirmacao);
                        ErroProvider.ErroProvider.Remover(labelNumeroTelefone);
                        buttonSelecionarOperadoraTelefone.Visible = true;
                        labelDigiteOsTelefones.Visible = false;
                    }
                }
            }
            else
            {
                textEditNumeroConfirmacao.Properties.Appearance.BorderColor = Estilo.Estilo.VermelhoEscuro;
                ErroProvider.ErroProvider.Exibir(labelNumeroConfirmacao, "Os números digitados não coincidem", true);
            }

            if (!string.IsNullOrEmpty(textEditNumeroTelefone.Text))
            {
                // The confirm button turns active only with matching numbers of at least 10 digits
                // and a product picked. If any of these is missing, the button is deactivated.
                if (!string.IsNullOrEmpty(textEditNumeroConfirmacao.Text) && textEditNumeroConfirmacao.Text == textEditNumeroTelefone.Text
                    && textEditNumeroConfirmacao.Text?.ApenasNumero()?.Length >= 10 && textEditNumeroTelefone.Text?.ApenasNumero()?.Length >= 10
                    && ProdutoCellCardSelecionado != null)
                {
                    Estilo.Estilo.BtnAzulClaro(buttonConfirmarRecarga);
                    // The confirmation text is stored as typed, including any formatting
                    // characters.
                    _identificacaoCliente = textEditNumeroConfirmacao.Text;
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);
                }
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);
            }
        }

        private void tileControlTelefone_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The shared handler stores the product first, so the revalidation can see
            // ProdutoCellCardSelecionado and turn the confirm button on.
            tileControl_ItemClick(sender, e);
            ValidarRecargaCelular();
        }

        private void tileControlTelefone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter revalidates and then moves focus to the next control.
                ValidarRecargaCelular();
                ExForm.ProximoControl(this, sender, e);
            }
            else if (e.KeyCode.Equals(Keys.Down) || e.KeyCode.Equals(Keys.Up) || e.KeyCode.Equals(Keys.Left) || e.KeyCode.Equals(Keys.Right))
            {
                // Arrow keys go to the shared tile navigation, then revalidate, since the checked
                // product may have changed.
                tileControl_KeyDown(sender, e);
                ValidarRecargaCelular();
            }
        }

        private void tileControlTV_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Stores the clicked product, then runs the TV checks so the confirm button reflects
            // the new selection.
            tileControl_ItemClick(sender, e);
            ValidarRecargaTV();
        }
        #endregion
    }
}
