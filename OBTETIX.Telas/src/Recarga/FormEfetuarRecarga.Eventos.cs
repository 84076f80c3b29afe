/*
 * Handles the events of a recharge screen whose tabs are cell phone, TV, PIN and Telesena (tab
 * indexes 0 to 3). Each tab shows products as a grid of tiles. Arrow keys move a shared linear
 * index, _indiceSelecionado, over the grid held in _tileFocado, and SelecionarIndice turns that
 * index into the checked tile and into ProdutoCellCardSelecionado. Each tab has its own validator,
 * which enables or disables buttonConfirmarRecarga from the selected product and the tab's inputs.
 * Form-wide keys close the form, confirm the recharge or open the product list, and closing is
 * refused while a successful TEF payment is still attached.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using OBTETIX.Configuracao.Telas;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Recargas;
using OBTETIX.Recargas.Enums;
using OBTETIX.Recargas.Model;
using OBTETIX.Util.Extendidos;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Recarga
{
    public partial class FormEfetuarRecarga : Form
    {
        /// <summary>
        /// Border colour of the confirmation field: black when both fields are equal but empty,
        /// green when they are equal and filled, red with an error icon when they differ. The
        /// confirm button is decided separately below.
        /// </summary>
        private void ValidarRecargaTV()
        {
            if (textEditAssinanteNumero.Text == textEditAssinanteConfirmacao.Text)
            {
                ErroProvider.ErroProvider.Remover(labelAssinanteConfirmacao);

                // Both texts are equal at this point, so one being empty means both are empty:
                // nothing has been typed yet.
                if (ExString.IsEmpty(textEditAssinanteConfirmacao.Text)
                    || ExString.IsEmpty(textEditAssinanteNumero.Text))
                {
                    textEditAssinanteConfirmacao.Properties.Appearance.BorderColor = Color.Black;
                }
                else
                {
                    textEditAssinanteConfirmacao.Properties.Appearance.BorderColor = Estilo.Estilo.VerdeEscuro;
                }
            }
            else
            {
                textEditAssinanteConfirmacao.Properties.Appearance.BorderColor = Estilo.Estilo.VermelhoEscuro;
                ErroProvider.ErroProvider.Exibir(labelAssinanteConfirmacao, "Os valores digitados não coincidem",
                    true, ErrorIconAlignment.MiddleRight);
            }

            // The button needs all four conditions. For example, "1234" in both fields with no
            // tile selected gives a green border but a disabled button. The confirmed number is
            // copied to _identificacaoCliente only when the button is enabled.
            if (!ExString.IsEmpty(textEditAssinanteNumero.Text)
                && !ExString.IsEmpty(textEditAssinanteConfirmacao.Text)
                && textEditAssinanteNumero.Text == textEditAssinanteConfirmacao.Text
                && ProdutoCellCardSelecionado != null)
            {
                Estilo.Estilo.BtnAzulClaro(buttonConfirmarRecarga);
                _identificacaoCliente = textEditAssinanteConfirmacao.Text;
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);
            }
        }
        
        /// <summary>
        /// Enter revalidates, then jumps to the total field if it is editable, otherwise to the
        /// paid field. Arrow keys reuse the shared grid navigation and revalidate, because the
        /// selected product may have changed.
        /// </summary>
        private void tileControlTV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                ValidarRecargaTV();
                if (numericUpDownTotalPagar.Enabled)
                    numericUpDownTotalPagar.Focus();
                else
                    numericUpDownValorPago.Focus();
            }
            else if ((e.KeyCode.Equals(Keys.Down) || e.KeyCode.Equals(Keys.Up) || (e.KeyCode.Equals(Keys.Left) || e.KeyCode.Equals(Keys.Right))))
            {
                tileControl_KeyDown(sender, e);
                ValidarRecargaTV();
            }
        }
        
        /// <summary>
        /// The shared click handling runs first, so the validation sees the state the click left
        /// behind.
        /// </summary>
        private void tileControlPIN_ItemClick(object sender, TileItemEventArgs e)
        {
            tileControl_ItemClick(sender, e);
            ValidarRecargaPIN();
        }

        /// <summary>
        /// The PIN tab has no typed identifier, so a selected product alone enables confirmation.
        /// </summary>
        private void ValidarRecargaPIN()
        {
            if (ProdutoCellCardSelecionado != null)
            {
                Estilo.Estilo.BtnAzulClaro(buttonConfirmarRecarga);
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);
            }
        }
        
        /// <summary>
        /// Same flow as the TV grid, using the PIN validator.
        /// </summary>
        private void tileControlPIN_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                ValidarRecargaPIN();
                if (numericUpDownTotalPagar.Enabled)
                    numericUpDownTotalPagar.Focus();
                else
                    numericUpDownValorPago.Focus();
            }
            else if ((e.KeyCode.Equals(Keys.Down) || e.KeyCode.Equals(Keys.Up) || (e.KeyCode.Equals(Keys.Left) || e.KeyCode.Equals(Keys.Right))))
            {
                tileControl_KeyDown(sender, e);
                ValidarRecargaPIN();
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The checks are separate ifs. Escape closes, F5 focuses the confirm button and then runs
        /// ConfirmarRecarga, and Ctrl+Shift+P opens the product list built from _listaDeProdutos.
        /// </summary>
        private void FormEfetuarRecarga_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }

            if (e.KeyCode.Equals(Keys.F5))
            {
                buttonConfirmarRecarga.Focus();
                ConfirmarRecarga();
            }

            if (e.Control && e.Shift)
            {
                if (e.KeyCode.Equals(Keys.P))
                {
                    ExForm.Abrir(new FormListaProdutosCellCard(_listaDeProdutos));
                }
            }
            if (e.KeyCode.Equals(Keys.Tab))
            {
                var teste = ActiveControl;
            }
        }

        /// <summary>
        /// Opens the logo's web address with the system's default handler through Process.Start.
        /// </summary>
        private void pictureBoxRV_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.rvtecnologia.com.br/pt/");
        }

        private void textEdit_SelectAll(object sender, EventArgs e)
        {
            ((TextEdit)sender).SelectAll();
        }

        /// <summary>
        /// Selects the first 15 characters of the shown text, which covers any value shorter than
        /// that, so typing replaces the current amount.
        /// </summary>
        private void numericUpDown_SelectAll(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        private void textEditTelefone2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                buttonSelecionarOperadoraTelefone.Focus();
            }
        }

        /// <summary>
        /// Enter chains the TV inputs: number, then confirmation, then the operator button.
        /// </summary>
        private void textEditAssinanteTV1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                textEditAssinanteConfirmacao.Focus();
            }
        }

        private void textEditAssinanteTV2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                buttonSelecionarOperadoraTV.Focus();
            }
        }

        /// <summary>
        /// After the configuration form opened with the "Recarga" argument, the settings are
        /// reapplied so the connection reflects the current configuration.
        /// </summary>
        private void linkLabelConfiguracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExForm.Abrir(new FormConfiguracao("Recarga"), this);
            AplicarConfiguracoes();
        }

        /// <summary>
        /// Builds a new ConectaRV on each call, replacing the previous one, with the cash register
        /// number as terminal ID. RecargaIP is parsed by name into TipoConexaoRV, and Enum.Parse
        /// throws if the setting is not a member. The warning label appears only for Homologacao.
        /// </summary>
        private void AplicarConfiguracoes()
        {
            Conecta = new ConectaRV();
            Conecta.ID_Terminal = _caixa.NumeroCaixa.ToString();
            labelHomologacao.Visible = (TipoConexaoRV)Enum.Parse(typeof(TipoConexaoRV), ConfiguracaoSistema.ConfiguracaoGeralSistema.RecargaIP) == TipoConexaoRV.Homologacao;
        }

        /// <summary>
        /// Entering a grid shows a border on the focused grid. When no product is selected yet, the
        /// first tile (index 0) is selected and the validator of the active tab runs.
        /// </summary>
        private void tileControl_Enter(object sender, EventArgs e)
        {
            _tileFocado.BorderStyle = BorderStyles.Simple;
            if (ProdutoCellCardSelecionado == null)
            {
                SelecionarIndice(0);

                if (xtraTabControlPrincipal.SelectedTabPageIndex == 0)
                    ValidarRecargaCelular();
                else if (xtraTabControlPrincipal.SelectedTabPageIndex == 1)
                    ValidarRecargaTV();
                else if (xtraTabControlPrincipal.SelectedTabPageIndex == 2)
                    ValidarRecargaPIN();
                else if (xtraTabControlPrincipal.SelectedTabPageIndex == 3)
                    ValidarRecargaTelesena();
            }
        }

        /// <summary>
        /// The acceptance checkbox gates Telesena. When it is unchecked, the selection is cleared
        /// and the three amount fields are zeroed.
        /// </summary>
        private void ValidarRecargaTelesena()
        {
            if (checkBoxAceite.Checked)
            {
                if (ProdutoCellCardSelecionado != null)
                {
                    Estilo.Estilo.BtnAzulClaro(buttonConfirmarRecarga);
                }
                else
                {
                    Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);
                }
            }
            else
            {
                ProdutoCellCardSelecionado = null;
                // Minimum is lowered before Value is set, because NumericUpDown throws
                // ArgumentOutOfRangeException for a value below its minimum.
                numericUpDownTotalPagar.Minimum = 0.00M;
                numericUpDownTotalPagar.Value = 0.00M;

                numericUpDownValorPago.Minimum = 0.00M;
                numericUpDownValorPago.Value = 0.00M;

                numericUpDownTroco.Minimum = 0.00M;
                numericUpDownTroco.Value = 0.00M;
                numericUpDownTotalPagar.Refresh();
                numericUpDownValorPago.Refresh();
                numericUpDownTroco.Refresh();

                Estilo.Estilo.BtnDesativado(buttonConfirmarRecarga);
            }
        }

        private void tileControl_Leave(object sender, EventArgs e)
        {
            _tileFocado.BorderStyle = BorderStyles.NoBorder;
        }

        /// <summary>
        /// The grid is treated as row-major. Left and right move the index by 1, and up and down
        /// move it by the grid's ColumnCount.
        /// </summary>
        private void tileControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Right))
            {
                SelectRightItem(_tileFocado);
            }
            else if (e.KeyCode.Equals(Keys.Left))
            {
                SelectLeftItem(_tileFocado);
            }
            else if (e.KeyCode.Equals(Keys.Down))
            {
                SelectDownItem(_tileFocado);
            }
            else if (e.KeyCode.Equals(Keys.Up))
            {
                SelectUpItem(_tileFocado);
            }
        }

        /// <summary>
        /// Example with 3 columns: index 4 goes up to 1, while from index 1 the result 1 - 3 is
        /// below 0 and the selection stays. Errors are logged, not rethrown.
        /// </summary>
        private void SelectUpItem(TileControl tileFocado)
        {
            try
            {
                int quantidadePorLinha = tileFocado.ColumnCount;
                int totalDeItens = tileControlTelefone.Groups[0].Items.Count;

                if (_indiceSelecionado - quantidadePorLinha < 0)
                    return;

                _indiceSelecionado -= quantidadePorLinha;
                SelecionarIndice(_indiceSelecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Example with 3 columns and 8 items: index 4 goes down to 7, while from index 5 the
        /// result 8 is not below 8, so the selection stays. A partial last row is never entered
        /// past its end.
        /// </summary>
        private void SelectDownItem(TileControl tileFocado)
        {
            try
            {
                int quantidadePorLinha = tileFocado.ColumnCount;
                int totalDeItens = tileFocado.Groups[0].Items.Count;

                if (_indiceSelecionado + quantidadePorLinha >= totalDeItens)
                    return;

                _indiceSelecionado += quantidadePorLinha;
                SelecionarIndice(_indiceSelecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The index is linear, so Left wraps to the previous row. With 3 columns, index 3 moves to
        /// 2. It stops at 0.
        /// </summary>
        private void SelectLeftItem(TileControl tileControlTelefone)
        {
            try
            {
                if (_indiceSelecionado == 0)
                    return;

                _indiceSelecionado--;
                SelecionarIndice(_indiceSelecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Stops at the last item (Count - 1) of whatever grid is passed, which the callers pass as
        /// _tileFocado.
        /// </summary>
        private void SelectRightItem(TileControl tileControlTelefone)
        {
            try
            {
                if ((tileControlTelefone.Groups[0].Items.Count - 1) == _indiceSelecionado)
                    return;

                _indiceSelecionado++;
                SelecionarIndice(_indiceSelecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Unchecks only the first checked tile, then checks the new one and takes its Tag as the
        /// selected product. A null Tag yields a null product, while a bad index or a Tag of
        /// another type throws and is logged. ParseProdutoTela(true) then updates the screen from
        /// the product.
        /// </summary>
        private void SelecionarIndice(int indiceSelecionado)
        {
            try
            {
                var checkedItens = _tileFocado.GetCheckedItems();
                if (checkedItens?.Count > 0)
                    checkedItens[0].Checked = false;

                _tileFocado.Groups[0].Items[indiceSelecionado].Checked = true;
                ProdutoCellCardSelecionado = (ProdutoCellCard)_tileFocado.Groups[0].Items[indiceSelecionado].Tag;

                ParseProdutoTela(true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter on the paid amount moves to the confirm button, ready for F5 or a click.
        /// </summary>
        private void numericUpDownValorPago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                buttonConfirmarRecarga.Focus();
            }
        }

        /// <summary>
        /// Enter advances to the next control through ExForm.ProximoControl.
        /// </summary>
        private void comboBoxFormaPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                ExForm.ProximoControl(this, sender, e);
            }
        }

        private void numericUpDownTotalPagar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                ExForm.ProximoControl(this, sender, e);
            }
        }

        /// <summary>
        /// Compares the first two characters of the number and of its confirmation. For example,
        /// "11987654321" against "21987654321" gives "11" and "21". The comparison runs only when
        /// both are present.
        /// </summary>
        private void ValidarSeDDDFoiAlterado()
        {
            try
            {
                string ddd1 = string.Empty;
                string ddd2 = string.Empty;
                if (textEditNumeroTelefone.Text.Length >= 2 && textEditNumeroConfirmacao.Text.Length >= 2)
                {
                    ddd1 = textEditNumeroTelefone.Text?.Trim()?.Substring(0, 2);
                    ddd2 = textEditNumeroConfirmacao.Text?.Trim()?.Substring(0, 2);
                }

                // A changed prefix invalidates everything already loaded for the old one. The
                // whole form is reset but the trimmed number is kept, and focus returns to the
                // confirmation.
                if (ddd1 != ddd2 && !string.IsNullOrEmpty(ddd1) && !string.IsNullOrEmpty(ddd2))
                {
                    var telefoneBackup = textEditNumeroTelefone.Text.Trim();
                    ResetarFormularioTotal();
                    textEditNumeroTelefone.Text = telefoneBackup;

                    textEditNumeroConfirmacao.Focus();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void textEditTelefone1_Leave(object sender, EventArgs e)
        {
            ValidarSeDDDFoiAlterado();
        }

        /// <summary>
        /// Cash ("fpDinheiro") enables the paid field and is the only branch that sets
        /// _podeFinalizar. Any other payment copies the total into the paid field, zeroes the
        /// change and locks both fields.
        /// </summary>
        private void comboBoxFormaPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            FrmPagamento pagamento = comboBoxFormaPagamento?.SelectedItem as FrmPagamento;

            if (pagamento.FormaPagamentoNFe.Equals("fpDinheiro"))
            {
                numericUpDownValorPago.Enabled = true;
                _podeFinalizar = true;
            }
            else
            {
                numericUpDownTroco.Value = 0.00M;
                numericUpDownValorPago.Value = numericUpDownTotalPagar.Value;
                numericUpDownValorPago.Enabled = false;
                numericUpDownTroco.Enabled = false;
            }
        }

        /// <summary>
        /// Escape and the exit button both go through Close, so all of them are blocked while a
        /// successful TEF is attached to the chosen payment. The TEF link calls LiberarTef to
        /// release it.
        /// </summary>
        private void FormEfetuarRecarga_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PagamentoSelecionado?.Tef != null && PagamentoSelecionado.Tef.Sucesso)
            {
                MessageBoxPDV.Atencao("O pagamento selecionado está vinculado ao TEF!\nRemova para prosseguir!");
                e.Cancel = true;
            }
        }

        private void linkLabelCancelarTef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LiberarTef();
        }

        private void linkLabelTermos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AbrirTermosOperadora();
        }

        private void AbrirTermosOperadora()
        {
        }

        /// <summary>
        /// The Telesena tiles are visible only while the terms are accepted, and unchecking also
        /// clears the selection through the validator.
        /// </summary>
        private void checkBoxAceite_CheckedChanged(object sender, EventArgs e)
        {
            tileControlTelesena.Visible = checkBoxAceite.Checked;
            ValidarRecargaTelesena();
        }

        private void tileControlTelesena_Click(object sender, EventArgs e)
        {
        }

        private void tileControlTelesena_ItemClick(object sender, TileItemEventArgs e)
        {
            tileControl_ItemClick(sender, e);
        }

        /// <summary>
        /// Unlike TV and PIN, Enter here moves to the next control in order instead of jumping to
        /// an amount field.
        /// </summary>
        private void tileControlTelesena_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                ValidarRecargaTelesena();
                ExForm.ProximoControl(this, sender, e);
            }
            else if ((e.KeyCode.Equals(Keys.Down) || e.KeyCode.Equals(Keys.Up) || (e.KeyCode.Equals(Keys.Left) || e.KeyCode.Equals(Keys.Right))))
            {
                tileControl_KeyDown(sender, e);
                ValidarRecargaTelesena();
            }
        }

        /// <summary>
        /// After the operator is chosen, the "no product" label is hidden behind the tiles when an
        /// operator text is present, and otherwise brought in front of them.
        /// </summary>
        private void buttonOperadoraTelesena_Click(object sender, EventArgs e)
        {
            SelecionarOperadora("TELESENA", textBoxOperadoraTelesena, labelNenhumProdutoTelesena);
            if (!string.IsNullOrEmpty(textBoxOperadoraTelesena.Text))
            {
                labelNenhumProdutoTelesena.Visible = false;
                labelNenhumProdutoTelesena.SendToBack();
            }
            else
            {
                labelNenhumProdutoTelesena.Visible = true;
                labelNenhumProdutoTelesena.BringToFront();
            }
        }

        /// <summary>
        /// Managed components are released only on an explicit Dispose (disposing true), before the
        /// base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
