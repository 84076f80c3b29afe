/*
 * Dialog that edits a product's purchase, cost and sale prices, discount, markup, stock limits,
 * fractioning factor and promotion price, and writes the results back to the objects the caller
 * passed in. The constructor loads the values into the numeric fields through ParseClasseTela.
 * Every price field's ValueChanged handler marks the form dirty and recomputes the live markup
 * label, so edits, the apply buttons and a reset all pass through the same recalculation. Saving
 * validates, copies the fields into ProdutoPreco, may ask about the stored markup and about
 * promotions the product belongs to, then sets Confirmado and DialogResult. Closing with pending
 * edits asks for confirmation unless a save has cleared the dirty flag.
 */
using DFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Util.Extendidos;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormAlterarPreco : Form
    {
        /// <summary>
        /// The caller's price object. A confirmed save writes the edited values straight into it
        /// rather than into a copy.
        /// </summary>
        public ProdutoPreco ProdutoPreco;
        public ProdutoSelecionado ProdSelecionado;
        /// <summary>
        /// Fractioning factor, read back by the caller after a save. The constructor turns an
        /// incoming 0 into 1.
        /// </summary>
        public decimal Fracionado;
        public decimal PrecoPromocao;
        /// <summary>
        /// Promotion price as the dialog opened with it. Saving compares against it to decide
        /// whether anything changed, and a cancelled save restores PrecoPromocao from it.
        /// </summary>
        private readonly decimal _PrecoPromocao;
        /// <summary>
        /// The prices as the dialog opened with them. A save cancelled at the promotion question
        /// puts them back into ProdutoPreco, which is the caller's object.
        /// </summary>
        private readonly ProdutoPreco _ProdutoPreco;
        /// <summary>
        /// True when the fraction divides instead of multiplies. The toggle shows the opposite,
        /// because its On state means multiply.
        /// </summary>
        public bool DividirFracionado;
        public bool Alterado { get; set; }
        private string _vencimentoPromocao { get; set; }
        /// <summary>
        /// Dirty flag read by FormClosing. The ValueChanged handlers set it, and a successful save
        /// clears it so the closing prompt is skipped.
        /// </summary>
        bool _descartarAlteracoes;
        /// <summary>
        /// True only after a save passes validation and every question. Callers can use it to tell
        /// a confirmed close from Esc or Sair.
        /// </summary>
        public bool Confirmado { get; private set; }
        /// <summary>
        /// Stays null unless the promotion question was answered. It becomes true for "Manter
        /// percentual" (Yes) and false for "Manter valor" (No).
        /// </summary>
        public bool? AlterarPrecoPromocao { get; set; }

        public FormAlterarPreco(ProdutoPreco preco, decimal fracionado, bool dividirFracionado, ProdutoSelecionado prodSelecionado = null, int casasDecimais = 0, decimal precoPromocao = 0)
        {
            InitializeComponent();
            ProdSelecionado = prodSelecionado;
            ProdutoPreco = preco;
            // Snapshot taken before any field is edited, so a cancelled save can restore the
            // caller's object.
            _ProdutoPreco = preco.Copiar();
            Fracionado = fracionado == 0 ? 1 : fracionado;
            PrecoPromocao = precoPromocao;
            _PrecoPromocao = PrecoPromocao;
            DividirFracionado = dividirFracionado;
            // Set before ParseClasseTela so the first markup calculation already uses the
            // configured base, purchase price or cost.
            toggleSwitchMargemCompra.IsOn = ConfiguracaoSistema.ConfiguracaoGeralSistema.UsarPrecoCompraCalcularVenda.GetValueOrDefault();
            // Decimal places are set before the values are loaded so the stock and fraction fields
            // show them at the product's precision.
            numericUpDownEstoqueMinimo.DecimalPlaces = casasDecimais;
            numericUpDownEstoqueMaximo.DecimalPlaces = casasDecimais;
            numericUpDownFracionado.DecimalPlaces = casasDecimais;
            // With no decimals the fraction cannot go below 1. Otherwise values down to 0.0001 are
            // allowed, which overrides the designer's minimum.
            if (casasDecimais == 0)
            {
                numericUpDownFracionado.Minimum = 1;
            }
            else
            {
                numericUpDownFracionado.Minimum = 0.0001M;
            }

            ParseClasseTela();

            // Loading the fields fires their ValueChanged handlers, which set the dirty flag.
            // Clearing it here keeps a freshly opened dialog from asking to discard changes.
            _descartarAlteracoes = false;
        }

        /// <summary>
        /// Copies the stored values into the controls, recomputes both markup labels and shows the
        /// company header. Both the constructor and the reset button call it. Negative prices are
        /// shown as 0. A value above a field's Maximum makes NumericUpDown throw; the exception is
        /// logged and the fields after it keep their previous values.
        /// </summary>
        private void ParseClasseTela()
        {
            try
            {
                toggleSwitchMultiplicar.IsOn = !DividirFracionado;
                numericUpDownFracionado.Value = Fracionado;
                numericUpDownPrecoCompra.Value = ProdutoPreco.PrecoCompra < 0 ? 0 : ProdutoPreco.PrecoCompra.GetValueOrDefault();
                numericUpDownMargem.Value = ProdutoPreco.PrecoMargem < 0 ? 0 : ProdutoPreco.PrecoMargem;
                numericUpDownDesconto.Value = ProdutoPreco.PrecoDesconto < 0 ? 0 : ProdutoPreco.PrecoDesconto.GetValueOrDefault();
                numericUpDownPrecoCusto.Value = ProdutoPreco.PrecoCusto < 0 ? 0 : ProdutoPreco.PrecoCusto;
                numericPrecoVenda.Value = ProdutoPreco.PrecoVenda < 0 ? 0 : ProdutoPreco.PrecoVenda;
                numericUpDownEstoqueMinimo.Value = ProdutoPreco.EstoqueMinimo.GetValueOrDefault();
                numericUpDownEstoqueMaximo.Value = ProdutoPreco.EstoqueMaximo.GetValueOrDefault();
                numericUpDownPromocao.Value = PrecoPromocao;
                CalcularMargemReal();
                CalcularMargemPromocao();
                // The header comes from the company of the price record and its first registered
                // person, formatted as "Filial - RazaoSocial". It shows a blank name when no
                // person is found.
                OBTETIX.Model.Pessoa.Empresa Empresa = new Empresa().GetId(ProdutoPreco.IdEmpresa, false);
                var Pessoaa = new Pessoa().GetEmpresa(Empresa.IdEmpresa, false).FirstOrDefault();
                labelEmpresa.Text = $"{Empresa.Filial} - {Pessoaa?.RazaoSocial}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormAlterarPreco_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        /// <summary>
        /// Also reached through F5 with null arguments, so it must not use sender or e.
        /// </summary>
        private void BtnSalvarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarDados())
                    return;

                Alterado = false;
                Fracionado = numericUpDownFracionado.Value;
                PrecoPromocao = numericUpDownPromocao.Value;
                DividirFracionado = !toggleSwitchMultiplicar.IsOn;

                // Compares the original values in ProdutoPreco with the fields before any
                // assignment below. A nullable value that is null never equals a field value, so
                // it always counts as a change.
                Alterado =
                    !(ProdutoPreco.PrecoCompra == numericUpDownPrecoCompra.Value
                      && ProdutoPreco.PrecoCusto == numericUpDownPrecoCusto.Value
                      && ProdutoPreco.PrecoVenda == numericPrecoVenda.Value
                      && ProdutoPreco.PrecoDesconto == numericUpDownDesconto.Value
                      && ProdutoPreco.PrecoMargem == numericUpDownMargem.Value
                      && ProdutoPreco.EstoqueMinimo == numericUpDownEstoqueMinimo.Value
                      && ProdutoPreco.EstoqueMaximo == numericUpDownEstoqueMaximo.Value
                      && _PrecoPromocao == numericUpDownPromocao.Value);
                ProdutoPreco.PrecoCompra = numericUpDownPrecoCompra.Value;
                ProdutoPreco.PrecoCusto = numericUpDownPrecoCusto.Value;
                ProdutoPreco.PrecoVenda = numericPrecoVenda.Value;
                ProdutoPreco.PrecoDesconto = numericUpDownDesconto.Value;
                ProdutoPreco.EstoqueMaximo = numericUpDownEstoqueMaximo.Value;
                ProdutoPreco.EstoqueMinimo = numericUpDownEstoqueMinimo.Value;
                // Recomputes the actual markup from the sale price and the selected base, after
                // the prices have already been copied.
                var margem = CalcularMargemReal();
                ProdutoPreco.PrecoMargem = numericUpDownMargem.Value;
                // When the entered markup differs from the actual one, only a Yes answer stores
                // the actual value. Otherwise the typed markup is kept.
                if (ProdutoPreco.PrecoMargem != margem)
                {
                    if (MessageBoxPDV.Pergunta("Deseja salvar o markup atual como markup do produto?",
                        null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                        10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                    {
                        ProdutoPreco.PrecoMargem = margem;
                    }
                }

                // The promotion question is asked only when something changed and the product
                // already has an id. Choosing Cancel puts the opened prices back and returns
                // before Confirmado and DialogResult are set, so the dialog stays open.
                if (Alterado && !string.IsNullOrEmpty(ProdutoPreco.IdProduto))
                {
                    var ProdutoPromocao = new PromocaoItens().GetidProduto(ProdutoPreco.IdProduto, true, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, true);
                    if (ProdutoPromocao?.Count > 0)
                    {
                        string PromocoesP = ProdutoPromocao?.Count > 1 ? "promoções" : "promoção";
                        DialogResult dialogResult = MessageBoxPDV.Pergunta($"Este produto está cadastrado em {ProdutoPromocao?.Count} {PromocoesP}\nOque você deseja fazer?\n(ATENÇÃO: Se o preço de venda do produto for menor que o valor da promoção ou o percentual de desconto for maior ou igual a 100%, ele será removido da promoção.)", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Manter percentual", "Manter valor", "Cancelar");
                        if (dialogResult == DialogResult.Yes)
                        {
                            AlterarPrecoPromocao = true;
                        }
                        else if (dialogResult == DialogResult.No)
                        {
                            AlterarPrecoPromocao = false;
                        }
                        else
                        {
                            ProdutoPreco.PrecoCompra = _ProdutoPreco.PrecoCompra;
                            ProdutoPreco.PrecoCusto = _ProdutoPreco.PrecoCusto;
                            ProdutoPreco.PrecoVenda = _ProdutoPreco.PrecoVenda;
                            ProdutoPreco.PrecoDesconto = _ProdutoPreco.PrecoDesconto;
                            ProdutoPreco.EstoqueMaximo = _ProdutoPreco.EstoqueMaximo;
                            ProdutoPreco.EstoqueMinimo = _ProdutoPreco.EstoqueMinimo;
                            ProdutoPreco.PrecoMargem = _ProdutoPreco.PrecoMargem;
                            PrecoPromocao = _PrecoPromocao;
                            return;
                        }
                    }
                }

                // Cleared before the close so FormClosing does not ask to discard changes.
                _descartarAlteracoes = false;
                Confirmado = true;

                // A change of the markup-base toggle is written back to the global configuration
                // and persisted with Put, which affects later dialogs.
                if (toggleSwitchMargemCompra.IsOn != ConfiguracaoSistema.ConfiguracaoGeralSistema.UsarPrecoCompraCalcularVenda.GetValueOrDefault())
                {
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.UsarPrecoCompraCalcularVenda = toggleSwitchMargemCompra.IsOn;
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.Put();
                }
                DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Marks each invalid field and moves focus to a single control. Purchase and cost must be
        /// above 0. Sale price is checked only when both pass and must be strictly greater than
        /// each of them. A nonzero promotion price may not exceed the sale price. The sale and
        /// promotion checks overwrite firstFocus, so the last failing check decides where focus
        /// goes. Any exception counts as invalid.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                bool ok = true;
                Control firstFocus = null;

                // Clears marks left by an earlier attempt so only the current errors show.
                ErroProvider.ErroProvider.Limpar(this.Controls);

                if (numericUpDownPrecoCompra.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelPrCompra, "Preencha este campo");
                    firstFocus = numericUpDownPrecoCompra;

                    ok = false;
                }

                if (numericUpDownPrecoCusto.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(LabelPrCusto, "Preencha este campo");
                    if (firstFocus == null)
                        firstFocus = numericUpDownPrecoCusto;

                    ok = false;
                }

                if (ok == true)
                {
                    if (numericPrecoVenda.Value > 0)
                    {
                        if (numericPrecoVenda.Value <= numericUpDownPrecoCusto.Value
                            || numericPrecoVenda.Value <= numericUpDownPrecoCompra.Value)
                        {
                            ErroProvider.ErroProvider.Exibir(LabelPrVenda, "O preço de venda deve ser maior que o preço de Custo e Compra!");
                            firstFocus = numericPrecoVenda;

                            ok = false;
                        }
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Exibir(LabelPrVenda, "Preencha este campo");
                        firstFocus = numericPrecoVenda;

                        ok = false;
                    }
                }

                if (numericUpDownPromocao.Value > 0 && numericUpDownPromocao.Value > numericPrecoVenda.Value)
                {
                    ErroProvider.ErroProvider.Exibir(labelPrecoPromocao, "O preço de promoção não pode ser maior que o preço de venda!");
                    firstFocus = numericUpDownPromocao;
                    ok = false;
                }


                firstFocus?.Focus();

                return ok;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Selects the first 15 characters of the field's text when it gets focus, so typing
        /// replaces the value instead of appending to it.
        /// </summary>
        private void numericEnter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        /// <summary>
        /// Shared ValueChanged handler for purchase, cost, sale, discount, markup and fraction. Any
        /// change marks the form dirty, shows the reset button and refreshes the markup label.
        /// </summary>
        private void numericUpDownPrecoCompra_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            buttonResetar.Visible = true;
            CalcularMargemReal();
        }

        /// <summary>
        /// Computes markup as (sale / base - 1) * 100, rounded to 3 places, where base is the
        /// purchase price or the cost depending on the toggle. Example: sale 15 and cost 10 give
        /// (1.5 - 1) * 100 = 50.000. When the sale price or the base is 0 it returns 0 and leaves
        /// the label hidden. The label turns dark red below 0, dark blue below the target markup
        /// and dark green otherwise.
        /// </summary>
        private decimal CalcularMargemReal()
        {
            try
            {
                labelMargemAtual.Visible = false;
                var precoVenda = numericPrecoVenda.Value;

                if (precoVenda == 0)
                    return 0;

                var custo = toggleSwitchMargemCompra.IsOn ? numericUpDownPrecoCompra.Value : numericUpDownPrecoCusto.Value;

                if (custo == 0)
                    return 0;

                var margem = Valor.Arredondar(((precoVenda / custo) - 1) * 100, 3);
                if (margem < 0)
                {
                    labelMargemAtual.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
                else if (margem < numericUpDownMargem.Value)
                {
                    labelMargemAtual.ForeColor = Estilo.Estilo.AzulEscuro;
                }
                else
                {
                    labelMargemAtual.ForeColor = Estilo.Estilo.VerdeEscuro;
                }
                labelMargemAtual.Text = $"Markup Atual: {margem}%";
                labelMargemAtual.Visible = true;

                return margem;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0;
            }
        }
        /// <summary>
        /// Same formula and colour rules as CalcularMargemReal, applied to the promotion price and
        /// still compared with the regular target markup. Example: promotion 12 on cost 10 gives
        /// 20.000, which is dark blue when the target is 50.
        /// </summary>
        private decimal CalcularMargemPromocao()
        {
            try
            {
                labelMargemPromocao.Visible = false;
                var precoPromocao = numericUpDownPromocao.Value;

                if (precoPromocao == 0)
                    return 0;

                var custo = toggleSwitchMargemCompra.IsOn ? numericUpDownPrecoCompra.Value : numericUpDownPrecoCusto.Value;

                if (custo == 0)
                    return 0;

                var margem = Valor.Arredondar(((precoPromocao / custo) - 1) * 100, 3);
                if (margem < 0)
                {
                    labelMargemPromocao.ForeColor = Estilo.Estilo.VermelhoEscuro;
                }
                else if (margem < numericUpDownMargem.Value)
                {
                    labelMargemPromocao.ForeColor = Estilo.Estilo.AzulEscuro;
                }
                else
                {
                    labelMargemPromocao.ForeColor = Estilo.Estilo.VerdeEscuro;
                }
                labelMargemPromocao.Text = $"Markup Atual: {margem}%";
                labelMargemPromocao.Visible = true;

                return margem;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return 0;
            }
        }

        /// <summary>
        /// Form-level shortcuts, which work over any focused field because the designer sets
        /// KeyPreview. Enter moves to the next control and Shift+Enter to the previous one. F5
        /// saves and F4 resets, even while the reset button is hidden.
        /// </summary>
        private void FormAlterarPreco_KeyDown(object sender, KeyEventArgs e)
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
                    BtnSalvarProduto_Click(null, null);
                    break;
                case Keys.F4:
                    buttonResetar_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Cancels the close when there are unsaved edits and the answer to the question is
        /// anything other than Yes. Esc and Sair both pass through here.
        /// </summary>
        private void FormAlterarPreco_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel =
                _descartarAlteracoes
                && MessageBoxPDV.Pergunta("Descartar alterações?",
                    null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2,
                    10, "Sim", "Não", "Cancelar") != DialogResult.Yes;
        }

        /// <summary>
        /// Sets sale = base + base / 100 * markup. Example: base 10 with markup 50 gives 10 + 0.1 *
        /// 50 = 15. A markup of 0 does nothing. Setting the sale price fires ValueChanged, which
        /// refreshes the markup label. A result above the field's Maximum throws and is only
        /// logged.
        /// </summary>
        private void buttonAplicarMargem_Click(object sender, EventArgs e)
        {
            try
            {
                if (numericUpDownMargem.Value == 0)
                    return;

                var custo = toggleSwitchMargemCompra.IsOn ? numericUpDownPrecoCompra.Value : numericUpDownPrecoCusto.Value;
                var precoVenda = (custo + ((custo / 100) * numericUpDownMargem.Value));
                numericPrecoVenda.Value = precoVenda;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Converts the three prices by the fraction. A factor that rounds to 0 or below is reset
        /// to 1, and a factor that rounds to 1 is a no-op. With the toggle on (multiply), the
        /// prices are divided: fraction 12 turns a sale price of 24.00 into 2.00. With it off, they
        /// are multiplied. Each price is rounded to 2 places, and each assignment fires
        /// ValueChanged.
        /// </summary>
        private void buttonAplicarFracionado_Click(object sender, EventArgs e)
        {
            try
            {
                if (Valor.Arredondar(numericUpDownFracionado.Value, 2) <= 0)
                    numericUpDownFracionado.Value = 1;

                if (Valor.Arredondar(numericUpDownFracionado.Value, 2) == 1)
                    return;

                if (toggleSwitchMultiplicar.IsOn)
                {
                    numericPrecoVenda.Value = Math.Round(numericPrecoVenda.Value / numericUpDownFracionado.Value, 2);
                    numericUpDownPrecoCusto.Value = Math.Round(numericUpDownPrecoCusto.Value / numericUpDownFracionado.Value, 2);
                    numericUpDownPrecoCompra.Value = Math.Round(numericUpDownPrecoCompra.Value / numericUpDownFracionado.Value, 2);
                }
                else
                {
                    numericPrecoVenda.Value = Math.Round(numericPrecoVenda.Value * numericUpDownFracionado.Value, 2);
                    numericUpDownPrecoCusto.Value = Math.Round(numericUpDownPrecoCusto.Value * numericUpDownFracionado.Value, 2);
                    numericUpDownPrecoCompra.Value = Math.Round(numericUpDownPrecoCompra.Value * numericUpDownFracionado.Value, 2);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reloads the values the dialog still holds in ProdutoPreco and PrecoPromocao. The button
        /// is hidden only after the reload, because the reload's ValueChanged events make it
        /// visible again.
        /// </summary>
        private void buttonResetar_Click(object sender, EventArgs e)
        {
            ParseClasseTela();
            buttonResetar.Visible = false;
        }

        /// <summary>
        /// Only the promotion field uses this handler, so editing it refreshes the promotion markup
        /// label but not the regular one.
        /// </summary>
        private void numericUpDownPromocao_ValueChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
            buttonResetar.Visible = true;
            CalcularMargemPromocao();
        }
    }
}
