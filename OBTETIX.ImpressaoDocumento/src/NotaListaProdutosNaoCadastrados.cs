/*
 * Builds a report listing products not yet registered. Util.SelecionarTipoImpresao picks the print
 * type, then the printer and preview flag are read from Util right after that call. A4 and Cupom
 * load different embedded layouts, and only Cupom gets ValidarTarja and optional compression. Any
 * other type leaves _relatorio null without throwing, and every public method then returns doing
 * nothing. Imprimir and Designer clear report parameters and regenerate the document before use.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaListaProdutosNaoCadastrados : INota
    {
        private XtraReport _relatorio;
        /// <summary>
        /// Holds the file name of the layout chosen in GerarRelatorio.
        /// </summary>
        private object _resourceAtual;
        /// <summary>
        /// Copied from Util.Visualizar only when A4 or Cupom is chosen; otherwise it stays false.
        /// </summary>
        public bool Visualizar { get; private set; }
        /// <summary>
        /// Printer name read from Util.Impressora during type selection. When non-empty it replaces
        /// the name passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        /// <summary>
        /// A null report from an unsupported type is tolerated here: the constructor returns
        /// without CreateDocument, and the public methods check for null.
        /// </summary>
        public NotaListaProdutosNaoCadastrados(System.Collections.Generic.List<ProdutoSelecionado> listaProdutos)
        {
            _relatorio = GerarRelatorio(listaProdutos);
            if (_relatorio == null)
            {
                return;
            }
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(System.Collections.Generic.List<ProdutoSelecionado> listaProdutos)
        {
            try
            {
                // Cupom is given as the default type. Util.Impressora and Util.Visualizar are read
                // immediately after this call.
                TipoImpressao tipo = Util.SelecionarTipoImpresao("Lista de Produtos Não Cadastrados - Resumido", TipoImpressao.Cupom, null);
                ImpressoraSelecionada = Util.Impressora;

                System.IO.MemoryStream resource;
                // A4 maps to the layout suffixed 80 and Cupom to the one suffixed 48. Any other
                // value returns null before a report is created.
                switch (tipo)
                {
                    case TipoImpressao.A4:
                        resource = new System.IO.MemoryStream(ImpressaoDocumento.Properties.Resources.NotaListaProdutosNaoCadastrados80);
                        _resourceAtual = "NotaListaProdutosNaoCadastrados80.repx";
                        Visualizar = Util.Visualizar;
                        break;

                    case TipoImpressao.Cupom:
                        resource = new System.IO.MemoryStream(ImpressaoDocumento.Properties.Resources.NotaListaProdutosNaoCadastrados48);
                        _resourceAtual = "NotaListaProdutosNaoCadastrados48.repx";
                        Visualizar = Util.Visualizar;
                        break;

                    default:
                        resource = null;
                        return null;
                }

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(resource);
                //Deserializar o relatorio no objeto

                var _nota = new
                {
                    ListaProdutos = listaProdutos,
                    TotalProdutos = listaProdutos.Count,
                    ConfiguracaoSistema.EmpresaSelecionada,
                    LogoPdv = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                // A missing control is skipped, while a same-named control of another type makes
                // the cast throw.
                DevExpress.XtraReports.UI.XRPictureBox logo = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (logo != null)
                {
                    logo.Image = Properties.Resources.LogoPdv;
                }

                // TotalProdutos is listaProdutos.Count at build time, so a list of 5 products
                // binds 5. A null list throws while building _nota.
                _relatorio.DataSource = new List<dynamic> { _nota };

                // Stops the report from prompting for parameter values when the document is
                // created.
                _relatorio.RequestParameters = false;

                // Tarja validation and compression apply only to the Cupom layout; the A4 layout
                // is kept as loaded.
                if (tipo == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    {
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
                }

                return _relatorio;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The printer stored at selection overrides nomeImpressora. Parameters are cleared and the
        /// document is regenerated so the print reflects that state. A null report or an empty
        /// printer name returns without printing, and failures are logged before being rethrown.
        /// </summary>
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null)
                {
                    return;
                }

                _relatorio.Parameters.Clear();
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    nomeImpressora = ImpressoraSelecionada;
                }
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                {
                    return;
                }

                _relatorio.CreateDocument();
                _relatorio.Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Clears parameters and regenerates the document before opening the designer, mirroring
        /// Imprimir.
        /// </summary>
        public void Designer()
        {
            try
            {
                if (_relatorio == null)
                {
                    return;
                }

                _relatorio.Parameters.Clear();

                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Previews the document as built in the constructor, without clearing parameters or
        /// regenerating.
        /// </summary>
        public void Preview()
        {
            try
            {
                if (_relatorio == null)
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
