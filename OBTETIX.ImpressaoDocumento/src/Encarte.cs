/*
 * Builds a printable promotion flyer from a report layout embedded as a resource and binds one
 * record to it: the promotion, the configured PDV logo decoded from Base64 and the selected
 * company. Before binding, it takes the predominant colors of the promotion's own image and paints
 * the named labels and decorative shapes with them, so the flyer's palette follows the product
 * picture. The constructor builds the document once. Imprimir, Designer and Preview then reuse
 * that same report object, and Imprimir rebuilds the document before sending NumerodeCopias copies
 * to the named printer.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace OBTETIX.ImpressaoDocumento
{
    public class Encarte : INota
    {
        XtraReport _relatorio;
        /// <summary>
        /// Copy count for Imprimir's loop; it stays at 1 in this class, so each call prints one
        /// copy.
        /// </summary>
        private int NumerodeCopias = 1;

        public Encarte(PromocaoCompleta promocao)
        {
            // GerarRelatorio stores the report in _relatorio and also returns it; CreateDocument
            // renders the pages at construction, so Preview can show them without another build.
            _relatorio = GerarRelatorio(promocao);
            if (_relatorio == null)
                return;

            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(PromocaoCompleta promocao)
        {
            try
            {
                // The layout comes from an embedded byte resource read through a MemoryStream, so
                // no file on disk is needed; LoadLayout replaces the empty report's bands and
                // controls with the saved design.
                var linecon = Properties.Resources.EncartePromocao;
                MemoryStream stream = new MemoryStream(linecon);

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);

                // This logo comes from configuration as Base64 and reaches the layout as Imagem;
                // it is not the image used for the color palette below.
                var image = ImageUtil.ImageUtil.FromBase64(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);

                var d = new
                {
                    Promocao = promocao,
                    Imagem = image,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada
                };

                if (_relatorio != null)
                {
                    // FindControl with true also searches nested containers. Each name must exist
                    // in the layout with the cast type: a missing control gives null, which is
                    // dereferenced when colors are found, and a control of another type makes the
                    // cast throw.
                    var objLabelPrecos = (XRLabel)_relatorio.FindControl("labelPrecos", true);
                    var objLabelPrecoAntes = (XRLabel)_relatorio.FindControl("labelPrecoAntes", true);
                    var objLabelTelEmpresa = (XRLabel)_relatorio.FindControl("labelTelefoneEmpresa", true);
                    var objLabelTermosCab = (XRLabel)_relatorio.FindControl("labelTermosCab", true);
                    var objLabelValidade = (XRLabel)_relatorio.FindControl("labelValidade", true);
                    var objLabelTermosEDesc = (XRLabel)_relatorio.FindControl("labelTermos", true);
                    var objLabelNomeEmpresa = (XRLabel)_relatorio.FindControl("labelNomeEmpresa", true);
                    var objLabelPor = (XRLabel)_relatorio.FindControl("labelPor", true);

                    var objShapeCabTras = (XRShape)_relatorio.FindControl("shapeCabTrianguloTras", true);
                    var objShapeCabFrente = (XRShape)_relatorio.FindControl("shapeCabTrianguloFrente", true);

                    var objShapeTrasRodape = (XRShape)_relatorio.FindControl("shapeTrianguloTrasRodape", true);
                    var objShapeFrenteRodape = (XRShape)_relatorio.FindControl("shapeTriaguloFrenteRodape", true);

                    var objShapeCirFrente = (XRShape)_relatorio.FindControl("shapeCirculosFrente", true);
                    var objShapeCirTraz = (XRShape)_relatorio.FindControl("shapeCirculoTras", true);

                    var objShapetriaguloMaior = (XRShape)_relatorio.FindControl("shapeTrianguloMaior", true);
                    var objShapetriaguloMenor = (XRShape)_relatorio.FindControl("shapeTrianguloMenor", true);

                    // Only the first one or two colors are used; a null or empty result leaves the
                    // layout's design colors untouched.
                    var cores = ImageUtil.ImageUtil.CoresPredominantes(promocao.Imagem, true);
                    if (cores?.Count > 0)
                    {
                        // The main color goes to every text label, so prices, company data, terms
                        // and validity share one tone.
                        objLabelPrecos.ForeColor = cores[0];
                        objLabelPrecoAntes.ForeColor = cores[0];
                        objLabelPor.ForeColor = cores[0];
                        objLabelTelEmpresa.ForeColor = cores[0];
                        objLabelNomeEmpresa.ForeColor = cores[0];
                        objLabelTermosCab.ForeColor = cores[0];
                        objLabelValidade.ForeColor = cores[0];
                        objLabelTermosEDesc.ForeColor = cores[0];

                        // The back header triangle takes the second color when there is one,
                        // otherwise the main color at half alpha: ARGB(255, 200, 30, 30) becomes
                        // (127, 200, 30, 30), because 255 / 2 truncates to 127.
                        objShapeCabTras.FillColor = cores.Count > 1 ? cores[1] : Color.FromArgb(cores[0].A / 2, cores[0].R, cores[0].G, cores[0].B);
                        objShapeCabFrente.FillColor = cores[0];

                        // In the footer the roles are swapped: the front triangle gets the
                        // secondary color and the back triangle gets the main color.
                        objShapeFrenteRodape.FillColor = cores.Count > 1 ? cores[1] : Color.FromArgb(cores[0].A / 2, cores[0].R, cores[0].G, cores[0].B);
                        objShapeTrasRodape.FillColor = cores[0];

                        // On the circle shapes ForeColor sets the outline; only the back circle is
                        // also filled.
                        objShapeCirFrente.ForeColor = cores[0];
                        objShapeCirTraz.ForeColor = cores[0];

                        objShapeCirTraz.FillColor = cores[0];
                        objShapetriaguloMaior.FillColor = cores.Count > 1 ? cores[1] : Color.FromArgb(cores[0].A / 2, cores[0].R, cores[0].G, cores[0].B);
                        objShapetriaguloMenor.FillColor = cores[0];
                    }
                }

                // The layout binds to a one-item list, so it prints a single record whose fields
                // are Promocao, Imagem and Empresa. RequestParameters false stops the parameter
                // prompt when the document is built.
                _relatorio.DataSource = new List<Object>() { d };
                _relatorio.RequestParameters = false;
                return _relatorio;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null)
                    return;

                // Removes any parameters stored with the layout before the document is rebuilt for
                // printing.
                _relatorio.Parameters.Clear();

                // Turns off the margin warning, the preview margin lines and the print progress
                // dialog, so printing needs no user interaction.
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // A null or empty printer name ends the call without printing or raising an error.
                if (string.IsNullOrEmpty(nomeImpressora)) return;
                _relatorio.CreateDocument();
                for (var i = 1; i <= NumerodeCopias; i++)
                    (_relatorio).Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                // Printing failures are logged through LogPdv before being passed to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Clears parameters and rebuilds the document before opening the ribbon designer dialog
        /// for this report.
        /// </summary>
        public void Designer()
        {
            try
            {
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                (_relatorio).ShowRibbonDesignerDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Preview()
        {
            try
            {
                // A null report turns Preview into a no-op; otherwise it shows the last built
                // document.
                if (_relatorio == null) return;
                (_relatorio).ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
