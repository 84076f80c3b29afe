/*
 * Turns a label layout and a list of products into labels, either as commands for a thermal
 * printer through ACBrETQ or as DevExpress panels placed on an A4 page for preview. The
 * constructor loads the layout's active lines once. Both print paths repeat every layout line for
 * each copy of each product, filling the layout's columns left to right before starting a new row.
 * GetTexto fills a {Property} placeholder in a line's text from the product by reflection. In the
 * thermal path, measures are converted with the shared field mult, which ImprimirEtiqueta sets
 * before the position helpers read it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ACBrFramework.ETQ;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Etiquetas;
using OBTETIX.TelaEspera;
using DevExpress.XtraReports.UI;

namespace OBTETIX.Etiquetas
{
    public class ControleEtiqueta
    {
        List<ProdutosEtiqueta> _ProdutosImprimir;
        private readonly EtiquetaLayout _etiqueta;
        private readonly List<EtiquetaLayoutLinhas> _EtiquetaLayoutLinhas;
        /// <summary>
        /// Scale from layout measures to printer units, read by GetPosicaoHorizontal and
        /// GetPosicaoVertical. At 100 a measure of 1 becomes 100 tenths of a millimetre, matching
        /// the ETQUnidade set on the printer. ImprimirEtiqueta sets it to 10 for dot-based layouts,
        /// and it keeps that value for later calls on the same instance.
        /// </summary>
        private int mult = 100;

        public ControleEtiqueta(EtiquetaLayout layout)
        {
            _etiqueta = layout;
            // Inactive lines are dropped here, so both print paths only ever see active lines.
            _EtiquetaLayoutLinhas = new EtiquetaLayoutLinhas().Get(_etiqueta.idEtiquetaLayout)
                .Where(n => !n.Inativo).ToList();
        }

        /// <summary>
        /// Each copy of each product draws every layout line at the current column's offset. A
        /// printer label is closed and sent once all QtdColuna columns are filled or the last
        /// labels run out.
        /// </summary>
        public void ImprimirEtiqueta(List<ProdutosEtiqueta> produtosImprimir, string porta)
        {
            try
            {
                // A null list returns before the printer is mapped or opened. An empty list opens
                // the printer, prints nothing and deactivates it.
                if (produtosImprimir == null) return;
                MapearImpressoraRede.MapearImpressoraNaRede(porta);
                _ProdutosImprimir = produtosImprimir;
                // Enum.Parse throws on a linguagem that names no ETQModelo member, which sends
                // control to the catch below before anything is printed. A null Avanco falls back
                // to 779.
                ACBrETQ etq = new ACBrETQ
                {
                    Modelo = (ETQModelo)Enum.Parse(typeof(ETQModelo), _etiqueta.linguagem),
                    Porta = porta,
                    Ativo = true,
                    Avanco = _etiqueta.Avanco ?? 779,
                    Unidade = ETQUnidade.etqDecimoMilimetro,
                    Temperatura = _etiqueta.Temperatura
                };

                etq.IniciarEtiqueta();

                // When the layout gives dots per millimetre, positions are computed in millimetres
                // (mult 10) and then multiplied into dots. For example, Altura 3 with PontosPmm 8
                // gives Q240.
                if ((_etiqueta.PontosPmm ?? 0) > 0)
                {
                    mult = 10;
                    // The first queued command is kept and three lines are appended: Q with height
                    // and gap, q with width, all in dots. A MargemColuna1 below 1 is replaced by 1
                    // before scaling, so the value comes out as 1 * mult * PontosPmm.
                    var cabecalho = string.Format(
                        "{0}\nQ{1},{2}\nq{3}",
                        etq.ETQ.ListaCmd[0],
                        (int)(_etiqueta.Altura * mult * (_etiqueta.PontosPmm ?? 0)),
                        (int)((_etiqueta.MargemColuna1 < 1 ? 1 : _etiqueta.MargemColuna1) * mult *
                              (_etiqueta.PontosPmm ?? 0)),
                        (int)(_etiqueta.Largura * mult * (_etiqueta.PontosPmm ?? 0)));
                    // The queued commands are replaced by this single string, so any other
                    // commands queued by IniciarEtiqueta are dropped.
                    etq.ETQ.ListaCmd = new[] { cabecalho };
                }


                // Running count of labels not yet in a completed printer row. It is lowered by
                // QtdColuna after each row, so the test below can flush a final partial row.
                int qtdLabels = produtosImprimir.Sum(n => n.Qtd);
                int coluna = 1;
                foreach (var item in _ProdutosImprimir)
                {
                    for (int i = 0; i < item.Qtd; i++)
                    {
                        foreach (var layoutlinha in _EtiquetaLayoutLinhas.Where(n => !n.Inativo))
                        {
                            int horizontal = GetPosicaoHorizontal(coluna, layoutlinha);
                            int vertical = GetPosicaoVertical(layoutlinha);

                            // Example: with mult 10, Horizontal 0.5, MargemColuna1 0.2 and no
                            // adjustment, GetPosicaoHorizontal gives 7; at PontosPmm 8 this
                            // becomes 56 dots.
                            if ((_etiqueta.PontosPmm ?? 0) > 0)
                            {
                                horizontal = horizontal * (_etiqueta.PontosPmm ?? 0);
                                vertical = vertical * (_etiqueta.PontosPmm ?? 0);
                            }

                            var tipoLinha =
                                (EtiquetaTipoLinha)Enum.Parse(typeof(EtiquetaTipoLinha), layoutlinha.TipoLinha);
                            // A null Orientacao counts as Normal. TipoLinha, Orientacao and
                            // ETQBarraExibeCodigo must match enum member names, or Enum.Parse
                            // throws and printing stops in the outer catch.
                            var orientacao =
                                (EtqOrientacao)Enum.Parse(typeof(EtqOrientacao), layoutlinha.Orientacao ?? "Normal");

                            switch (tipoLinha)
                            {
                                case EtiquetaTipoLinha.CÓDIGO__DE__BARRAS:
                                    etq.ImprimirBarras(orientacao, layoutlinha.TipoBarras,
                                        (layoutlinha.LarguraBarraLarga ?? 0).ToString(),
                                        (layoutlinha.LarguraBarraFina ?? 0).ToString(),
                                        vertical, horizontal, GetTexto(layoutlinha, item, layoutlinha.Texto),
                                        layoutlinha.AlturaCodBarras ?? 0,
                                        (ETQBarraExibeCodigo)Enum.Parse(typeof(ETQBarraExibeCodigo),
                                            layoutlinha.ETQBarraExibeCodigo));
                                    break;
                                case EtiquetaTipoLinha.CAIXA:
                                    etq.ImprimirCaixa(vertical, horizontal, (int)(layoutlinha.Largura ?? 0),
                                        (int)(layoutlinha.Altura ?? 0),
                                        layoutlinha.EspessuraVertical ?? 0, layoutlinha.EspessuraHorizontal ?? 0);
                                    break;
                                case EtiquetaTipoLinha.LINHA:
                                    etq.ImprimirLinha(vertical, horizontal, (int)layoutlinha.Largura,
                                        (int)(layoutlinha.Altura ?? 0));
                                    break;
                                case EtiquetaTipoLinha.TEXTO:
                                    string texto = GetTexto(layoutlinha, item, layoutlinha.Texto);

                                    string[] words = texto.Split(' ');
                                    // Line pitch is Fonte * 17 units. A null Fonte counts as 0.
                                    int alturalinha = (layoutlinha.Fonte ?? 0) * 17;
                                    int proximaLinha = alturalinha;
                                    // Wrapping applies only when a positive TamanhoLimiteCampo is
                                    // set and the filled text is longer than it. Otherwise the
                                    // whole text goes out as one call below.
                                    if (layoutlinha.TamanhoLimiteCampo.GetValueOrDefault() > 0 &&
                                        texto.Length > layoutlinha.TamanhoLimiteCampo)
                                    {
                                        List<string> quebras = new List<string>();
                                        string campo = string.Empty;
                                        foreach (string word in words)
                                        {
                                            // Greedy word wrap. The trailing space added to each
                                            // word counts toward the limit. Example, limit 10,
                                            // "CAFE TORRADO MOIDO": "CAFE " (5) + TORRADO (7) = 12
                                            // > 10 starts a new piece, giving "CAFE ", "TORRADO ",
                                            // "MOIDO ". A first word longer than the limit pushes
                                            // an empty piece, which the print loop skips.
                                            if (campo.Length + word.Length > layoutlinha.TamanhoLimiteCampo)
                                            {
                                                quebras.Add(campo);
                                                campo = string.Empty;
                                            }

                                            campo = campo + word + " ";
                                        }

                                        quebras.Add(campo);

                                        foreach (var quebra in quebras)
                                        {
                                            if (string.IsNullOrEmpty(quebra))
                                                continue;
                                            // Lines stop once the position goes below zero, so
                                            // text moving bottom-to-top does not print past the
                                            // label edge.
                                            if (vertical < 0)
                                                break;
                                            etq.ImprimirTexto(orientacao, layoutlinha.Fonte ?? 0,
                                                layoutlinha.MultiplicadorH ?? 0,
                                                layoutlinha.MultiplicadorV ?? 0, vertical, horizontal, quebra.Trim(),
                                                layoutlinha.SubFonte ?? 0, layoutlinha.ImprimirReverso ?? false);
                                            campo = string.Empty;
                                            // Each wrapped piece moves by Fonte * 17 in the
                                            // label's reading direction. For an Orientacao other
                                            // than these two, every piece prints at the same
                                            // position. vertical is recomputed for each layout
                                            // line, so this shift does not carry over to the next
                                            // line.
                                            switch (_etiqueta.Orientacao)
                                            {
                                                case EtiquetaOrientacao.BAIXO_CIMA:
                                                    vertical -= proximaLinha;
                                                    break;
                                                case EtiquetaOrientacao.CIMA_BAIXO:
                                                    vertical += proximaLinha;
                                                    break;
                                            }
                                        }

                                        // Leaves the switch so the single-line print after the if
                                        // block is not reached for wrapped text.
                                        break;
                                    }

                                    etq.ImprimirTexto(orientacao,
                                        layoutlinha.Fonte ?? 0,
                                        layoutlinha.MultiplicadorH ?? 0, layoutlinha.MultiplicadorV ?? 0, vertical,
                                        horizontal,
                                        texto, layoutlinha.SubFonte ?? 0,
                                        layoutlinha.ImprimirReverso ?? false);
                                    break;
                            }
                        }

                        // Example with QtdColuna 3 and 5 labels in total: the third label fills
                        // the row and qtdLabels drops to 2. The next row is flushed at column 2
                        // because coluna equals the 2 labels left.
                        if (_etiqueta.QtdColuna == coluna || coluna == qtdLabels)
                        {
                            coluna = 1;
                            etq.FinalizarEtiqueta();
                            etq.Imprimir();
                            etq.IniciarEtiqueta();
                            qtdLabels -= _etiqueta.QtdColuna;
                        }
                        else
                            coluna++;
                    }
                }

                etq.Desativar();

            }
            catch (Exception ex)
            {
                // Any failure, including bad enum text, is logged as a warning and shown to the
                // user. Labels not yet sent are not printed.
                LogPdv.Instance.Warn(ex);
                MessageBoxPDV.Atencao(ex.Message, "Imprimir Etiqueta");
            }
        }

        /// <summary>
        /// Builds one panel per copy through EtiquetaUtil.GerarEtiqueta and positions it in pixels,
        /// converted from the layout's centimetre fields. The whole set is shown in a preview
        /// rather than sent to a printer.
        /// </summary>
        public void ImprimirEtiquetaA4(List<ProdutosEtiqueta> produtosImprimir)
        {
            try
            {
                DocumentoA4 doc = new DocumentoA4();

                int linha = 1;
                int coluna = 1;

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando impressão...", false);

                foreach (var item in produtosImprimir)
                {
                    for (int i = 0; i < item.Qtd; i++)
                    {
                        XRPanel panel = EtiquetaUtil.GerarEtiqueta(_etiqueta, _EtiquetaLayoutLinhas, item);
                        panel.CanGrow = true;
                        panel.CanShrink = false;

                        int ajusteHorizontal = EtiquetaUtil.CMToPixel(_etiqueta.AjusteHorizontal);
                        int ajusteVertical = EtiquetaUtil.CMToPixel(_etiqueta.AjusteVertical);
                        int posH = 0;
                        // Only columns 1 to 6 have margins. A column outside that range leaves the
                        // panel at the left edge, without the horizontal adjustment.
                        switch (coluna)
                        {
                            case 1:
                                posH = EtiquetaUtil.CMToPixel(_etiqueta.MargemColuna1) + ajusteHorizontal;
                                break;
                            case 2:
                                posH = EtiquetaUtil.CMToPixel(_etiqueta.MargemColuna2) + ajusteHorizontal;
                                break;
                            case 3:
                                posH = EtiquetaUtil.CMToPixel(_etiqueta.MargemColuna3) + ajusteHorizontal;
                                break;
                            case 4:
                                posH = EtiquetaUtil.CMToPixel(_etiqueta.MargemColuna4) + ajusteHorizontal;
                                break;
                            case 5:
                                posH = EtiquetaUtil.CMToPixel(_etiqueta.MargemColuna5) + ajusteHorizontal;
                                break;
                            case 6:
                                posH = EtiquetaUtil.CMToPixel(_etiqueta.MargemColuna6) + ajusteHorizontal;
                                break;
                        }

                        // Each row below the first shifts down by one label height plus one row
                        // spacing. For example, row 3 moves by 2 * CMToPixel(Altura) + 2 *
                        // CMToPixel(EspacamentoLinha) from the vertical adjustment.
                        int posV = ajusteVertical;
                        if (linha > 1)
                        {
                            posV += EtiquetaUtil.CMToPixel(_etiqueta.Altura) * (linha - 1);
                            posV += EtiquetaUtil.CMToPixel(_etiqueta.EspacamentoLinha) * (linha - 1);
                        }

                        panel.LocationF = new PointF(posH, posV);

                        // A row is complete when coluna equals QtdColuna. Unlike the thermal path,
                        // nothing is flushed here, because all panels go into one document.
                        if (coluna == _etiqueta.QtdColuna)
                        {
                            linha++;
                            coluna = 1;
                        }
                        else
                            coluna++;

                        doc.AddControl(panel);
                    }
                }

                TelaEspera.TelaEspera.Fechar();

                doc.Preview();

            }
            catch (Exception ex)
            {
                // The wait screen is closed on failure too. The error is only logged and no
                // message is shown.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Only the first {...} placeholder in texto is looked at, and every occurrence of that
        /// exact placeholder is replaced. Names are matched case-sensitively against public
        /// properties of the product. A null property value becomes an empty string. Text without
        /// braces is returned unchanged.
        /// </summary>
        public string GetTexto(EtiquetaLayoutLinhas etiquetaLayoutLinhas, ProdutosEtiqueta prodEtiqueta, string texto)
        {
            try
            {
                var regexbuilder = new Regex(@"\{[^\}]+?\}");
                var matchvalor = regexbuilder.Match(texto);
                var textodados = matchvalor.Value.Replace("{", "").Replace("}", "");
                if (string.IsNullOrEmpty(textodados))
                    return texto;


                // A comma list such as {Referencia,Codigo} is tried in order as fallbacks. Names
                // that match no property are skipped.
                if (textodados.Contains(","))
                {
                    var textos = textodados.Split(',');
                    for (int j = 0; j < textos.Length; j++)
                    {
                        var valortemp = textos[j];
                        var prodprop = prodEtiqueta.GetType().GetProperties()
                            .FirstOrDefault(c => c.Name.Equals(valortemp));
                        if (prodprop == null)
                            continue;
                        var valprop = prodprop.GetValue(prodEtiqueta, null) ?? "";
                        var valor = texto.Replace(matchvalor.Value, valprop.ToString());
                        // The result is the whole text after replacement, so moving on to the next
                        // name happens only when the text consists of the placeholder alone and
                        // the value is empty. If any other text is present, the first matching
                        // property wins even when its value is empty.
                        if (!string.IsNullOrEmpty(valor))
                            return valor;
                    }


                    // No name in the list produced a non-empty result, so the placeholder stays in
                    // the text as written.
                    return texto;
                }

                var prodprops = prodEtiqueta.GetType().GetProperties()
                    .FirstOrDefault(c => c.Name.Equals(textodados));
                // An unknown property name leaves the placeholder in the printed text.
                if (prodprops == null)
                    return texto;

                var val = prodprops.GetValue(prodEtiqueta, null) ?? "";

                return texto.Replace(matchvalor.Value, val.ToString());
            }
            catch (Exception ex)
            {
                // A failure, such as a null texto rejected by Regex.Match, is logged and yields
                // empty text. The label still prints, without that field.
                LogPdv.Instance.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Layout Vertical plus the label's AjusteVertical, scaled by mult and truncated to int.
        /// Example: 1.25 and 0.1 at mult 100 give 135.
        /// </summary>
        private int GetPosicaoVertical(EtiquetaLayoutLinhas layoutlinha)
        {
            return (int)((layoutlinha.Vertical * mult) + (_etiqueta.AjusteVertical * mult));
        }

        /// <summary>
        /// Sum of the column's margin, the line's own Horizontal and AjusteHorizontal, scaled by
        /// mult and truncated. Column 0 is treated like column 1. Columns above 6 return 0. Because
        /// ajuste is decimal, the sum is decimal, and a result outside the int range throws
        /// OverflowException in the cast.
        /// </summary>
        private int GetPosicaoHorizontal(int coluna, EtiquetaLayoutLinhas linha)
        {
            try
            {
                decimal ajuste = _etiqueta.AjusteHorizontal * mult;
                int horizontal = 0;
                switch (coluna)
                {
                    case 0:
                        horizontal = (int)(_etiqueta.MargemColuna1 * mult + linha.Horizontal * mult + ajuste);
                        break;
                    case 1:
                        horizontal = (int)(_etiqueta.MargemColuna1 * mult + linha.Horizontal * mult + ajuste);
                        break;
                    case 2:
                        horizontal = (int)(_etiqueta.MargemColuna2 * mult + linha.Horizontal * mult + ajuste);
                        break;
                    case 3:
                        horizontal = (int)(_etiqueta.MargemColuna3 * mult + linha.Horizontal * mult + ajuste);
                        break;
                    case 4:
                        horizontal = (int)(_etiqueta.MargemColuna4 * mult + linha.Horizontal * mult + ajuste);
                        break;
                    case 5:
                        horizontal = (int)(_etiqueta.MargemColuna5 * mult + linha.Horizontal * mult + ajuste);
                        break;
                    case 6:
                        horizontal = (int)(_etiqueta.MargemColuna6 * mult + linha.Horizontal * mult + ajuste);
                        break;
                }

                return horizontal;
            }
            catch (Exception ex)
            {
                // After the error is shown, 0 is returned and the line is placed at the left edge.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message, "Imprimir Etiqueta");
                return 0;
            }
        }
    }
}
