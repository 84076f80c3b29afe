/*
 * Builds the report for a manually issued credit and renders it when the object is created. The
 * data source holds the credit, the company, the client (or null) and the client's open instalment
 * balance. Imprimir sends one copy to the given printer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.Util.ImpressaoUtil;
using OBTETIX.Model.ModelNoBD;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaGerencialManualCredito : INota
    {
        private XtraReport _relatorio;

        /// <summary>
        /// An exception is thrown if no report was built. CreateDocument renders the pages here,
        /// before Imprimir or Preview is called.
        /// </summary>
        public NotaGerencialManualCredito(VendasCredito credito,bool cobrarJuros = true)
        {
            _relatorio = BuscarVendas(credito,cobrarJuros);
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");
            _relatorio.CreateDocument();
        }

        private XtraReport BuscarVendas(VendasCredito credito,bool cobrarJuros = true)
        {
            try
            {
                var reportStream = new MemoryStream(Resources.NotaCreditoManual);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(reportStream);
                // The logo box is looked up in the layout and filled only if the layout has one.
                var logoPdvImage = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (logoPdvImage != null)
                    logoPdvImage.Image = Properties.Resources.LogoPdv;
                var ds = new
                {
                    vendasCredito = credito,
                    empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    cliente = string.IsNullOrEmpty(credito.IdCliente)?null: new ClienteSelecionado()
                        .Get(credito.IdCliente),
                    dt = string.Format("{0:C2}", new VendasCrediario()
                        .GetTotalCreadiarioAberto(credito.IdCliente,cobrarJuros)),
                    logo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema
                        .LogoNFe)
                };
                _relatorio.DataSource = new List<dynamic>() {ds};
                ValidarTarja.Validar(_relatorio);
                // When compression is on, the returned report replaces the one loaded above.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }
                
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
                // The margins warning is turned on here, unlike the payment receipt.
                _relatorio.ShowPrintMarginsWarning = true;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // An empty printer name means nothing is printed and no error is raised.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;
                _relatorio.Print(nomeImpressora);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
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
