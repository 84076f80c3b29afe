/*
 * Produces a DevExpress listing of PicPay transactions for a date range and previews or prints it.
 * The constructor calls GerarRelatorio. GerarRelatorio asks Util for the print type and stores
 * Util's printer, preview flag and copy count. It then loads the embedded layout, puts the
 * built-in PDV logo into the picture box when the layout has one, and binds one anonymous object
 * with the list, dates, company and logo. For the Cupom type it also validates the layout and may
 * compress it. Imprimir, Designer and Preview all work on that same report, and each of them does
 * nothing when no report was built.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Financeiro.ContasAPagar.NoDB;
using System.Drawing;
using System.Drawing.Printing;
using OBTETIX.Model.Venda;

namespace OBTETIX.ImpressaoDocumento.ImpressaoPicPay
{
    public class NotaListaPicPay : INota
    {
        /// <summary>
        /// Stays null when the print type is neither A4 nor Cupom; each public method checks it
        /// before use.
        /// </summary>
        private XtraReport _relatorio = null;
        /// <summary>
        /// Name of the layout loaded in the switch; both branches set the same value.
        /// </summary>
        private object _resourceAtual;
        /// <summary>
        /// When non-empty after generation, overrides the printer name given to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada = null;
        public bool Visualizar { get; private set; }
        /// <summary>
        /// Number of Print calls per Imprimir; it is overwritten by Util.Copias in both switch
        /// branches.
        /// </summary>
        private int Copias = 1;

        public NotaListaPicPay(List<VendasPicPay> lista, DateTime dataIni, DateTime dataFim)
        {
            _relatorio = GerarRelatorio(lista, dataIni, dataFim);
            // A null report means an unsupported print type, so no document is built.
            if (_relatorio is null)
            {
                return;
            }
            _relatorio.CreateDocument();
        }
        private XtraReport GerarRelatorio(List<VendasPicPay> lista, DateTime dataIni, DateTime dataFim)
        {
            try
            {
                MemoryStream _resource;

                // A4 is the default passed to the selection; the printer is read from Util right
                // after it.
                TipoImpressao tipo = Util.SelecionarTipoImpresao("Lista de Transações PicPay", TipoImpressao.A4);
                this.ImpressoraSelecionada = Util.Impressora;

                // A4 and Cupom load the same layout and copy the same settings from Util; only the
                // later Cupom block treats them differently. Any other type returns null.
                switch (tipo)
                {
                    case TipoImpressao.A4:
                        _resource = new MemoryStream(ImpressaoDocumento.Properties.Resources.NotaListaPicPay);
                        _resourceAtual = "NotaListaPicPay.repx";
                        this.Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        break;
                    case TipoImpressao.Cupom:
                        _resource = new MemoryStream(ImpressaoDocumento.Properties.Resources.NotaListaPicPay);
                        _resourceAtual = "NotaListaPicPay.repx";
                        this.Visualizar = Util.Visualizar;
                        this.Copias = Util.Copias;
                        break;
                    default:
                        return null;
                }
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(_resource);

                // The property names of this anonymous object are what the layout's data bindings
                // can refer to.
                var parameters = new
                {
                    itens = lista,
                    dataIni = dataIni,
                    dataFim = dataFim,
                    empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    logoConfigSistema = ImageUtil.ImageUtil.ImageBase64ToArray(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                // The second argument makes the search include nested controls; when no control
                // has that name, the result is null and the logo step is skipped.
                XRPictureBox _pictureBox = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);

                if (_pictureBox != null)
                {
                    _pictureBox.Image = ImpressaoDocumento.Properties.Resources.LogoPdv;
                }

                // A one-element list gives the report a single record, and RequestParameters =
                // false stops DevExpress from prompting for parameter values.
                _relatorio.DataSource = new List<Object> {parameters};
                _relatorio.RequestParameters = false;
                if (tipo == TipoImpressao.Cupom)
                {
                    ImpressaoDocumento.Ajustes.ValidarTarja.Validar(_relatorio);
                    var comprimido = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida;

                    // A null compression setting is treated as false; when it is true, the report
                    // returned by Comprimir replaces the current one.
                    if (comprimido ?? false)
                    {
                        _relatorio = OBTETIX.Util.ImpressaoUtil.ComprimirImpressao.Comprimir(_relatorio);
                    }
                }
                return _relatorio;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio is null)
                {
                    return;
                }

                if (Visualizar)
                {
                    // The wait screen is closed before the modal preview opens.
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    Preview();
                }
                else
                {
                    // Parameters are cleared on the print path only; the preview path leaves them
                    // as they are.
                    _relatorio.Parameters.Clear();
                    if (!string.IsNullOrEmpty(this.ImpressoraSelecionada))
                    {
                        // A printer stored during generation takes precedence over the argument.
                        nomeImpressora = this.ImpressoraSelecionada;
                    }

                    _relatorio.ShowPrintMarginsWarning = false;
                    _relatorio.ShowPreviewMarginLines = false;
                    _relatorio.ShowPrintStatusDialog = false;

                    // Without any printer name the method returns silently.
                    if (string.IsNullOrEmpty(nomeImpressora))
                    {
                        return;
                    }
                    _relatorio.CreateDocument();
                    // The document is rebuilt and then printed once per copy; for example, Copias
                    // = 2 sends it to the printer twice.
                    for (int i = 1; i <= Copias; i++)
                    {
                        _relatorio.Print(nomeImpressora);
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged, then rethrown to the caller.
                LogPdv.Instance.Error(e);
                throw e;
            }
        }
        public void Designer()
        {
            try
            {
                // Returns without opening the designer when no report was generated.
                if (_relatorio is null)
                {
                    return;
                }
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                // Parameters are cleared and the document rebuilt before the ribbon designer
                // opens.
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
                // Returns without a dialog when no report exists.
                if (_relatorio is null)
                {
                    return;
                }
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
