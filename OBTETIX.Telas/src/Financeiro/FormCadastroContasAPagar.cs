/*
 * Provides the form for entering, editing and settling an account payable. Three constructors set
 * it up for a new standalone entry, for an existing account (optionally in settling mode), or for
 * entries collected into a caller-owned list instead of being saved. Value, discount, surcharge
 * and rate fields feed each other through change handlers that keep the total in step.
 * ValidarSalvar runs ValidarFormulario, then either persists through Post/Put or appends to the
 * list, and can also generate monthly installments. The flags _editando, _baixando and
 * _acessoNegado are shared across the handlers and decide button visibility, the total-splitting
 * behaviour and whether closing asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Util.Extendidos;
using OBTETIX.ControleDeAcesso.Controls;
using Dapper;
using System.ComponentModel.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace OBTETIX.Telas.Financeiro
{
    public partial class FormCadastroContasAPagar : Form
    {
        #region Propriedades

        /// <summary>
        /// Account being shown or edited; null in list mode when the form is opened for a new
        /// entry, and ValidarSalvar then creates it.
        /// </summary>
        private ContasAPagar Conta { get; set; }
        private Empresa Empresa { get; set; }
        /// <summary>
        /// Chosen supplier; ValidarFormulario requires it to be non-null, and its pessoaFornecedor
        /// id overrides Conta.IdFornecedor on save.
        /// </summary>
        public FornecedorSelecionado _fornecedorSelecionado { get; set; }
        /// <summary>
        /// Chart-of-accounts entry whose id is written to Conta on save; validation checks
        /// textBoxPlanoDeContas.Text, not this property.
        /// </summary>
        private PlanoDeContasDetalhe PlanoDeContasDetalhe { get; set; }

        /// <summary>
        /// Loaded by CarregarPlanoDeContas and passed to the chart-of-accounts registration dialog.
        /// </summary>
        private List<PlanoDeContasDetalhe> listaPlanoDeContasDetalhe { get; set; }

        /// <summary>
        /// Caller-owned list; when non-null, saving adds accounts here instead of calling Post/Put.
        /// </summary>
        private List<ContasAPagar> listaContasAPagar;

        #endregion

        /// <summary>
        /// True when a list-mode form was opened with an existing account; that account is already
        /// in the list, so saving only mutates it.
        /// </summary>
        private bool _editando;
        /// <summary>
        /// Settling mode: makes the total editable and lets textBoxValorTotal_ValueChanged split a
        /// typed total back into discount or surcharge.
        /// </summary>
        private bool _baixando;
        /// <summary>
        /// Starts true and is set from the access check on Load; it is forced back to true before
        /// closing after a save or settlement so FormClosing skips the discard prompt.
        /// </summary>
        private bool _acessoNegado = true;

        #region Construtores

        /// <summary>
        /// New standalone entry.
        /// </summary>
        public FormCadastroContasAPagar()
        {
            InitializeComponent();
            // Settling only applies to accounts already stored, so the button stays hidden.
            BtnBaixar.Visible = false;
            Conta = new ContasAPagar();
            var listaEmpresa = new Pessoa().GetEmpresa(null, false);
            // The company is filled in automatically only when exactly one exists; otherwise the
            // user must pick one, and validation fails while Empresa is null.
            if (listaEmpresa.Count == 1)
            {
                var empresaSelecionada = new EmpresaSelecionada().GetPessoa(listaEmpresa.First().IdPessoa);

                Empresa = empresaSelecionada.Empresa;
                TxtBoxEmpresa.Text = empresaSelecionada.pessoa.RazaoSocial;
            }
            CarregarPlanoDeContas();
        }

        /// <summary>
        /// Opens an existing account; with baixando true the total becomes editable for settlement.
        /// </summary>
        public FormCadastroContasAPagar(ContasAPagar conta, bool baixando = false)
        {
            InitializeComponent();

            Conta = conta;
            _baixando = baixando;
            textBoxValorTotal.Enabled = _baixando;
            // Supplier and company are looked up from the account's ids so that saving without
            // re-selecting keeps them.
            _fornecedorSelecionado = new FornecedorSelecionado().GetIdFornecedor(Conta.IdFornecedor);
            Empresa = new Empresa().GetEmpresa(Conta.IdEmpresa, false).FirstOrDefault();
            CarregarPlanoDeContas();
            ParseParaTela();
        }

        /// <summary>
        /// List mode: company comes from the system configuration and the supplier is fixed, so the
        /// supplier search and add buttons are hidden.
        /// </summary>
        public FormCadastroContasAPagar(List<ContasAPagar> listaContasAPagar, FornecedorSelecionado fornecedor,
            ContasAPagar conta = null)
        {
            InitializeComponent();
            this.listaContasAPagar = listaContasAPagar;
            var empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada;

            Empresa = empresaSelecionada.Empresa;
            TxtBoxEmpresa.Text = empresaSelecionada.pessoa.RazaoSocial;
            buttonBuscaFornecedor.Visible = false;
            buttonIncluirFornecedor.Visible = false;
            BtnBaixar.Visible = false;

            _fornecedorSelecionado = fornecedor;
            textBoxFornecedor.Text = _fornecedorSelecionado.pessoa.RazaoSocial;
            Conta = conta;
            // A supplied account means editing an entry already in the list; null means a new
            // entry is added on save.
            _editando = conta != null;
            if (Conta != null)
                ParseParaTela();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Copies Conta onto the controls; any exception is logged and the form stays partly
        /// filled.
        /// </summary>
        private void ParseParaTela()
        {
            try
            {
                // A paid account is locked read-only; LimparAtivarComponentes also clears the
                // fields, which is why it runs before they are filled below.
                if (Conta.DataPagamento != null)
                {
                    LimparAtivarComponentes(false);
                    BtnBaixar.Visible = false;
                }
                else
                {
                    // Only unpaid accounts outside list editing can be settled.
                    BtnBaixar.Visible = !_editando;
                }

                TxtBoxEmpresa.Text = new Pessoa().GetEmpresa(Conta.IdEmpresa, false).FirstOrDefault()?.RazaoSocial;
                textBoxFornecedor.Text = new Pessoa().GetFornecedor(Conta.IdFornecedor)?.RazaoSocial;
                PlanoDeContasDetalhe =
                    new PlanoDeContasDetalhe().GetIdPlanoDeContas(Conta?.idPlanoDeContasDetalhe);
                textBoxPlanoDeContas.Text = PlanoDeContasDetalhe?.Descricao;
                textBoxNumDoc.Text = Conta.NumeroDocumento;
                textBoxDescricao.Text = Conta.Descricao;
                // A description marked "[DUPLICADA]" locks the description box, but only when the
                // box was still enabled.
                if (textBoxDescricao.Enabled)
                    textBoxDescricao.Enabled = !(Conta?.Descricao ?? "").Contains("[DUPLICADA]");
                dateTimePickerDataVencimento.Value = Conta.DataVencimento;
                dateTimePickerEmissao.Value = Conta.DataEmissao;
                // Each value assignment fires CalcularValorTotal, so the total is recomputed
                // repeatedly while loading.
                textBoxValor.Value = Conta.Valor;
                textBoxTaxa.Value = Conta.Taxa;
                textBoxDesconto.Value = Conta.ValorDesconto;
                // The handler is detached so that writing the stored total does not, in settling
                // mode, rewrite discount and surcharge from it.
                textBoxValorTotal.ValueChanged -= textBoxValorTotal_ValueChanged;
                textBoxValorTotal.Value = Conta.ValorTotal;
                textBoxValorTotal.ValueChanged += textBoxValorTotal_ValueChanged;
                // Setting the surcharge after the total fires CalcularValorTotal again, so the
                // shown total is recomputed from the fields whenever this value changes.
                textBoxAcrescimo.Value = Conta.Acrescimo ?? 0;
                // For paid accounts the status label shows the settlement note, or a fixed text
                // when the note is null or empty.
                if (Conta.DataPagamento != null)
                {
                    labelObsBaixa.ForeColor = Estilo.Estilo.PretoEscuro;
                    if (!string.IsNullOrEmpty(Conta?.Observacao))
                    {
                        labelObsBaixa.Text = Conta?.Observacao;
                    }
                    else
                    {
                        labelObsBaixa.Text = "Nenhuma observação";
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Errors are shown and logged; the list keeps its previous value.
        /// </summary>
        private void CarregarPlanoDeContas()
        {
            try
            {
                listaPlanoDeContasDetalhe = new PlanoDeContasDetalhe().GetListaFormatada();
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro(ex.Message);
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonNovoPlanoDeContas_Click(object sender, EventArgs e)
        {
            // Opens the registration dialog with the first active chart of accounts, then reloads
            // the list so a new entry is available.
            new FormCadastroPlanoDeContasDetalhe(new PlanoDeContas().GetLista().FirstOrDefault(x=>x.Ativo), listaPlanoDeContasDetalhe).ShowDialog();
            CarregarPlanoDeContas();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnSalvarPlanoDeContas_Click(object sender, EventArgs e)
        {
            ValidarSalvar();
        }

        /// <summary>
        /// Validates, copies the controls into Conta, stores it, optionally generates installments,
        /// then asks whether to start another entry.
        /// </summary>
        private void ValidarSalvar()
        {
            try
            {
                if (ValidarFormulario())
                {
                    // In list mode with no account passed in, Conta is null here, so a new one is
                    // created.
                    Conta = Conta != null ? Conta : new ContasAPagar();
                    Conta.idPlanoDeContasDetalhe = PlanoDeContasDetalhe?.IdPlanoDeContasDetalhe;
                    // Company and supplier keep the account's existing ids when nothing is
                    // selected on the form.
                    Conta.IdEmpresa = Empresa == null ? Conta.IdEmpresa : Empresa.IdEmpresa;
                    Conta.IdFornecedor = _fornecedorSelecionado?.pessoaFornecedor == null
                        ? Conta.IdFornecedor
                        : _fornecedorSelecionado.pessoaFornecedor.IdFornecedor;
                    Conta.NumeroDocumento = textBoxNumDoc.Text.Trim();
                    // The "[DUPLICADA]" marker is stripped and the text uppercased, so a saved
                    // copy loses the mark.
                    Conta.Descricao = textBoxDescricao.Text.Trim().ToUpper().Replace("[DUPLICADA]", "");
                    Conta.Valor = textBoxValor.Value;
                    Conta.Taxa = textBoxTaxa.Value;
                    Conta.ValorDesconto = textBoxDesconto.Value;
                    Conta.ValorTotal = textBoxValorTotal.Value;
                    Conta.DataEmissao = dateTimePickerEmissao.Value;
                    Conta.DataVencimento = dateTimePickerDataVencimento.Value;
                    Conta.Acrescimo = textBoxAcrescimo.Value;
                    if (listaContasAPagar != null)
                    {
                        if (!_editando)
                        {
                            listaContasAPagar.Add(Conta);
                        }
                    }
                    else
                    {
                        // A null id means the account is new; Post returns the stored account,
                        // which replaces Conta so the generated installments below can reference
                        // its id.
                        if (Conta.IdContasAPagar == null)
                            Conta = Conta.Post();
                        else
                            Conta.Put();
                    }

                    // Installments: the form's account is the first, and count minus one more are
                    // created.
                    if (checkBoxProvisao.Checked)
                    {
                        var param = new DynamicParameters();
                        param.Add("idContasAPagarPai", Conta.IdContasAPagar);
                        param.Add("idEmpresa", new[] { ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa });
                        // Reads the last child of this account and parses its final character as a
                        // digit, 0 when there is no child or it is not a digit; for example
                        // "NF7-3" gives 3.
                        string numeroDoc = new ContasAPagar().GetPorParametro(param)?.LastOrDefault()?.NumeroDocumento;
                        int ultimoValor =
                            int.TryParse(
                                string.IsNullOrEmpty(numeroDoc) ? "0" : numeroDoc.Substring(numeroDoc.Length - 1),
                                out ultimoValor)
                                ? ultimoValor
                                : 0;
                        // Example: count 3 and document "123" create "123-1" due one month after
                        // the parent and "123-2" due two months after, each with the same amounts
                        // as the form.
                        for (int i = (int)numericUpDownProvisao.Value - 1, vezes = 0; vezes < i; vezes++, ultimoValor++)
                        {
                            var contaAPagar = new ContasAPagar()
                            {
                                NumeroDocumento =
                                    $"{Conta.NumeroDocumento}-{vezes + 1}",
                                idContasAPagarPai = Conta.IdContasAPagar,
                                Descricao = Conta.Descricao.Replace("[DUPLICADA]", ""),
                                Valor = textBoxValor.Value,
                                Taxa = textBoxTaxa.Value,
                                ValorDesconto = textBoxDesconto.Value,
                                ValorTotal = textBoxValorTotal.Value,
                                DataEmissao = Conta.DataEmissao,
                                DataVencimento = Conta.DataVencimento.AddMonths(vezes+1),
                                IdEmpresa = Conta.IdEmpresa,
                                IdFornecedor = Conta.IdFornecedor,
                                idPlanoDeContasDetalhe = Conta.idPlanoDeContasDetalhe,
                                Acrescimo = Conta.Acrescimo
                            };
                            if (listaContasAPagar != null)
                            {
                                listaContasAPagar.Add(contaAPagar);
                            }
                            else
                            {
                                contaAPagar.Post();
                            }
                        }
                    }

                    // Yes resets the form for another entry while keeping company and supplier; No
                    // closes without the discard prompt.
                    var paginasSalvar = MessageBoxPDV.Show("Salvo com sucesso! \n Deseja cadastrar outra conta?",
                        @"Cadastro de contas a pagar", MessageBoxButtons.YesNo, MessageBoxIcon.None,
                        MessageBoxDefaultButton.Button1);
                    if (paginasSalvar.Equals(DialogResult.Yes))
                    {
                        Conta = new ContasAPagar();
                        LimparAtivarComponentes(true);
                        _editando = false;
                    }
                    else
                    {
                        _acessoNegado = true;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro(ex.Message);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// With false, locks the form for a paid account; with true, clears it for a new entry.
        /// Company and the chart-of-accounts property are not cleared, but the plan text is, so
        /// validation asks for it again.
        /// </summary>
        private void LimparAtivarComponentes(bool status)
        {
            checkBoxProvisao.Enabled = status;
            // Returns the installment count to 2, the control's minimum; the checkbox itself keeps
            // its checked state.
            numericUpDownProvisao.Value = 2;
            if (status)
                buttonSalvar.BtnSelecionar();
            else
                buttonSalvar.BtnDesativado();
            checkBoxProvisao.Enabled = status;
            textBoxNumDoc.Enabled = status;
            textBoxDescricao.Enabled = status;
            textBoxValor.Enabled = status;
            textBoxTaxa.Enabled = status;
            textBoxAcrescimo.Enabled = status;
            textBoxDesconto.Enabled = status;

            textBoxNumDoc.Text = string.Empty;
            textBoxDescricao.Text = string.Empty;
            // The supplier text is restored from the selected supplier so list mode keeps showing
            // it after a reset.
            textBoxFornecedor.Text = _fornecedorSelecionado != null
                ? _fornecedorSelecionado.pessoa.RazaoSocial
                : string.Empty;
            textBoxPlanoDeContas.Text = string.Empty;

            // Zeroing the fields makes CalcularValorTotal compute 0, which it never writes, so the
            // total is zeroed explicitly afterwards.
            textBoxValor.Value = 0;
            textBoxDesconto.Value = 0;
            textBoxAcrescimo.Value = 0;
            textBoxTaxa.Value = 0;
            textBoxValorTotal.Value = 0;

            dateTimePickerEmissao.Enabled = status;
            dateTimePickerDataVencimento.Enabled = status;
            dateTimePickerEmissao.Value = DateTime.Now;
            dateTimePickerDataVencimento.Value = DateTime.Now;

            buttonBuscaFornecedor.Enabled = status;
            buttonPesquisaEmpresa.Enabled = status;
            buttonBuscaPlanoDeContas.Enabled = status;
            buttonIncluirEmpresa.Enabled = status;
            buttonIncluirFornecedor.Enabled = status;
            buttonNovoPlanoDeContas.Enabled = status;

            buttonBuscaFornecedor.Visible = status;
            buttonPesquisaEmpresa.Visible = status;
            buttonBuscaPlanoDeContas.Visible = status;
            buttonIncluirEmpresa.Visible = status;
            buttonIncluirFornecedor.Visible = status;
            buttonNovoPlanoDeContas.Visible = status; 
        }

        /// <summary>
        /// Every check runs and marks its own label, so all problems show at once and focus ends on
        /// the last failing control. Exceptions are written to the console and rethrown to
        /// ValidarSalvar's handler.
        /// </summary>
        private bool ValidarFormulario()
        {
            bool valido = true;
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);
                if (string.IsNullOrEmpty(textBoxNumDoc.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelNumDocumento, "Preencha este campo");
                    textBoxNumDoc.Focus();
                    valido = false;
                }

                if (Empresa == null)
                {
                    ErroProvider.ErroProvider.Exibir(LabelEmpresa, "Preencha este campo");
                    TxtBoxEmpresa.Focus();
                    valido = false;
                }

                if (_fornecedorSelecionado == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelFornecedor, "Preencha este campo");
                    textBoxFornecedor.Focus();
                    valido = false;
                }

                if (string.IsNullOrEmpty(textBoxPlanoDeContas.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelPlanoDeContas, "Preencha este campo");
                    textBoxPlanoDeContas.Focus();
                    valido = false;
                }

                if (textBoxValor.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelValor, "Valor deve ser maior que 0");
                    textBoxValor.Focus();
                    valido = false;
                }

                if (textBoxValorTotal.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelValorTotal, "Valor deve ser maior que 0");
                    textBoxValorTotal.Focus();
                    valido = false;
                }

                // Runs only when all earlier checks passed. Exactly one match is accepted only
                // when it is the account being edited; two or more matches always fail.
                if (!string.IsNullOrEmpty(textBoxNumDoc.Text) && valido)
                {
                    DynamicParameters parametros = new DynamicParameters();
                    parametros.Add("NumeroDocumento", textBoxNumDoc.Text.Trim());
                    parametros.Add("idEmpresa", new[] { Empresa.IdEmpresa });
                    List<ContasAPagarSelecionado> aPagarSelecionado =
                        new ContasAPagarSelecionado().GetListaPorParametro(parametros);
                    if (aPagarSelecionado.Count > 0)
                    {
                        if (aPagarSelecionado.Count == 1)
                        {
                            if (aPagarSelecionado.FirstOrDefault()?.ContasAPagar?.IdContasAPagar !=Conta?.IdContasAPagar)
                            {
                                valido = false;
                                ErroProvider.ErroProvider.Exibir(labelNumDocumento,
                                    "Já existe um título com esse número");
                            }
                        }
                        else
                        {
                            valido = false;
                            ErroProvider.ErroProvider.Exibir(labelNumDocumento, "Já existe um título com esse número");
                        }
                    }
                }

                if (numericUpDownProvisao.Enabled && numericUpDownProvisao.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(checkBoxProvisao, "Valor deve ser maior que 0");
                    numericUpDownProvisao.Focus();
                    valido = false;
                }
                // Dates are compared without time so both pickers on the same day pass.
                if (dateTimePickerDataVencimento.Value.Date<dateTimePickerEmissao.Value.Date)
                {
                    ErroProvider.ErroProvider.Exibir(labelDataVencimento, "Data de vencimento não pode ser menor que data de emissão!");
                    dateTimePickerDataVencimento.Focus();
                    valido = false;
                }
                
                if (dateTimePickerEmissao.Value.Date>dateTimePickerDataVencimento.Value.Date)
                {
                    ErroProvider.ErroProvider.Exibir(labelDataEmissao, "Data de emissão não pode ser maior que data de vencimento!");
                    dateTimePickerEmissao.Focus();
                    valido = false;
                }

                if (valido)
                {
                    // The supplier-level duplicate check runs only when the document number
                    // changed, the description carries "[DUPLICADA]", or Conta or its description
                    // is null.
                    if (textBoxNumDoc.Text.Trim() != Conta?.NumeroDocumento || (Conta?.Descricao?.Contains("[DUPLICADA]") ?? true))
                    {
                        DynamicParameters parametros = new DynamicParameters();
                        parametros.Add("NumeroDocumento", textBoxNumDoc.Text.Trim());
                        parametros.Add("idFornecedor", _fornecedorSelecionado.pessoaFornecedor.IdFornecedor);
                        parametros.Add("idEmpresa", new[] { Empresa.IdEmpresa });
                        var valida = new ContasAPagarSelecionado().GetListaPorParametro(parametros).FirstOrDefault();
                        if (valida != null)
                        {
                            // Any other title with the same number, supplier and company fails
                            // validation. If it is cancelled, the user may load it into the form
                            // uncancelled; the save still stops so the restored data can be
                            // reviewed and saved again, when its own id then matches.
                            if (valida.ContasAPagar.IdContasAPagar != Conta?.IdContasAPagar)
                            {
                                MessageBoxPDV.Atencao("Este título é idêntico a um já lançado no sistema!");
                                if (valida.ContasAPagar.Cancelado??false)
                                {
                                    if (MessageBoxPDV.Pergunta("Deseja restaurar as informações do título cancelado?")
                                        .Equals(DialogResult.Yes))
                                    {
                                        Conta = valida.ContasAPagar;
                                        Conta.Cancelado = false;
                                        ParseParaTela();
                                    }
                                    else
                                    {
                                        valido = false;
                                    }
                                }

                                valido = false;
                                return valido;
                            }
                        }
                        if (listaContasAPagar?.Count>0)
                        {

                            // Numbers are compared with only letters and digits kept, so "NF-01"
                            // and "NF01" count as the same title in the list.
                            if (listaContasAPagar.Any(n =>n.NumeroDocumento.ApenasLetrasENumeros().Equals(textBoxNumDoc.Text.ApenasLetrasENumeros())))
                            {
                                MessageBoxPDV.Atencao("Já existe este titulo na nota atual!");
                                ErroProvider.ErroProvider.Exibir(labelNumDocumento, "Já existe este titulo na nota atual!");
                                valido = false;
                            }
                            else
                            {
                                valido = true;
                            }
                        }
                        else
                        {
                            valido = true;
                        }
                    }
                }
                return valido;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// Company is replaced only when the search dialog returns a selection.
        /// </summary>
        private void buttonPesquisaEmpresa_Click(object sender, EventArgs e)
        {
            FormPesquisarEmpresa empresaPesquisa = new FormPesquisarEmpresa(false);
            empresaPesquisa.ShowDialog();
            if (empresaPesquisa.EmpresaSelecionada != null)
            {
                Empresa = empresaPesquisa.EmpresaSelecionada.Empresa;
                TxtBoxEmpresa.Text = empresaPesquisa.EmpresaSelecionada.pessoa.RazaoSocial;
            }
        }

        private void buttonBuscaFornecedor_Click(object sender, EventArgs e)
        {
            FormPesquisarFornecedor formPesquisarFornecedor = new FormPesquisarFornecedor(false);
            formPesquisarFornecedor.ShowDialog();
            if (formPesquisarFornecedor.FornecedorSelecionado != null)
            {
                _fornecedorSelecionado = formPesquisarFornecedor.FornecedorSelecionado;
                textBoxFornecedor.Text = formPesquisarFornecedor.FornecedorSelecionado.pessoa.RazaoSocial;
            }
        }

        /// <summary>
        /// The installment count is editable only while the checkbox is checked, and validation
        /// only checks it then.
        /// </summary>
        private void checkBoxProvisao_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownProvisao.Enabled = checkBoxProvisao.Checked;
        }

        /// <summary>
        /// Total is (value − discount + surcharge) plus the rate percentage of that. Example: 100 −
        /// 10 + 5 = 95, at 2% gives 96.90. A result of 0 or less leaves the total unchanged.
        /// </summary>
        private void CalcularValorTotal()
        {
            var teste = (textBoxValor.Value - textBoxDesconto.Value) + textBoxAcrescimo.Value;
            decimal valorTotal = teste + teste * (textBoxTaxa.Value / 100);
            if (valorTotal > 0)
                textBoxValorTotal.Value = valorTotal;
        }

        private void textBoxValor_ValueChanged(object sender, EventArgs e)
        {
            CalcularValorTotal();
        }

        /// <summary>
        /// A discount equal to or above the value is reset to 0; for example value 50 and discount
        /// 50 becomes 0, and that reset fires this handler again before the total is computed.
        /// </summary>
        private void textBoxDesconto_ValueChanged(object sender, EventArgs e)
        {
            if (textBoxDesconto.Value >= textBoxValor.Value)
                textBoxDesconto.Value = 0;

            CalcularValorTotal();
        }

        private void textBoxAcrescimo_ValueChanged(object sender, EventArgs e)
        {
            CalcularValorTotal();
        }

        private void buttonIncluirFornecedor_Click(object sender, EventArgs e)
        {
            new CadastroDeFornecedor().ShowDialog();
        }

        private void buttonIncluirEmpresa_Click(object sender, EventArgs e)
        {
            new CadastroDeEmpresa(false).ShowDialog();
        }

        /// <summary>
        /// Asks only after the access check granted access and only for a stored account; the
        /// default button is No, and anything but Yes keeps the form open.
        /// </summary>
        private void FormCadastroContasAPagar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_acessoNegado == false)
            {
                if ((Conta?.IdContasAPagar != null) &&
                    (MessageBoxPDV.Show("Descartar alterações?", Text, MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes))

                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Works because KeyPreview is enabled on the form. Enter moves focus forward, Shift+Enter
        /// backward, and F5 saves.
        /// </summary>
        private void FormCadastroContasAPagar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    BtnSalvarPlanoDeContas_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Sets whether the access check failed, which also decides whether closing asks to discard
        /// changes.
        /// </summary>
        private void FormCadastroContasAPagar_Load(object sender, EventArgs e)
        {
            _acessoNegado = !ValidarAcesso.ValidarForm(this);
        }


        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Shows the tree list's find panel when the lookup drop-down opens.
        /// </summary>
        private void treeListLookUpEditPlanoDeContas_Popup(object sender, EventArgs e)
        {
            ((TreeListLookUpEdit)sender).Properties.TreeList.ShowFindPanel();
        }

        /// <summary>
        /// Leaves the current choice untouched when the dialog returns nothing, an empty list, or a
        /// first entry with an empty id; otherwise the first entry is used.
        /// </summary>
        private void buttonBuscaPlanoDeContas_Click(object sender, EventArgs e)
        {
            FormPesquisaPlanoDeContas formPesquisaPlanoDeContas = new FormPesquisaPlanoDeContas(false);
            formPesquisaPlanoDeContas.ShowDialog();
            if (formPesquisaPlanoDeContas.PlanoDeContasSelecionado == null)
            {
                return;
            }
            if (formPesquisaPlanoDeContas.PlanoDeContasSelecionado.Count<=0)
            {
                return;
            }
            if (string.IsNullOrEmpty(formPesquisaPlanoDeContas.PlanoDeContasSelecionado.FirstOrDefault().IdPlanoDeContas))
            {
                return;
            }
            
            PlanoDeContasDetalhe = formPesquisaPlanoDeContas.PlanoDeContasSelecionado.FirstOrDefault();
            textBoxPlanoDeContas.Text = PlanoDeContasDetalhe.Descricao;
        }

        private void textBoxTaxa_ValueChanged(object sender, EventArgs e)
        {
            CalcularValorTotal();
        }

        /// <summary>
        /// Selects the whole text on entry so typing replaces the value instead of appending to it.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            NumericUpDown numeric = ((NumericUpDown)sender);

            numeric.Select(0, numeric.Text.Length);
        }

        private void BtnBaixar_Click(object sender, EventArgs e)
        {
            BaixarTitulo();
        }

        /// <summary>
        /// Copies the current amounts into Conta before opening the settlement dialog. Interest is
        /// the rate applied to the base value only, for example 100 at 2% gives 2, and the amount
        /// paid is the total.
        /// </summary>
        private void BaixarTitulo()
        {
            if (Conta != null)
            {
                Conta.Valor = textBoxValor.Value;
                Conta.Taxa = textBoxTaxa.Value;
                Conta.ValorDesconto = textBoxDesconto.Value;
                Conta.ValorTotal = textBoxValorTotal.Value;
                Conta.Acrescimo = textBoxAcrescimo.Value;
                Conta.ValorJuros = Conta.Valor * (Conta.Taxa / 100);
                Conta.ValorPago = Conta.ValorTotal;
                FormBaixarContasAPagar formBaixarContasAPagar = new FormBaixarContasAPagar(Conta);
                formBaixarContasAPagar.ShowDialog();
                // After a successful settlement the flag is set so closing does not ask to discard
                // changes.
                if (formBaixarContasAPagar.Baixado)
                {
                    _acessoNegado = true;
                    Close();
                }
            }
        }

        /// <summary>
        /// In settling mode a typed total is split against value plus rate. Example: value 100,
        /// rate 2% gives 102; a total of 95 sets discount 7 and surcharge 0, and a total of 110
        /// sets surcharge 8 and discount 0.
        /// </summary>
        private void textBoxValorTotal_ValueChanged(object sender, EventArgs e)
        {
            if (_baixando)
            {
                // The discount and surcharge handlers are detached so their CalcularValorTotal
                // calls do not overwrite the total the user just typed.
                textBoxAcrescimo.ValueChanged -= textBoxAcrescimo_ValueChanged;
                textBoxDesconto.ValueChanged -= textBoxDesconto_ValueChanged;
                var valor = textBoxValor.Value * (1 + (textBoxTaxa.Value / 100));
                if (textBoxValorTotal.Value <= valor)
                {
                    textBoxDesconto.Value = valor - textBoxValorTotal.Value;
                    textBoxAcrescimo.Value = 0;
                }
                else if (textBoxValorTotal.Value > valor)
                {
                    textBoxAcrescimo.Value = textBoxValorTotal.Value - valor;
                    textBoxDesconto.Value = 0;
                }

                textBoxAcrescimo.ValueChanged += textBoxAcrescimo_ValueChanged;
                textBoxDesconto.ValueChanged += textBoxDesconto_ValueChanged;
            }
        }

        private void numericUpDownProvisao_ValueChanged(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
