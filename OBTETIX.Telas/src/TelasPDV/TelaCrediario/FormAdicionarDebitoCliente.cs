/*
 * Lets the operator post a manual debt to a customer's store-credit account, split into
 * instalments. Any change to the amount, emission date or instalment count runs GerarParcelas,
 * which rebuilds CrediariosDivididos (the records that get posted) and the parallel
 * divisaoCrediario rows shown in the grid. Grid edits then adjust both lists through the shared
 * row index. F5 or the finish button validates the input, checks the purchase limit, completes and
 * posts every instalment, prints a receipt and closes with DebitoAdicionado set, while Load first
 * checks access and credit permission and prepares the masked grid editors.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Venda.NoDB;
using OBTETIX.Telas.Properties;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace OBTETIX.Telas.TelasPDV.TelaCrediario
{
    public partial class FormAdicionarDebitoCliente : Form
    {
        /// <summary>
        /// Customer being charged; its PessoaCliente supplies the client id, the purchase limit and
        /// the credit permission flag.
        /// </summary>
        ClienteSelecionado clienteAtual;
        /// <summary>
        /// Copied from the amount field each time GerarParcelas gets past its zero check; the grid
        /// handlers split and validate against this copy, not against the field.
        /// </summary>
        public decimal ValorTotal;
        /// <summary>
        /// Stays false until every instalment is posted and the success message is shown, so the
        /// caller can read it after the form closes.
        /// </summary>
        public bool DebitoAdicionado;
        public bool _cobrarJuros { get; set; } = true;
        /// <summary>
        /// Records posted by the click handler. GerarParcelas replaces the whole list, so edits
        /// made in the grid last only until the next regeneration.
        /// </summary>
        public List<VendasCrediario> CrediariosDivididos { get; set; } = new List<VendasCrediario>();
        /// <summary>
        /// Grid rows, one per instalment at the same position; each row's Indice is that position,
        /// and the grid handlers use it to reach the matching record.
        /// </summary>
        private List<DivisaoCrediario> divisaoCrediario;
        /// <summary>
        /// Debt the customer already owes, supplied by the caller and added to the new amount in
        /// the limit check.
        /// </summary>
        private decimal TotalCrediario = 0;
        /// <summary>
        /// Editors built here, given masks in Load and attached to the Dias and Valor columns by
        /// GerarParcelas.
        /// </summary>
        private RepositoryItemTextEdit textEditDias = new RepositoryItemTextEdit();
        private RepositoryItemTextEdit textEditValor = new RepositoryItemTextEdit();
        /// <summary>
        /// User id written on every posted instalment; Load fills it, and it stays empty until
        /// then.
        /// </summary>
        string idusuarioacesso = "";
        /// <summary>
        /// The customer and its Pessoa must be non-null, because RazaoSocial is read without a
        /// check.
        /// </summary>
        public FormAdicionarDebitoCliente(ClienteSelecionado cliente, bool cobrarJuros = true, decimal TotCrediario = 0)
        {
            InitializeComponent();
            _cobrarJuros = cobrarJuros;
            TotalCrediario = TotCrediario;
            clienteAtual = cliente;
            labelNomeCliente.Text = cliente.Pessoa.RazaoSocial;
            // The history prefix carries the date the form was opened, even if the emission date
            // is changed later.
            labelInfoInicial.Text = $"Lançamento manual {DateTime.Now.ToString("dd/MM/yyyy")}";
            CrediariosDivididos = new List<VendasCrediario>();
            // This may raise TextChanged and so GerarParcelas, which returns at once while the
            // amount is still zero.
            dateEditCadastro.DateTime = DateTime.Now;
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets the form see these keys before the focused control
        /// does.
        /// </summary>
        private void FormAdicionarDebitoCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F5))
            {
                // F5 goes through the same handler as the button, and that handler checks the
                // button's state itself.
                buttonAdicionarDebito_Click(sender, e);
            }
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormAdicionarDebitoCliente_Load(object sender, EventArgs e)
        {
            // The result is a set of (allowed, access id) pairs, or null.
            var retorno = ControleDeAcesso.Controls.ValidarAcesso.ValidarForm(this,ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario );
            if (retorno == null)
            {
                return;
            }

            bool liberado = false;
            string idAcesso = "";

            // Only the last pair counts.
            foreach (var item in retorno)
            {
                liberado = item.Key;
                idAcesso = item.Value;
            }

            // On null or refusal Load ends here without closing the form; idusuarioacesso stays
            // empty and the grid masks below are not set.
            if (!liberado)
            {
                return;
            }

            // A non-empty id from the access check takes precedence over the logged-in user.
            if (idAcesso != null && idAcesso != "")
            {
                idusuarioacesso = idAcesso;
            }
            else
            {
                idusuarioacesso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            }

            // Compared with false on purpose: a null PessoaCliente or flag yields null, so only an
            // explicit false closes the form.
            if (clienteAtual?.PessoaCliente?.Crediario == false)
            {
                MessageBoxPDV.Show($"Cliente {clienteAtual?.Pessoa?.RazaoSocial} não autorizado para vendas em crediário, selecione um cliente!", "Finalizar Vendas", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                Close();
                return;
            }

            // The field is hidden. When no configuration exists the due date defaults to 30 days
            // ahead.
            dateEditVencimento.DateTime = DateTime.Now.AddDays(ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30);

            textEditDias.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // Allows 0 to 4 digits, so an empty Dias entry can reach CellValueChanged.
            textEditDias.Mask.EditMask = "[0-9]{0,4}";

            textEditValor.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEditValor.Mask.EditMask = "N2";
            textEditDias.Mask.ShowPlaceHolders = false;
            textEditValor.Mask.ShowPlaceHolders = false;
        }
        private void buttonAdicionarDebito_Click(object sender, EventArgs e)
        {
            try
            {
                // Needed because F5 calls this method directly, even when the button is disabled
                // or hidden.
                if (!buttonAdicionarDebito.Enabled || !buttonAdicionarDebito.Visible)
                {
                    return;
                }

                ErroProvider.ErroProvider.Limpar(this.Controls);

                // Checks run in order; the first failure marks its label, focuses the field and
                // stops.
                if (numericUpDownValor.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelValor, "Preencha este campo", true);
                    numericUpDownValor.Focus();
                    numericUpDownValor.Select(0, 15);
                    return;
                }

                // The list stays empty until GerarParcelas has run with an amount above zero.
                if (CrediariosDivididos.Count() <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelParcelas, "Preencha este campo", true);
                    numericUpDownParcelas.Focus();
                    numericUpDownParcelas.Select(0, 15);
                    return;
                }

                if (dateEditCadastro.Text == "")
                {
                    ErroProvider.ErroProvider.Exibir(labelDtEmissao, "Preencha este campo", true);
                    dateEditCadastro.Focus();
                    dateEditCadastro.Select(0, 10);
                    return;
                }

                // Runs only for a positive limit; a null PessoaCliente skips it. Example: limit
                // 1000, current debt 800, new 200 gives 1000, and because equality counts, the
                // warning appears.
                if (clienteAtual?.PessoaCliente?.LimiteCompra > 0)
                {
                    decimal LimiteCompraPessoa = clienteAtual.PessoaCliente.LimiteCompra;
                    decimal debitoatual = TotalCrediario;
                    decimal debitototal = (numericUpDownValor.Value + debitoatual);

                    if (debitototal >= LimiteCompraPessoa)
                    {
                        if ((MessageBoxPDV.Show($"Estouro de limite!\n" +
                            $"Limite de compra: {LimiteCompraPessoa.ToString("C")}\n" +
                            $"Débito em conta: {debitoatual.ToString("C")}\n" +
                            $"Total com esse lançamento: {debitototal.ToString("C")}\n" +
                            $"Deseja continuar?", "Finalizar Vendas", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar")) != DialogResult.Yes)
                        {
                            return;
                        }

                        // Even after the operator agrees, the function must be authorized; a
                        // denial returns without a message.
                        if (!ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("VENDA-LIMITE-ESTOURADO", clienteAtual.Pessoa.CNPJ_CPF, false))
                        {
                            return;
                        }
                    }
                }

                // The default button is No, so Enter alone does not post.
                if (MessageBoxPDV.Pergunta($"Deseja realmente lançar um débito manual no valor de {numericUpDownValor.Value.ToString("C")} no crediário de {clienteAtual.Pessoa.RazaoSocial}?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando débito...", false);

                ErroProvider.ErroProvider.Bloquear(this.Controls);
                decimal valordesconto;
                decimal valorjuros;
                decimal valorpago;
                // Amount, instalment number and days come from GerarParcelas or the grid. This
                // loop adds company, customer, user, emission date and history, clears the ids and
                // the paid, discount and interest values, and posts each record in turn.
                foreach (var vendaCrediario in CrediariosDivididos)
                {
                    vendaCrediario.IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    vendaCrediario.IdCliente = clienteAtual.PessoaCliente.IdCliente;
                    vendaCrediario.IdUsuario = idusuarioacesso;
                    vendaCrediario.IdVendas = null;
                    vendaCrediario.DataVenda = dateEditCadastro.DateTime;
                    valordesconto = 0;
                    vendaCrediario.ValorDesconto = valordesconto;
                    vendaCrediario.ValorDevolvido = 0;
                    valorjuros = 0;
                    vendaCrediario.ValorJuros = valorjuros;
                    valorpago = 0;
                    vendaCrediario.ValorPago = valorpago;
                    vendaCrediario.LimiteCompra = clienteAtual?.PessoaCliente?.LimiteCompra ?? 0;
                    vendaCrediario.DataPagamento = null;
                    vendaCrediario.IdVendasCrediario = null;
                    // Fixed prefix first, then the operator's text with surrounding whitespace
                    // trimmed.
                    vendaCrediario.Historico = $"{labelInfoInicial.Text}\n\r {richTextBoxHistorico.Text.Trim()}";
                    vendaCrediario.IdOrdemDeServico = null;
                    vendaCrediario.Post(true);
                }

                // A separate try means a printing failure is only logged, and the debit is still
                // reported as added.
                try
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando impressão...");
                    var nota = new NotaGerencialManual(CrediariosDivididos, _cobrarJuros);
                    ControleImpressao.Imprimir(this, "Falha ao imprimir Débito do Cliente", delegate
                    {
                        nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        // The second copy is offered only after the first print call returns.
                        if (MessageBoxPDV.Pergunta("Imprimir 2ª via?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                        {
                            nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        }
                    });
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }

                MessageBoxPDV.Sucesso("Débito adicionado com sucesso!", null, 10, "Sim", "Não", "Cancelar");
                DebitoAdicionado = true;
                Close();
            }
            catch (Exception ex)
            {
                // A failure closes the wait screen, gives the form back and warns the operator.
                // Instalments posted before it stay saved.
                TelaEspera.TelaEspera.Fechar();
                // Only the form's direct children are set here; controls inside the history panel
                // follow the panel.
                foreach (Control controle in Controls)
                    controle.Enabled = true;
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Falha ao gerar débito!");
            }
        }

        private void numericUpDownValor_Enter(object sender, EventArgs e)
        {
            // Selecting the text lets the next keystrokes replace the old amount.
            numericUpDownValor.Select(0,15);
        }

        private void numericUpDownValor_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves through the fields in order: amount, emission date, instalment count,
            // history, then the finish button.
            if (e.KeyCode.Equals(Keys.Return))
            {
                dateEditCadastro.Focus();
            }
        }

        private void richTextBoxHistorico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                buttonAdicionarDebito.Focus();
            }
        }
        /// <summary>
        /// The control is hidden. TimeSpan.Days truncates, so a date 45 days ahead with a maximum
        /// of 30 gives 45 &gt; 30, and authorization is requested; if it is denied, Cancel keeps
        /// the focus there.
        /// </summary>
        private void dateEditVencimento_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if ((dateEditVencimento.DateTime - DateTime.Now).Days > (ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30) &&
                    !ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("CREDIARIO-DIAS-MAX", $"Cliente: {clienteAtual.Pessoa.RazaoSocial} Valor: {numericUpDownValor.Value} Dias: {(dateEditVencimento.DateTime - DateTime.Now).Days} Max: {(ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30)}", false))
                {
                    dateEditVencimento.ErrorText = "Data de vencimento inválido!";
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Rebuilds the instalment split from the amount, the count and the configured day spacing,
        /// then rebinds and configures the grid. Earlier grid edits are discarded.
        /// </summary>
        private void GerarParcelas()
        {
            try
            {
                // A zero amount leaves the previous list and grid untouched.
                if (numericUpDownValor.Value <= 0)
                {
                    return;
                }

                ValorTotal = numericUpDownValor.Value;
                // Authorization is needed only when the count is above the configured maximum (1
                // if unset) and also above the current split. With a maximum of 3 and 3
                // instalments, choosing 4 asks for it, while any reduction never does.
                if (numericUpDownParcelas.Value > (ConfiguracaoSistema.ConfiguracaoGeralSistema.ParcelasMaximasCrediario ?? 1) && numericUpDownParcelas.Value > CrediariosDivididos.Count &&
                    !ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("CREDIARIO-DIVISAO-MAX", $"Cliente: {clienteAtual.Pessoa.RazaoSocial} Valor: {ValorTotal} Parcelas: {numericUpDownParcelas.Value} Max: {(ConfiguracaoSistema.ConfiguracaoGeralSistema.ParcelasMaximasCrediario ?? 1)}", false))
                {
                    // The handler is still attached, so this raises ValueChanged and GerarParcelas
                    // rebuilds the split for the previous count.
                    numericUpDownParcelas.Value = CrediariosDivididos.Count;
                    return;
                }

                // Each share is rounded to cents; 100 over 3 gives 33.33 each, and the remainder
                // is handled after the loop.
                var valorparcela = (ValorTotal / numericUpDownParcelas.Value);
                CrediariosDivididos = new List<VendasCrediario>();
                // Instalment k falls due k times the configured days (30, 60, 90 by default).
                var ultimo = (ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasVencimentoCrediario ?? 30);
                var dias = ultimo;
                var parcela = 1;
                for (var i = 0; i < numericUpDownParcelas.Value; i++)
                {
                    decimal valparcela = Math.Round(valorparcela, 2);
                    CrediariosDivididos.Add(new VendasCrediario()
                    {
                        ValorRestante = valparcela,
                        ValorPagar = valparcela,
                        ValorDesconto = 0,
                        ValorDevolvido = 0,
                        ValorJuros = 0,
                        ValorPago = 0,
                        DataPagamento = null,
                        IdVendasCrediario = null,
                        DiasVencimento = dias,
                        Parcelas = (int)numericUpDownParcelas.Value,
                        NumeroParcela = parcela++
                    });
                    dias += ultimo;
                }

                // The rounding difference goes to the last instalment: 100 - 99.99 = 0.01, so it
                // becomes 33.34 and the total matches exactly.
                var somaparcelas = CrediariosDivididos.Sum(n => n.ValorPagar);
                var centavos = ValorTotal - somaparcelas;
                CrediariosDivididos.Last().ValorPagar += centavos;
                CrediariosDivididos.Last().ValorRestante += centavos;

                int index = 0;
                // ToList runs the lambda in order, so Indice goes 0 to n-1 and matches each
                // record's position.
                divisaoCrediario = CrediariosDivididos.Select(n => new DivisaoCrediario()
                {
                    Indice = index++,
                    Parcela = $"{n.NumeroParcela}/{n.Parcelas}",
                    Valor = n.ValorPagar,
                    Vencimento = dateEditCadastro.DateTime.AddDays(n.DiasVencimento ?? 0),
                    Dias = n.DiasVencimento ?? 0
                }).ToList();

                // Detaching keeps this assignment from running GerarParcelas again.
                numericUpDownParcelas.ValueChanged -= numericUpDownParcelas_ValueChanged;
                numericUpDownParcelas.Value = CrediariosDivididos.Count;
                numericUpDownParcelas.ValueChanged += numericUpDownParcelas_ValueChanged;

                gridVendasCrediario.DataSource = divisaoCrediario;
                gridViewVendasCrediario.BloquearEdicao();
                gridViewVendasCrediario.EfeitoZebra();
                gridViewVendasCrediario.BloquearOrdenacao();
                gridViewVendasCrediario.FontePadrao(new Font("Segoe WP", 15f));
                // After the view-wide settings, Vencimento, Dias and Valor are opened again for
                // editing, and the masked editors are attached.
                gridViewVendasCrediario.Columns["Indice"].Visible = false;
                gridViewVendasCrediario.Columns["Vencimento"].OptionsColumn.AllowEdit = true;
                gridViewVendasCrediario.Columns["Dias"].OptionsColumn.AllowEdit = true;
                gridViewVendasCrediario.Columns["Valor"].OptionsColumn.AllowEdit = true;
                gridViewVendasCrediario.Columns["Dias"].ColumnEdit = textEditDias;
                gridViewVendasCrediario.Columns["Valor"].ColumnEdit = textEditValor;
                gridViewVendasCrediario.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewVendasCrediario.Columns["Valor"].DisplayFormat.FormatString = "N2";

                gridVendasCrediario.Visible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Runs on every change, including the programmatic one made in GerarParcelas.
        /// </summary>
        private void numericUpDownParcelas_ValueChanged(object sender, EventArgs e)
        {
            GerarParcelas();
        }

        /// <summary>
        /// Keeps a grid edit consistent with CrediariosDivididos. A date or day edit re-spaces the
        /// later instalments, and a value edit spreads what remains over the later rows.
        /// </summary>
        private void gridViewVendasCrediario_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                var linha = (DivisaoCrediario)gridViewVendasCrediario.GetFocusedRow();
                // Columns are matched by name; every other edited column is treated as Valor
                // below.
                if (e.Column.Name.Equals("colVencimento") || e.Column.Name.Equals("colDias"))
                {
                    // The previous days, used to restore the row when the edit is rejected.
                    var diaseditado = CrediariosDivididos[linha.Indice].DiasVencimento;
                    DateTime vencimento;
                    int dias;
                    DateTime emissao = dateEditCadastro.DateTime.Date;
                    if (e.Column.Name.Equals("colVencimento"))
                    {
                        vencimento = DateTime.Parse(e.Value.ToString());
                        // Dates edited in the grid are measured from the emission date, as in
                        // GerarParcelas.
                        dias = (vencimento.Date - emissao).Days;
                    }
                    else
                    {
                        // An empty entry makes int.Parse throw, and the exception is logged by the
                        // catch below.
                        dias = int.Parse(e.Value.ToString());
                        vencimento = emissao.AddDays(dias);
                    }

                    // The first instalment must be due today or later; every other one must be
                    // strictly after the previous due date. With the previous instalment at 30
                    // days, setting 30 is reverted.
                    DateTime maisPerto = linha.Indice == 0 ? DateTime.Now.Date.AddDays(-1) : emissao.AddDays(CrediariosDivididos[linha.Indice - 1]?.DiasVencimento ?? 0);
                    if (vencimento.Date <= maisPerto.Date)
                    {
                        linha.Dias = diaseditado ?? 0;
                        linha.Vencimento = emissao.AddDays(diaseditado ?? 0);
                        gridViewVendasCrediario.RefreshData();
                        return;
                    }

                    var max = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasVencimentoCrediario ?? 30;
                    if (dias > max)
                    {
                        // Authorization is requested only when the days increase past the maximum;
                        // a denial restores the old value.
                        if (diaseditado < dias &&
                            !ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("CREDIARIO-DIAS-MAX", $"Cliente: {clienteAtual.Pessoa.RazaoSocial} Valor: {ValorTotal} Dias: {dias} Max: {max}", false))
                        {
                            linha.Dias = diaseditado ?? 0;
                            linha.Vencimento = emissao.AddDays(diaseditado ?? 0);
                            gridViewVendasCrediario.RefreshData();
                            return;
                        }
                    }

                    linha.Dias = dias;
                    linha.Vencimento = emissao.AddDays(dias);
                    CrediariosDivididos[linha.Indice].DiasVencimento = linha.Dias;
                    // Later instalments are re-spaced from the new value, overwriting their own
                    // edits. With 30-day spacing, setting the first to 10 gives 40 and 70.
                    if (linha.Indice < CrediariosDivididos.Count - 1)
                    {
                        var diaspadrao = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasVencimentoCrediario ?? 30;
                        var diasDistribuicao = dias += diaspadrao;
                        for (var i = linha.Indice + 1; i < CrediariosDivididos.Count; i++)
                        {
                            CrediariosDivididos[i].DiasVencimento = diasDistribuicao;
                            divisaoCrediario[i].Dias = diasDistribuicao;
                            divisaoCrediario[i].Vencimento = emissao.AddDays(diasDistribuicao);
                            diasDistribuicao += diaspadrao;
                        }
                    }
                    gridViewVendasCrediario.RefreshData();
                    return;
                }

                // Value branch: earlier rows are kept, the edited row takes the typed value, and
                // later rows share the rest equally.
                decimal valorVenda = decimal.Parse(e.Value.ToString());
                decimal somaAnteriores = divisaoCrediario?.Where(n => n.Indice < linha.Indice)?.Sum(n => n.Valor) ?? 0;
                decimal valorRestante = ValorTotal - (valorVenda + somaAnteriores);
                // ShowingEditor blocks the last row and single-instalment splits, so the divisor
                // is at least 1. Example: total 100 in four parts, row 0 set to 40, leaves 60 for
                // 3 rows, 20 each.
                decimal valorParcela = valorRestante / ((divisaoCrediario?.Count() ?? 1) - (linha.Indice + 1));
                for (int i = linha.Indice; i < CrediariosDivididos.Count; i++)
                {
                    decimal valparcela = Math.Round(valorParcela, 2);
                    if (i == linha.Indice)
                    {
                        CrediariosDivididos[i].ValorRestante = valorVenda;
                        CrediariosDivididos[i].ValorPagar = valorVenda;
                        divisaoCrediario[i].Valor = valorVenda;
                    }
                    else
                    {
                        CrediariosDivididos[i].ValorRestante = valparcela;
                        CrediariosDivididos[i].ValorPagar = valparcela;
                        divisaoCrediario[i].Valor = valparcela;
                    }
                }

                // The rounding difference again goes to the last instalment in both lists.
                var somaparcelas = CrediariosDivididos.Sum(n => n.ValorPagar);
                var centavos = ValorTotal - somaparcelas;
                CrediariosDivididos.Last().ValorPagar += centavos;
                CrediariosDivididos.Last().ValorRestante += centavos;
                divisaoCrediario.Last().Valor += centavos;
                gridViewVendasCrediario.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewVendasCrediario_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // Only Valor editing is restricted; the last row absorbs the remainder, so it can
                // never be typed directly.
                if (gridViewVendasCrediario.FocusedColumn.Name.Equals("colValor"))
                {
                    bool cancel = false;  
                    if(CrediariosDivididos?.Count == 1)
                    {
                        cancel = true;
                    }

                    if (gridViewVendasCrediario.FocusedRowHandle == gridViewVendasCrediario.RowCount - 1)
                    {
                        cancel = true;
                    }

                    e.Cancel = cancel;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs before CellValueChanged, so rejected values never reach the redistribution.
        /// </summary>
        private void gridViewVendasCrediario_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gridViewVendasCrediario.FocusedColumn.Name.Equals("colValor"))
                {
                    var linha = (DivisaoCrediario)gridViewVendasCrediario.GetFocusedRow();
                    decimal valordigitado = decimal.Parse(e.Value.ToString());

                    // Covered by the sum check below, but gives its own message.
                    if (valordigitado > ValorTotal)
                    {
                        e.ErrorText = "O valor da parcela não pode ser maior que o valor da compra.";
                        e.Valid = false;
                        return; 
                    }

                    if (valordigitado <= 0)
                    {
                        e.ErrorText = "O valor da parcela deve ser maior que zero.";
                        e.Valid = false;
                        return; 
                    }

                    // Typed value plus earlier rows may not exceed the total. With a total of 100
                    // and 40 already used, 70 is rejected, while 60 leaves 0 for later rows.
                    decimal somaAnteriores = divisaoCrediario?.Where(n => n.Indice < linha.Indice)?.Sum(n => n.Valor) ?? 0;
                    if ((ValorTotal - (valordigitado + somaAnteriores)) < 0)
                    {
                        e.ErrorText = "O valor total das parcelas não pode ser maior que o valor da compra.";
                        e.Valid = false;
                        return; 
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void dateEditCadastro_KeyDown(object sender, KeyEventArgs e)
        {
            // Next stop in the Return chain is the instalment count.
            if (e.KeyCode.Equals(Keys.Return))
            {
                numericUpDownParcelas.Focus();
            }
        }

        private void numericUpDownParcelas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                richTextBoxHistorico.Focus();
            }
        }

        private void numericUpDownValor_ValueChanged(object sender, EventArgs e)
        {
            // A new amount rebuilds the split and discards grid edits.
            GerarParcelas();
        }

        private void dateEditCadastro_TextChanged(object sender, EventArgs e)
        {
            // Every text change rebuilds the split, so editing the emission date also resets grid
            // edits.
            GerarParcelas();
        }
    }
}
