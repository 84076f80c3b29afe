/*
 * Builds a test print report from a layout stored in resources and fills it with the printer name
 * and the selected company's logo and texts. The report can then be printed, previewed or opened
 * in the designer. The constructor builds and renders the report once, so every public method
 * works on the same _relatorio. Imprimir and Designer render it again before use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Util.ImpressaoUtil;
using DevExpress.XtraReports.UI;

namespace OBTETIX.Configuracao
{
    public class TesteImpressao
    {
        private XtraReport _relatorio;

        public TesteImpressao(string nomeimpressora)
        {
            // GerarRelatorio also assigns _relatorio itself, so the field is already set when this
            // null check runs.
            _relatorio = GerarRelatorio(nomeimpressora);

            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(string nomeimpressora)
        {
            try
            {
                // The layout bytes come from a resource and are loaded into a fresh report, so its
                // bands and bindings come from that layout rather than from code.
                var memeorystreamlayout = new MemoryStream(Properties.Resources.NotaTeste);

                _relatorio = new XtraReport();

                _relatorio.LoadLayout(memeorystreamlayout);

                // A single anonymous row is the whole data source. The logo is stored as Base64
                // text and is converted to a byte array here.
                var xfield = new
                {
                    nomeimpressora,
                    ConfiguracaoSistema.EmpresaSelecionada,
                    LogoNFe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.TituloCondicional,
                    ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalCondicional
                };
                _relatorio.DataSource = new List<object>
                {
                    xfield
                };

                // Stops the report from prompting for parameter values before rendering.
                _relatorio.RequestParameters = false;

                // When compressed printing is on, the report is replaced by what Comprimir
                // returns, after the data source is set.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_NFCeComprimida == true)
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);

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

                // With no printer name the method returns quietly without printing, after the
                // display flags are already set.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                _relatorio.CreateDocument();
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
                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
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
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
