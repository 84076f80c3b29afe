/*
 * Runs the screen where a stock transfer between two branches is created, edited, cancelled or
 * finalized. The header in _transferenciaAtual and the lines in ListaProdutoSelecionados are
 * edited in memory and written only by SalvarTransferencia, which matches lines to stored item
 * rows by nIten. A product reaches the list in one of three ways: a typed code, the search dialog,
 * or a stored entry invoice. Typed and searched products first pass through IncluirProduto, which
 * fills the pending product, and then through InserirProdutoListaProdutosSelecionado, which checks
 * stock and permissions and either merges the line or adds it. Finalizing saves the transfer,
 * posts negative stock movements for the origin branch and marks the transfer as sent. Opening a
 * saved transfer takes a per-computer lock, which FormClosed releases.
 */
using DFe.Classes;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.SharedModel.SharedTransferencia;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.EntradaDeNotas;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormsTransferencia
{
    public partial class FormTransferencia : Form
    {

        /// <summary>
        /// Opening an existing transfer locks it to this machine and user. If another computer
        /// holds the lock, the form closes as soon as it loads. The same computer may reopen it.
        /// </summary>
        public FormTransferencia(string idTransferencia = null)
        {
            InitializeComponent();
            //Verifica se foi passado algum id da transferência (chama o form para alterar esta transferência)
            if (!string.IsNullOrEmpty(idTransferencia))
            {
                // GetId loads the stored header by its id. Because of the ?. and ?? false, a null
                // result or a transfer that is not in use skips the lock test and goes on to take
                // the lock.
                _transferenciaAtual = new Transferencia().GetId(idTransferencia);
                if (_transferenciaAtual?.EmUso ?? false)
                {
                    if ((_transferenciaAtual?.NomeComputadorEmUso ?? "") != Environment.MachineName)
                    {
                        MessageBoxPDV.Atencao("Esta transferência está em uso no computador " + _transferenciaAtual?.NomeComputadorEmUso);
                        // Close cannot run while the constructor is still building the form, so it
                        // is queued on Load. Returning here means this computer never writes its
                        // own name into the lock.
                        Load += (s, e) => Close();
                        return;
                    }
                }

                // The lock is written to the database at once with Put, before the form is shown.
                // Another computer that opens the same transfer then finds EmUso set together with
                // this machine's name.
                _transferenciaAtual.EmUso = true;
                _transferenciaAtual.NomeComputadorEmUso = Environment.MachineName;
                _transferenciaAtual.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                _transferenciaAtual.Put();

            }
        }
        /// <summary>
        /// Header of the transfer being edited. The constructor sets it for a saved transfer and
        /// Load sets it for a new one, so it is non-null once Load has run. A new header gets its
        /// id only when SalvarTransferencia posts it.
        /// </summary>
        private Transferencia _transferenciaAtual = null;
        /// <summary>
        /// Item rows as stored in the database. SalvarTransferencia matches them to screen lines by
        /// nIten and appends newly posted rows, so a second save puts them instead of posting them
        /// again. Finalizing reads the quantities to lower from this list.
        /// </summary>
        private List<TransferenciaItens> _transferenciaItensAtuais = null;
        private bool executandoBuscaProduto = false;
        /// <summary>
        /// Origin and destination branches. Both are null until chosen, and the destination may
        /// stay null when there are more than two active branches.
        /// </summary>
        private EmpresaSelecionada origemSelecionado { get; set; }
        private EmpresaSelecionada destinoSelecionado { get; set; }
        /// <summary>
        /// Product waiting in the input area. While it is set, the next Include inserts it with the
        /// quantity box's value instead of searching again. CancelarEdicao and a null result from
        /// IncluirProduto clear it.
        /// </summary>
        private ProdutoSelecionado prodselecionado = null;
        /// <summary>
        /// Every line of the transfer, cancelled ones included. Cancelled lines are kept so that
        /// the save can mark their stored rows. nIten identifies a line across the list, the grid
        /// rows and the stored rows.
        /// </summary>
        public List<ProdutoSelecionado> ListaProdutoSelecionados { get; private set; }
        private bool _descartarAlteracoes = false;
        /// <summary>
        /// Becomes true on a grid double click. It turns the next Include into a replacement of
        /// that line's quantity, and turns a zero quantity into a removal.
        /// </summary>
        private bool _editandoProduto = false;
        /// <summary>
        /// Cell font for the five visible grid columns, applied in FormatarGridProdutos.
        /// </summary>
        public Font fontPadrao = new Font("Segoe WP", 12f);

        /// <summary>
        /// Each shortcut calls the same click handler as its button, with null arguments. Every
        /// handler checks its own button's Visible and Enabled, so a shortcut does nothing when its
        /// button is hidden, as on a finalized transfer. While Ctrl is held, only P is handled.
        /// </summary>
        private void FormTransferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        buttonImprimir_Click(null, null);
                    }
                }
                else
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Escape:
                            Close();
                            break;
                        case Keys.F5:
                            buttonFinalizar_Click(null, null);
                            break;
                        case Keys.F4:
                            buttonCancelar_Click(null, null);
                            break;
                        case Keys.F3:
                            buttonSalvar_Click(null, null);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void FormTransferencia_Load(object sender, EventArgs e)
        {
            // This access check runs before the try, so anything it throws is not logged by this
            // handler's catch.
            ValidarAcesso.ValidarForm(this);
            try
            {
                //Carrega dados caso seja alteração
                if (_transferenciaAtual != null)
                {
                    CarregarDados();
                }
                else
                {
                    //Carrega informações
                    this._transferenciaAtual = new Transferencia()
                    {
                        idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        StatusTransferencia = StatusTransferencia.Aberta,
                        Cancelado = false,
                        Inativo = false
                    };
                    // The origin starts as the logged-in branch, which is also the branch allowed
                    // to finalize. The number label stays empty until the first save posts the
                    // header.
                    origemSelecionado = ConfiguracaoSistema.EmpresaSelecionada;
                    this.textBoxOrigem.Text = $"{this.origemSelecionado.Empresa.Filial} - {this.origemSelecionado.pessoa.RazaoSocial}";

                    //Determina o destino
                    var lstEmp = new Empresa().Get(null).Where(n => !n.Inativo).ToList();
                    // With exactly two active branches, the destination is the other one and
                    // choosing it is hidden. Otherwise the user must pick it.
                    if (lstEmp.Count == 2)
                    {
                        // FirstOrDefault picks the one active branch whose id differs from the
                        // origin. With any other number of branches the destination stays null,
                        // and ValidarDados asks for it when the user saves.
                        var empDestino = lstEmp.FirstOrDefault(n => n.IdEmpresa != origemSelecionado.Empresa.IdEmpresa);
                        destinoSelecionado = new EmpresaSelecionada().Get(empDestino.IdEmpresa);
                        this.textBoxDestino.Text = $"{this.destinoSelecionado.Empresa.Filial} - {this.destinoSelecionado.pessoa.RazaoSocial}";
                        buttonSelecionarDestino.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #region METODOS
        /// <summary>
        /// Fills the screen from the header set in the constructor. Origin and destination are read
        /// back from their stored ids, each stored item row becomes a ProdutoSelecionado line, and
        /// the grid is rebuilt. The finalize button follows the same rule as in
        /// buttonInverter_Click and buttonSelecionarOrigem_Click.
        /// </summary>
        private void CarregarDados()
        {
            try
            {

                // The stored rows are kept so that a later save can match lines to them by nIten
                // instead of posting duplicates.
                _transferenciaItensAtuais = new TransferenciaItens().GetIdTransferencia(_transferenciaAtual.idTransferencia, false);

                //Carrega dados
                labelNumeroTransferencia.Text = $"{_transferenciaAtual.Numero}";

                destinoSelecionado = new EmpresaSelecionada().Get(_transferenciaAtual.idEmpresaDestino);
                textBoxDestino.Text = $"{destinoSelecionado.Empresa.Filial} - {destinoSelecionado.pessoa.RazaoSocial}";

                origemSelecionado = new EmpresaSelecionada().Get(_transferenciaAtual.idEmpresaOrigen);
                textBoxOrigem.Text = $"{origemSelecionado.Empresa.Filial} - {origemSelecionado.pessoa.RazaoSocial}";

                // Only the branch logged in as origin can finalize, because finalizing lowers the
                // origin stock.
                if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa != origemSelecionado.IdEmpresa)
                {
                    buttonFinalizar.BtnDesativado();
                }
                else
                {
                    buttonFinalizar.BtnVerdeEscuro();
                }

                ListaProdutoSelecionados = new List<ProdutoSelecionado>();
                foreach (var t in _transferenciaItensAtuais)
                {
                    // One line is built per stored row, in stored order and without filtering. The
                    // grid rebuild then hides any line marked as cancelled.
                    ListaProdutoSelecionados.Add(new ProdutoSelecionado().GetTransferencia(t, _transferenciaAtual));
                }

                RecarregarInformacoesProdutoTela();

                // Finalized transfers open read-only: the editing, adding and save controls are
                // hidden.
                if (_transferenciaAtual.StatusTransferencia.Equals(StatusTransferencia.Finalizada))
                {
                    panelBotoes.Visible = false;
                    panelAdicionar.Visible = false;
                    buttonSelecionarDestino.Visible = false;
                    buttonSalvar.Visible = false;
                }

                // Loading fills the list without any change by the user, so the form can close
                // without the discard prompt.
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Swaps origin and destination so that the goods go the other way. Nothing is written
        /// until the next save, which copies both ids into the header.
        /// </summary>
        private void buttonInverter_Click(object sender, EventArgs e)
        {
            try
            {
                if (origemSelecionado == null || destinoSelecionado == null)
                {
                    return;
                }

                var temp = destinoSelecionado;
                var temp2 = origemSelecionado;

                origemSelecionado = temp;
                this.textBoxOrigem.Text = $"{this.origemSelecionado.Empresa.Filial} - {this.origemSelecionado.pessoa.RazaoSocial}";

                destinoSelecionado = temp2;
                this.textBoxDestino.Text = $"{this.destinoSelecionado.Empresa.Filial} - {this.destinoSelecionado.pessoa.RazaoSocial}";

                // After the swap, the finalize button is enabled only when the new origin is the
                // logged-in branch. For example, logged into A with a transfer from A to B,
                // inverting it to B to A disables the button.
                if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa != origemSelecionado.IdEmpresa)
                {
                    buttonFinalizar.BtnDesativado();
                }
                else
                {
                    buttonFinalizar.BtnVerdeEscuro();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSelecionarDestino_Click(object sender, EventArgs e)
        {
            try
            {
                // The origin's id is handed to the company search. If the dialog closes without a
                // choice, the previous destination is kept.
                FormPesquisarEmpresa search = new FormPesquisarEmpresa(false, origemSelecionado?.Empresa?.IdEmpresa);
                search.ShowDialog();
                if (search.EmpresaSelecionada != null)
                {
                    destinoSelecionado = search.EmpresaSelecionada;
                    this.textBoxDestino.Text = $"{this.destinoSelecionado.Empresa.Filial} - {this.destinoSelecionado.pessoa.RazaoSocial}";
                }
                search.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textBoxProdutoIncluir_Enter(object sender, EventArgs e)
        {
            try
            {
                if (executandoBuscaProduto)
                {
                    return;
                }

                // The autocomplete list loads through BeginInvoke, so the query itself runs on the
                // UI thread. The flag prevents starting it again while a load is pending.
                Task.Factory.StartNew(buscarprodutoAutoComplite);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Queues the autocomplete load on the search box's thread and returns at once. It returns
        /// 1 when the delegate is queued and 0 if queuing throws. An exception thrown inside the
        /// delegate surfaces on the UI thread, not in this catch.
        /// </summary>
        internal async Task<int> buscarprodutoAutoComplite()
        {
            try
            {
                textBoxPesquisa.BeginInvoke(new MethodInvoker(() =>
                {
                    executandoBuscaProduto = true;
                    // The list holds product descriptions for the logged-in branch. An entry
                    // picked from it can carry a " R$" suffix, which both search paths strip
                    // before querying.
                    var products = new Produto().GetListaDescricao(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, "PrecoCusto");

                    var source = new AutoCompleteStringCollection();
                    source.AddRange(products.ToArray());

                    textBoxPesquisa.AutoCompleteMode = AutoCompleteMode.Suggest;
                    textBoxPesquisa.AutoCompleteCustomSource = source;
                    executandoBuscaProduto = false;
                }));
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0;
            }

            return 1;

        }

        private void buttonPesuisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                AbrirPesquisaDeProduto();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Opens the product search with the typed text. A picked product is sent through
        /// IncluirProduto, so the grid, scale and quantity handling match those of a typed code.
        /// </summary>
        private void AbrirPesquisaDeProduto()
        {
            try
            {
                var pesquisa = textBoxPesquisa.Text;

                //Retira o preço inserido na descrição da pesquisa
                int valorBusca = pesquisa.IndexOf(" R$");
                // For example, "Arroz 5kg R$ 21,90" has " R$" at index 9, so everything from there
                // is cut off and "Arroz 5kg" is searched. Without the suffix, IndexOf gives -1 and
                // the text is kept. A text that starts with " R$" is also kept, because index 0
                // fails the > 0 test.
                int tamanhoString = pesquisa.Length - valorBusca;
                if (valorBusca > 0)
                {
                    pesquisa = pesquisa.Remove(valorBusca, tamanhoString).Trim();
                }

                FormPesquisarProduto search = new FormPesquisarProduto(pesquisa, true, true, false, false);
                search.ShowDialog();
                if (search.ProdutoSelecionado != null)
                {
                    prodselecionado = IncluirProduto(produtoselecionado: search.ProdutoSelecionado);
                }
                search.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Enter resolves the typed text to a pending product without adding it. The quantity box
        /// then gets focus, and a second Enter there adds the line. F2 opens the search dialog
        /// instead.
        /// </summary>
        private void textBoxPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                prodselecionado = IncluirProduto(Pesquisar: textBoxPesquisa.Text.Trim());
            }
            else
            {
                if (e.KeyCode.Equals(Keys.F2))
                {
                    AbrirPesquisaDeProduto();
                }
            }
        }
        /// <summary>
        /// Turns a typed code, or a product picked in the search, into the pending product and
        /// prepares the quantity box. It never adds anything to ListaProdutoSelecionados. When a
        /// picked product is passed in, every lookup is skipped. Each abort returns null, and
        /// callers assign the result to prodselecionado, so a cancelled grid choice clears the
        /// selection made just before it.
        /// </summary>
        public ProdutoSelecionado IncluirProduto(string Pesquisar = null, ProdutoSelecionado produtoselecionado = null)
        {
            try
            {
                bool modeloBalancaLido = false;
                //VALIDAR SE É BALANÇA PARA DEFINIR O TOTAL DO ITEM

                //Indica que clicado por pesquisa do produto, o item já está definido
                if (produtoselecionado == null)
                {
                    bool encontrado = false;

                    // Empty text means there is nothing to search, so it returns null without a
                    // message.
                    if (string.IsNullOrEmpty(Pesquisar))
                    {
                        return null;
                    }

                    produtoselecionado = new ProdutoSelecionado();

                    //procura pela Chamada
                    long.TryParse(Pesquisar, out var numseri);
                    ProdutoChamada prodchamada = null;
                    // A call code has at most 8 characters and must parse to a positive number.
                    // Longer numeric strings are treated only as barcodes or references.
                    if (Pesquisar.Trim().Length <= 8 && numseri > 0)
                    {
                        prodchamada = new ProdutoChamada().Get(numseri);
                    }

                    //Procura pelo Código de Barras
                    ProdutoEan prodean = null;
                    // The EAN lookup runs whenever the text passes ValidaEAN, even if a call code
                    // already matched, so the same digits can find both.
                    if (ValidaEAN.Validar(Pesquisar))
                    {
                        prodean = new ProdutoEan().GetEan(Pesquisar);
                    }

                    ProdutoGrade prodgrade = null;
                    // A grid EAN is tried only when neither a call code nor a plain EAN matched.
                    if (prodchamada == null && prodean == null && ValidaEAN.Validar(Pesquisar))
                    {
                        prodgrade = new ProdutoGrade().GetEanGrade(Pesquisar);
                    }

                    //Procura pelo Código de Referência
                    ProdutoReferencia prodref = new ProdutoReferencia().Get(Pesquisar.Length >= 5 ? Pesquisar + "%" : Pesquisar, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                    //Verifica se existe mais de um produto com o mesmo codigo, exemplo: Ean e Chamada
                    if (prodref != null)
                    {
                        // encontrado becomes true when the reference points to a different product
                        // than any of the code matches. Further down, a true value skips the
                        // direct matches and forces the search dialog, and it is also passed to
                        // that dialog.
                        if (prodgrade != null || prodean != null || prodchamada != null)
                        {
                            encontrado = false;
                            // The checks chain through "if (!encontrado)", so the first product
                            // that differs sets the flag and the later checks keep it.
                            if (!encontrado) { encontrado = !string.IsNullOrEmpty(prodchamada?.IdProduto) && prodref.IdProduto != prodchamada?.IdProduto; }
                            if (!encontrado) { encontrado = !string.IsNullOrEmpty(prodgrade?.IdProduto) && prodref.IdProduto != prodgrade?.IdProduto; }
                            if (!encontrado) { encontrado = !string.IsNullOrEmpty(prodean?.IdProduto) && prodref.IdProduto != prodean?.IdProduto; }
                        }
                    }


                    //Verifica se existe algo encontrado correspondente a chamada, ean, ref para evitar passar pela busca de codigo de barras que sobrecarrega a pesquisa
                    //Codigo de barras da balança contruido pelo sistema
                    if (prodchamada == null && prodean == null && prodgrade == null && numseri > 0 && Pesquisar.StartsWith("2") && Pesquisar.Replace(" ", "").Trim().Length == 13)
                    {
                        // This branch reads a scale label: 13 digits once spaces are removed, a
                        // leading 2, and no call code, EAN or grid EAN match. The last digit is
                        // not read by this code.
                        var codigo = Pesquisar.Replace(" ", "").Trim();
                        // Digits 1 to 6 hold the product's scale code. For example,
                        // "2001234015000" gives "001234", which is 1234.
                        int.TryParse(codigo.Substring(1, 6), out var codigoId);

                        decimal valorProd = 0;
                        // The five digits from index 7 are a weight when EtiquetaBalancaPeso is
                        // true and a price otherwise. Weight uses two integer digits and three
                        // decimals: "015000" becomes "01.500", which is 1.5. Price uses three
                        // integer digits and two decimals: "01500" becomes "015.00", which is
                        // 15.00. The dot is read as the decimal separator under the invariant
                        // culture, whatever the host's culture. If the parse fails, valorProd
                        // stays 0 and the label is ignored.
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso == true)
                        {
                            decimal.TryParse(codigo.Substring(7, 2) + "." + codigo.Substring(9, 3), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valorProd);
                        }
                        else
                        {
                            decimal.TryParse(codigo.Substring(7, 3) + "." + codigo.Substring(10, 2), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out valorProd);
                        }

                        // If no product has this scale code, the same number is tried as a call
                        // code before the label is given up.
                        Produto prod = new Produto().GetCodigoBalanca(codigoId);
                        if (prod == null)
                        {
                            ProdutoChamada prodchamad = new ProdutoChamada().Get(codigoId);
                            if (prodchamad != null)
                            {
                                prod = new Produto().GetProdutoId(prodchamad.IdProduto);
                            }
                        }

                        // The label is used only for an active product that asks for scale weight
                        // and carries a positive value. Otherwise produtoselecionado stays empty
                        // and the "Nenhum produto encontrado" message follows.
                        if (prod != null && valorProd > 0 && !prod.Inativo && prod.SolicitarPesoBalanca)
                        {
                            produtoselecionado.GetnaVenda(prod);
                            var casasdecimais = produtoselecionado.ProdutoUnidade.CasasDecimais;

                            // A unit with zero decimal places takes the five digits as a whole
                            // quantity ("01500" becomes 1500), whatever the label mode.
                            if (casasdecimais == 0)
                            {
                                decimal.TryParse(codigo.Substring(7, 5), out valorProd);
                                produtoselecionado.Quantidade = valorProd.Arredondar(casasdecimais);
                            }
                            else
                            {
                                if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.EtiquetaBalancaPeso == true)
                                {
                                    produtoselecionado.Quantidade = valorProd.Arredondar(casasdecimais);
                                }
                                else
                                {
                                    // A price label becomes a quantity by dividing by the unit
                                    // sale price. For example, 15.00 / 10.00 gives 1.5. A sale
                                    // price of zero would throw here, and the outer catch would
                                    // return null.
                                    produtoselecionado.Quantidade = (valorProd.Arredondar(casasdecimais) / produtoselecionado.ProdutoPreco.PrecoVenda.Arredondar(casasdecimais)).Arredondar(casasdecimais);
                                }
                            }

                            // Marks the quantity as already read from the label, so the serial
                            // scale read further down is skipped.
                            modeloBalancaLido = true;
                        }
                    }
                    else if (!encontrado && prodchamada != null)
                    {
                        // This branch is reached when the text is not a scale label. The branches
                        // run in this order: call code, grid EAN, EAN, reference. Each takes the
                        // product only if it is active; an inactive one leaves the product empty
                        // and leads to the not-found message. Each is also skipped when encontrado
                        // is true, which sends the text on to the description search.
                        var prodvenda = new Produto().GetProdutoId(prodchamada.IdProduto);
                        if (!prodvenda.Inativo)
                        {
                            produtoselecionado.GetnaVenda(prodvenda);
                        }
                    }
                    else if (!encontrado && prodgrade != null && !string.IsNullOrEmpty(Pesquisar))
                    {
                        var prodvenda = new Produto().GetProdutoId(prodgrade.IdProduto);
                        if (!prodvenda.Inativo)
                        {
                            produtoselecionado.GetnaVenda(prodvenda, prodgrade);
                        }
                    }
                    else if (!encontrado && prodean != null && !string.IsNullOrEmpty(Pesquisar))
                    {
                        var prodvenda = new Produto().GetProdutoId(prodean.IdProduto);
                        if (!prodvenda.Inativo)
                        {
                            produtoselecionado.GetnaVenda(prodvenda);
                        }
                    }
                    else if (!encontrado && prodref != null && !string.IsNullOrEmpty(Pesquisar))
                    {
                        var prodvenda = new Produto().GetProdutoId(prodref.IdProduto);
                        if (!prodvenda.Inativo)
                        {
                            produtoselecionado.GetnaVenda(prodvenda);
                        }
                    }
                    else
                    {

                        //Retira o preço inserido na descrição da pesquisa
                        int valorBusca = Pesquisar.IndexOf(" R$");
                        // Strips the " R$" suffix in the same way as AbrirPesquisaDeProduto, so an
                        // entry taken from the autocomplete list is searched by its description
                        // alone.
                        int tamanhoString = Pesquisar.Length - valorBusca;
                        if (valorBusca > 0)
                        {
                            Pesquisar = Pesquisar.Remove(valorBusca, tamanhoString).Trim();
                        }

                        var result = new Produto().GetProdutoDescricao(Pesquisar);
                        // Exactly one description match is taken directly. Several matches, or an
                        // ambiguous code, open the search dialog. Closing the dialog without a
                        // choice aborts the inclusion.
                        if (!encontrado && result.Count() == 1)
                        {
                            if (!result.FirstOrDefault().Inativo)
                            {
                                produtoselecionado.GetnaVenda(result.FirstOrDefault());
                            }
                        }
                        else if ((result == null || result.Count > 0) || encontrado)
                        {
                            // When the description matches nothing and no code was ambiguous,
                            // neither this branch nor the one above runs. The empty product then
                            // produces the not-found message.
                            FormPesquisarProduto search = new FormPesquisarProduto(Pesquisar, true, true, encontrado, false);
                            search.ShowDialog();
                            if (search.ProdutoSelecionado == null)
                            {
                                return null;
                            }

                            // The product picked in the dialog replaces the empty one built above.
                            produtoselecionado = search.ProdutoSelecionado;
                            search.Dispose();
                        }
                    }
                }

                // Every path that found nothing usable reaches this point with an empty product
                // id.
                if (string.IsNullOrEmpty(produtoselecionado?.Produto?.IdProduto))
                {
                    MessageBoxPDV.Atencao($"Nenhum produto encontrado!");
                    return null;
                }

                prodselecionado = produtoselecionado;
                this.textBoxPesquisa.Text = this.prodselecionado.Produto.Descricao;
                // The quantity box takes the unit's decimal places. For example, a unit with
                // CasasDecimais 3 lets 1.250 be typed, and a unit with 0 accepts only whole
                // numbers.
                this.numericUpDownQtdIncluir.DecimalPlaces = this.prodselecionado.ProdutoUnidade.CasasDecimais;

                //Carregar GRADE
                if (produtoselecionado?.ProdutoGrade?.Count > 0)
                {

                    // The grid dialog opens with the grid already chosen on the product, if there
                    // is one. Closing it without a choice returns null, and the caller's
                    // assignment then clears the selection.
                    var incluirgrade = new FormSelecionarGrade(produtoselecionado, produtoselecionado.GradeSelecionada);
                    incluirgrade.ShowDialog();
                    if (incluirgrade.GradeSelecionada == null)
                    {
                        return null;
                    }

                    // Appending the grid text tells grid variants of one product apart in the grid
                    // view. The merge in InserirProdutoListaProdutosSelecionado compares
                    // idProdutoGrade, not the description.
                    prodselecionado.Produto.Descricao = $"{prodselecionado.Produto.Descricao} {incluirgrade.DescricaoGradeSelecionada}";
                    prodselecionado.GradeSelecionada = incluirgrade.GradeSelecionada;
                    prodselecionado.ProdutoPreco.PrecoVenda = prodselecionado.GradeSelecionada.PrecoVenda;
                }

                //ler peso da balança se tiver
                if (!modeloBalancaLido && ConfiguracaoSistema._configuracoes.ModeloBalanca != null && ((ACBrFramework.BAL.ModeloBal)Enum.Parse(typeof(ACBrFramework.BAL.ModeloBal), ConfiguracaoSistema._configuracoes.ModeloBalanca ?? "Nenhum")) != ACBrFramework.BAL.ModeloBal.Nenhum && produtoselecionado.Produto.SolicitarPesoBalanca)
                {
                    // This serial read runs only when no label quantity was taken, a scale model
                    // other than Nenhum is configured, and the product asks for weight. A model
                    // name that Enum.Parse cannot match throws in the condition, outside this
                    // inner try, so the outer catch logs it and returns null.
                    try
                    {
                        var balanca = new ACBrFramework.BAL.ACBrBAL();
                        balanca.Modelo = (ACBrFramework.BAL.ModeloBal)Enum.Parse(typeof(ACBrFramework.BAL.ModeloBal), ConfiguracaoSistema._configuracoes.ModeloBalanca);
                        balanca.Porta = ConfiguracaoSistema._configuracoes.PortaBalanca;

                        // Serial settings that are empty or zero are left at the device defaults.
                        if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.SerialParityBalanca))
                        {
                            balanca.Device.Parity = (ACBrFramework.SerialParity)Enum.Parse(typeof(ACBrFramework.SerialParity), ConfiguracaoSistema._configuracoes.SerialParityBalanca);
                        }
                        if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.StopBitsBalanca))
                        {
                            balanca.Device.StopBits = (ACBrFramework.SerialStopBits)Enum.Parse(typeof(ACBrFramework.SerialStopBits), ConfiguracaoSistema._configuracoes.StopBitsBalanca);
                        }
                        if (ConfiguracaoSistema._configuracoes.DataBitsBalanca > 0)
                        {
                            balanca.Device.DataBits = ConfiguracaoSistema._configuracoes.DataBitsBalanca;
                        }
                        if (ConfiguracaoSistema._configuracoes.BaudBalanca > 0)
                        {
                            balanca.Device.Baud = ConfiguracaoSistema._configuracoes.BaudBalanca;
                        }

                        // This waits up to 3000 ms for a weight, which goes into the quantity box
                        // that the insert reads. Any error is only logged, so the quantity is kept
                        // as it was.
                        decimal valProd = balanca.LePeso(3000);
                        prodselecionado.Quantidade = valProd;
                        numericUpDownQtdIncluir.Value = valProd;
                    }
                    catch (Exception e)
                    {
                        LogPdv.Instance.Error(e);
                    }
                }
                else
                {
                    // Without a scale read, the quantity box shows the quantity from the label, or
                    // 1 if that is zero.
                    numericUpDownQtdIncluir.Value = produtoselecionado != null && produtoselecionado.Quantidade != 0 ? produtoselecionado.Quantidade : 1;
                }

                // A new item number is the current maximum plus one, counting cancelled items too,
                // so numbers are never reused. An empty or null list starts at 1.
                prodselecionado.nIten = ListaProdutoSelecionados?.Count > 0 && ListaProdutoSelecionados != null ? ListaProdutoSelecionados.Max(a => a.nIten) + 1 : 1;
                // The description is written again because the grid step may have appended the
                // grid's text.
                textBoxPesquisa.Text = prodselecionado.Produto.Descricao;
                numericUpDownQtdIncluir.Focus();
                // Select(0, 15) selects the whole value, so the next keystroke replaces it.
                numericUpDownQtdIncluir.Select(0, 15);

                return produtoselecionado;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Adds the pending product as a line using the quantity box's value, or applies an edit to
        /// the line opened by a double click. The steps run in this order: cost check,
        /// zero-quantity handling, stock permission, NCM completion, then merge or add. The early
        /// returns come before the list is touched, except that an edited line's quantity is
        /// changed in place first. The method ends by rebuilding the grid and clearing the input
        /// through CancelarEdicao.
        /// </summary>
        public void InserirProdutoListaProdutosSelecionado()
        {
            try
            {
                if (prodselecionado?.Produto != null)
                {
                    //bloqueia produto caso o preço esta zerado
                    if ((prodselecionado?.ProdutoPreco?.PrecoCusto ?? 0) <= 0)
                    {
                        // A missing price counts as zero, so a product with no ProdutoPreco is
                        // refused here too.
                        MessageBoxPDV.Show("Produto com preço de custo zerado", "Incluir Produto custo", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return;
                    }

                    decimal qtd = numericUpDownQtdIncluir.Value;
                    // A zero quantity while editing removes the line. A zero quantity on a new
                    // inclusion only clears the input.
                    if (qtd <= 0.00m)
                    {
                        if (_editandoProduto)
                        {
                            RemoverItem();
                        }
                        else
                        {
                            // Caso qtd seja vazio ou zero apenas limpa a tela e retorna
                            prodselecionado = null;
                            numericUpDownQtdIncluir.Value = 0;
                            numericUpDownQtdIncluir.DecimalPlaces = 0;

                            textBoxPesquisa.Clear();
                            textBoxPesquisa.Focus();
                        }
                        return;
                    }

                    // The previous quantity is kept so the edit can be undone if the user is
                    // denied the zero-stock or the change permission.
                    var qtdAntes = prodselecionado.Quantidade;
                    // When editing, prodselecionado is the list's own line object, taken from the
                    // grid row, so this assignment already changes that line. This is why each
                    // permission refusal below puts qtdAntes back.
                    prodselecionado.Quantidade = qtd;

                    decimal qtdEstoque = 0;
                    // Stock is read for the logged-in branch, using the chosen grid if there is
                    // one. The value is kept on the line for the grid's EstoqueNegativo flag. For
                    // example, stock 3 with quantity 5 asks for the permission, while stock 5 with
                    // quantity 5 does not.
                    qtdEstoque = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, prodselecionado?.Produto?.IdProduto, prodselecionado?.GradeSelecionada?.idProdutoGrade);
                    prodselecionado.QtdEstoque = qtdEstoque;

                    // When the origin stock is below the quantity, the permission
                    // "TRANSFERENCIA-ESTOQUE-ZERADO" must be granted. The product's call code is
                    // used as the audit text, or its id when there is no call code.
                    if ((qtdEstoque < (prodselecionado?.Quantidade ?? 0)))
                    {
                        var chamada = prodselecionado?.ProdutoChamada?.Chamada.ToString();
                        if (string.IsNullOrEmpty(chamada))
                        {
                            chamada = prodselecionado.Produto.IdProduto;
                        }

                        if (!ValidarAcesso.ValidarFuncao("TRANSFERENCIA-ESTOQUE-ZERADO", chamada))
                        {
                            prodselecionado.Quantidade = qtdAntes;
                            MessageBoxPDV.Atencao($"Produto sem estoque!", "Venda");
                            return;
                        }
                    }

                    //Verificar se já existe na lista
                    if (ListaProdutoSelecionados?.Count > 0)
                    {
                        // An existing line is reused when it has the same item number (when
                        // editing), or when it is active with the same product, discount,
                        // surcharge and grid. In the second case the quantities are added
                        // together.
                        var listaprodutos = ListaProdutoSelecionados?.FirstOrDefault(a => a.nIten.Equals(prodselecionado.nIten) || (!a.Cancelado && a.Produto.IdProduto == prodselecionado.Produto.IdProduto && a.Desconto == prodselecionado.Desconto && a.Acrescimo == prodselecionado.Acrescimo && (a.GradeSelecionada?.idProdutoGrade ?? "").Equals(prodselecionado.GradeSelecionada?.idProdutoGrade ?? "")));
                        //verifica se ncm está vazio
                        if (string.IsNullOrEmpty(prodselecionado?.Produto?.idProdutoNCM))
                        {
                            // An empty NCM id, or an NCM shorter than 8 characters, opens the
                            // product registration for completion. Both checks can open it, one
                            // after the other.
                            MessageBoxPDV.Show("Cadastro de produto incompleto. Por favor, preencha os campos pendentes. (NCM/CEST)", "Impostos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            var cadastroProd = new CadastroDeProduto(new ProdutoSelecionado().Get(prodselecionado.Produto), true);
                            cadastroProd.ShowDialog();
                        }
                        if ((prodselecionado?.ProdutoNCM?.NCM?.Length ?? 0) < 8)
                        {
                            MessageBoxPDV.Show("Cadastro de produto incompleto. Por favor, preencha os campos pendentes. (NCM/CEST)", "Impostos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            var cadastroProd = new CadastroDeProduto(new ProdutoSelecionado().Get(prodselecionado.Produto), true);
                            cadastroProd.ShowDialog();
                        }

                        // After the dialogs, the NCM id on the pending product is checked again.
                        // If it is still empty, the insert is abandoned and the product stays in
                        // the input area.
                        if (prodselecionado != null && string.IsNullOrEmpty(prodselecionado.Produto.idProdutoNCM))
                        {
                            return;
                        }

                        if (listaprodutos != null)
                        {
                            if (_editandoProduto)
                            {
                                // Changing the quantity of an existing line needs
                                // "TRANSF-ALTERAR-ITEM". If it is denied, the old quantity is
                                // restored and nothing else changes.
                                if (qtdAntes != prodselecionado.Quantidade)
                                {
                                    if (!ValidarAcesso.ValidarFuncao("TRANSF-ALTERAR-ITEM", $"Número: {_transferenciaAtual?.Numero} Produto: {prodselecionado.ChamadaProduto} Qtd. Antes: {qtdAntes} Qtd. Depois: {prodselecionado.Quantidade}"))
                                    {
                                        prodselecionado.Quantidade = qtdAntes;
                                        return;
                                    }
                                    listaprodutos.Quantidade = prodselecionado.Quantidade;
                                }
                            }
                            else
                            {
                                // A new inclusion of a product already listed adds to that line.
                                // For example, 2 units listed plus 3 entered gives 5, and the
                                // entered object itself is not added to the list.
                                listaprodutos.Quantidade += prodselecionado.Quantidade;
                            }

                            listaprodutos.Desconto = prodselecionado.Desconto;
                            listaprodutos.Acrescimo = prodselecionado.Acrescimo;
                            listaprodutos.ValorAcrescimo = prodselecionado.ValorAcrescimo;
                        }
                        else
                        {
                            // With no match, the pending product becomes a new line carrying the
                            // nIten assigned in IncluirProduto.
                            ListaProdutoSelecionados.Add(prodselecionado);
                        }
                    }
                    else
                    {
                        if (ListaProdutoSelecionados == null)
                        {
                            ListaProdutoSelecionados = new List<ProdutoSelecionado>();
                        }
                        ListaProdutoSelecionados.Add(prodselecionado);
                    }

                    RecarregarInformacoesProdutoTela();
                    // Focuses the last grid row, where a new line appears. After a merge the focus
                    // still moves to the last row.
                    gridViewProdutos.FocusedRowHandle = this.gridViewProdutos.RowCount - 1;
                    // CancelarEdicao clears the input and sets _descartarAlteracoes. That is how a
                    // change becomes unsaved for the closing prompt.
                    CancelarEdicao();


                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Cancels the line held in prodselecionado, which every caller sets first: the grid's
        /// delete button, the Delete key, or a zero quantity while editing. The line stays in the
        /// list with Cancelado set and drops out of the grid on reload.
        /// </summary>
        private void RemoverItem()
        {
            try
            {
                // Only items already saved need the "TRANSF-ALTERAR-ITEM" permission to be
                // removed. Both branches only mark the line as cancelled, so it is still sent on
                // the next save.
                var transf = _transferenciaItensAtuais?.FirstOrDefault(n => n.nIten == prodselecionado.nIten);
                // Answering no clears the input and the editing state, so a zero-quantity edit is
                // dropped instead of being left pending.
                if (MessageBoxPDV.Pergunta("Deseja realmente remover este produto da transferência?") != DialogResult.Yes)
                {
                    CancelarEdicao();
                    return;
                }
                if (transf != null)
                {
                    if (!ValidarAcesso.ValidarFuncao("TRANSF-ALTERAR-ITEM", $"Número: {_transferenciaAtual?.Numero} Remover produto {prodselecionado.ChamadaProduto}"))
                    {
                        // A refused permission returns without clearing the input, so the line
                        // stays loaded and editing stays on.
                        return;
                    }

                    ListaProdutoSelecionados.FirstOrDefault(n => n.nIten == prodselecionado.nIten).Cancelado = true;
                    RecarregarInformacoesProdutoTela();
                    CancelarEdicao();
                }
                else
                {
                    ListaProdutoSelecionados.FirstOrDefault(n => n.nIten == prodselecionado.nIten).Cancelado = true;
                    RecarregarInformacoesProdutoTela();
                    CancelarEdicao();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Resets the input area to an empty search and a quantity of 1 with no decimals, and ends
        /// editing. It also sets _descartarAlteracoes, so every path that ends here, including a
        /// declined removal, makes closing ask for confirmation.
        /// </summary>
        private void CancelarEdicao()
        {
            try
            {
                textBoxPesquisa.Clear();
                numericUpDownQtdIncluir.DecimalPlaces = 0;
                numericUpDownQtdIncluir.Value = 1;

                textBoxPesquisa.Focus();

                _descartarAlteracoes = true;
                _editandoProduto = false;
                prodselecionado = null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Rebuilds the grid from ListaProdutoSelecionados as ProdutoVenda rows and updates the
        /// total labels. It runs after each change to the list and after a saved transfer is
        /// loaded. Errors are shown in a message box, not sent to the log.
        /// </summary>
        public void RecarregarInformacoesProdutoTela()
        {
            try
            {
                // Only lines that are not cancelled are shown. The unit price and the total use
                // the purchase price, falling back to cost when the purchase price is zero, which
                // matches the tooltip on the total.
                var produtos = ListaProdutoSelecionados?.Where(a => !a.Cancelado).Select(n => new ProdutoVenda()
                {
                    idProduto = n.Produto.IdProduto,
                    Descricao = n.Produto.Descricao,
                    Quantidade = n.Quantidade.Arredondar(n.ProdutoUnidade.CasasDecimais),
                    PrecoVenda = n.ProdutoPreco?.PrecoVenda ?? 0,
                    PrecoCusto = n.ProdutoPreco?.PrecoCusto ?? 0,
                    PrecoCompra = (n.ProdutoPreco?.PrecoCompra ?? 0) == 0 ? (n.ProdutoPreco?.PrecoCusto ?? 0) : (n.ProdutoPreco?.PrecoCompra ?? 0),
                    Desconto = n.Desconto,
                    ValorFrete = n.ValorFrete,
                    Total = (n.ProdutoPreco?.PrecoCompra ?? 0) == 0 ? n.TotalProdutoCusto : n.TotalProdutoCompra,
                    TotalCusto = n.TotalProdutoCusto,
                    TotalCompra = n.TotalProdutoCompra,
                    ValeTroca = n.ValeTroca is object,
                    nIten = n.nIten,
                    ProdChamada = n.ProdutoChamada.Chamada,
                    Acrescimo = n.Acrescimo,
                    ValorAcrescimo = n.ValorAcrescimo,
                    EstoqueNegativo = n.QtdEstoque < n.Quantidade,
                    Promocao = !string.IsNullOrEmpty(n?.PromocaoVenda?.PromocaoItens?.idPromocaoItens),
                }).ToList();

                // A null list means there is nothing loaded yet, so the screen is left untouched.
                if (produtos == null) { return; }
                // With no active lines, the grid and its buttons are hidden and the "no products"
                // label is shown, for example after the last line is removed.
                if (produtos.Count > 0)
                {
                    gridControlProdutos.Visible = true;
                    panelBotoesTransferencia.Visible = true;
                    labelNenhumProduto.Visible = false;

                    gridControlProdutos.DataSource = produtos;
                    gridViewProdutos.RefreshData();
                    FormatarGridProdutos();
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    panelBotoesTransferencia.Visible = false;
                    labelNenhumProduto.Visible = true;
                }

                // An empty list leaves the last total and count labels as they were.
                if (produtos?.Count > 0)
                {
                    // The total is the sum of the row totals, formatted as currency in the current
                    // culture. The count label shows the number of active lines over the total
                    // quantity: three lines with quantities 1, 2 and 1.5 give "3/4.5".
                    labelValorTotal.Text = produtos.Sum(n => n.Total).ToString("C");
                    decimal qtd = produtos.Sum(n => n.Quantidade);
                    labelQtdProd.Text = $"{produtos?.Count}/{qtd}";
                }

            }
            catch (Exception e)
            {
                MessageBoxPDV.Show(e.Message, "RecarregarInformacoesProdutoTela", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        /// <summary>
        /// Runs after each reload that has rows. OcultarColunas hides every column first, then five
        /// are placed by name. These names must match ProdutoVenda properties; a missing one throws
        /// on its first use, and the catch logs it.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.BloquearEdicao();
                gridViewProdutos.EfeitoZebra();

                //Posicionar as Colunas
                gridViewProdutos.Columns["ProdChamada"].VisibleIndex = 0;
                gridViewProdutos.Columns["Descricao"].VisibleIndex = 1;
                gridViewProdutos.Columns["Quantidade"].VisibleIndex = 2;
                gridViewProdutos.Columns["PrecoCompra"].VisibleIndex = 3;
                gridViewProdutos.Columns["Total"].VisibleIndex = 4;


                //Largura
                gridViewProdutos.Columns["ProdChamada"].Width = 100;
                gridViewProdutos.Columns["Descricao"].Width = 250;
                gridViewProdutos.Columns["Quantidade"].Width = 100;
                gridViewProdutos.Columns["PrecoCompra"].Width = 100;
                gridViewProdutos.Columns["Total"].Width = 100;

                //Tamanho fonte
                gridViewProdutos.Columns["ProdChamada"].AppearanceCell.Font = fontPadrao;
                gridViewProdutos.Columns["Descricao"].AppearanceCell.Font = fontPadrao;
                gridViewProdutos.Columns["Quantidade"].AppearanceCell.Font = fontPadrao;
                gridViewProdutos.Columns["PrecoCompra"].AppearanceCell.Font = fontPadrao;
                gridViewProdutos.Columns["Total"].AppearanceCell.Font = fontPadrao;

                //Cabeçalho
                gridViewProdutos.Columns["ProdChamada"].Caption = "Chamada";
                gridViewProdutos.Columns["Descricao"].Caption = "Descrição Produto";
                gridViewProdutos.Columns["Quantidade"].Caption = "Quantidade";
                gridViewProdutos.Columns["PrecoCompra"].Caption = "Pr. Unit.";
                gridViewProdutos.Columns["Total"].Caption = "Total";

                //Formata as Colunas
                gridViewProdutos.Columns["Total"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns["Total"].DisplayFormat.FormatString = "C2";

                gridViewProdutos.Columns["PrecoCompra"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns["PrecoCompra"].DisplayFormat.FormatString = "C2";

                //Limpar
                gridControlProdutos.RepositoryItems.Clear();

                //Adicioanr colunas e eventos grid
                gridControlProdutos.AddButton(gridViewProdutos, new EventHandler(RemoverItemClick), ButtonPredefines.Delete, null, 30, "[DELETE]");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }
        /// <summary>
        /// Maps the focused grid row back to its list line through nIten. The grid rows are
        /// ProdutoVenda copies, not the lines themselves.
        /// </summary>
        private void RemoverItemClick(object sender, EventArgs e)
        {
            ProdutoVenda prod = (ProdutoVenda)gridViewProdutos.GetFocusedRow();
            prodselecionado = ListaProdutoSelecionados.FirstOrDefault(n => n.nIten == prod.nIten);
            RemoverItem();
        }
        private void numericUpDownQtdIncluir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                AdicionarProduto();
            }
        }
        private void buttonIncluir_Click(object sender, EventArgs e)
        {
            AdicionarProduto();
        }
        /// <summary>
        /// Include behaves in one of three ways. With nothing pending, it resolves the typed text
        /// as Enter does in the search box. With a product pending and a positive quantity, or
        /// while editing, it inserts. With a product pending and a zero quantity, it sends focus
        /// back to the quantity box. While editing, a zero quantity reaches the insert and becomes
        /// a removal there.
        /// </summary>
        private void AdicionarProduto()
        {
            try
            {
                if (prodselecionado == null)
                {
                    prodselecionado = IncluirProduto(Pesquisar: textBoxPesquisa.Text.Trim());
                }
                else if (numericUpDownQtdIncluir.Value > 0 || _editandoProduto)
                {
                    InserirProdutoListaProdutosSelecionado();
                }
                else
                {
                    numericUpDownQtdIncluir.Focus();
                    numericUpDownQtdIncluir.Select(0, 15);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void numericUpDownQtdIncluir_Enter(object sender, EventArgs e)
        {
            // Selecting the value on entry lets a typed quantity replace the one shown.
            numericUpDownQtdIncluir.Select(0, 15);
        }
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            // The guard stops F3 from saving when the button is hidden, as on a finalized
            // transfer.
            if (!buttonSalvar.Enabled || !buttonSalvar.Visible)
            {
                return;
            }

            SalvarTransferencia(true);
        }
        /// <summary>
        /// Writes the header and then every line, cancelled ones included. The header is posted on
        /// the first save and put on later ones. mostrarMsg is true only when called from the save
        /// button, because finalize and print save silently first. Returns false on invalid data or
        /// on any exception, and callers treat false as a stop.
        /// </summary>
        private bool SalvarTransferencia(bool mostrarMsg = false)
        {
            try
            {
                if (!ValidarDados())
                {
                    return false;
                }

                // The wait screen is always closed in the finally block, even when validation or a
                // post fails.
                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando transferência...");

                // Origin and destination are copied on every save, so a swap or a new choice takes
                // effect here.
                _transferenciaAtual.idEmpresaOrigen = origemSelecionado.Empresa.IdEmpresa;
                _transferenciaAtual.idEmpresaDestino = destinoSelecionado.Empresa.IdEmpresa;

                if (string.IsNullOrEmpty(_transferenciaAtual?.idTransferencia))
                {
                    _transferenciaAtual.DataCriado = DateTime.Now;
                    _transferenciaAtual.Post();
                    // The transfer number is shown only after Post, read from the header.
                    labelNumeroTransferencia.Text = $"{_transferenciaAtual?.Numero}";
                }
                else
                {
                    _transferenciaAtual.Put();
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Salvando itens...");
                if (_transferenciaItensAtuais == null)
                {
                    _transferenciaItensAtuais = new List<TransferenciaItens>();
                }
                // Items are matched to saved rows by item number. Cancelled lines are updated, not
                // deleted. A save with no id yet creates the header first, so the items get its
                // id.
                foreach (var prodsel in ListaProdutoSelecionados)
                {
                    var existente = _transferenciaItensAtuais?.FirstOrDefault(a => a.nIten.Equals(prodsel.nIten));
                    if (existente != null)
                    {
                        existente.Cancelado = prodsel.Cancelado;
                        existente.idProduto = prodsel.Produto.IdProduto;
                        existente.idProdutoGrade = prodsel.GradeSelecionada?.idProdutoGrade;
                        existente.idTransferencia = _transferenciaAtual.idTransferencia;
                        existente.idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        existente.Inativo = false;
                        existente.nIten = prodsel.nIten;
                        // A missing purchase price is stored as 0.
                        existente.PrecoCompra = prodsel.ProdutoPreco.PrecoCompra.GetValueOrDefault();
                        existente.PrecoCusto = prodsel.ProdutoPreco.PrecoCusto;
                        existente.PrecoMargem = prodsel.ProdutoPreco.PrecoMargem;
                        existente.PrecoVenda = prodsel.ProdutoPreco.PrecoVenda;
                        existente.QtdTransferida = prodsel.Quantidade;
                        existente.Descricao = prodsel.DescricaoProduto;
                        existente.Put();
                    }
                    else
                    {
                        var it = new TransferenciaItens()
                        {
                            Cancelado = prodsel.Cancelado,
                            idProduto = prodsel.Produto.IdProduto,
                            idProdutoGrade = prodsel.GradeSelecionada?.idProdutoGrade,
                            idTransferencia = _transferenciaAtual.idTransferencia,
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            Inativo = false,
                            nIten = prodsel.nIten,
                            PrecoCompra = prodsel.ProdutoPreco.PrecoCompra.GetValueOrDefault(),
                            PrecoCusto = prodsel.ProdutoPreco.PrecoCusto,
                            PrecoMargem = prodsel.ProdutoPreco.PrecoMargem,
                            PrecoVenda = prodsel.ProdutoPreco.PrecoVenda,
                            QtdTransferida = prodsel.Quantidade,
                            Descricao = prodsel.DescricaoProduto
                        };
                        it.Post();
                        // Adding the new row to the stored list makes the next save update it with
                        // Put instead of posting it again, and makes finalizing include it.
                        _transferenciaItensAtuais.Add(it);
                    }
                }


                if (mostrarMsg)
                {
                    MessageBoxPDV.Sucesso("Transferência salva com sucesso!");
                }

                // A successful save clears the unsaved-changes flag, so closing afterwards asks
                // nothing.
                _descartarAlteracoes = false;
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }
        private bool ValidarDados()
        {
            try
            {
                // Despite its name, "erro" is true when the data is valid. All the checks run, so
                // every error is shown at once.
                bool erro = true;
                // Clears the marks left by an earlier failed save before checking again.
                ErroProvider.ErroProvider.Limpar(this.Controls);

                if (origemSelecionado == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelOrigem, "Selecione a origem da transferência");
                    erro = false;
                }
                if (destinoSelecionado == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelDestino, "Selecione o destino da transferência");
                    erro = false;
                }
                // The count includes cancelled lines, so a list whose lines are all cancelled
                // still passes this check.
                if (ListaProdutoSelecionados == null || ListaProdutoSelecionados?.Count <= 0)
                {
                    MessageBoxPDV.Atencao("Você deve incluir um produto na transferência antes de salvar!");

                    erro = false;
                }

                return erro;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonCancelar.Visible || !buttonCancelar.Enabled)
                {
                    return;
                }

                if (MessageBoxPDV.Pergunta("Deseja realmente cancelar esta transferência?") != DialogResult.Yes)
                {
                    return;
                }

                // A transfer that was never saved just closes, with no reason asked. A saved one
                // needs a reason and "TRANSF-CANCELAR" before it is marked as cancelled.
                if (!string.IsNullOrEmpty(_transferenciaAtual?.idTransferencia))
                {
                    FormMotivoCancelamento em = new FormMotivoCancelamento("Porque você vai cancelar esta transferência?", "Motivo para cancelar");
                    em.ShowDialog();

                    // Closing the reason form without text stops here and leaves the transfer
                    // open.
                    if (string.IsNullOrEmpty(em.Motivo))
                    {
                        return;
                    }

                    if (!ValidarAcesso.ValidarFuncao("TRANSF-CANCELAR", $"Número: {_transferenciaAtual?.Numero}"))
                    {
                        return;
                    }

                    _transferenciaAtual.Cancelado = true;
                    // DataFinalizado also records the moment of cancellation.
                    _transferenciaAtual.DataFinalizado = DateTime.Now;
                    _transferenciaAtual.Motivo = em.Motivo;
                    _transferenciaAtual.StatusTransferencia = StatusTransferencia.Cancelada;
                    _transferenciaAtual.Put();
                }

                // The flag is cleared before Close so the discard prompt does not appear. For a
                // transfer that was never saved, this drops all its lines.
                _descartarAlteracoes = false;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void buttonFinalizar_Click(object sender, EventArgs e)
        {
            try
            {
                // The guard also applies to F5, which calls this handler directly.
                if (!buttonFinalizar.Visible || !buttonFinalizar.Enabled)
                {
                    return;
                }

                // The transfer is saved before it is finalized, so stock is lowered from the saved
                // items. Confirmation comes after the save, so answering "no" still leaves it
                // saved.
                if (!SalvarTransferencia())
                {
                    return;
                }

                if (MessageBoxPDV.Pergunta("Deseja realmente finalizar esta transferência?") != DialogResult.Yes)
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Finalizando transferência...");
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Baixando estoque...");

                // Only the origin stock is lowered, by a negative movement for each active item.
                // The status changes only after every movement has been posted: the transfer is
                // then sent, and the destination raises its stock when it accepts it
                // (FormFinalizarTransferencia).
                foreach (var item in _transferenciaItensAtuais)
                {
                    if (!item.Cancelado)
                    {
                        // Records a movement of minus QtdTransferida against the origin id taken
                        // from the header. For example, 4 units transferred post -4 for the origin
                        // branch and the item's grid.
                        new ProdutoQtd()
                        {
                            IdProduto = item.idProduto,
                            IdEmpresa = _transferenciaAtual.idEmpresaOrigen,
                            DataMovimentacao = DateTime.Now,
                            Qtd = item.QtdTransferida * -1,
                            Descricao = $"Transferência: {_transferenciaAtual.Numero} De: {origemSelecionado.Empresa.Filial} Para: {destinoSelecionado.Empresa.Filial}",
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdProdutoGrade = item?.idProdutoGrade
                        }.Post(true);
                    }
                }
                
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Alterando status...");

                _transferenciaAtual.StatusTransferencia = StatusTransferencia.Enviado;
                _transferenciaAtual.Put();
                TelaEspera.TelaEspera.Fechar();

                if(MessageBoxPDV.Show("Transferência finalizada com sucesso!\nImprimir comprovante?", "", MessageBoxButtons.YesNo, MessageBoxIcon.None) == DialogResult.Yes)
                {
                    // Printing calls SalvarTransferencia again, which puts the header with status
                    // Enviado already set.
                    buttonImprimir_Click(null, null);
                }

                _descartarAlteracoes = false;
                // The flag is cleared before Close so finalizing ends without the discard prompt.
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        private void FormTransferencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            // _descartarAlteracoes is set after each item change and cleared after a load, a save,
            // a cancel or a finalize. While it is set, closing asks for confirmation.
            if (_descartarAlteracoes)
            {
                if (MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void gridViewProdutos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // A double click loads the line for editing. The next Include then replaces its
                // quantity instead of adding to it.
                if (e.Clicks == 2)
                {
                    ProdutoVenda prod = (ProdutoVenda)this.gridViewProdutos.GetFocusedRow();
                    prodselecionado = ListaProdutoSelecionados.FirstOrDefault(n => n.nIten == prod.nIten);

                    this.textBoxPesquisa.Text = this.prodselecionado.Produto.Descricao;
                    // DecimalPlaces is set before Value so the box shows the line's decimals.
                    this.numericUpDownQtdIncluir.DecimalPlaces = this.prodselecionado.ProdutoUnidade.CasasDecimais;
                    this.numericUpDownQtdIncluir.Value = prodselecionado.Quantidade;
                    this.numericUpDownQtdIncluir.Focus();
                    this.numericUpDownQtdIncluir.Select(0, 15);

                    // While this is set, a zero quantity entered for the line removes it.
                    _editandoProduto = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete on a focused row does the same as the row's delete button.
            if (e.KeyCode.Equals(Keys.Delete))
            {
                ProdutoVenda prod = (ProdutoVenda)this.gridViewProdutos.GetFocusedRow();

                prodselecionado = ListaProdutoSelecionados.FirstOrDefault(n => n.nIten == prod.nIten);
                RemoverItem();

            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, which asks whether to discard unsaved changes, and
            // then FormClosed, which releases the lock.
            Close();
        }

        /// <summary>
        /// Saves first without a message, so the receipt is built from the stored header, and a
        /// failed validation stops the print. Visualizar on the receipt chooses between a preview
        /// and printing to the configured printer.
        /// </summary>
        private void buttonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonImprimir.Visible || !buttonImprimir.Enabled)
                {
                    return;
                }

                if (!SalvarTransferencia())
                {
                    return;
                }

                var nota = new ComprovanteTransferencia(_transferenciaAtual);
                if (nota.Visualizar)
                {
                    nota.Preview();
                }
                else
                {
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Transferência", () => nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSelecionarOrigem_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the destination search, this one gets no origin id. Choosing an origin
                // reapplies the finalize rule and the two-branch rule. With more than two active
                // branches, the destination is cleared so that it must be picked again.
                FormPesquisarEmpresa search = new FormPesquisarEmpresa(false);
                search.ShowDialog();
                if (search.EmpresaSelecionada != null)
                {
                    origemSelecionado = search.EmpresaSelecionada;
                    this.textBoxOrigem.Text = $"{this.origemSelecionado.Empresa.Filial} - {this.origemSelecionado.pessoa.RazaoSocial}";

                    if (ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa != origemSelecionado.IdEmpresa)
                    {
                        buttonFinalizar.BtnDesativado();
                    }
                    else
                    {
                        buttonFinalizar.BtnVerdeEscuro();
                    }

                    var lstEmp = new Empresa().Get(null).Where(n => !n.Inativo).ToList();
                    // For example, with active branches A and B, choosing B as origin sets A as
                    // destination and hides the destination button.
                    if (lstEmp.Count == 2)
                    {
                        var empDestino = lstEmp.FirstOrDefault(n => n.IdEmpresa != origemSelecionado.Empresa.IdEmpresa);
                        destinoSelecionado = new EmpresaSelecionada().Get(empDestino.IdEmpresa);
                        this.textBoxDestino.Text = $"{this.destinoSelecionado.Empresa.Filial} - {this.destinoSelecionado.pessoa.RazaoSocial}";
                        buttonSelecionarDestino.Visible = false;
                    }
                    else
                    {
                        this.textBoxDestino.Text = "";
                        destinoSelecionado = null;
                        buttonSelecionarDestino.Visible = true;
                    }
                }
                search.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Imports the items of a stored entry invoice into the transfer. The user picks between
        /// authorized and manual invoices and chooses one in the search. Each item then becomes a
        /// line for the logged-in branch, is checked against stock and is merged by product.
        /// </summary>
        private void labelNotasLancadas_Click(object sender, EventArgs e)
        {
            try
            {
                string xEscolha = "";
                string opcao1 = "Autorizada";
                string opcao2 = "Nota Manual";
                bool xentrada = false;
                bool xautorizadas = false;

                string[] opcoes = new string[] { opcao1, opcao2 };

                //Mostrar tela de escolha para as notas
                xEscolha = MessageBoxPDV.Escolha("Qual tipo de nota deseja exibir?", "Cancelar", opcoes, MessageBoxIcon.Warning);

                // An empty choice stops the import.
                if (string.IsNullOrEmpty(xEscolha)) { return; }

                // Nota Manual sets the entry flag and any other choice sets the authorized flag,
                // so exactly one of the two reaches the search form.
                if (xEscolha == opcao2)
                {
                    xentrada = true;
                }
                else
                {
                    xautorizadas = true;
                }

                FormPesquisaNFeEntrada search = new FormPesquisaNFeEntrada(true, xautorizadas, xentrada);
                search.ShowDialog();

                if (search?.EntradaNFSelecionada == null) { return; }

                var itens = new EntradaNFItem().GetIdEntradaNf(search.EntradaNFSelecionada.idEntradaNF).ToList();

                if (ListaProdutoSelecionados == null)
                {
                    ListaProdutoSelecionados = new List<ProdutoSelecionado>();
                }

                // Item numbers for imported invoice items continue from the list count, not from
                // the maximum item number.
                var nItem = ListaProdutoSelecionados.Count();
                foreach (var item in itens)
                {
                    var produt = new ProdutoSelecionado().GetIdProduto(item.idProduto, OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);

                    // The invoice quantity qComNota becomes the line quantity as it is, with no
                    // conversion in this code.
                    decimal qtdItem = item.qComNota;
                    decimal qtdEstoque = 0;

                    qtdEstoque = new ProdutoQtd().GetQtd(OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, produt?.Produto?.IdProduto, produt?.GradeSelecionada?.idProdutoGrade);

                    // Verificar se produto já existe
                    var produtoExistente = ListaProdutoSelecionados?.FirstOrDefault(a => a.Produto.IdProduto == produt.Produto.IdProduto && !a.Cancelado);
                    // An invoice item is checked against the stock plus the quantity already
                    // listed. Zero stock always needs permission, and items that are denied are
                    // skipped.
                    if (((qtdEstoque < (qtdItem + (produtoExistente?.Quantidade ?? 0))) || (qtdEstoque == 0)))
                    {
                        // For example, stock 10, with 4 already listed and 7 on the invoice, gives
                        // 10 < 11, so the permission is asked. The warning appears before the
                        // permission prompt.
                        var chamada = produt?.ProdutoChamada?.Chamada.ToString();
                        if (string.IsNullOrEmpty(chamada))
                        {
                            chamada = produt?.Produto?.IdProduto;
                        }

                        MessageBoxPDV.Atencao($"Produto {chamada} sem estoque!");

                        if (!ValidarAcesso.ValidarFuncao("TRANSFERENCIA-ESTOQUE-ZERADO", chamada))
                        {
                            MessageBoxPDV.Atencao($"Produto {chamada} não será incluso!");
                            continue;
                        }
                    }

                    // A product already present has its quantity increased, without checking the
                    // grid.
                    if (produtoExistente != null)
                    {
                        // For example, 7 from the invoice added to a listed line of 4 makes 11.
                        produtoExistente.Quantidade += qtdItem;
                    }
                    else
                    {
                        nItem++;
                        // For example, with 3 lines already in the list, the first new invoice
                        // line gets nIten 4 and the next one 5.
                        produt.nIten = nItem;
                        produt.Quantidade = qtdItem;
                        ListaProdutoSelecionados?.Add(produt);
                    }
                }

                // The grid is rebuilt once, after all items, and the last row is focused. Imported
                // lines do not pass through CancelarEdicao, so this import does not set
                // _descartarAlteracoes.
                RecarregarInformacoesProdutoTela();
                gridViewProdutos.FocusedRowHandle = this.gridViewProdutos.RowCount - 1;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormTransferencia_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Releases the in-use lock taken in the constructor; another computer's lock is
                // left as it is. For a new transfer that was never saved, Put runs on an object
                // with no id.
                if (_transferenciaAtual.EmUso && _transferenciaAtual.NomeComputadorEmUso != Environment.MachineName)
                    return;
                // Clearing the three lock fields and putting them lets any computer open the
                // transfer again.
                _transferenciaAtual.EmUso = false;
                _transferenciaAtual.NomeComputadorEmUso = null;
                _transferenciaAtual.IdUsuarioEmUso = null;
                _transferenciaAtual.Put();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
