/*
 * Runs the label-layout editor's preview, position capture, orientation choice and saved/unsaved
 * state. Edits to the controls go to NaoEstaSalvo, which clears the shared _estaSalvo flag, turns
 * the status label red and hides the preview tab until EstaSalvo shows it again.
 * _atualizandoFormulario stops that from happening while a line is being loaded into the controls.
 * Width and height changes set the upper limit of every element's position inputs. The preview and
 * the capture dialog both draw the in-memory layout (_etiquetaAtual, _etiquetaLinhas) with a
 * generated test product, so gerarProdutoTeste runs before each drawing.
 */
using ACBrFramework.ETQ;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Etiquetas;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Model.Etiquetas.NoDB;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormEtiquetas
{
    public partial class FormConfiguracaoEtiqueta : Form
    {
        private void gridViewLinhasEtiqueta_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            var linha = (EtiquetaLayoutLinhas)gridViewLinhasEtiqueta.GetFocusedRow();
            if (linha == null) return;
            // Raising _atualizandoFormulario only when the form is saved makes NaoEstaSalvo return
            // early while CarregarLayoutLinhaTela fills the controls. Just moving between rows
            // therefore keeps the saved state and the preview tab. If the form is already unsaved,
            // NaoEstaSalvo returns anyway, so the flag can stay false.
            _atualizandoFormulario = _estaSalvo;
            CarregarLayoutLinhaTela(linha);
            _atualizandoFormulario = false;
        }

        private void numericUpDownAlturaEtiqueta_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // NaoEstaSalvo runs before the check, so even a height that gets rejected marks
                // the form as unsaved.
                NaoEstaSalvo();
                var valor = numericUpDownAlturaEtiqueta.Value;
                if (_etiquetaLinhas?.Where(n => !n.Inativo)?.ToList()?.Count > 0)
                    if (_etiquetaLinhas?.Where(n => !n.Inativo).Any(n => n.Vertical > valor) == true)
                    {
                        // Example: active lines sit at verticals 2 and 4 and the user enters 3.
                        // The warning appears and Value is set to 4. Setting Value raises
                        // ValueChanged again, and with 4 the check passes and the maxima below
                        // become 4.
                        MessageBoxPDV.Atencao($"Existem linhas com uma distância vertical maior que {valor}\nVerifique antes de continuar!");
                        numericUpDownAlturaEtiqueta.Value = _etiquetaLinhas?.Where(n => !n.Inativo).Max(n => n.Vertical) ?? 0;
                        return;
                    }
                // The label height is the upper limit for the vertical position of every element
                // type (barcode, text, line, box). That keeps new positions inside the label.
                numericUpDownVerticalBarras.Maximum = valor;
                numericUpDownVerticalTexto.Maximum = valor;
                numericUpDownVerticalLinha.Maximum = valor;
                numericUpDownVerticalCaixa.Maximum = valor;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void numericUpDownLarguraEtiqueta_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                NaoEstaSalvo();
                var valor = numericUpDownLarguraEtiqueta.Value;
                // This mirrors the height handler, using Horizontal against the label width.
                if (_etiquetaLinhas?.Where(n => !n.Inativo)?.ToList()?.Count > 0)
                    if (_etiquetaLinhas?.Where(n => !n.Inativo).Any(n => n.Horizontal > valor) == true)
                    {
                        MessageBoxPDV.Atencao($"Existem linhas com uma distância Horizontal maior que {valor}\nVerifique antes de continuar!");
                        numericUpDownLarguraEtiqueta.Value = _etiquetaLinhas?.Where(n => !n.Inativo).Max(n => n.Horizontal) ?? 0;
                        return;
                    }
                // The label width is the upper limit for the horizontal position of every element
                // type.
                numericUpDownHorizontalBarras.Maximum = valor;
                numericUpDownHorizontalTexto.Maximum = valor;
                numericUpDownHorizontalLinha.Maximum = valor;
                numericUpDownHorizontalCaixa.Maximum = valor;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// So gera o preview das linhas, linhas adicionadas.
        /// </summary>
        private void GerarPreVisualizacao()
        {
            try
            {
                // Width and height come from the stored layout, not from the numeric inputs, so
                // they reflect what was last put into _etiquetaAtual.
                var width = EtiquetaUtil.CMToPixel(_etiquetaAtual?.Largura);
                var height = EtiquetaUtil.CMToPixel(_etiquetaAtual?.Altura);
                panelEtiqueta.Size = new Size(width, height);
                // Removing the old child controls stops drawings from earlier previews from piling
                // up on the panel.
                panelEtiqueta.Controls.Clear();
                //centralizar a etiqueta no panel.
                panelEtiqueta.Location = new Point((panelPreVizualizacao.Width / 2 - panelEtiqueta.Size.Width / 2), (panelPreVizualizacao.Height / 2 - panelEtiqueta.Size.Height / 2));
                // Only the first product is drawn, so callers run gerarProdutoTeste first to make
                // sure there is one.
                EtiquetaUtil.DesenharEtiqueta(panelEtiqueta, width, height, _etiquetaAtual, _etiquetaLinhas, _ProdutosImprimir.FirstOrDefault());
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void xtraTabControlPrincipal_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The preview is rebuilt every time its tab is opened, and only then. The tab is
            // hidden while there are unsaved changes, so a preview always reflects a saved layout.
            if (xtraTabControlPrincipal.SelectedTabPage.Equals(xtraTabPageVizualizacao))
            {
                gerarProdutoTeste();
                GerarPreVisualizacao();
            }
        }

        private void ValueChangeNaoEstaSalvo(object sender, EventArgs e)
        {
            NaoEstaSalvo();
        }

        /// <summary>
        /// Configura os campos pra dizer que não esta salvo as alterações
        /// </summary>
        private void NaoEstaSalvo()
        {
            try
            {
                // Only the switch from saved to unsaved does any work. Repeated edits, and changes
                // made while the form is being filled, are ignored.
                if (!_estaSalvo || _atualizandoFormulario)
                    return;

                labelStatusSalvo.ForeColor = Estilo.Estilo.VermelhoEscuro;
                labelStatusSalvo.Text = "Não está salvo";
                // Hiding the preview tab blocks viewing a layout whose edits have not been saved.
                xtraTabPageVizualizacao.PageVisible = false;
                _estaSalvo = false;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Configura os campos pra dizer que esta salvo as alterações
        /// </summary>
        private void EstaSalvo()
        {
            try
            {
                labelStatusSalvo.ForeColor = Estilo.Estilo.VerdeEscuro;
                labelStatusSalvo.Text = "Salvo por ultimo às " + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                // The preview tab becomes reachable again once the changes are recorded as saved.
                xtraTabPageVizualizacao.PageVisible = true;
                _estaSalvo = true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void FormConfiguracaoEtiqueta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                // Close passes through FormConfiguracaoEtiqueta_FormClosing, so Escape also
                // triggers the discard prompt when there are unsaved changes.
                Close();
            }
        }

        private void FormConfiguracaoEtiqueta_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_estaSalvo == false)
            {
                // The default button is the second one (No), and any answer other than Yes cancels
                // the close. Confirming loses the unsaved edits.
                if (MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    e.Cancel = true;
            }
        }

        #region eventos para chamar o "NaoEstaSalvo"

        private void IndexChangeComboBox(object sender, EventArgs e)
        {
            NaoEstaSalvo();
        }

        private void TextChangedNaoEstaSalvo(object sender, EventArgs e)
        {
            NaoEstaSalvo();
        }

        private void CheckChangeNaoEstaSalvo(object sender, EventArgs e)
        {
            NaoEstaSalvo();
        }

        #endregion eventos para chamar o "NaoEstaSalvo"

        /// <summary>
        /// Selecting the first 15 characters highlights the current number, so typing replaces it
        /// instead of adding to it.
        /// </summary>
        private void NumericEnter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, 15);
        }

        private void comboBoxValorPadrao_SelectedIndexChanged(object sender, EventArgs e)
        {
            NaoEstaSalvo();
        }

        /// <summary>
        /// Preenche com a posicão do Orizontal e Vertial no X e Y
        /// </summary>
        private void buttonCapturarPosicaoTexto_Click(object sender, EventArgs e)
        {
            try
            {
                var retornoPos = CapturarPosicao();
                if (retornoPos == null)
                    return;
                // The returned dictionary always holds the keys "x" (horizontal) and "y"
                // (vertical) when it is not null.
                numericUpDownVerticalTexto.Value = retornoPos["y"];
                numericUpDownHorizontalTexto.Value = retornoPos["x"];
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        // recuperar o OX e OY
        private Dictionary<string, decimal> CapturarPosicao()
        {
            try
            {
                // The test product and a fresh main preview are prepared before the capture dialog
                // opens, so both show the same layout.
                gerarProdutoTeste();
                // This is pixels per millimetre at 96 DPI. The label size inputs are in
                // centimetres, hence the factor of 10. Example: 5 cm gives 5 × 10 × 3.779528 =
                // 188.98, which rounds to 189 pixels.
                var pixelPorMillimetro = 3.779528M;
                var largura = (int)Math.Round(numericUpDownLarguraEtiqueta.Value * 10 * pixelPorMillimetro, 0);
                var altura = (int)Math.Round(numericUpDownAlturaEtiqueta.Value * 10 * pixelPorMillimetro, 0);

                GerarPreVisualizacao();
                FormCapturaPosicalEtiqueta telaPosicao = new FormCapturaPosicalEtiqueta(largura, altura, OrientacaoAtual);
                EtiquetaUtil.DesenharEtiqueta(telaPosicao.panelEtiqueta, largura, altura, _etiquetaAtual, _etiquetaLinhas, _ProdutosImprimir.FirstOrDefault());

                // Each click in the capture dialog copies its pending coordinates into
                // Orizontal/Vertical and shows them. If a line is being edited, it also moves that
                // line inside _etiquetaLinhas and redraws, so the in-memory line is already
                // changed before the dialog closes.
                telaPosicao.EventoClick = (ss, ee) =>
                {
                    telaPosicao.Orizontal = telaPosicao._orizontalTmp;
                    telaPosicao.Vertical = telaPosicao._verticalTmp;
                    telaPosicao.labelHorizontalSelecionado.Text = $"Horizontal: {telaPosicao.Orizontal}";
                    telaPosicao.labelVerticalSelecionado.Text = $"Vertical: {telaPosicao.Vertical}";
                    if (string.IsNullOrEmpty(_linhaEditada?.idEtiquetaLayoutLinhas))
                        return;
                    //Atualizar posicão da linha tmp.
                    _etiquetaLinhas.FirstOrDefault(n => n.idEtiquetaLayoutLinhas.Equals(_linhaEditada.idEtiquetaLayoutLinhas)).Horizontal = telaPosicao._orizontalTmp;
                    _etiquetaLinhas.FirstOrDefault(n => n.idEtiquetaLayoutLinhas.Equals(_linhaEditada.idEtiquetaLayoutLinhas)).Vertical = telaPosicao._verticalTmp;
                    EtiquetaUtil.DesenharEtiqueta(telaPosicao.panelEtiqueta, largura, altura, _etiquetaAtual, _etiquetaLinhas, _ProdutosImprimir.FirstOrDefault());
                };
                // The dialog is modal, so this code continues only after the user closes it, with
                // the last clicked coordinates.
                telaPosicao.ShowDialog();
                // A position counts only if both coordinates are positive. Closing without a
                // click, or picking a point with a zero coordinate, returns null, and callers then
                // leave their inputs unchanged.
                if (telaPosicao.Orizontal > 0 && telaPosicao.Vertical > 0)
                {
                    var retornoPos = new Dictionary<string, decimal>();
                    retornoPos.Add("x", telaPosicao.Orizontal);
                    retornoPos.Add("y", telaPosicao.Vertical);
                    telaPosicao.Dispose();
                    return retornoPos;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        private void gerarProdutoTeste()
        {
            // Builds one fixed sample product for previews and position capture. Qtd takes the
            // layout's column count, or 1 when there is no current layout or QtdColuna is null.
            // The company name comes from the selected company in the system configuration.
            _ProdutosImprimir = new List<ProdutosEtiqueta> { new ProdutosEtiqueta { chamada = "9884", Descricao = "TESTE DE IMPRESSAO DE ETIQUETA", EAN ="7896046601317", Preco =  2.50M, PrecoPromocao=1.20M , Qtd = _etiquetaAtual?.QtdColuna ?? 1, Empresa = ConfiguracaoSistema.EmpresaSelecionada.pessoa.NomeFantasia, Referencia = "0010000001" } };
        }

        private void comboBoxLinguagem_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The language is matched by its text. "Ppla" forces the PPLB orientation, "Zplii"
                // keeps the current orientation, and any other language falls back to Retrato.
                var linguagem = comboBoxLinguagem.SelectedItem.ToString();
                switch (linguagem)
                {
                    case "Ppla":
                        OrientacaoAtual = EtiquetaOrientacao.PPLB;
                        DesenharTipoOrientacao();
                        TextonumericUpDownMultHorizontal.Maximum = 10;
                        TextonumericUpDownMultVertical.Maximum = 10;
                        break;

                    case "Zplii":
                        // Only Zplii allows text multipliers up to 100. Every other language is
                        // limited to 10.
                        TextonumericUpDownMultHorizontal.Maximum = 100;
                        TextonumericUpDownMultVertical.Maximum = 100;
                        break;

                    default:
                        OrientacaoAtual = EtiquetaOrientacao.Retrato;
                        DesenharTipoOrientacao();
                        TextonumericUpDownMultHorizontal.Maximum = 10;
                        TextonumericUpDownMultVertical.Maximum = 10;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelTipoOrientacao_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click moves to the next orientation in the cycle Retrato → PPLB → PPFB →
                // PPLA → Retrato. Other values stay unchanged but are still written to the layout.
                switch (OrientacaoAtual)
                {
                    case EtiquetaOrientacao.Retrato:
                        OrientacaoAtual = EtiquetaOrientacao.PPLB;
                        break;

                    case EtiquetaOrientacao.PPLB:
                        OrientacaoAtual = EtiquetaOrientacao.PPFB;
                        break;

                    case EtiquetaOrientacao.PPFB:
                        OrientacaoAtual = EtiquetaOrientacao.PPLA;
                        break;

                    case EtiquetaOrientacao.PPLA:
                        OrientacaoAtual = EtiquetaOrientacao.Retrato;
                        break;
                }
                // A blank layout is created when none exists, so the chosen orientation has
                // somewhere to be stored.
                if (_etiquetaAtual == null)
                    _etiquetaAtual = new EtiquetaLayout();
                _etiquetaAtual.Orientacao = OrientacaoAtual;
                DesenharTipoOrientacao();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void DesenharTipoOrientacao()
        {
            try
            {
                // Each orientation gets its own icon, aligned to the matching corner of the label.
                // A value not listed here leaves the previous icon as it is.
                switch (OrientacaoAtual)
                {
                    case EtiquetaOrientacao.PPFB:
                        labelTipoOrientacao.Image = Resources.iconOrientacaoEtiquetaDireitaCima;
                        labelTipoOrientacao.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                        break;

                    case EtiquetaOrientacao.PPLA:
                        labelTipoOrientacao.Image = Resources.iconOrientacaoEtiquetaDireitaBaixo;
                        labelTipoOrientacao.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
                        break;

                    case EtiquetaOrientacao.PPLB:
                        labelTipoOrientacao.Image = Resources.iconOrientacaoEtiquetaEsquerdaBaixo;
                        labelTipoOrientacao.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
                        break;

                    case EtiquetaOrientacao.Retrato:
                        labelTipoOrientacao.Image = Resources.iconOrientacaoEtiquetaNormal;
                        labelTipoOrientacao.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #region Barras - T:Texto  B:Barras  C:Caixa  L:Linhas

        private void buttonCapturarBarra_Click(object sender, EventArgs e)
        {
            try
            {
                var retornoPos = CapturarPosicao();
                if (retornoPos == null)
                    return;
                // Like the text capture, this copies "y" to the vertical input and "x" to the
                // horizontal input of the barcode editor.
                numericUpDownVerticalBarras.Value = retornoPos["y"];
                numericUpDownHorizontalBarras.Value = retornoPos["x"];
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonCapturarPosicaoCaixa_Click(object sender, EventArgs e)
        {
            try
            {
                var retornoPos = CapturarPosicao();
                if (retornoPos == null)
                    return;
                // Same capture pattern, filling the box editor's position.
                numericUpDownVerticalCaixa.Value = retornoPos["y"];
                numericUpDownHorizontalCaixa.Value = retornoPos["x"];
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonCapturarPosicaoLinha_Click(object sender, EventArgs e)
        {
            try
            {
                var retornoPos = CapturarPosicao();
                if (retornoPos == null)
                    return;
                // Same capture pattern, filling the line editor's position.
                numericUpDownVerticalLinha.Value = retornoPos["y"];
                numericUpDownHorizontalLinha.Value = retornoPos["x"];
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion Barras - T:Texto  B:Barras  C:Caixa  L:Linhas

        /// <summary>
        /// esse evento não pode colocar o algo como "NaoEstaSalvo();" porque isso faz com que 
        /// toda vez que vc clicar na linha o sistema vai entender que vc alterou a etiqueta e não vai permitir testar a etiqueta ou abrir a vizualização dela!
        /// </summary>
        private void gridViewLinhasEtiqueta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Painting the focused row in dark blue with white text shows the current line,
                // since focus changes alone do not mark it.
                if (e.RowHandle == gridViewLinhasEtiqueta.FocusedRowHandle)
                {
                    e.Appearance.BackColor = Estilo.Estilo.AzulEscuro;
                    e.Appearance.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        private void buttonTestarA4_Click(object sender, EventArgs e)
        {
            TestarImpressaoA4();
        }

        private void comboBoxLinguagem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The handler does nothing while the combo has no data source, so changes made
                // before it is bound are skipped.
                if (comboBoxLinguagem.DataSource == null)
                    return;
                // The selected text must match an ETQModelo name exactly. Otherwise Enum.Parse
                // throws, the error is logged, and the barcode list keeps its previous contents.
                var modelo = (ETQModelo)Enum.Parse(typeof(ETQModelo), $"{comboBoxLinguagem.SelectedItem}");
                switch (modelo)
                {
                    case ETQModelo.Ppla:
                    case ETQModelo.Pplb:
                        // The Ppla and Pplb languages offer only two barcode types, each paired
                        // with the one-letter value that is stored as the selection.
                        var dictionary = new Dictionary<string, string>();
                        dictionary.Add("EAN 13", "F");
                        dictionary.Add("CODE 39", "A");
                        BarrascomboBoxTipoBarras.DataSource = dictionary.ToList();
                        BarrascomboBoxTipoBarras.DisplayMember = "Key";
                        BarrascomboBoxTipoBarras.ValueMember = "Value";
                        break;
                    case ETQModelo.Ppfb:
                    case ETQModelo.Zpl:
                    case ETQModelo.Zplii:
                        // The other listed models offer every EtqTipoBarras value. Models not
                        // listed here leave the barcode list unchanged.
                        BarrascomboBoxTipoBarras.DataSource = ExEnum.GetCombo<EtqTipoBarras>();
                        BarrascomboBoxTipoBarras.DisplayMember = "Key";
                        BarrascomboBoxTipoBarras.ValueMember = "Value";
                        break;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
