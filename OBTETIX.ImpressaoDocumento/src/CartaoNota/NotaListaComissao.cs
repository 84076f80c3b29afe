/*
 * Builds a DevExpress detailed-commission report up to a given date, then prints it, previews it
 * or opens it in the designer. The constructor runs GerarRelatorio, which gets a print type from
 * Util, loads the layout from embedded resource bytes and binds one record with the list, the
 * date, the company passed in and the logo. It then renders the pages. Imprimir relies on the
 * printer, preview flag and copy count captured during construction.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Comissao.NoDB;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;

namespace OBTETIX.ImpressaoDocumento.CartaoNota
{
    public class NotaListaComissao : INota
    {

        /// <summary>
        /// Taken from Util.Visualizar; when true, Imprimir previews the report and does not print
        /// it.
        /// </summary>
        public bool Visualizar { get; private set; }

        /// <summary>
        /// Null when the chosen print type is not A4; Imprimir then does nothing.
        /// </summary>
        XtraReport _relatorio;
        
        object _resourceAtual;
        /// <summary>
        /// Stays 1 unless the A4 branch copies Util.Copias.
        /// </summary>
        private int Copias = 1;
      

        /// <summary>
        /// Read from Util.Impressora; when not empty it replaces the name given to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        public NotaListaComissao(List<ComissaoVendasItens> lista, DateTime dataAte, EmpresaSelecionada empresa)
        {
           _relatorio = this.GerarRelatorio(lista,dataAte,empresa);
            if (_relatorio == null)
                return;
            // Renders the pages straight after building; this is skipped when GerarRelatorio
            // returned null.
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<ComissaoVendasItens> lista, DateTime dataAte, EmpresaSelecionada empresa)
        {
            try
            {


                // The slash in dd/MM/yyyy is a custom-format date separator, so it prints as the
                // current culture's separator; day and month always take two digits.
                string nom = $"Comissão Detalhada - Até: {dataAte:dd/MM/yyyy}";
                TipoImpressao tipo = TipoImpressao.A4;
                // Util.Impressora, Visualizar and Copias are only read after this call returns.
                var escolha = Util.SelecionarTipoImpresao(nom,tipo);
                ImpressoraSelecionada = Util.Impressora;
                MemoryStream ms = null;
                // Only A4 produces a report; every other choice returns null.
                switch (escolha)
                {
                    case TipoImpressao.A4:
                        ms = new MemoryStream(Properties.Resources.NotaListaComissao);
                        _resourceAtual = "NotaListaComissao.repx";
                        Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        break;
                    default:
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(ms);
                // Unlike the card listing, the company comes from the argument and not from
                // ConfiguracaoSistema; the list is exposed as Loja.
                var notaLista = new
                {
                    Loja = lista,
                    DataAte = dataAte,
                    Empresa = empresa,
                    ImagemLogo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

               
                // The true argument also searches nested controls; a layout without this name
                // leaves the image step out.
                DevExpress.XtraReports.UI.XRPictureBox logoPdv = (DevExpress.XtraReports.UI.XRPictureBox)((DevExpress.XtraReports.UI.XRControl)_relatorio).FindControl("pictureBoxLogoPdv", true);
                if (logoPdv != null)
                {
                    logoPdv.Image = Properties.Resources.LogoPdv;
                }


                // A one-element list means the report iterates exactly one record.
                _relatorio.DataSource = new List<object>() { notaLista };
                // Suppresses the parameter prompt when the document is created.
                _relatorio.RequestParameters = false;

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

                // Closes the wait screen, shows the preview and returns without printing.
                if (Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();
                    this.Preview();
                    return;
                }

                this._relatorio.Parameters.Clear();

                // A stored printer overrides the argument; the argument only counts when the
                // stored name is empty.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                    nomeImpressora = this.ImpressoraSelecionada;

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;
                // When there is no printer name from either source, the method returns without
                // printing or raising an error.
                if (string.IsNullOrEmpty(nomeImpressora)) return;
                
                _relatorio.CreateDocument();

                // Each pass prints one copy, so Copias = 2 gives two prints and 0 gives none.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }

            }
            catch (System.Exception ex)
            {
                // Logs the failure, then rethrows it to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }


        }

        public void Designer()
        {
            try
            {
                // Clears parameters and re-renders, then opens the ribbon designer on this report.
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
                // Opens the ribbon preview; Imprimir also calls this when Visualizar is true.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
        }
    }
}
