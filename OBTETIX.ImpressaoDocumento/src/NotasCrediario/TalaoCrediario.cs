/*
 * Builds a DevExpress talão report from the records that VendasCrediarioSelecionado.GetImpressao
 * returns for idVendas, then prints or previews it. GerarRelatorio sorts the records by
 * installment, derives a title from the first one, gets a print type from Util and loads the 80 or
 * 48 talão layout. For A4 it also gets a colour list from ImageUtil.CoresPredominantes on the
 * screen logo and uses it to fill named shapes. It then binds one anonymous record with the
 * records, client, company, extra text and logo. The printer, preview flag and copy count chosen
 * while building drive Imprimir, which either previews or prints once per copy.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace OBTETIX.ImpressaoDocumento.NotasCrediario
{
    public class TalaoCrediario : INota
    {
        private XtraReport _relatorio;
        private object _resourceAtual;

        /// <summary>
        /// Taken from Util after the print type is chosen; when not empty it overrides the name
        /// passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        public bool Visualizar { get; private set; }

        /// <summary>
        /// Stays 1 unless a handled print type copies Util.Copias; a value of 0 makes Imprimir
        /// print nothing.
        /// </summary>
        private int Copias = 1;

        public TalaoCrediario(string idVendas)
        {
            // A null report, from no records or an unhandled print type, makes Imprimir and
            // Preview return at once.
            _relatorio = GerarRelatorio(idVendas);
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(string idVendas)
        {
            try
            {
                MemoryStream memoryStream;

                List<VendasCrediarioSelecionado> vendasCrediario = new VendasCrediarioSelecionado().GetImpressao(idVendas);

                // A null or empty list yields no report.
                if (vendasCrediario == null || vendasCrediario.Count <= 0)
                    return null;

                // Sorting first means the report lists installments in NumeroParcela order, and
                // the title and client come from the lowest-numbered one; parcelas 3, 1, 2 become
                // 1, 2, 3.
                vendasCrediario = vendasCrediario.OrderBy(x => x.NumeroParcela).ToList();

                var vendaNumero = vendasCrediario.FirstOrDefault().VendasNumero;
                var parcelas = vendasCrediario.FirstOrDefault().VendasCrediario.Parcelas;
                // A zero online number falls back to the offline one: NumeroOnline 0, NumeroOfline
                // 12 and 4 parcelas give "Talão Nº 12 - 4 folhas".
                var idImpressao = vendaNumero.NumeroOnline == 0 ? vendaNumero.NumeroOfline : vendaNumero.NumeroOnline;

                string comentario = $"Talão Nº {idImpressao} - {parcelas} folhas";


                //Selecionar Impressora
                TipoImpressao tipoImpressao = Util.SelecionarTipoImpresao(comentario, TipoImpressao.Cupom);
                ImpressoraSelecionada = Util.Impressora;

                // Set from LogoTelaPDV here; each handled case sets the logo again, with Cupom
                // switching to LogoNFe.
                byte[] logoTela = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);
                // Starts empty and is filled only for A4, so the Cupom layout never reaches the
                // shape-colouring block.
                List<Color> cores = new List<Color>();

                switch (tipoImpressao)
                {
                    case TipoImpressao.A4:
                        memoryStream = new MemoryStream(Resources.TalaoCrediario80);

                        _resourceAtual = "TalaoCrediario80.repx";

                        //Impressao
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;

                        logoTela = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);

                        // The colours come from the same LogoTelaPDV image that the A4 logo shows.
                        cores = ImageUtil.ImageUtil.CoresPredominantes(ImageUtil.ImageUtil.FromBase64(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV), false);

                        break;

                    case TipoImpressao.Cupom:
                        memoryStream = new MemoryStream(Resources.TalaoCrediario48);

                        _resourceAtual = "TalaoCrediario48.repx";

                        //Impressao
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;

                        logoTela = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);

                        break;

                    default:
                        // Any other print type returns null, so the constructor skips
                        // CreateDocument and _relatorio stays null.
                        return null;
                }

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(memoryStream);

                // InfoAdicional falls back to the fixed text when the configuration object or
                // InfoTalaoCrediario is null; an empty string is kept as it is.
                var notaCupom = new
                {
                    Lista = vendasCrediario,
                    Cliente = new ClienteSelecionado().Get(vendasCrediario.FirstOrDefault().VendasCrediario.IdCliente),
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    InfoAdicional = ConfiguracaoSistema.ConfiguracaoGeralSistema?.InfoTalaoCrediario ?? "*Pagamento exclusivo em nossa loja",
                    Logo = logoTela
                };

                //Setar a Logo do PDV
                if (_relatorio.FindControl("pictureBoxLogoPdv", true) is XRPictureBox imagemPdv)
                {
                    imagemPdv.Image = Resources.LogoPdv;
                }

                // The is-pattern leaves the layout unchanged when it has no such picture box.
                if (_relatorio.FindControl("pictureBoxLogoCapa", true) is XRPictureBox imagemDePaginaCapa)
                {
                    imagemDePaginaCapa.Image = Resources.LogoPdv;
                }

                // This block expects all three shapes named 1 in the layout; with fewer than three
                // colours the last one is reused, and a missing shape throws and stops building the report.
                if (cores?.Count > 0)
                {
                    var shapeFrente1 = _relatorio.FindControl("shapeFrente1", true) as XRShape;
                    var shapeFrente2 = _relatorio.FindControl("shapeFrente2", true) as XRShape;

                    var shapeTras1 = _relatorio.FindControl("shapeTras1", true) as XRShape;
                    var shapeTras2 = _relatorio.FindControl("shapeTras2", true) as XRShape;

                    var shapeMaisAtras1 = _relatorio.FindControl("shapeMaisAtras1", true) as XRShape;
                    var shapeMaisAtras2 = _relatorio.FindControl("shapeMaisAtras2", true) as XRShape;

                    // Example: cores [red, blue] gives shapeFrente1 red, shapeTras1 blue and
                    // shapeMaisAtras1 blue, since Math.Min(2, 1) is 1.
                    shapeFrente1.FillColor = cores[0];
                    shapeTras1.FillColor = cores[Math.Min(1, cores.Count - 1)];
                    shapeMaisAtras1.FillColor = cores[Math.Min(2, cores.Count - 1)];
                }


                // Cupom only: tarja validation, then compression when the setting is exactly true.
                // The report Comprimir returns replaces the loaded one before the data source is
                // attached.
                if (tipoImpressao == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);

                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    {
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
                }

                // A one-element list makes the report render a single record whose Lista holds the
                // sorted installments.
                _relatorio.DataSource = new List<object>() { notaCupom };

                // Keeps the preview from prompting for parameter values.
                _relatorio.RequestParameters = false;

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
                if (_relatorio == null) return;
                _relatorio.Parameters.Clear();

                // With preview on, the wait screen is closed before the preview dialog opens, and
                // nothing is printed.
                if (Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();
                    Preview();
                }
                else
                {
                    if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                        nomeImpressora = ImpressoraSelecionada;

                    _relatorio.ShowPrintMarginsWarning = false;
                    _relatorio.ShowPreviewMarginLines = false;
                    _relatorio.ShowPrintStatusDialog = false;

                    // With neither a selected printer nor a passed name, nothing is printed and no
                    // error is raised.
                    if (string.IsNullOrEmpty(nomeImpressora)) return;

                    _relatorio.CreateDocument();
                    // Example: Copias 2 prints the regenerated document twice on the same printer.
                    for (int i = 1; i <= Copias; i++)
                    {
                        _relatorio.Print(nomeImpressora);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged before it is rethrown to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                // Requires that the constructor built a report, since _relatorio is used here
                // without a null check.
                _relatorio.Parameters.Clear();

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
                if (_relatorio == null)
                    return;
                // Shows the document that is already built; Imprimir calls this when Visualizar is
                // set.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
