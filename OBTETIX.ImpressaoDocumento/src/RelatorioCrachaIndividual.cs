/*
 * Builds a badge report for one or more users from an embedded layout, binding the user list, the
 * selected company and a logo as one record. The logo is the configured PDV screen logo when one
 * is set, otherwise the embedded LogoPdv bitmap. Its predominant colors fill two decorative shapes
 * found by position in the top margin band. The constructor throws on a null or empty user list,
 * and Imprimir rebuilds the document and prints one copy.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace OBTETIX.ImpressaoDocumento
{
    public class RelatorioCrachaIndividual
    {
        XtraReport _relatorio;

        public RelatorioCrachaIndividual(List<UsuarioSelecionado> usuarios)
        {
            _relatorio = GerarRelatorio(usuarios);
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<UsuarioSelecionado> usuarios)
        {
            try
            {
                // usuarios?.Count > 0 is false for both a null and an empty list, so both count as
                // no data.
                if (!(usuarios?.Count > 0))
                    return null;

                MemoryStream stream = new MemoryStream(Properties.Resources.RelatorioCracha);

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);

                // IsEmpty picks between the configured Base64 logo and the embedded bitmap; the
                // chosen image is bound as Imagem and also feeds the color palette.
                var image = !ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV.IsEmpty()
                    ? ImageUtil.ImageUtil.FromBase64(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV)
                    : (Bitmap)Properties.Resources.LogoPdv;

                var d = new
                {
                    UsuarioSelecionado = usuarios,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    Imagem = image
                };

                if (_relatorio != null)
                {
                    // These shapes are found by index, not by name: the sixth and seventh children
                    // of the second control in TopMargin. Reordering those controls in the layout
                    // changes which shapes get colored, or makes the index or the cast fail.
                    var objShapeComprovante = (XRShape)_relatorio.Bands[BandKind.TopMargin].Controls[1].Controls[5];
                    var objShapeGruposDePessoas = (XRShape)_relatorio.Bands[BandKind.TopMargin].Controls[1].Controls[6];

                    var cores = ImageUtil.ImageUtil.CoresPredominantes(image);
                    if (cores?.Count > 0)
                    {
                        objShapeComprovante.FillColor = cores[0];
                        // The second shape uses the second color when there is one, else the first
                        // color at half alpha, so an alpha of 255 becomes 127.
                        objShapeGruposDePessoas.FillColor = cores.Count > 1 ? cores[1] : Color.FromArgb(cores[0].A / 2, cores[0].R, cores[0].G, cores[0].B);
                    }
                }

                // The picture box always gets the embedded LogoPdv, even when the configured logo
                // was chosen for Imagem.
                var objLogo = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (objLogo != null)
                {
                    objLogo.Image = Properties.Resources.LogoPdv;
                }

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
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // With no printer name nothing is printed. Otherwise one copy is sent after the
                // rebuild, and failures are logged and passed on.
                if (string.IsNullOrEmpty(nomeImpressora)) return;
                _relatorio.CreateDocument();
                (_relatorio).Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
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
                (_relatorio).ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
