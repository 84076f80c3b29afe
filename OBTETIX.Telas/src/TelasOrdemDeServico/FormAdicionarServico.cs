/*
 * Shows a dialog that adds a service line to a service order or edits an existing one, writing the
 * result into the ServicoCompleto passed by the caller. The user picks a service and a responsible
 * user through modal search forms, then sets quantity, unit value and a note. ParseServicoTela
 * copies the chosen service into the controls, CalcularDescontoOuAcrescimo compares the typed
 * value with the service's own price, and CalcularTotais refreshes the total and time labels. On
 * save the line is added to or replaces an entry in _ServicoAtual.Servicos. Every edit sets
 * _descartarAlteracoes, which makes closing ask for confirmation.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProdutoServico;
using OBTETIX.Telas.Cadastros.Usuario;
using OBTETIX.Util.Extendidos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormAdicionarServico : Form
    {
        /// <summary>
        /// Service chosen from the catalogue; its Valor is the reference price that discount and
        /// surcharge are measured against.
        /// </summary>
        private ProdutoServico _servicoSelecionado;
        private UsuarioSelecionado _usuarioSelecionado;
        /// <summary>
        /// The line being built. In edit mode it is the object the caller passed and is changed in
        /// place; otherwise ParseServicoTela or the save creates it.
        /// </summary>
        private OrdemDeServicoProdutoServico _produtoServicoSelecionado;
        /// <summary>
        /// True only when the constructor received an existing line. It skips the "replace?"
        /// question and keeps the line's original DataHora on save.
        /// </summary>
        private bool _edicao;
        /// <summary>
        /// The order and its list of lines; a successful save adds to or replaces an entry in
        /// Servicos.
        /// </summary>
        public Model.ModelNoBD.ServicoNoDB.ServicoCompleto _ServicoAtual;
        /// <summary>
        /// When true, closing the form asks whether to discard changes. Each change handler sets
        /// it, and a successful save clears it before closing.
        /// </summary>
        public bool _descartarAlteracoes { get; private set; }
        /// <summary>
        /// Set to true only after a successful save.
        /// </summary>
        public bool Alterado = false;

        /// <summary>
        /// With a line passed in, the form opens in edit mode on that line. Otherwise, if the order
        /// already has lines, the responsible user of the last one is filled in as a default.
        /// </summary>
        public FormAdicionarServico(Model.ModelNoBD.ServicoNoDB.ServicoCompleto servicoCompleto, OrdemDeServicoProdutoServico _produtoServico = null)
        {
            InitializeComponent();

            _ServicoAtual = servicoCompleto;

            if (_produtoServico != null)
            {
                _produtoServicoSelecionado = _produtoServico;
                _edicao = true;
                Text = "Editar serviço";
                ParseClasseTela();
                buttonSelecionarServico.Visible = false;
                buttonCadastrarServico.Visible = false;
                // Widens the box over the space of the two hidden buttons: 16 + 511 = 527, the
                // right edge of buttonCadastrarServico (497 + 30).
                textBoxServico.Size = new System.Drawing.Size(511, 29);
            }
            else if (servicoCompleto?.Servicos?.Count > 0)
            {
                // The Count > 0 check above guarantees that Last() has an element.
                var usuarioId = servicoCompleto?.Servicos?.Last().IdUsuario;
                _usuarioSelecionado = new UsuarioSelecionado().Get(usuarioId);
                // Setting Text raises textBoxResponsavel_TextChanged, so _descartarAlteracoes is
                // already true when the form opens.
                textBoxResponsavel.Text = _usuarioSelecionado.Pessoa.RazaoSocial;
            }
        }

        private void ParseClasseTela()
        {
            try
            {
                if (_produtoServicoSelecionado == null)
                {
                    return;
                }

                _usuarioSelecionado = new UsuarioSelecionado().Get(_produtoServicoSelecionado.IdUsuario);
                textBoxResponsavel.Text = _usuarioSelecionado.Pessoa.RazaoSocial;
                // Set before _servicoSelecionado is loaded; ParseServicoTela(false) below writes
                // the line's own Valor again, because an existing line has Quantidade > 0.
                numericUpDownValor.Value = _produtoServicoSelecionado.Valor;
                richTextBoxObservacao.Text = _produtoServicoSelecionado.Observacao;
                _servicoSelecionado = new ProdutoServico().GetId(_produtoServicoSelecionado.IdProdutoServico);
                ParseServicoTela(false);
                CalcularDescontoOuAcrescimo();
                CalcularTotais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormAdicionarServico_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.F5))
            {
                buttonSalvar_Click(null, null);
            }

            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Enter moves focus like Tab and Shift+Enter moves it backwards, wrapping at the
                // ends. KeyPreview is on, so the form sees keys before the focused control.
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidarFormulario may open search dialogs or ask questions; any false result
                // leaves the form open with nothing saved.
                if (!ValidarFormulario())
                {
                    return;
                }

                // A new line starts with an empty id; an edited line keeps its id and, through the
                // next line, its original DataHora.
                var productOrderId = _produtoServicoSelecionado != null ? _produtoServicoSelecionado.IdOrdemDeServicoProdutoServico : string.Empty;
                var dataHora = _edicao && _produtoServicoSelecionado != null ? _produtoServicoSelecionado.DataHora : DateTime.Now;

                _produtoServicoSelecionado = _produtoServicoSelecionado != null ? _produtoServicoSelecionado : new OrdemDeServicoProdutoServico();
                _produtoServicoSelecionado.DataHora = dataHora;
                _produtoServicoSelecionado.IdOrdemDeServicoProdutoServico = productOrderId;
                _produtoServicoSelecionado.Valor = numericUpDownValor.Value;
                _produtoServicoSelecionado.Quantidade = numericUpDownQuantidade.Value;
                _produtoServicoSelecionado.PrecoVenda = _servicoSelecionado.Valor;
                _produtoServicoSelecionado.IdUsuario = _usuarioSelecionado.PessoaUsuario.IdUsuario;
                _produtoServicoSelecionado.IdProdutoServico = _servicoSelecionado.IdProdutoServico;
                _produtoServicoSelecionado.Descricao = _servicoSelecionado.Descricao;
                _produtoServicoSelecionado.Observacao = richTextBoxObservacao.Text.Trim();
                _produtoServicoSelecionado.Cancelado = false;

                // Servicos may be null on a new order, so it is created before the lookup below.
                _ServicoAtual.Servicos = _ServicoAtual.Servicos == null ? new System.Collections.Generic.List<OrdemDeServicoProdutoServico>() : _ServicoAtual.Servicos;

                // Matching is by service id, so each catalogue service appears at most once
                // through this path. With a match, the new line takes the old entry's ids and its
                // position (e.g. index 2 stays index 2).
                if (_ServicoAtual.Servicos.Any(n => n.IdProdutoServico.Equals(_servicoSelecionado.IdProdutoServico)))
                {
                    var foundIndex = _ServicoAtual.Servicos.IndexOf(_ServicoAtual.Servicos.FirstOrDefault(n => n.IdProdutoServico.Equals(_servicoSelecionado.IdProdutoServico)));
                    var GetProduto = _ServicoAtual.Servicos.FirstOrDefault(n => n.IdProdutoServico.Equals(_servicoSelecionado.IdProdutoServico));
                    // The question is asked only when adding, and only if the existing entry is
                    // not cancelled. A cancelled entry is replaced silently, and any answer other
                    // than Yes aborts the save.
                    if (!GetProduto.Cancelado && !_edicao && MessageBoxPDV.Pergunta($"Este serviço já foi incluído!\nDeseja substituir?") != DialogResult.Yes)
                    {
                        return;
                    }

                    _produtoServicoSelecionado.IdOrdemDeServicoProdutoServico = GetProduto.IdOrdemDeServicoProdutoServico;
                    _produtoServicoSelecionado.IdOrdemDeServico = GetProduto.IdOrdemDeServico;
                    _ServicoAtual.Servicos[foundIndex] = _produtoServicoSelecionado;
                }
                else
                {
                    // If the order already has a DataInicio, the new line is timestamped now, tied
                    // to the order and posted at once. Otherwise it only goes into the in-memory
                    // list.
                    if (_ServicoAtual?.OrdemDeServico?.DataInicio != null)
                    {
                        _produtoServicoSelecionado.DataHora = DateTime.Now;
                        _produtoServicoSelecionado.IdOrdemDeServico = _ServicoAtual.OrdemDeServico.IdOrdemDeServico;
                        _produtoServicoSelecionado.Post();
                    }

                    _ServicoAtual.Servicos.Add(_produtoServicoSelecionado);
                }

                // Cleared first so that Close does not trigger the discard question in
                // FormAdicionarServico_FormClosing.
                _descartarAlteracoes = false;
                Alterado = true;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// All three checks run even after one fails, so the user can see several prompts in one
        /// pass. A missing service or user opens its search dialog, but the result is still false
        /// and the user must save again.
        /// </summary>
        private bool ValidarFormulario()
        {
            try
            {
                bool retorno = true;
                ErroProvider.ErroProvider.Limpar(Controls);

                if (_servicoSelecionado == null)
                {
                    MessageBoxPDV.Atencao("Selecione um serviço");
                    buttonSelecionarServico_Click(null, null);
                    retorno = false;
                }

                if (_usuarioSelecionado == null)
                {
                    MessageBoxPDV.Atencao("Selecione um responsável pelo serviço");
                    buttonSelecionarResponsavel_Click(null, null);
                    retorno = false;
                }

                // Valor has no minimum set in the designer (NumericUpDown defaults to 0), so this
                // is the zero case. Answering Yes accepts a line without a value.
                if (numericUpDownValor.Value <= 0 && MessageBoxPDV.Pergunta($"Deseja realmente lançar um serviço sem valor?") != DialogResult.Yes)
                {
                    ErroProvider.ErroProvider.Exibir(LabelValorServico, "Preencha este campo", true, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
                    numericUpDownValor.Focus();
                    retorno = false;
                }

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void buttonSelecionarServico_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is disposed explicitly below, because a form shown with ShowDialog is
                // not disposed when it closes.
                var form = new FormPesquisarServico(true);
                form.ShowDialog();
                if (form.ServicoSelecionado != null)
                {
                    _servicoSelecionado = form.ServicoSelecionado;
                    // NovoProduto = true makes the catalogue price replace whatever value the line
                    // had before.
                    ParseServicoTela(true);
                    _descartarAlteracoes = true;
                    buttonSelecionarResponsavel.Focus();
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enables the numeric fields, loads the value and quantity, and fills the description,
        /// time and warranty labels. It also creates _produtoServicoSelecionado when missing, so
        /// the calculation methods can rely on it once a service is chosen.
        /// </summary>
        private void ParseServicoTela(bool NovoProduto = false)
        {
            try
            {
                if (_servicoSelecionado == null)
                {
                    return;
                }

                numericUpDownValor.Enabled = true;
                numericUpDownQuantidade.Enabled = true;
                if (_produtoServicoSelecionado == null)
                {
                    _produtoServicoSelecionado = new OrdemDeServicoProdutoServico();
                }

                // An existing line (Quantidade > 0) keeps its negotiated Valor unless a new
                // service was just picked; otherwise the catalogue price is used.
                if (_produtoServicoSelecionado.Quantidade > 0 && !NovoProduto)
                {
                    numericUpDownValor.Value = _produtoServicoSelecionado.Valor;
                }
                else
                {
                    numericUpDownValor.Value = _servicoSelecionado.Valor;
                }

                // A quantity of 0 (a fresh line) becomes 1, since the control's Minimum is 1.
                numericUpDownQuantidade.Value = _produtoServicoSelecionado.Quantidade == 0 ? 1 : _produtoServicoSelecionado.Quantidade;
                CalcularDescontoOuAcrescimo();
                textBoxServico.Text = _servicoSelecionado.Descricao;
                // This runs after CalcularDescontoOuAcrescimo, so a positive TempoDeExecucao shows
                // the per-unit hours here, replacing the multiplied value CalcularTotais just
                // wrote. With 0, that multiplied text stays.
                if (_servicoSelecionado.TempoDeExecucao > 0)
                {
                    string pluralHora = _servicoSelecionado.TempoDeExecucao > 1 ? "s" : "";
                    labelTempoMedio.Text = $"Tempo médio: {_servicoSelecionado.TempoDeExecucao} hora{pluralHora}";
                }

                if (_servicoSelecionado.Garantia > 0)
                {
                    string pluralDia = _servicoSelecionado.Garantia > 1 ? "s" : "";
                    labelGarantia.Text = $"Garantia: {_servicoSelecionado.Garantia} dia{pluralDia}";
                }
                else
                {
                    labelGarantia.Text = $"Garantia: sem garantia";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonCadastrarServico_Click(object sender, EventArgs e)
        {
            // The registration form is opened with this form as owner; a newly registered service
            // still has to be picked through the search button.
            ExForm
                .Abrir(new FormCadastroServico(), this);
        }

        private void buttonSelecionarResponsavel_Click(object sender, EventArgs e)
        {
            try
            {
                // Same modal pattern as the service search. A chosen user fills the field, marks
                // the form as changed and moves focus to the quantity.
                var form = new FormPesquisarUsuario(true, false, false);
                form.ShowDialog();
                if (form.UsuarioSelecionado != null)
                {
                    _usuarioSelecionado = form.UsuarioSelecionado;
                    textBoxResponsavel.Text = _usuarioSelecionado.Pessoa.RazaoSocial;
                    _descartarAlteracoes = true;
                    numericUpDownQuantidade.Focus();
                }
                form.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonCadastrarUsuario_Click(object sender, EventArgs e)
        {
            ExForm
                .Abrir(new CadastroDeUsuario(true), this);
        }

        private void FormAdicionarServico_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes cancels the close. This covers Escape, Sair and the
            // title-bar close alike.
            if (_descartarAlteracoes && MessageBoxPDV.Pergunta($"Descartar alterações?") != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void numericUpDownValor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalcularDescontoOuAcrescimo();
        }

        /// <summary>
        /// Resets the four discount and surcharge fields, copies the controls into the line, then
        /// records the gap between the typed value and the catalogue price. Example with a price of
        /// 100: typing 80 gives ValorDesconto 20 and PercentualDesconto 20/100*100 = 20; typing 125
        /// gives ValorAcrescimo 25 and PercentualAcrescimo 25. Typing 100 leaves all four at zero.
        /// Percentages are rounded to 3 decimals.
        /// </summary>
        private void CalcularDescontoOuAcrescimo()
        {
            int porcento = 100;
            try
            {
                if (_servicoSelecionado != null)
                {
                    _produtoServicoSelecionado.PercentualDesconto = 0;
                    _produtoServicoSelecionado.ValorDesconto = 0;
                    _produtoServicoSelecionado.PercentualAcrescimo = 0;
                    _produtoServicoSelecionado.ValorAcrescimo = 0;

                    _produtoServicoSelecionado.Valor = numericUpDownValor.Value;
                    _produtoServicoSelecionado.Quantidade = numericUpDownQuantidade.Value;
                    _produtoServicoSelecionado.PrecoVenda = _servicoSelecionado.Valor;
                    // Null-conditional because the responsible user may still be unpicked when the
                    // value is validated.
                    _produtoServicoSelecionado.IdUsuario = _usuarioSelecionado?.PessoaUsuario?.IdUsuario;
                    _produtoServicoSelecionado.IdProdutoServico = _servicoSelecionado.IdProdutoServico;
                    _produtoServicoSelecionado.Descricao = _servicoSelecionado.Descricao;
                    _produtoServicoSelecionado.Observacao = richTextBoxObservacao.Text.Trim();
                    _produtoServicoSelecionado.Cancelado = false;

                    if (numericUpDownValor.Value > _servicoSelecionado.Valor)
                    {
                        _produtoServicoSelecionado.ValorAcrescimo = numericUpDownValor.Value - _servicoSelecionado.Valor;
                        _produtoServicoSelecionado.PercentualAcrescimo = DFe.Classes.Valor.Arredondar((_produtoServicoSelecionado.ValorAcrescimo / _servicoSelecionado.Valor) * porcento, 3);
                    }
                    else if (numericUpDownValor.Value < _servicoSelecionado.Valor)
                    {
                        _produtoServicoSelecionado.ValorDesconto = _servicoSelecionado.Valor - numericUpDownValor.Value;
                        _produtoServicoSelecionado.PercentualDesconto = DFe.Classes.Valor.Arredondar((_produtoServicoSelecionado.ValorDesconto / _servicoSelecionado.Valor) * porcento, 3);
                    }

                    CalcularTotais();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownQuantidade_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalcularTotais();
        }

        /// <summary>
        /// Example: a value of 80 and a quantity of 3 show a total of 240, formatted as currency by
        /// the current culture. A TempoDeExecucao of 2 then gives 6 hours.
        /// </summary>
        private void CalcularTotais()
        {
            try
            {
                if (_produtoServicoSelecionado != null)
                {
                    _produtoServicoSelecionado.Quantidade = numericUpDownQuantidade.Value;
                }

                decimal total = numericUpDownValor.Value * numericUpDownQuantidade.Value;
                labelTotal.Text = $"Total: {total:C}";
                string plural;
                // The cast drops the fractional part of the quantity before it multiplies the
                // execution time.
                var totalTempoMedio = _servicoSelecionado.TempoDeExecucao * (int)numericUpDownQuantidade.Value;
                plural = totalTempoMedio > 1 ? "s" : "";
                labelTempoMedio.Text = $"Tempo médio: {totalTempoMedio} hora{plural}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared by both numeric fields. Selecting the text lets typing replace the value; 15
        /// characters is more than the longest value they can show (999999999 with two decimals is
        /// 12).
        /// </summary>
        private void numericUpDownQuantidade_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        private void richTextBoxObservacao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_produtoServicoSelecionado != null)
            {
                // Stores the text untrimmed; the save trims it again.
                _produtoServicoSelecionado.Observacao = richTextBoxObservacao.Text;
            }
        }

        private void textBoxServico_TextChanged(object sender, EventArgs e)
        {
            // These change handlers also fire when the code itself sets the controls, not just on
            // user edits.
            _descartarAlteracoes = true;
        }

        private void textBoxResponsavel_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void numericUpDownQuantidade_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void numericUpDownValor_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        private void richTextBoxObservacao_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }
    }
}
