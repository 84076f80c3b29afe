/*
 * Builds a DevExpress report listing TEF sales over a date range, then prints it, previews it or
 * opens it in the designer. The constructor runs GerarRelatorio, which gets a print type from Util
 * and loads the layout from embedded resource bytes. It then binds one record with the VendasTef
 * list, the dates, the selected company and the logo, and renders the pages. Imprimir later uses
 * the printer, preview flag and copy count stored while the constructor ran.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaCartaoBandeiraModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento.CartaoNota
{
    public class NotaListaTef : INota
    {

        /// <summary>
        /// Filled from Util.Visualizar; when true, Imprimir previews instead of printing.
        /// </summary>
        public bool Visualizar { get; private set; }

        /// <summary>
        /// Remains null when the print-type choice hits the default case, which turns Imprimir into
        /// a no-op.
        /// </summary>
        XtraReport _relatorio;
        
        object _resourceAtual;
        /// <summary>
        /// Defaults to 1 and is replaced by Util.Copias in both the A4 and the Cupom branch.
        /// </summary>
        private int Copias = 1;
      

        /// <summary>
        /// When not empty, this wins over the printer name given to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        public NotaListaTef(List<VendasTef> lista, DateTime dataIni, DateTime dataFim)
        {
           _relatorio = this.GerarRelatorio(lista,dataIni, dataFim);
            if (_relatorio == null)
                return;
            // Renders immediately; this is skipped when no report was built.
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<VendasTef> lista, DateTime dataIni, DateTime dataFim)
        {
            try
            {


                string nom = $"Lista de Transações TEF";
                TipoImpressao tipo = TipoImpressao.A4;
                // A4 is passed as the default. The returned choice selects the branch, and the
                // Util values below are read only after this call.
                var escolha = Util.SelecionarTipoImpresao(nom,tipo);
                ImpressoraSelecionada = Util.Impressora;
                MemoryStream ms = null;
                // A4 and Cupom share the same layout bytes; any other choice yields null.
                switch (escolha)
                {
                    case TipoImpressao.A4:
                        ms = new MemoryStream(Properties.Resources.NotaListaTef);
                        _resourceAtual = "NotaListaTef.repx";
                        Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        break;
                    case TipoImpressao.Cupom:
                        ms = new MemoryStream(Properties.Resources.NotaListaTef);
                        _resourceAtual = "NotaListaTef.repx";
                        Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        break;
                    default:
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(ms);
                // The single bound record. The TEF list is exposed under the name Cartoes, and the
                // logo is the base64 LogoNFe setting turned into bytes.
                var notaLista = new
                {
                    Cartoes = lista,
                    DataInicio = dataIni,
                    DataFinal = dataFim,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    ImagemLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

               
                // The true argument makes the lookup reach nested controls; when no control
                // matches the name, the logo step is skipped.
                DevExpress.XtraReports.UI.XRPictureBox logoPdv = (DevExpress.XtraReports.UI.XRPictureBox)((DevExpress.XtraReports.UI.XRControl)_relatorio).FindControl("pictureBoxLogoPdv", true);
                if (logoPdv != null)
                {
                    logoPdv.Image = Properties.Resources.LogoPdv;
                }


                // A one-element list makes the report iterate a single record.
                _relatorio.DataSource = new List<object>() { notaLista };
                // Keeps DevExpress from asking for parameter values when the document is created.
                _relatorio.RequestParameters = false;

                // Extra handling applies only to Cupom; with compression on, _relatorio is swapped
                // for the report that Comprimir returns.
                if (escolha == TipoImpressao.Cupom)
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
                if (_relatorio == null)
                    return;

                // Closes the wait screen and previews, returning before any printing.
                if (Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();
                    this.Preview();
                    return;
                }

                this._relatorio.Parameters.Clear();

                // A printer stored during construction overrides the argument; the argument is
                // used only when that stored name is empty.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                    nomeImpressora = this.ImpressoraSelecionada;

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // With no printer name from either source, the method quietly returns.
                if (string.IsNullOrEmpty(nomeImpressora)) return;
                
                // Renders again after parameters are cleared and the dialog flags are set, before
                // printing starts.
                _relatorio.CreateDocument();

                // Loops from 1 to Copias inclusive: Copias = 3 prints three times, and 0 or less
                // prints nothing.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }

            }
            catch (System.Exception ex)
            {
                // Logs the exception, then passes it on to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }


        }

        public void Designer()
        {
            try
            {
                // Clears parameters and re-renders, then opens the ribbon designer on the same
                // report.
                this._relatorio.Parameters.Clear();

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
                // Shows the rendered document; this is also the path Imprimir takes when
                // Visualizar is true.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
        }
    }
}
