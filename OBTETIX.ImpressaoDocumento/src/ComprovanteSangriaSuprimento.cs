/*
 * Builds a receipt report from the ComprovanteSangria layout and exposes print, designer and
 * preview through INota. It is fed either with row objects from the caller or by loading a
 * FinanceiroMovimento by id and assembling the rows here. Both constructors end in
 * GerarComprovanteSangriaSuprimento, which only loads the layout and sets the data source. The id
 * path does the database lookups before that. No logo box, ValidarTarja check or compression is
 * applied, unlike the other receipts.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OBTETIX.ImpressaoDocumento
{
    public class ComprovanteSangriaSuprimento : INota
    {
        XtraReport _relatorio;

        /// <summary>
        /// The rows must already have the member names the layout binds to, as the id constructor
        /// builds them.
        /// </summary>
        public ComprovanteSangriaSuprimento(List<Object> dinamico)
        {
            _relatorio = GerarComprovanteSangriaSuprimento(dinamico);
        }

        public ComprovanteSangriaSuprimento(string idFinanceiroMovimento)
        {
            // Looks up the movement first, and then its payments, the payment method, the caixa
            // and the movement type. f must be found, because its idCaixa and
            // idFinanceiroMovimentoTipo are read directly.
            var f = new FinanceiroMovimento().Getid(idFinanceiroMovimento);
            List<FinanceiroPagamento> fp = new FinanceiroPagamento().GetidFinanceiroMovimento(idFinanceiroMovimento);
            // Only the first payment is shown. When there are none, fin is null and the ?.
            // operator passes a null id to FrmPagamento.Get.
            FinanceiroPagamento fin = fp.FirstOrDefault();
            FrmPagamento fr = new FrmPagamento().Get(fin?.idFormaPagamento, true).FirstOrDefault();
            Model.Financeiro.Caixa cx = new Model.Financeiro.Caixa().GetIdCaixa(f.idCaixa);
            FinanceiroMovimentoTipo fmt = new FinanceiroMovimentoTipo().GetId(f.idFinanceiroMovimentoTipo);

            // The result is one row whose members are one-element lists, so each entity reaches
            // the layout as a collection. The member names, including the short fmt, are what the
            // layout binds to.
            List<Object> objetos = new List<Object>
            {
                new { FinanceiroPagamento = new List<object>(){fin} , FinanceiroMovimento = new List<object>(){f} , FrmPagamento = new List<object>(){fr}, Caixa = new List<object>(){cx}, fmt = new List<object>(){fmt} , EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada , logoNFe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                }
            };

            _relatorio = GerarComprovanteSangriaSuprimento(objetos);
        }

        private XtraReport GerarComprovanteSangriaSuprimento(List<Object> comprov)
        {
            try
            {
                MemoryStream layout = new MemoryStream(Properties.Resources.ComprovanteSangria);
                _relatorio = new DevExpress.XtraReports.UI.XtraReport();
                _relatorio.LoadLayout(layout);

                // The list is used directly as the data source, so each element becomes one report
                // row.
                _relatorio.DataSource = comprov;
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

                // A null or empty printer name returns without printing. The margin and status
                // options are already set by then.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                _relatorio.Print(nomeImpressora);
            }
            catch (System.Exception ex)
            {
                // The exception is logged and then rethrown so the caller can still react to it.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                DevExpress.XtraReports.UI.XtraReportDesignerExtensions.ShowRibbonDesignerDialog(_relatorio);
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
                DevExpress.XtraReports.UI.XtraReportPreviewExtensions.ShowRibbonPreviewDialog(_relatorio);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
