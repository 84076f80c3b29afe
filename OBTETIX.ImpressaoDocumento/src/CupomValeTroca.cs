/*
 * Builds a printable exchange-voucher receipt from a VendasValeTroca with the same steps as the
 * gift voucher. It loads the embedded layout, binds one record holding the voucher, its validity
 * setting, the company and the logo, and then runs ValidarTarja. When configured it compresses the
 * report before keeping it for Imprimir, Designer and Preview.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;

namespace OBTETIX.ImpressaoDocumento
{
    public class CupomValeTroca : INota
    {
        private XtraReport _relatorio;

        public CupomValeTroca(VendasValeTroca vpre)
        {
            _relatorio = GerarNota(vpre);
        }

        private XtraReport GerarNota(VendasValeTroca vtro)
        {
            try
            {
                var resource = new System.IO.MemoryStream(ImpressaoDocumento.Properties.Resources.CupomValeTroca);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(resource);
                // ValidadeValeTroca takes its member name from the configuration property. Both it
                // and LogoNFe are read from ConfiguracaoGeralSistema with no null fallback, so
                // that configuration must already be loaded.
                var _nota = new { vtro, ConfiguracaoSistema.ConfiguracaoGeralSistema.ValidadeValeTroca, ConfiguracaoSistema.EmpresaSelecionada, LogoPdv = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) };
                // An absent control is skipped. A control with this name that is not an
                // XRPictureBox makes the cast throw.
                DevExpress.XtraReports.UI.XRPictureBox logo = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (logo != null)
                {
                    logo.Image = ImpressaoDocumento.Properties.Resources.LogoPdv;
                }
                _relatorio.DataSource = new List<dynamic> { _nota };
                // This runs after DataSource is set and before any compression, so it sees the
                // bound, uncompressed report.
                ValidarTarja.Validar(_relatorio);
                // When compression is on, _relatorio is swapped for the compressed report returned
                // here.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }
                return _relatorio;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// With a null or empty printer name the display flags are still set and the method returns
        /// without printing. Print failures are logged before being rethrown.
        /// </summary>
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                {
                    return;
                }

                _relatorio.Print(nomeImpressora);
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
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void Preview()
        {
            try
            {
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
