/*
 * Builds the CupomTroca report from a Troca and its two ProdutoSelecionado lists, produtosSaindo
 * and produtosEntrando, together with company data and a logo from ConfiguracaoSistema.
 * Construction loads the layout, binds one anonymous data row and sets the PDV logo if the layout
 * has a pictureBoxLogoPdv. It then runs ValidarTarja and, when the setting asks for it, replaces
 * the report with a compressed one. Imprimir, Designer and Preview act on the stored result.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTroca;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento
{
    public class CupomTroca : INota
    {
        /// <summary>
        /// Holds the final report, which is the compressed instance when compression applies.
        /// </summary>
        XtraReport _relatorio;

        public CupomTroca(Troca troca,
            List<ProdutoSelecionado> produtosSaindo,
            List<ProdutoSelecionado> produtosEntrando)
        {
            // GerarNota also assigns _relatorio while it works. This stores the instance it
            // returns.
            _relatorio = GerarNota(troca, produtosSaindo, produtosEntrando);
        }

        private XtraReport GerarNota(Troca troca, List<ProdutoSelecionado> produtosSaindo, List<ProdutoSelecionado> produtosEntrando)
        {
            try
            {
                MemoryStream layout = new MemoryStream(Properties.Resources.CupomTroca);
                _relatorio = new DevExpress.XtraReports.UI.XtraReport();
                _relatorio.LoadLayout(layout);

                // The layout binds to these member names, and troca, produtosSaindo and
                // produtosEntrando take their names from the parameters. Renaming a parameter
                // therefore changes the binding.
                var dados = new
                {
                    troca,
                    produtosSaindo,
                    produtosEntrando,
                    ConfiguracaoSistema.EmpresaSelecionada,
                    logoNFe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                // The search covers nested controls. A layout without this picture box is accepted
                // and shows no fixed logo.
                var logoPictureBox = _relatorio.FindControl("pictureBoxLogoPdv", true) as DevExpress.XtraReports.UI.XRPictureBox;

                if (logoPictureBox != null)
                {
                    logoPictureBox.Image = Properties.Resources.LogoPdv;
                }

                // A one-element list makes the whole object a single data row.
                _relatorio.DataSource = new List<object>() { dados };

                ValidarTarja.Validar(_relatorio);

                // The report is replaced only when the setting is true.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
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

                // A null or empty printer name returns without printing, after the print options
                // are already set.
                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                _relatorio.Print(nomeImpressora);
            }
            catch (System.Exception ex)
            {
                // Failures are rethrown without being logged here, so logging is left to the
                // caller, for example ControleImpressao.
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
