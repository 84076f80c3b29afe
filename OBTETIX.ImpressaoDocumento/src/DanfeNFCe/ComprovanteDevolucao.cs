/*
 * Builds the receipt for a returned sale (DevolucaoNFCompleta), together with the sale, the
 * selected payments and the logged-in user, from a single embedded layout with no print-type
 * selection. GerarRelatorio always runs ValidarTarja and compresses the report when the compressed
 * NFC-e setting is exactly true, and the constructor then renders it. Imprimir prints to the
 * printer name it receives, and a StartPrint handler sets the job's copy count to two. Errors are
 * logged to LogPdv and rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Util.ImpressaoUtil;
using Properties = OBTETIX.ImpressaoDocumento.Properties;

namespace OBTETIX.ImpressaoDocumento.DanfeNFCe
{
    public class ComprovanteDevolucao : INota
    {
        private XtraReport _relatorio;
        /// <summary>
        /// Stores the built report and renders it once; the report stays null only if
        /// GerarRelatorio returns null.
        /// </summary>
        public ComprovanteDevolucao(DevolucaoNFCompleta devNFeCompleta, List<FinanceiroPagamentoCompleto> pagamentosSelecionados, VendaCompleta venda)
        {
            _relatorio = GerarRelatorio(devNFeCompleta, pagamentosSelecionados, venda);
            if(_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(DevolucaoNFCompleta devNFeCompleta,
            List<FinanceiroPagamentoCompleto> pagamentosSelecionados, VendaCompleta venda)
        {
            try
            {
                var stream = new MemoryStream(Properties.Resources.ComprovanteDevolucao);
                _relatorio = new XtraReport();
                // Print dialogs and margin warnings are turned off as soon as the report is
                // created, so printing needs no user input.
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                _relatorio.LoadLayout(stream);
                // Usuario and EmpresaSelecionada are read from ConfiguracaoSistema at build time,
                // so the receipt shows whoever is logged in when it is constructed.
                var relatorioModel = new
                {
                    Venda = venda,
                    Devolucao = devNFeCompleta,
                    Pagamentos = pagamentosSelecionados,
                    Usuario = ConfiguracaoSistema.UsuarioLogado,
                    ConfiguracaoSistema.EmpresaSelecionada,
                    LogoMarca = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };
                _relatorio.DataSource = new List<object> { relatorioModel };
                // Replaces the logo only if the layout has this control; nested bands are searched
                // too.
                var pictureBox = (XRPictureBox) _relatorio.FindControl("pictureBoxLogoPdv", true);
                if (pictureBox != null)
                {
                    pictureBox.Image = Properties.Resources.LogoPdv;
                }
                // Runs for every receipt built here, since there is no A4 variant.
                ValidarTarja.Validar(_relatorio);
                // Compression only when the setting is exactly true; the returned report replaces
                // _relatorio.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    _relatorio  = ComprimirImpressao.Comprimir(_relatorio);
                }
                return _relatorio;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                // throw; rethrows the caught exception with its original stack trace after
                // logging.
                throw;
            }
        }
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null)
                {
                    if(_relatorio?.DataSource == null) return;
                }

                // Set again before printing so that no status dialog or margin warning interrupts
                // the job.
                _relatorio.ShowPrintStatusDialog = false;
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.PrintingSystem.StartPrint += PrintingSystem_StartPrint;
                // nomeImpressora is used as given; there is no stored printer to fall back on
                // here.
                _relatorio.Print(nomeImpressora);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Copies is a PrinterSettings value, so a single Print call produces both copies in one
        /// job.
        /// </summary>
        private void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
        {
            // Define 2 cópias
            e.PrintDocument.PrinterSettings.Copies = 2;
        }

        public void Designer()
        {
            try
            {
                if (_relatorio == null) return;
                // The designer opens only when the selected company's Producao flag is not exactly
                // true.
                if (ConfiguracaoSistema.EmpresaSelecionada.Producao == true)
                {
                    return;
                }
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Shows the ribbon preview of the rendered receipt; does nothing when no report exists.
        /// </summary>
        public void Preview()
        {
            try
            {
                if (_relatorio == null) return;
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }
    }
}
