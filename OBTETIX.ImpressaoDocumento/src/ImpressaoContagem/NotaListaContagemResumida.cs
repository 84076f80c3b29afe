/*
 * Prints a summarised list of counts (Contagem) from one of two embedded DevExpress layouts: one
 * for A4 and a separate one for receipt output. The constructor calls GerarRelatorio, which passes
 * Cupom as a second argument to the type selection and copies the printer, preview flag and copy
 * count from Util's static settings. GerarRelatorio then loads the matching layout and binds one
 * record with the counts, the company and the logo. Only receipt output gets the tarja check and
 * optional compression. Imprimir sends one job per copy, while Designer and Preview work on the
 * report built by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.DataSource;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelContagem;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.ImpressaoUtil;
using Properties = OBTETIX.ImpressaoDocumento.Properties;

namespace OBTETIX.ImpressaoDocumento.ImpressaoContagem
{
    public class NotaListaContagemResumida : INota
    {
        /// <summary>
        /// Report built by the constructor; null when the print type is neither A4 nor Cupom.
        /// </summary>
        private XtraReport _relatorio;
        /// <summary>
        /// Public field, set from Util.Visualizar in both the A4 and Cupom branches.
        /// </summary>
        public bool Visualizar;
        private object _resourceAtual = null;
        private string idEntregas;
        /// <summary>
        /// Number of print jobs Imprimir sends, taken from Util.Copias.
        /// </summary>
        private int Copias = 1;
        /// <summary>
        /// When non-empty, this printer is used instead of the name passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;
        public NotaListaContagemResumida(List<Contagem> contagens)
        {
            _relatorio = GerarRelatorio(contagens);
            // ?. skips rendering when no layout matched the type.
            _relatorio?.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<Contagem> contagens)
        {
            try
            {
                var tipo = "Lista de Contagens - Resumido";
                // Unlike the other lists here, Cupom is passed as a second argument to the
                // selection call.
                TipoImpressao tipoImpressao = Util.SelecionarTipoImpresao(tipo, TipoImpressao.Cupom);
                // Read after selection; when empty, Imprimir falls back to its argument.
                ImpressoraSelecionada = Util.Impressora;
                MemoryStream stream;
                switch (tipoImpressao)
                {
                    case TipoImpressao.A4:
                        stream = new MemoryStream(Properties.Resources.NotaListaContagemResumida);
                        _resourceAtual = "NotaListaContagemResumida.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    // Receipt output loads its own layout resource instead of reusing the A4 one.
                    case TipoImpressao.Cupom:
                        stream = new MemoryStream(Properties.Resources.NotaListaContagemResumida40);
                        _resourceAtual = "NotaListaContagemResumida40.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    // Other types return null, and the constructor then leaves the report
                    // unrendered.
                    default:
                        stream = null;
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);
                // The layout can bind Contagens, EmpresaSelecionada and LogoMarca from this one
                // record; LogoMarca is the configured base64 logo as bytes.
                var listaContagemResumidaModel = new { Contagens = contagens, ConfiguracaoSistema.EmpresaSelecionada, LogoMarca = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) };
                // Replaces the logo only if the layout contains this control, searching nested
                // bands too.
                var pictureBox = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (pictureBox != null)
                {
                    pictureBox.Image = Properties.Resources.LogoPdv;
                }
                // A one-item list makes the report render a single record that holds all counts.
                _relatorio.DataSource = new List<object>() { listaContagemResumidaModel };
                // Prevents a parameter prompt when previewing.
                _relatorio.RequestParameters = false;
                // Receipt output only: ValidarTarja runs on the report, and compression replaces
                // it when the setting is exactly true.
                if (tipoImpressao == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    {
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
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
                // No report means no layout matched the type; nothing is printed.
                if (_relatorio == null) return;
                _relatorio.Parameters?.Clear();
                // The printer chosen during selection wins over the argument.
                if (!String.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    nomeImpressora = 	ImpressoraSelecionada;
                } 
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // With no printer name from either source, the method returns without printing.
                if (String.IsNullOrEmpty(nomeImpressora)) return;
                // Re-renders after parameters are cleared and print options set.
                _relatorio.CreateDocument();
                // One Print call per copy: Copias 2 gives two jobs, and 0 or less gives none.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }
            }
            catch (Exception e)
            {
                // Logged before rethrowing so the caller still sees the failure.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        /// <summary>
        /// Clears parameters and re-renders before opening the ribbon designer on the built report.
        /// </summary>
        public void Designer()
        {
            try
            {
                _relatorio.Parameters?.Clear();
                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Opens the ribbon preview of the document rendered in the constructor.
        /// </summary>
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
