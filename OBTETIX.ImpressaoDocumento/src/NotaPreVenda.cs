/*
 * Builds the pre-sale ticket from an already loaded VendaCompleta and binds it as one record to an
 * embedded layout. The record holds the sale, its non-cancelled items, the pre-sale data, the
 * customer, the sale number, the user looked up by id and the configured texts. The layout always
 * goes through ValidarTarja and is compressed when configuration asks for it. A single reused Via
 * parameter carries the chosen ViaImpressao into the document. Imprimir and Designer reset the
 * parameter list to hold only that parameter before rebuilding.
 */
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaPreVenda
    {
        XtraReport _relatorio;

        /// <summary>
        /// One parameter instance shared by Imprimir and Designer; the constructor sets its Name,
        /// and its Value is set just before each rebuild.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter parametroVia = new DevExpress.XtraReports.Parameters.Parameter();

        public NotaPreVenda(VendaCompleta venda)
        {
            parametroVia.Name = "Via";
            // A null sale makes GerarRelatorio return null, which the constructor turns into an
            // exception, so a constructed instance always holds a report.
            _relatorio = GerarRelatorio(venda);
            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(VendaCompleta venda)
        {
            try
            {
                if (venda == null)
                    return null;

                MemoryStream stream = new MemoryStream(Properties.Resources.NotaPreVenda);

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);

                // venda.Vendas must be set: its IdUsuario drives the user lookup, and it is also
                // bound as Vendas.
                var usuario = new UsuarioSelecionado().Get(venda.Vendas.IdUsuario);
                var vendas = venda.Vendas;
                // Cancelled items are left off the ticket; a null item list stays null rather than
                // becoming empty.
                var produtos = venda.ListaProdutoSelecionados?.Where(x => !x.Cancelado).ToList();

                var d = new
                {
                    Vendas = vendas,
                    ProdutoSelecionado = produtos,
                    VendasPreVenda = venda.VendasPreVenda,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    Cliente = venda.ClienteSelecionado,
                    VendasNumero = venda.VendasNumero,
                    Usuario = usuario,
                    IMAGEM = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    NotaCondicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.TituloCondicional,
                    Aviso = ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalCondicional
                };

                var objLogo = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (objLogo != null)
                {
                    objLogo.Image = Properties.Resources.LogoPdv;
                }

                _relatorio.DataSource = new List<Object>() { d };
                _relatorio.RequestParameters = false;

                // Unlike the conditional note, tarja validation runs for every pre-sale ticket;
                // compression follows the same configuration flag.
                ValidarTarja.Validar(_relatorio);

                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }

                return _relatorio;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora, ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                // The via value, Consumidor by default, is applied before the printer check, so
                // CreateDocument below renders with it.
                parametroVia.Value = tipoVia;

                _relatorio.Parameters.Clear();
                _relatorio.Parameters.Add(parametroVia);

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // An empty printer name skips printing. Otherwise one copy is printed, and errors
                // are passed on without logging.
                if (string.IsNullOrEmpty(nomeImpressora)) return;

                _relatorio.CreateDocument();
                (_relatorio).Print(nomeImpressora);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        public void Designer(ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                // The designer gets the same single Via parameter, so it shows the chosen via.
                parametroVia.Value = tipoVia;

                _relatorio.Parameters.Clear();
                _relatorio.Parameters.Add(parametroVia);

                _relatorio.CreateDocument();
                (_relatorio).ShowRibbonDesignerDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Preview()
        {
            // Shows the current document, as last rendered by the constructor, Imprimir or
            // Designer with whatever Via value was set then.
            try
            {
                (_relatorio).ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
