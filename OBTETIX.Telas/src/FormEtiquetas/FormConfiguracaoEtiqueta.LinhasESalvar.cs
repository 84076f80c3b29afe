/*
 * Edits the lines of a label layout, saves the layout with its lines and prints test labels.
 * CarregarLayoutLinhaTela is given the line to show: it first writes the tab controls back into
 * the line edited before (_linhaEditada), then fills the tab that matches the new line's type.
 * FormatarGridLinha binds the lines not flagged Inativo to the grid, and the remove button drops
 * unsaved lines or flags saved ones as Inativo. Salvar validates, flushes the line being edited,
 * and saves the header with Post or Put before the lines. _etiquetaLinhas, _linhaEditada and
 * _etiquetaAtual are shared by all of these steps.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ACBrFramework.ETQ;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Etiquetas;
using OBTETIX.Model;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Model.Etiquetas.NoDB;
using OBTETIX.Util.Extendidos;

#endregion

namespace OBTETIX.Telas.FormEtiquetas
{
    public partial class FormConfiguracaoEtiqueta : Form
    {
        /// <summary>
        /// The write-back must run before _linhaEditada is replaced, or the last edits of the old
        /// line would be lost. Salvar calls this with _linhaEditada itself, which flushes the
        /// controls and then reloads the same values.
        /// </summary>
        private void CarregarLayoutLinhaTela(EtiquetaLayoutLinhas linhaFocada)
        {
            try
            {
                // A line that is no longer in _etiquetaLinhas gives index -1 and is skipped. A
                // line that is only flagged Inativo is still in the list, so it is still written.
                if (_linhaEditada != null &&
                    _etiquetaLinhas.IndexOf(_linhaEditada) is var index && index >= 0)
                {
                    // TipoLinha is stored as the enum name, so Enum.Parse picks the tab whose
                    // controls hold this line's values. A name that is not an EtiquetaTipoLinha
                    // member throws, which ends in the catch below.
                    switch ((EtiquetaTipoLinha)Enum.Parse(typeof(EtiquetaTipoLinha), _etiquetaLinhas[index].TipoLinha))
                    {
                        #region "texto"

                        case EtiquetaTipoLinha.Texto:

                            // The text is trimmed on the way back, so spaces typed at either end
                            // are not kept.
                            _etiquetaLinhas[index].Texto = TextotextBoxTexto.Text.Trim();
                            _etiquetaLinhas[index].Orientacao =
                                TextocomboBoxOrientacao.SelectedItem.ToString();
                            _etiquetaLinhas[index].ImprimirReverso =
                                TextoTextocheckBoxImprimirReverso.Checked;
                            _etiquetaLinhas[index].Vertical = numericUpDownVerticalTexto.Value;
                            _etiquetaLinhas[index].Horizontal = numericUpDownHorizontalTexto.Value;
                            // The numeric controls hold decimals, and the integer fields are
                            // truncated by the cast: 2.7 becomes 2.
                            _etiquetaLinhas[index].MultiplicadorV =
                                (int)TextonumericUpDownMultVertical.Value;
                            _etiquetaLinhas[index].MultiplicadorH =
                                (int)TextonumericUpDownMultHorizontal.Value;
                            _etiquetaLinhas[index].Fonte = (int)TextonumericUpDownTamanhoFonte.Value;
                            _etiquetaLinhas[index].SubFonte =
                                (int)TextonumericUpDownTamanhoSubFonte.Value;
                            _etiquetaLinhas[index].TamanhoLimiteCampo =
                                (int)TextoTextonumericUpDownTamanhoLimiteCampo.Value;
                            break;

                        #endregion

                        #region "barras"

                        case EtiquetaTipoLinha.Barras:

                            _etiquetaLinhas[index].Texto = BarrastextBoxTexto.Text.Trim();
                            _etiquetaLinhas[index].Orientacao =
                                BarrascomboBoxOrientacao?.SelectedItem.ToString();
                            _etiquetaLinhas[index].Vertical = numericUpDownVerticalBarras.Value;
                            _etiquetaLinhas[index].Horizontal = numericUpDownHorizontalBarras.Value;
                            _etiquetaLinhas[index].LarguraBarraFina =
                                (int)BarrasnumericUpDownLarguraBarraFina.Value;
                            _etiquetaLinhas[index].LarguraBarraLarga =
                                (int)BarrasnumericUpDownLarguraBarraLarga.Value;
                            _etiquetaLinhas[index].AlturaCodBarras =
                                (int)BarrasnumericUpDownAlturaBarras.Value;

                            // How the barcode type is stored depends on the printer language.
                            // PPLA, PPLB and ZPLII keep the selected value as a string (PPLA and
                            // PPLB's letter codes "F" and "A"). TPCL, TPLP and TPCS keep the numeric
                            // value of the enum as a string, such as "3". Any other language leaves
                            // TipoBarras unchanged.
                            switch ((ETQModelo)Enum.Parse(typeof(ETQModelo),
                                $"{comboBoxLinguagem.SelectedItem}"))
                            {
                                case ETQModelo.Ppla:
                                case ETQModelo.Pplb:
                                case ETQModelo.modZPLII:

                                    _etiquetaLinhas[index].TipoBarras =
                                        $"{BarrascomboBoxTipoBarras.SelectedValue}";
                                    break;


                                case ETQModelo.modTPCL:
                                case ETQModelo.modTPLP:
                                case ETQModelo.modTPCS:
                                    _etiquetaLinhas[index].TipoBarras =
                                        $"{(int)BarrascomboBoxTipoBarras.SelectedValue}";
                                    break;
                            }


                            // The flag is stored as the text "SIM" or "NAO", not as a bool.
                            _etiquetaLinhas[index].ETQBarraExibeCodigo =
                                BarrascheckBoxImprimirCodigo.Checked ? "SIM" : "NAO";
                            break;

                        #endregion

                        #region "caixa"

                        // Caixa lines keep position, size and both border thicknesses. Linha lines
                        // below keep only position and size.
                        case EtiquetaTipoLinha.Caixa:
                            _etiquetaLinhas[index].Vertical = numericUpDownVerticalCaixa.Value;
                            _etiquetaLinhas[index].Horizontal = numericUpDownHorizontalCaixa.Value;
                            _etiquetaLinhas[index].Largura =
                                CaixanumericUpDownLargura.Value;
                            _etiquetaLinhas[index].Altura =
                                CaixanumericUpDownAltura.Value;
                            _etiquetaLinhas[index].EspessuraVertical =
                                (int)CaixanumericUpDownEspessuraVertical.Value;
                            _etiquetaLinhas[index].EspessuraHorizontal =
                                (int)CaixanumericUpDownEspessuraHorizontal.Value;

                            break;

                        #endregion

                        #region "linha"

                        case EtiquetaTipoLinha.Linha:
                            _etiquetaLinhas[index].Vertical = numericUpDownVerticalLinha.Value;
                            _etiquetaLinhas[index].Horizontal = numericUpDownHorizontalLinha.Value;
                            _etiquetaLinhas[index].Largura =
                                LinhanumericUpDownLargura.Value;
                            _etiquetaLinhas[index].Altura =
                                LinhanumericUpDownAltura.Value;
                            break;

                        #endregion
                    }
                }

                //Inicializando valores
                TextocomboBoxOrientacao.DataSource = Enum.GetNames(typeof(EtqOrientacao));
                BarrascomboBoxOrientacao.DataSource = Enum.GetNames(typeof(EtqOrientacao));

                // From here on the controls belong to linhaFocada, and the next call writes them
                // back into it.
                _linhaEditada = linhaFocada;

                //Preenchendo os dados de edição
                indexLinhaUsando = _etiquetaLinhas.IndexOf(linhaFocada);
                switch ((EtiquetaTipoLinha)Enum.Parse(typeof(EtiquetaTipoLinha), linhaFocada.TipoLinha))
                {
                    case EtiquetaTipoLinha.Texto:
                        TextotextBoxTexto.Text = _etiquetaLinhas[indexLinhaUsando].Texto;
                        TextocomboBoxOrientacao.SelectedItem =
                            _etiquetaLinhas[indexLinhaUsando].Orientacao;
                        // Empty nullable fields get defaults: no reverse print, both multipliers
                        // 1, and font, sub-font and field limit 0.
                        TextoTextocheckBoxImprimirReverso.Checked =
                            _etiquetaLinhas[indexLinhaUsando].ImprimirReverso ?? false;

                        numericUpDownVerticalTexto.Value = _etiquetaLinhas[indexLinhaUsando].Vertical;
                        numericUpDownHorizontalTexto.Value =
                            _etiquetaLinhas[indexLinhaUsando].Horizontal;
                        TextonumericUpDownMultVertical.Value =
                            _etiquetaLinhas[indexLinhaUsando].MultiplicadorV ?? 1;
                        TextonumericUpDownMultHorizontal.Value =
                            _etiquetaLinhas[indexLinhaUsando].MultiplicadorH ?? 1;
                        TextonumericUpDownTamanhoFonte.Value =
                            _etiquetaLinhas[indexLinhaUsando].Fonte ?? 0;
                        TextonumericUpDownTamanhoSubFonte.Value =
                            _etiquetaLinhas[indexLinhaUsando].SubFonte ?? 0;
                        TextoTextonumericUpDownTamanhoLimiteCampo.Value =
                            _etiquetaLinhas[indexLinhaUsando].TamanhoLimiteCampo ?? 0;
                        xtraTabControlLinhas.SelectedTabPage = xtraTabPageLinhaTexto;
                        break;

                    case EtiquetaTipoLinha.Barras:

                        BarrastextBoxTexto.Text = _etiquetaLinhas[indexLinhaUsando].Texto;
                        BarrascomboBoxOrientacao.SelectedItem =
                            _etiquetaLinhas[indexLinhaUsando].Orientacao;


                        numericUpDownVerticalBarras.Value = _etiquetaLinhas[indexLinhaUsando].Vertical;
                        numericUpDownHorizontalBarras.Value =
                            _etiquetaLinhas[indexLinhaUsando].Horizontal;
                        // A missing bar width defaults to 1, and a missing bar height defaults to
                        // 0.
                        BarrasnumericUpDownLarguraBarraFina.Value =
                            _etiquetaLinhas[indexLinhaUsando].LarguraBarraFina ?? 1;
                        BarrasnumericUpDownLarguraBarraLarga.Value =
                            _etiquetaLinhas[indexLinhaUsando].LarguraBarraLarga ?? 1;
                        BarrasnumericUpDownAlturaBarras.Value =
                            _etiquetaLinhas[indexLinhaUsando].AlturaCodBarras ?? 0;

                        switch ((ETQModelo)Enum.Parse(typeof(ETQModelo),
                            $"{comboBoxLinguagem.SelectedItem}"))
                        {
                            case ETQModelo.Ppla:
                            case ETQModelo.Pplb:
                            case ETQModelo.modZPLII:

                                // A line of these languages with no barcode type is shown as "F".
                                BarrascomboBoxTipoBarras.SelectedValue =
                                    _etiquetaLinhas[indexLinhaUsando].TipoBarras ?? "F";
                                break;


                            case ETQModelo.modTPCL:
                            case ETQModelo.modTPLP:
                            case ETQModelo.modTPCS:

                                // For these languages the combo holds EtqTipoBarras values, so the
                                // stored text is turned back into the enum. "F" gives Fit, "A"
                                // gives Auto, and any other text is read as the enum's number, so
                                // "3" gives (EtqTipoBarras)3. This lets a line saved with a letter
                                // code under PPLA, PPLB or ZPLII be shown after switching to TPCL,
                                // TPLP or TPCS.
                                BarrascomboBoxTipoBarras.SelectedValue = 
                                    _etiquetaLinhas[indexLinhaUsando].TipoBarras == "F" ? EtqTipoBarras.Fit :
                                        _etiquetaLinhas[indexLinhaUsando].TipoBarras == "A" ? EtqTipoBarras.Auto : (EtqTipoBarras)int.Parse(_etiquetaLinhas[indexLinhaUsando].TipoBarras);
                                break;
                        }

                        // A missing flag is read as "SIM". The box is checked for every parsed
                        // value except ebcNao.
                        BarrascheckBoxImprimirCodigo.Checked =
                            (ETQBarraExibeCodigo)Enum.Parse(typeof(ETQBarraExibeCodigo),
                                _etiquetaLinhas[indexLinhaUsando].ETQBarraExibeCodigo ??
                                "SIM") != ETQBarraExibeCodigo.ebcNao;

                        // Each case ends by bringing forward the tab that holds the controls for
                        // that line type.
                        xtraTabControlLinhas.SelectedTabPage = xtraTabPageLinhaBarras;
                        break;


                    case EtiquetaTipoLinha.Caixa:
                        numericUpDownVerticalCaixa.Value = _etiquetaLinhas[indexLinhaUsando].Vertical;
                        numericUpDownHorizontalCaixa.Value =
                            _etiquetaLinhas[indexLinhaUsando].Horizontal;
                        CaixanumericUpDownLargura.Value =
                            _etiquetaLinhas[indexLinhaUsando].Largura ?? 0;
                        CaixanumericUpDownAltura.Value = _etiquetaLinhas[indexLinhaUsando].Altura ?? 0;
                        CaixanumericUpDownEspessuraVertical.Value =
                            _etiquetaLinhas[indexLinhaUsando].EspessuraVertical ?? 0;
                        CaixanumericUpDownEspessuraHorizontal.Value =
                            _etiquetaLinhas[indexLinhaUsando].EspessuraHorizontal ?? 0;
                        xtraTabControlLinhas.SelectedTabPage = xtraTabPageLinhaCaixa;
                        break;

                    case EtiquetaTipoLinha.Linha:
                        numericUpDownVerticalLinha.Value = _etiquetaLinhas[indexLinhaUsando].Vertical;
                        numericUpDownHorizontalLinha.Value =
                            _etiquetaLinhas[indexLinhaUsando].Horizontal;
                        LinhanumericUpDownLargura.Value =
                            _etiquetaLinhas[indexLinhaUsando].Largura ?? 0;
                        LinhanumericUpDownAltura.Value =
                            _etiquetaLinhas[indexLinhaUsando].Altura ?? 0;
                        xtraTabControlLinhas.SelectedTabPage = xtraTabPageLinhaLinha;
                        break;
                }

                novo = false;
                // The grid is refreshed so its rows show the values just written back into the
                // previous line.
                gridViewLinhasEtiqueta.RefreshData();
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the controls and _linhaEditada can be left
                // part way through the swap.
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// With no active lines, or no list at all, the grid is hidden and the no-lines label is
        /// shown instead. The method is run again after every removal, so each step here has to
        /// hold up when repeated.
        /// </summary>
        private void FormatarGridLinha()
        {
            try
            {
                // ToList builds a new list that holds the same line objects. Edits made through
                // the grid reach the objects in _etiquetaLinhas, but the grid's list is not
                // _etiquetaLinhas itself.
                var lista = _etiquetaLinhas?.Where(n => !n.Inativo).ToList();


                if (lista?.Count > 0)
                {
                    gridControlLinhaEtiqueta.DataSource = lista;

                    gridViewLinhasEtiqueta.OcultarColunas();

                    gridViewLinhasEtiqueta.EfeitoZebra(Estilo.Estilo.AzulEscuro, Color.White);
                    // Editing is switched on for the view and BloquearEdicao is then applied. The
                    // last column is given AllowEdit again further down.
                    gridViewLinhasEtiqueta.OptionsBehavior.Editable = true;
                    gridViewLinhasEtiqueta.BloquearEdicao();

                    gridViewLinhasEtiqueta.Columns["TipoLinha"].VisibleIndex = 1;
                    gridViewLinhasEtiqueta.Columns["TipoLinha"].AppearanceCell.Font =
                        new Font("Segoe WP", 12, FontStyle.Bold);

                    gridViewLinhasEtiqueta.Columns["Texto"].VisibleIndex = 2;
                    gridViewLinhasEtiqueta.Columns["Texto"].AppearanceCell.Font =
                        new Font("Segoe WP", 10);


                    // The remove button is added only while the grid has no repository items, so
                    // later calls do not add a second button wired to buttonRemoverLinha_Click.
                    if (gridControlLinhaEtiqueta.RepositoryItems.Count <= 0)
                        gridControlLinhaEtiqueta.AddButton(gridViewLinhasEtiqueta,
                            buttonRemoverLinha_Click, ButtonPredefines.Glyph);


                    // The last column is moved next to the text and kept narrow: TipoLinha gets
                    // width 30 and the last column gets 20.
                    gridViewLinhasEtiqueta.Columns.Last().VisibleIndex = 2;
                    gridViewLinhasEtiqueta.Columns.Last().OptionsColumn.AllowEdit = true;


                    gridViewLinhasEtiqueta.Columns["TipoLinha"].Width = 30;
                    gridViewLinhasEtiqueta.Columns.Last().Width = 20;

                    labelNenhumLinha.Visible = false;
                    gridControlLinhaEtiqueta.Visible = true;
                }
                else
                {
                    labelNenhumLinha.Visible = true;
                    gridControlLinhaEtiqueta.Visible = false;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Removes the line in the focused grid row. A line never saved, with an empty id, is
        /// dropped from _etiquetaLinhas. A saved line is only flagged Inativo, so the grid filter
        /// hides it and Salvar still sends it with Put. The grid is then rebuilt and the form is
        /// marked unsaved.
        /// </summary>
        private void buttonRemoverLinha_Click(object sender, EventArgs e)
        {
            try
            {
                // If no row is focused, or the row is not an EtiquetaLayoutLinhas, nothing
                // happens.
                if (!(gridViewLinhasEtiqueta.GetFocusedRow() is EtiquetaLayoutLinhas linha)) return;

                if (string.IsNullOrEmpty(linha.idEtiquetaLayoutLinhas))
                {
                    _etiquetaLinhas.Remove(linha);
                }
                else
                {
                    var indexRemover = _etiquetaLinhas.IndexOf(linha);
                    linha.Inativo = true;
                    _etiquetaLinhas[indexRemover] = linha;
                }

                FormatarGridLinha();

                NaoEstaSalvo();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// EstaSalvo runs only when Salvar returns true, so it is skipped after failed validation
        /// or a logged error.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            if (Salvar())
                EstaSalvo();
        }

        /// <summary>
        /// Returns false on invalid input or on any exception, which is logged. Calls already sent
        /// before an exception are not undone, so the header can be stored while some lines are
        /// not.
        /// </summary>
        private bool Salvar()
        {
            try
            {
                if (!ValidarParaSalvar()) return false;


                // The line open in the tab is flushed from its controls so its latest edits are
                // saved too.
                if (_linhaEditada != null) CarregarLayoutLinhaTela(_linhaEditada);

                // An _etiquetaAtual that is null or has no id counts as new. A fresh
                // EtiquetaLayout is built from the controls, replacing the current object, and is
                // created with Post; one with an id is updated with Put.
                if (string.IsNullOrEmpty(_etiquetaAtual?.idEtiquetaLayout))
                {
                    _etiquetaAtual = new EtiquetaLayout
                    {
                        Descricao = textBoxDescricaoLayout.Text,
                        AjusteHorizontal = numericUpDownAjusteHorizontal.Value,
                        AjusteVertical = numericUpDownAjusteVertical.Value,
                        idEtiquetaLayout = null,
                        linguagem = comboBoxLinguagem.SelectedItem.ToString(),
                        QtdColuna = (int)numericUpDownQtdColunas.Value,
                        Temperatura = (int)numericUpDownTemperatura.Value,
                        PontosPmm = (int)numericUpDownPontosPmm.Value,
                        MargemColuna1 = numericUpDownMargemCol1.Value,
                        MargemColuna2 = numericUpDownMargemCol2.Value,
                        MargemColuna3 = numericUpDownMargemCol3.Value,
                        MargemColuna4 = numericUpDownMargemCol4.Value,
                        MargemColuna5 = numericUpDownMargemCol5.Value,
                        MargemColuna6 = numericUpDownMargemCol6.Value,
                        Altura = numericUpDownAlturaEtiqueta.Value,
                        Avanco = (int)numericUpDownAvanco.Value,
                        Largura = numericUpDownLarguraEtiqueta.Value,
                        EspacamentoLinha = numericUpDownEspLinha.Value,
                        Orientacao = OrientacaoAtual
                    };
                    _etiquetaAtual.Post();
                }
                else
                {
                    _etiquetaAtual.Descricao = textBoxDescricaoLayout.Text;
                    _etiquetaAtual.AjusteHorizontal = numericUpDownAjusteHorizontal.Value;
                    _etiquetaAtual.AjusteVertical = numericUpDownAjusteVertical.Value;
                    _etiquetaAtual.linguagem = comboBoxLinguagem.SelectedItem.ToString();
                    _etiquetaAtual.QtdColuna = (int)numericUpDownQtdColunas.Value;
                    _etiquetaAtual.Temperatura = (int)numericUpDownTemperatura.Value;
                    _etiquetaAtual.PontosPmm = (int)numericUpDownPontosPmm.Value;
                    _etiquetaAtual.MargemColuna1 = numericUpDownMargemCol1.Value;
                    _etiquetaAtual.MargemColuna2 = numericUpDownMargemCol2.Value;
                    _etiquetaAtual.MargemColuna3 = numericUpDownMargemCol3.Value;
                    _etiquetaAtual.MargemColuna4 = numericUpDownMargemCol4.Value;
                    _etiquetaAtual.MargemColuna5 = numericUpDownMargemCol5.Value;
                    _etiquetaAtual.MargemColuna6 = numericUpDownMargemCol6.Value;
                    _etiquetaAtual.Altura = numericUpDownAlturaEtiqueta.Value;
                    _etiquetaAtual.Avanco = (int)numericUpDownAvanco.Value;
                    _etiquetaAtual.Largura = numericUpDownLarguraEtiqueta.Value;
                    _etiquetaAtual.EspacamentoLinha = numericUpDownEspLinha.Value;
                    _etiquetaAtual.Orientacao = OrientacaoAtual;

                    _etiquetaAtual.Put();
                }

                // Lines without an id are created with Post under this layout, taking the layout's
                // id as it stands after the header call. Lines with an id are sent with Put,
                // inactive ones included, so a removal is stored as the Inativo flag.
                if (_etiquetaLinhas != null)
                    foreach (var item in _etiquetaLinhas)
                        if (string.IsNullOrEmpty(item.idEtiquetaLayoutLinhas))
                        {
                            item.idEtiquetaLayout = _etiquetaAtual.idEtiquetaLayout;
                            item.Post();
                        }
                        else
                        {
                            item.Put();
                        }

                return true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Every check runs, so all errors show at once, each next to its field. The first failing
        /// control in check order gets focus: an empty description and a zero width show both
        /// messages and focus the description box. Returns false on any failure or exception.
        /// </summary>
        private bool ValidarParaSalvar()
        {
            try
            {
                var valida = true;
                // focus keeps only the first failing control, because each check sets it only
                // while it is still null.
                Control focus = null;

                // Messages from the previous attempt are cleared so only the current errors
                // remain.
                this.Controls.Limpar();

                if (string.IsNullOrEmpty(textBoxDescricaoLayout.Text))
                {
                    labelDescricaoLayout.Exibir("Informe o nome do layout");
                    if (focus == null) focus = textBoxDescricaoLayout;
                    valida = false;
                }

                // Index 0 counts as no choice, so the first item of the language list cannot be
                // saved.
                if (comboBoxLinguagem.SelectedIndex <= 0)
                {
                    labelLinguagem.Exibir("Informe o modelo de impressão");
                    if (focus == null) focus = comboBoxLinguagem;
                    valida = false;
                }

                // Only the margin whose column number equals the column count is checked. With 3
                // columns MargemColuna3 must be above 0, and the checks for the other margins do
                // not apply.
                if (numericUpDownQtdColunas.Value == 1 && numericUpDownMargemCol1.Value <= 0)
                {
                    labelCol1.Exibir("Informe a margem da coluna");
                    if (focus == null) focus = numericUpDownMargemCol1;
                    valida = false;
                }

                if (numericUpDownQtdColunas.Value == 2 && numericUpDownMargemCol2.Value <= 0)
                {
                    labelCol2.Exibir("Informe a margem da coluna");
                    if (focus == null) focus = numericUpDownMargemCol2;
                    valida = false;
                }

                if (numericUpDownQtdColunas.Value == 3 && numericUpDownMargemCol3.Value <= 0)
                {
                    labelCol3.Exibir("Informe a margem da coluna");
                    if (focus == null) focus = numericUpDownMargemCol3;
                    valida = false;
                }

                if (numericUpDownQtdColunas.Value == 4 && numericUpDownMargemCol4.Value <= 0)
                {
                    labelCol4.Exibir("Informe a margem da coluna");
                    if (focus == null) focus = numericUpDownMargemCol4;
                    valida = false;
                }

                if (numericUpDownQtdColunas.Value == 5 && numericUpDownMargemCol5.Value <= 0)
                {
                    labelCol5.Exibir("Informe a margem da coluna");
                    if (focus == null) focus = numericUpDownMargemCol5;
                    valida = false;
                }

                if (numericUpDownQtdColunas.Value == 6 && numericUpDownMargemCol6.Value <= 0)
                {
                    labelCol6.Exibir("Informe a margem da coluna");
                    if (focus == null) focus = numericUpDownMargemCol6;
                    valida = false;
                }


                // A missing list and a list of only inactive lines both count as zero lines. This
                // error uses a message box and sets no focus.
                if ((_etiquetaLinhas?.Where(n => !n.Inativo)?.ToList()?.Count ?? 0) <= 0)
                {
                    MessageBoxPDV.Atencao("A etiqueta deve conter pelo menos uma linha!");
                    valida = false;
                }

                if (numericUpDownLarguraEtiqueta.Value <= 0)
                {
                    labelLarguraEtiqueta.Exibir("Informe a largura da etiqueta");
                    if (focus == null) focus = numericUpDownLarguraEtiqueta;
                    valida = false;
                }

                if (numericUpDownAlturaEtiqueta.Value <= 0)
                {
                    labelAlturaEtiqueta.Exibir("Informe a altura da etiqueta");
                    if (focus == null) focus = numericUpDownAlturaEtiqueta;
                    valida = false;
                }

                focus?.Focus();
                return valida;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }

        /// <summary>
        /// The port text must not be empty. Otherwise the message is shown next to the port and
        /// nothing prints.
        /// </summary>
        private void buttonTestarEtiqueta_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(comboboxPortaImpressao.Text))
            {
                labelPorta.Exibir("Selecione a porta para impressão!");
                return;
            }

            labelPorta.Remover();

            TestarImpressao();
        }

        /// <summary>
        /// Test-prints on the chosen port through ControleEtiqueta, using _etiquetaAtual as it
        /// stands. In this file the control values are copied into that object only by Salvar, so
        /// edits made after the last save are not in the test. With no _etiquetaAtual, the user is
        /// asked to save first.
        /// </summary>
        private void TestarImpressao()
        {
            try
            {
                if (_etiquetaAtual != null)
                {
                    var cEtiqueta = new ControleEtiqueta(_etiquetaAtual);

                    // Only the first entry of _ProdutosImprimir gets its quantity from the
                    // quantity box.
                    _ProdutosImprimir
                        .FirstOrDefault()
                        .Qtd = (int)numericUpDownQtdImprimir.Value;

                    cEtiqueta.ImprimirEtiqueta(_ProdutosImprimir, comboboxPortaImpressao.Text);
                }
                else
                {
                    MessageBoxPDV.Atencao("Salve entes de testar");
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Works like TestarImpressao but prints through ControleEtiqueta's A4 path, so no port is
        /// needed.
        /// </summary>
        private void TestarImpressaoA4()
        {
            try
            {
                if (_etiquetaAtual != null)
                {
                    var cEtiqueta = new ControleEtiqueta(_etiquetaAtual);

                    _ProdutosImprimir
                        .FirstOrDefault()
                        .Qtd = (int)numericUpDownQtdImprimir.Value;

                    cEtiqueta.ImprimirEtiquetaA4(_ProdutosImprimir);
                }
                else
                {
                    MessageBoxPDV.Atencao("Salve entes de testar");
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
