/*
 * Reacts to the creation-parameter dialog of the avulsa NF-e form, spreads the note-level discount
 * over the product items and wires a set of field events. ConfigurarParametros and the discount
 * field's ValueChanged handler both feed AplicarDesconto. AplicarDesconto reads the shared fields
 * tipoPreco, isMostrarDesconto, listaProdutos and numericTotaisDesconto, and gets catalogue prices
 * by price type through ObterPrecoTabela. Depending on isMostrarDesconto, a discount ends up
 * either as a per-item VDesc or folded into VUnit. Changes to discount or freight are followed by
 * the same refresh order: PreencherDetalhes, PreencherTotais, HabilitarCobranca, then
 * PreencherForm.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NaturezaDeOperacao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Util.Extendidos;
using RepositorioLocal;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        /// <summary>
        /// Shows the parameter dialog seeded with the current settings. Only when the user confirms
        /// does it copy the new values into the form fields, reprice or re-spread items and rebuild
        /// the tooltip of buttonParametros. Cancelling leaves every field and item untouched.
        /// </summary>
        private void ConfigurarParametros()
        {
            try
            {
                FormParametrosCriacao formParametrosCriacao = new FormParametrosCriacao(isMovimentarEstoque, tipoPreco, isEditarQuantidade, isMostrarDesconto);
                formParametrosCriacao.ShowDialog();

                if (formParametrosCriacao.Confirmado)
                {
                    string mensagemTooltip = string.Empty;

                    isMovimentarEstoque = formParametrosCriacao.MovimentarEstoque;

                    if (isMovimentarEstoque)
                        mensagemTooltip += "Movimentar estoque: <b>Sim</b>";
                    else
                        mensagemTooltip += "Movimentar estoque: <b>Não</b>\n";

                    // Unit prices are reloaded only when the price type really changes, which
                    // keeps prices edited in the grid otherwise. VTotal here keeps discount,
                    // freight and other costs, and the discount is then spread again.
                    if (tipoPreco != formParametrosCriacao.TipoPreco)
                    {
                        // A null or empty list skips the repricing, but tipoPreco is still updated
                        // further down.
                        if (listaProdutos?.Count > 0)
                        {
                            foreach (NFeAvulsaNFeProcItens item in listaProdutos)
                            {
                                var vUnit = 0m;
                                switch (formParametrosCriacao.TipoPreco)
                                {
                                    case TipoPrecoNFe.VendaAVista:
                                        // For cash sale this loop reads ProdutoPreco.PrecoVenda,
                                        // while ObterPrecoTabela and the display-on loop below
                                        // read ProdutoSelecionado.PrecoDeVenda.
                                        vUnit = item?.ProdutoSelecionado?.ProdutoPreco?.PrecoVenda ?? 0m;
                                        break;
                                    case TipoPrecoNFe.Custo:
                                        vUnit = item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0m;
                                        break;
                                    case TipoPrecoNFe.Compra:
                                        // Purchase price falls back to cost when it is zero or
                                        // missing; for example, PrecoCompra 0 with PrecoCusto 8.50
                                        // gives a vUnit of 8.50.
                                        vUnit = (item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0m) != 0 ? item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0m : item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0m;
                                        break;
                                    // An unlisted price type leaves vUnit at 0, so the item gets a
                                    // zero unit price.
                                    default:
                                        break;
                                }

                                item.VUnit = vUnit;
                                item.VTotal = (vUnit * item.Qtd) - item.VDesc + (item.VOutro ?? 0) + (item.VFrete ?? 0);
                            }

                            // tipoPreco must be set before AplicarDesconto, because
                            // ObterPrecoTabela reads this field when the discount is folded into
                            // prices. isMostrarDesconto still holds its old value at this point,
                            // since it is only updated below.
                            this.tipoPreco = formParametrosCriacao.TipoPreco;
                            if (numericTotaisDesconto.Value > 0)
                                this.AplicarDesconto();

                            ExibirGridProdutos();
                        }
                    }

                    this.tipoPreco = formParametrosCriacao.TipoPreco;

                    // Turning discount display off sets isMostrarDesconto before the call, because
                    // AplicarDesconto branches on it to fold the discount into VUnit. That folding
                    // only happens when the discount field is above zero.
                    if (isMostrarDesconto != formParametrosCriacao.MostrarDesconto && !formParametrosCriacao.MostrarDesconto)
                    {
                        if (listaProdutos?.Count > 0)
                        {
                            isMostrarDesconto = formParametrosCriacao.MostrarDesconto;
                            this.AplicarDesconto();
                        }
                    }
                    else if (isMostrarDesconto != formParametrosCriacao.MostrarDesconto && formParametrosCriacao.MostrarDesconto)
                    {
                        // Turning display on resets each VUnit to the catalogue price for the
                        // current type, clears VDesc and recomputes VTotal with no discount. This
                        // undoes what hidden mode folded into prices, and AplicarDesconto is not
                        // called in this branch.
                        if (listaProdutos?.Count > 0)
                        {
                            foreach (NFeAvulsaNFeProcItens item in listaProdutos)
                            {
                                var vUnit = 0m;
                                switch (tipoPreco)
                                {
                                    case TipoPrecoNFe.VendaAVista:
                                        vUnit = item.ProdutoSelecionado?.PrecoDeVenda ?? 0m;
                                        break;
                                    case TipoPrecoNFe.Custo:
                                        vUnit = item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0m;
                                        break;
                                    case TipoPrecoNFe.Compra:
                                        vUnit = (item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0m) != 0 ? item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0m : item?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0m;
                                        break;
                                    default:
                                        break;
                                }

                                item.VUnit = vUnit;
                                item.VDesc = 0;
                                item.VTotal = (item.VUnit * item.Qtd) + (item.VOutro ?? 0) + (item.VFrete ?? 0);
                            }

                            gridViewProdutos.RefreshData();
                        }
                    }

                    // This is stored on every confirmation, including when the list is empty and
                    // neither branch above ran.
                    isMostrarDesconto = formParametrosCriacao.MostrarDesconto;

                    mensagemTooltip += string.Format("Preço utilizado: <b>{0}</b>", tipoPreco);

                    // Only the purchase price type adds the note about falling back to cost,
                    // matching the fallback used in pricing.
                    if (tipoPreco == TipoPrecoNFe.Compra)
                        mensagemTooltip += "\n <i>No caso de produtos com preço de compra zerado,\nserá utilizado o preço de custo";

                    toolTipControllerNFe.SetTitle(buttonParametros, "Parametros de criação");
                    toolTipControllerNFe.SetToolTip(buttonParametros, mensagemTooltip);
                }

                formParametrosCriacao.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are logged and not shown to the user.
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            this.Salvar();
        }

        /// <summary>
        /// Spreads a note-level discount over listaProdutos in proportion to each item's share of
        /// the product total, rounding each share to 2 decimals. The rounding residual goes to the
        /// first item. A positive valor overrides the discount field; otherwise the field's current
        /// value is used.
        /// </summary>
        private void AplicarDesconto(decimal valor = 0)
        {
            try
            {
                // listaProdutos is not null-checked here; a null list throws, ends in the catch
                // and is logged.
                if (listaProdutos.Count > 0)
                {
                    var desconto = 0m;

                    if (valor > 0)
                        desconto = valor;
                    else
                        desconto = numericTotaisDesconto.Value;

                    // This base is summed from the current VUnit. In the hidden-discount branch
                    // VUnit is later reset from the catalogue price, so the base is summed from
                    // those prices there.
                    var valorTotalProdutos = (!isMostrarDesconto && numericTotaisDesconto.Value > 0)
                        ? listaProdutos.Sum(x => ObterPrecoTabela(x) * x.Qtd)
                        : listaProdutos.Sum(x => x.VUnit * x.Qtd);

                    // An empty price base stops with a warning and leaves every item unchanged.
                    // This happens, for example, when all items are priced at 0 or the price type
                    // is unlisted.
                    if (valorTotalProdutos <= 0)
                    {
                        MessageBoxPDV.Atencao("Produto com preço inválido, verifique.");
                        return;
                    }

                    // A discount equal to or above the base is rejected before any item changes.
                    if (desconto > 0 && desconto >= valorTotalProdutos)
                    {
                        MessageBoxPDV.Atencao("Desconto maior que total dos produtos.");
                        return;
                    }

                    decimal descontoJaAplicado = 0;
                    foreach (var produto in listaProdutos)
                    {
                        // Hidden mode needs the discount field itself above zero. A positive valor
                        // with the field at zero takes the else branch and writes VDesc instead.
                        if (!isMostrarDesconto && numericTotaisDesconto.Value > 0)
                        {
                            // Example: a discount of 10 over three items of 1 x 10.00 gives a base
                            // of 30. Each share is 10/30*10 = 3.333, rounded to 3.33, so VUnit
                            // becomes 6.67 and VTotal is 6.67 plus other costs and freight.
                            var vUnit = ObterPrecoTabela(produto);

                            //calculo desconto rateado
                            var countDesconto = Valor.Arredondar(((vUnit * produto.Qtd) / valorTotalProdutos) * desconto, 2);
                            descontoJaAplicado += countDesconto;

                            // Dividing by Qtd spreads the share over the unit price. With a zero
                            // quantity the whole share comes off VUnit directly.
                            produto.VUnit = vUnit - (produto.Qtd != 0 ? countDesconto / produto.Qtd : countDesconto);
                            produto.VDesc = 0;

                            produto.VTotal = (produto.VUnit * produto.Qtd) + (produto.VOutro ?? 0) + (produto.VFrete ?? 0);
                        }
                        else
                        {
                            // The same proportional share is kept as VDesc and VUnit is left as it
                            // is; in the three-item example each VDesc is 3.33. A zero discount
                            // runs this branch and clears every VDesc.
                            produto.VDesc = Valor.Arredondar(((produto.VUnit * produto.Qtd) / valorTotalProdutos) * desconto, 2);
                            produto.VTotal = (produto.VUnit * produto.Qtd) - produto.VDesc + (produto.VOutro ?? 0) + (produto.VFrete ?? 0);
                        }
                    }

                    var totalDescontoAplicados = 0m;

                    if (isMostrarDesconto)
                    {
                        // The stored per-item shares are summed back, so the gap to the requested
                        // discount shows what rounding lost.
                        totalDescontoAplicados = listaProdutos.Sum(x => x.VDesc).Truncar();

                    }
                    else
                    {
                        totalDescontoAplicados = descontoJaAplicado;
                    }


                    // In the example 10 - 9.99 = 0.01 is added to the first item's VDesc, making
                    // it 3.34. The residual is negative when rounding overshoots, and in both
                    // modes it lands in VDesc.
                    var resultado = desconto - totalDescontoAplicados;

                    if (resultado != 0)
                    {
                        if (listaProdutos.Count > 0)
                        {
                            listaProdutos.FirstOrDefault().VDesc += resultado;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns an item's catalogue unit price for the tipoPreco field, not for a passed-in
        /// type, so callers must set tipoPreco first. Any null along the product chain gives 0, and
        /// an unlisted type returns 0. Purchase falls back to cost when it is zero.
        /// </summary>
        private decimal ObterPrecoTabela(NFeAvulsaNFeProcItens produto)
        {
            switch (tipoPreco)
            {
                case TipoPrecoNFe.VendaAVista:
                    return produto?.ProdutoSelecionado?.PrecoDeVenda ?? 0m;
                case TipoPrecoNFe.Custo:
                    return produto?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0m;
                case TipoPrecoNFe.Compra:
                    return (produto?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0m) != 0 ? produto?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0m : produto?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0m;
                default:
                    return 0m;
            }
        }

        /// <summary>
        /// Hooks each listed numeric box to the handler below so wheel events no longer step their
        /// values.
        /// </summary>
        private void BloquearMouseScroll()
        {
            numericTotaisDesconto.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericTotaisFrete.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericTotaisOutrasDespesas.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericTotaisValorNota.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericTotaisValorProduto.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericTotaisVBCIcms.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericTotaisVIcms.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownCobrancaValorDesc.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownCobrancaValorLiq.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericUpDownCobrancaValorOriginal.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericVBCIcmsST.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericVIcmsST.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
            numericVIPI.MouseWheel += new System.Windows.Forms.MouseEventHandler(DoNothing_MouseWheel);
        }

        /// <summary>
        /// Marking the event as handled stops the control from stepping its value. The cast assumes
        /// the args are HandledMouseEventArgs; any other type throws InvalidCastException.
        /// </summary>
        private void DoNothing_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Runs on every change of the note-level discount. When the note is not grouped,
        /// PreencherDetalhes runs before the discount is spread as well as after it.
        /// AplicarDesconto gets no argument, so it reads this field's new value.
        /// </summary>
        private void numericTotaisDesconto_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(numericTotaisDesconto.Value.ToString())) return;

            if (!isAgrupamentoNFe)
            {
                PreencherDetalhes();
            }
            AplicarDesconto();
            PreencherDetalhes();
            PreencherTotais();
            HabilitarCobranca();
            PreencherForm(false);
        }

        /// <summary>
        /// Lets the user pick a municipality, then rewrites the recipient's city and UF and
        /// recomputes each item's CFOP.
        /// </summary>
        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            try
            {
                OBTETIX.Telas.Cadastros.Municipio.PesquisarMunicipio pesquisaPessoa = new OBTETIX.Telas.Cadastros.Municipio.PesquisarMunicipio(null);
                pesquisaPessoa.ShowDialog();

                // Municipio is overwritten even when the dialog returns no selection, so
                // cancelling clears the earlier choice and both text boxes.
                this.Municipio = pesquisaPessoa.MunicipioSelecionado;

                if (pesquisaPessoa.MunicipioSelecionado != null)
                {
                    textBoxMunicipioDestinatario.Text = Municipio.NomeMunicipio;
                    textBoxUFDestinatario.Text = Municipio.UF;
                }
                else
                {
                    textBoxMunicipioDestinatario.Clear();
                    textBoxUFDestinatario.Clear();
                }

                // The UF is written before the loop, so each PreencherCfop call runs with the new
                // UF in place. A null destinatarioSelecionado or pessoaEndereco throws here and is
                // logged.
                destinatarioSelecionado.pessoaEndereco.UF = textBoxUFDestinatario.Text;

                if (listaProdutos != null)
                {
                    foreach (NFeAvulsaNFeProcItens nfeProc in listaProdutos)
                    {
                        PreencherCfop(nfeProc);
                    }

                    gridControlProdutos.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checking marks the IE as exempt with fixed text and locks the box. Unchecking unlocks it
        /// but empties the text, so an IE typed earlier is not restored.
        /// </summary>
        private void checkBoxIsentoIE_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxIsentoIE.Checked)
            {
                this.textBoxIERGDestinatario.Enabled = false;
                this.textBoxIERGDestinatario.Text = "ISENTO";
            }
            else
            {
                this.textBoxIERGDestinatario.Enabled = true;
                this.textBoxIERGDestinatario.Text = "";
            }
        }

        /// <summary>
        /// Shared handler that only flags the form as having unsaved edits.
        /// </summary>
        private void AoAlterarDados(object sender, EventArgs e)
        {
            Alterado = true;
        }

        private void gridViewProdutos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only edits to the order-number column are handled, and the prompt appears only
                // when more than one non-cancelled item exists.
                if (e.Column.FieldName.Equals("xPed"))
                {
                    if (listaProdutos?.Where(n => !n.Cancelado)?.Count() > 1)
                    {
                        if (MessageBoxPDV.Pergunta("Deseja aplicar este numero de pedido a todos os itens esta NF-e?") == DialogResult.Yes)
                        {
                            // The value is copied to every item, cancelled ones included; a null
                            // cell value becomes an empty string through the interpolation.
                            foreach (NFeAvulsaNFeProcItens nfeProc in listaProdutos)
                            {
                                nfeProc.xPed = $"{e.Value}";
                            }

                            gridViewProdutos.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Delete))
            {
                // Reuses the remove handler with a null sender and null args.
                RemoverProduto(null, null);
            }
        }

        private void comboBoxIndicadorIntermediador_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Unboxing a null SelectedValue throws, and the catch rethrows it to the caller.
                var value = (IndicadorIntermediador)comboBoxIndicadorIntermediador.SelectedValue;

                // Only the third-party platform option enables the intermediary fields. Any other
                // option disables the group and clears both texts.
                if (value == IndicadorIntermediador.iiSitePlataformaTerceiros)
                {
                    this.groupBoxDadosIntermed.Enabled = true;
                    this.maskedTextBoxCNPJIntermed.Enabled = true;
                    this.textBoxIndicadorIntermediador.Enabled = true;
                }
                else
                {
                    this.groupBoxDadosIntermed.Enabled = false;
                    this.maskedTextBoxCNPJIntermed.Text = "";
                    this.textBoxIndicadorIntermediador.Text = "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void comboBoxIndPres_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var value = (PresencaComprador)comboBoxIndPres.SelectedValue;

                // Neither branch disables anything, so fields enabled by an earlier selection stay
                // enabled.
                if (value == PresencaComprador.pcNao || value == PresencaComprador.pcPresencialForaEstabelecimento)
                {
                    this.groupBoxDadosIntermed.Enabled = true;
                }
                else
                {
                    this.comboBoxIndicadorIntermediador.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets IsPreencharIntermed. It is always true in the homologation environment; otherwise
        /// it is true from the DataNotaTecnica date onward, compared by date only. Outside
        /// homologation, a DataNotaTecnica with no value throws on Value and is rethrown.
        /// </summary>
        private void ValidarPreenchimentoIntermed()
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == DFe.Classes.Flags.TipoAmbiente.Homologacao)
                {
                    IsPreencharIntermed = true;
                }
                else if (DateTime.Now.Date >= ConfiguracaoSistema.ObjetoPeltaLin.DataNotaTecnica.Value.Date)
                {
                    IsPreencharIntermed = true;
                }
                else
                {
                    IsPreencharIntermed = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void numericUpDownCobrancaValorDesc_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While a note is loading, the first value change counts as part of the load. It
                // clears isCarregandoNota and sets isCalcularDescontoDup instead of calling
                // HabilitarCobranca; later changes call it normally.
                if (!isCarregandoNota)
                {
                    HabilitarCobranca();
                }
                else
                {
                    isCarregandoNota = false;
                    isCalcularDescontoDup = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Applies freight first, so the refresh sequence that follows runs after the freight is
        /// applied, in the same order the discount handler uses.
        /// </summary>
        private void RecalcularValores()
        {
            try
            {
                AplicarFrete();

                PreencherDetalhes();
                PreencherTotais();
                HabilitarCobranca();
                PreencherForm(false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void numericUpDownCobrancaValorDesc_Enter(object sender, EventArgs e)
        {
            // Selects the first 15 characters of the box's text, so typing replaces the current
            // value.
            this.numericUpDownCobrancaValorDesc.Select(0, 15);
        }

        private void numericUpDownCobrancaValorDesc_Validated(object sender, EventArgs e)
        {
            // Empty text is forced back to 0 so the box does not stay blank. The Validating
            // handler below does the same earlier in the validation sequence.
            if (string.IsNullOrEmpty(this.numericUpDownCobrancaValorDesc.Text.Trim()))
            {
                this.numericUpDownCobrancaValorDesc.Text = "0";
                this.numericUpDownCobrancaValorDesc.Value = 0;
            }
        }

        private void numericUpDownCobrancaValorDesc_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.numericUpDownCobrancaValorDesc.Text.Trim()))
            {
                this.numericUpDownCobrancaValorDesc.Text = "0";
                this.numericUpDownCobrancaValorDesc.Value = 0;
            }
        }

        private void comboBoxFrmPag_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A null SelectedValue leaves the description group as it is.
                if (comboBoxFrmPag.SelectedValue == null) return;

                // A SelectedValue that is not a FormaPagamento fails the cast and is dropped by
                // the empty inner catch without logging.
                try
                {
                    // Only the other-payment option enables the free-text description; any other
                    // choice disables it and clears the text.
                    if ((FormaPagamento)comboBoxFrmPag.SelectedValue == FormaPagamento.fpOutro)
                    {
                        groupBoxDescFormaPagamento.Enabled = true;
                    }
                    else
                    {
                        groupBoxDescFormaPagamento.Enabled = false;
                        textBoxDescFormaPagamento.Text = "";
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Releases the designer components only when called with disposing true, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
