/*
 * Builds a DevExpress duplicata report from the crediário records that
 * VendasCrediarioSelecionado.GetImpressao returns for idVendas, then prints or previews it.
 * GerarRelatorio derives a title from the first record, gets a print type from Util and loads
 * either the A4 duplicata layout or the 48 talão layout. It binds one anonymous record with the
 * records, client, company, logo and the total written out in words. The chosen printer, preview
 * flag and copy count are kept in fields. Imprimir then either closes the wait screen and
 * previews, or prints the set number of copies.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace OBTETIX.ImpressaoDocumento.NotasCrediario
{
    public class DuplicataCrediario : INota
    {
        private XtraReport _relatorio;
        private object _resourceAtual;

        /// <summary>
        /// Taken from Util after the print type is chosen; when not empty it takes precedence over
        /// the printer name passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        public bool Visualizar { get; private set; }

        /// <summary>
        /// The default of 1 applies until a handled print type copies Util.Copias; Imprimir loops
        /// once per copy.
        /// </summary>
        private int Copias = 1;

        public DuplicataCrediario(string idVendas)
        {
            // A null report here, from no records or an unhandled print type, makes Imprimir and
            // Preview return at once.
            _relatorio = GerarRelatorio(idVendas);
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(string idVendas)
        {
            MemoryStream memoryStream = null;
            MemoryStream suBmemoryStream;

            try
            {
                List<VendasCrediarioSelecionado> vendasCrediario = new VendasCrediarioSelecionado().GetImpressao(idVendas);

                // A null or empty list yields no report.
                if (vendasCrediario == null || vendasCrediario.Count <= 0)
                    return null;

                // Sale number, installment count and client id are all taken from the first record
                // only.
                var vendaNumero = vendasCrediario.FirstOrDefault().VendasNumero;
                var parcelas = vendasCrediario.FirstOrDefault().VendasCrediario.Parcelas;
                // A zero online number falls back to the offline one: NumeroOnline 0 and
                // NumeroOfline 57 with 3 parcelas give the title "Duplicata Nº 57 - 3 parcelas".
                var idImpressao = vendaNumero.NumeroOnline == 0 ? vendaNumero.NumeroOfline : vendaNumero.NumeroOnline;

                string comentario = $"Duplicata Nº {idImpressao} - {parcelas} parcelas";

                //Selecionar Impressora
                TipoImpressao tipoImpressao = Util.SelecionarTipoImpresao(comentario, TipoImpressao.A4);
                ImpressoraSelecionada = Util.Impressora;

                // Set from LogoTelaPDV here and set again in each handled case, where Cupom
                // switches to LogoNFe.
                byte[] logoTela = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);

                // The amount in words comes from the sum of ValorPagar over every record;
                // installments of 100, 100 and 50 give 250.
                var valorPorExtenso = ValorPorExtenso.EscreverExtenso(vendasCrediario.Sum(n => n.VendasCrediario.ValorPagar));

                switch (tipoImpressao)
                {
                    case TipoImpressao.A4:
                        memoryStream = new MemoryStream(Resources.DuplicataCrediario);
                        suBmemoryStream = new MemoryStream(Resources.SubRelatorioDuplicata);

                        _resourceAtual = "DuplicataCrediario.repx";

                        //Impressao
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;

                        logoTela = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);

                        break;

                    case TipoImpressao.Cupom:
                        // Cupom uses the talão 48 layout rather than a duplicata one, and loads no
                        // subreport stream.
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

                // The loaded layout binds to these property names. Cliente is fetched by the first
                // record's IdCliente, and DataImpressao is the moment the report is built.
                var notaCupom = new
                {
                    Lista = vendasCrediario,
                    Cliente = new ClienteSelecionado().Get(vendasCrediario.FirstOrDefault().VendasCrediario.IdCliente),
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    InfoAdicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalDuplicataCrediario,
                    Logo = logoTela,
                    Extenso = valorPorExtenso.ToUpperFirst(),
                    DataImpressao = DateTime.Now

                };

                // Both logo lookups use an is-pattern, so a layout without that control, or with a
                // control of another type, is left unchanged.
                if (_relatorio.FindControl("pictureBoxLogoPdv", true) is XRPictureBox imagemPdv)
                {
                    imagemPdv.Image = Resources.LogoPdv;
                }

                if (_relatorio.FindControl("pictureBoxLogoCapa", true) is XRPictureBox imagemDePaginaCapa)
                {
                    imagemDePaginaCapa.Image = Resources.LogoPdv;
                }

                // Cupom only: first tarja validation, then, if the compression setting is exactly
                // true, the report Comprimir returns replaces the loaded one. This happens before
                // the data source is set, so the data lands on the report that gets printed.
                if (tipoImpressao == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);

                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    {
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
                }

                // A one-element list makes the report render a single record that carries every
                // installment in Lista.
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
                // this call sends nothing to a printer.
                if (Visualizar)
                {
                    TelaEspera.TelaEspera.Fechar();
                    Preview();
                }
                else
                {
                    // A printer picked during building overrides the argument.
                    if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                        nomeImpressora = ImpressoraSelecionada;

                    _relatorio.ShowPrintMarginsWarning = false;
                    _relatorio.ShowPreviewMarginLines = false;
                    _relatorio.ShowPrintStatusDialog = false;

                    // With no printer name from either source, the method returns without
                    // printing.
                    if (string.IsNullOrEmpty(nomeImpressora)) return;

                    _relatorio.CreateDocument();
                    // Example: Copias 3 sends three print jobs after one CreateDocument.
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
