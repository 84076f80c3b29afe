using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.RelatorioModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Relatorio
{
    /// <summary>
    /// Loads a stored report template, binds the supplied table to it and to every cross tab, and
    /// prepares a print tool for preview.
    /// </summary>
    public class RelatorioView
    {

        public XtraReport Xtra;

        private ReportPrintTool reportPrint;

        private string sql = string.Empty;

        private DataTable Dados;

        private Model.RelatorioModel.Relatorio _relatorioAtual;
        private List<ParametroRelatorio> _listaParametros;

        /// <summary>
        /// CONSTRUTOR DA CLASSE RELATÓRIO VIEW.
        /// </summary>
        /// <param name="relatorioAtual">Parametro com os dados do relatório selecionado</param>
        /// <param name="listaParametros">Parametro com a lista de parametros do banco e também os adicionados pela tela</param>
        /// <param name="dados">Os dados para serem jogados no relatório</param>
        public RelatorioView(Model.RelatorioModel.Relatorio relatorioAtual, List<ParametroRelatorio> listaParametros, DataTable dados)
        {            
            this._relatorioAtual = relatorioAtual;
            this._listaParametros = listaParametros;
            this.Dados = dados;

            var ms = ControleRelatorio.RetornarStreamRelatorio(relatorioAtual);

            // This instance is replaced at once by the one loaded from the stream on the next
            // line.
            Xtra = new XtraReport();
            // The second argument lets the loaded report load its scripts.
            Xtra = XtraReport.FromStream(ms, true);
            Xtra.DataSource = Dados;

            var crossTabs = Xtra.Report.AllControls<XRCrossTab>().ToList();
            // Cross tabs keep their own data source, so each one is pointed at the same table as
            // the report.
            if (crossTabs?.Count > 0)
            {
                foreach (var crossTab in crossTabs)
                {
                    crossTab.DataSource = Xtra.DataSource;
                }
            }            

            // Header, footer and margins are applied after loading, so they override what the
            // stored template defines.
            ControleRelatorio.RetornarCabecalhoeRodape(Xtra.Bands, _relatorioAtual, _listaParametros);
            Xtra.Margins = ControleRelatorio.RetornarMargens();

            this.sql = _relatorioAtual.SQL;

            // Created last, so the preview reflects the data, bands and margins set above.
            reportPrint = new ReportPrintTool(Xtra);
        }

        /// <summary>
        /// FUNÇÃO OPCIONAL PARA VISUALIZAÇÃO DO RELATÓRIO;
        /// </summary>
        public void View()
        {            
            try
            {
                if (reportPrint != null)
                    reportPrint.ShowPreviewDialog();              
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
