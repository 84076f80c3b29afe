/*
 * Builds a DevExpress purchase-suggestion report in A4 only, with a detailed or summary layout.
 * The constructor calls GerarRelatorio. That method asks Util for the print type, passing the
 * suggestion number in the title, the A4 default and false. It then reads Util's printer,
 * Detalhado, Visualizar and Copias values. It binds the header and items prepared by
 * SugestaoCompleta plus the company and logo, and then the constructor renders the document.
 * Imprimir either opens the preview, when Visualizar is set, or prints Copias times. All methods
 * share _relatorio and skip work when it is null.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelSugestaoCompra.NoDb;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;


namespace OBTETIX.ImpressaoDocumento.ImpressaoSugestaoCompra
{
    public class DocumentoSugestaoCompra : INota
    {
        /// <summary>
        /// Set once by the constructor and null when the selected type is not A4, in which case the
        /// public methods return at once.
        /// </summary>
        private XtraReport _relatorio;
        public bool Visualizar { get; private set; }
        /// <summary>
        /// Number of times Imprimir sends the document. It defaults to 1 and is replaced by
        /// Util.Copias on the A4 path.
        /// </summary>
        private int Copias = 1;
        private object _resourceAtual;
        /// <summary>
        /// When non-empty, this name overrides the printer argument passed to Imprimir.
        /// </summary>
        private String ImpressoraSelecionada;

        public DocumentoSugestaoCompra(SugestaoCompleta sugestao)
        {
            _relatorio = GerarRelatorio(sugestao);
            // A null report means a non-A4 type was chosen, so nothing is rendered.
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(SugestaoCompleta sugestao)
        {
            try
            {
                // The suggestion number is concatenated into the title. A null sugestao or
                // Sugestao throws here, before any report exists.
                TipoImpressao tipo = Util.SelecionarTipoImpresao("Sugestão de Compra Nº" + sugestao.Sugestao.Numero, TipoImpressao.A4, false);
                ImpressoraSelecionada = Util.Impressora;

                MemoryStream ms;
                switch (tipo)
                {
                    case TipoImpressao.A4:
                        // Only an explicit true selects the detailed layout; false or any other
                        // value uses the summary layout.
                        if (Util.Detalhado == true)
                        {
                            ms = new MemoryStream(Resources.DocumentoSugestaoCompra);
                            _resourceAtual = "DocumentoSugestaoCompra.repx";
                        }
                        else
                        {
                            ms = new MemoryStream(Resources.DocumentoSugestaoCompraResumo);
                            _resourceAtual = "DocumentoSugestaoCompraResumo.repx";
                        }
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        break;
                    default:
                        ms = null;
                        // Only A4 is handled; any other type returns null.
                        return null;
                }

                // Configura o modelo do relatório
                _relatorio = new XtraReport();
                // Loads the bands and controls of the chosen layout. The logo lookup below depends
                // on it.
                _relatorio.LoadLayout(ms);

                object model = (object)new
                {
                    // PrepararCabecalho and PrepararItens run once here. Their results are fixed
                    // in the data source for every later render.
                    Cabecalho = sugestao.PrepararCabecalho(),
                    Itens = sugestao.PrepararItens(),
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    Logo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                // Adicionar as imagens na tarja.
                var pictureLogoPdv = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                // Layouts without this control are left unchanged because FindControl returns
                // null.
                if (pictureLogoPdv != null) pictureLogoPdv.Image = Resources.LogoPdv;

                // Configura o Modelo de Dados do relatório
                _relatorio.DataSource = new List<object> { model };
                // Prevents a parameter prompt when the report renders.
                _relatorio.RequestParameters = false;


                // Valida o tamanho da tarja
                if (tipo == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);

                    if ((ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida ?? false) == true)
                    {
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
                }

                // Retorna o relatorio           
                return _relatorio;
            }
            catch (Exception ex)
            {
                // Errors escape the constructor to the caller.
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null) return;

                _relatorio.Parameters.Clear();

                // Mostra dialogo de preview
                if (Visualizar)
                {
                    Preview();
                    return;
                }

                // Util's printer wins over the argument. If both are empty, the next check returns
                // without printing.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada)) nomeImpressora = ImpressoraSelecionada;
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora)) return;

                // Renders once, and every copy below reuses that document.
                _relatorio.CreateDocument();

                // Imprime o conteúdo a quantidade de vezes descrita
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }
            }
            catch (Exception ex)
            {
                // Logged and rethrown to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                if (_relatorio == null) return;

                // Clears parameters and renders before opening the designer.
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
                if (_relatorio == null) return;
                // Also called from Imprimir when Visualizar is set; it shows the document rendered
                // in the constructor.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
