namespace Comercio.Properties {
    using System;
    
    
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a cache de instância de ResourceManager usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Comercio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recurso que usam esta classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &lt;dadosEmpresa&gt;
        ///    &lt;ModulosProdutos&gt;OBTETIX_RETAGUARDA&lt;/ModulosProdutos&gt;
        ///    &lt;ModulosProdutos&gt;OBTETIX_RETAPDV&lt;/ModulosProdutos&gt;
        ///    &lt;ModulosProdutos&gt;TAGID_PDV&lt;/ModulosProdutos&gt;
        ///    &lt;ModulosProdutos&gt;OBTETIX_IMAGEMJPG&lt;/ModulosProdutos&gt;
        ///&lt;/dadosEmpresa&gt; e pesquisa um recurso localizado junto ao AccessUtils.xml. O arquivo será utilizado para pegar os acessos que cada módulo do programa e seus usuarios terão.
        /// </summary>
        public static string AcessosDefault {
            get {
                return ResourceManager.GetString("AcessosDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ButtonMais {
            get {
                object obj = ResourceManager.GetObject("ButtonMais", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ButtonMenos {
            get {
                object obj = ResourceManager.GetObject("ButtonMenos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CaminhaoEntrega {
            get {
                object obj = ResourceManager.GetObject("CaminhaoEntrega", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &lt;dadosEmpresa&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_RETAGUARDA&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_RETAPDV&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;TAGID_PDV&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_IMAGEMJPG&lt;/ModulosProdutos&gt;
        ///&lt;/dadosEmpresa&gt; e pesquisa um recurso localizado junto ao AccessUtils.xml. O arquivo será utilizado para pegar os acessos que cada módulo do programa e seus usuarios terão.
        /// </summary>
        public static string ComercioXML {
            get {
                return ResourceManager.GetString("ComercioXML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap gifPdv {
            get {
                object obj = ResourceManager.GetObject("gifPdv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GloboObteTixSemLogo {
            get {
                object obj = ResourceManager.GetObject("GloboObteTixSemLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Text resource: the approximate tax burden per NCM in RJ, in the layout of the IBPT table (ibptRJ.csv).
        /// </summary>
        public static string ibptRJ {
            get {
                return ResourceManager.GetString("ibptRJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconBaixar {
            get {
                object obj = ResourceManager.GetObject("IconBaixar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconBtnEncerrarCaixa {
            get {
                object obj = ResourceManager.GetObject("IconBtnEncerrarCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconBtnRecebimento {
            get {
                object obj = ResourceManager.GetObject("IconBtnRecebimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconBtnRecebimento1 {
            get {
                object obj = ResourceManager.GetObject("IconBtnRecebimento1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconBtnSangria {
            get {
                object obj = ResourceManager.GetObject("IconBtnSangria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconBtnSangria2 {
            get {
                object obj = ResourceManager.GetObject("IconBtnSangria2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconBuscaPrecoTile {
            get {
                object obj = ResourceManager.GetObject("iconBuscaPrecoTile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconBuscarGrid {
            get {
                object obj = ResourceManager.GetObject("IconBuscarGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconCapturarPosicao {
            get {
                object obj = ResourceManager.GetObject("iconCapturarPosicao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconChate {
            get {
                object obj = ResourceManager.GetObject("IconChate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconClientePdv {
            get {
                object obj = ResourceManager.GetObject("IconClientePdv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconCloseNotificacao {
            get {
                object obj = ResourceManager.GetObject("IconCloseNotificacao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconCondicional {
            get {
                object obj = ResourceManager.GetObject("IconCondicional", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconCondicionalReverso {
            get {
                object obj = ResourceManager.GetObject("IconCondicionalReverso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconDataAberturaCaixa {
            get {
                object obj = ResourceManager.GetObject("IconDataAberturaCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconDesligar {
            get {
                object obj = ResourceManager.GetObject("IconDesligar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconeBotaoDireito18 {
            get {
                object obj = ResourceManager.GetObject("IconeBotaoDireito18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconeDivirPagamento {
            get {
                object obj = ResourceManager.GetObject("IconeDivirPagamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconEncerramentoDeCaixa {
            get {
                object obj = ResourceManager.GetObject("IconEncerramentoDeCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconEntrar {
            get {
                object obj = ResourceManager.GetObject("IconEntrar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconEntregaMenuRapido {
            get {
                object obj = ResourceManager.GetObject("iconEntregaMenuRapido", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconePreVendaBloco {
            get {
                object obj = ResourceManager.GetObject("IconePreVendaBloco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconePreVendaLista {
            get {
                object obj = ResourceManager.GetObject("IconePreVendaLista", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconEstoqueToolTip {
            get {
                object obj = ResourceManager.GetObject("iconEstoqueToolTip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconExcel {
            get {
                object obj = ResourceManager.GetObject("IconExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconFalhaNaConexão {
            get {
                object obj = ResourceManager.GetObject("IconFalhaNaConexão", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconFormaPagamentoInfo {
            get {
                object obj = ResourceManager.GetObject("IconFormaPagamentoInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconImagem {
            get {
                object obj = ResourceManager.GetObject("IconImagem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconInfo {
            get {
                object obj = ResourceManager.GetObject("IconInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconLegendaToolTip {
            get {
                object obj = ResourceManager.GetObject("iconLegendaToolTip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconMenuHamburger {
            get {
                object obj = ResourceManager.GetObject("IconMenuHamburger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconMenuTelaPrincipal {
            get {
                object obj = ResourceManager.GetObject("IconMenuTelaPrincipal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconMessageboxErro {
            get {
                object obj = ResourceManager.GetObject("IconMessageboxErro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconMessageboxInfo {
            get {
                object obj = ResourceManager.GetObject("IconMessageboxInfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconMessageboxQuestion {
            get {
                object obj = ResourceManager.GetObject("IconMessageboxQuestion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconMessageboxSuccess {
            get {
                object obj = ResourceManager.GetObject("IconMessageboxSuccess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconMessageboxWarning {
            get {
                object obj = ResourceManager.GetObject("IconMessageboxWarning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconNfceCaixa {
            get {
                object obj = ResourceManager.GetObject("IconNfceCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconNfeCaixa {
            get {
                object obj = ResourceManager.GetObject("IconNfeCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconNfeNfce {
            get {
                object obj = ResourceManager.GetObject("IconNfeNfce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconNfeNfce1 {
            get {
                object obj = ResourceManager.GetObject("IconNfeNfce1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconNovo1 {
            get {
                object obj = ResourceManager.GetObject("IconNovo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconNovo11 {
            get {
                object obj = ResourceManager.GetObject("IconNovo11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconNumeroCaixa {
            get {
                object obj = ResourceManager.GetObject("IconNumeroCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOk1 {
            get {
                object obj = ResourceManager.GetObject("IconOk1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOk2 {
            get {
                object obj = ResourceManager.GetObject("IconOk2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOk3 {
            get {
                object obj = ResourceManager.GetObject("IconOk3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOperadorCaixa {
            get {
                object obj = ResourceManager.GetObject("IconOperadorCaixa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOrcamentoBranco {
            get {
                object obj = ResourceManager.GetObject("IconOrcamentoBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOrcamentoLaranja {
            get {
                object obj = ResourceManager.GetObject("IconOrcamentoLaranja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOrdemDeServico {
            get {
                object obj = ResourceManager.GetObject("IconOrdemDeServico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconPesquisarBranco {
            get {
                object obj = ResourceManager.GetObject("IconPesquisarBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconPesquisarProduto {
            get {
                object obj = ResourceManager.GetObject("IconPesquisarProduto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconPesquisarTextBox {
            get {
                object obj = ResourceManager.GetObject("IconPesquisarTextBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconPresente14 {
            get {
                object obj = ResourceManager.GetObject("IconPresente14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconPreVenda {
            get {
                object obj = ResourceManager.GetObject("IconPreVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconPrint {
            get {
                object obj = ResourceManager.GetObject("IconPrint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconProdutos {
            get {
                object obj = ResourceManager.GetObject("IconProdutos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconPromoToolTip {
            get {
                object obj = ResourceManager.GetObject("iconPromoToolTip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconOBTETIXBranco {
            get {
                object obj = ResourceManager.GetObject("IconOBTETIXBranco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRecarga {
            get {
                object obj = ResourceManager.GetObject("IconRecarga", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRelatorioGerencial {
            get {
                object obj = ResourceManager.GetObject("IconRelatorioGerencial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRemove {
            get {
                object obj = ResourceManager.GetObject("IconRemove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRemove11 {
            get {
                object obj = ResourceManager.GetObject("IconRemove11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRemove3 {
            get {
                object obj = ResourceManager.GetObject("IconRemove3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRemoveClienteVenda {
            get {
                object obj = ResourceManager.GetObject("IconRemoveClienteVenda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRemoveMessageBox {
            get {
                object obj = ResourceManager.GetObject("IconRemoveMessageBox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconRemoverPromocao {
            get {
                object obj = ResourceManager.GetObject("iconRemoverPromocao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconRetaguarda {
            get {
                object obj = ResourceManager.GetObject("IconRetaguarda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconSangriaSuprimento {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconSangriaSuprimento1 {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconSangriaSuprimento2 {
            get {
                object obj = ResourceManager.GetObject("IconSangriaSuprimento2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconSetaLogin {
            get {
                object obj = ResourceManager.GetObject("iconSetaLogin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconSetGrid {
            get {
                object obj = ResourceManager.GetObject("IconSetGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconTrocaMercadoria {
            get {
                object obj = ResourceManager.GetObject("iconTrocaMercadoria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconTrocarUsuario2 {
            get {
                object obj = ResourceManager.GetObject("IconTrocarUsuario2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconValePresente {
            get {
                object obj = ResourceManager.GetObject("IconValePresente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Icon semelhante a (Ícone).
        /// </summary>
        public static System.Drawing.Icon IconValePresente1 {
            get {
                object obj = ResourceManager.GetObject("IconValePresente1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconValeTrocaToolTip {
            get {
                object obj = ResourceManager.GetObject("iconValeTrocaToolTip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconValorAbertura {
            get {
                object obj = ResourceManager.GetObject("IconValorAbertura", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconVendedorBalcao {
            get {
                object obj = ResourceManager.GetObject("iconVendedorBalcao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap IconWhatsapp {
            get {
                object obj = ResourceManager.GetObject("IconWhatsapp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap iconWooCommerce {
            get {
                object obj = ResourceManager.GetObject("iconWooCommerce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Text resource: a T-SQL script that writes the default CESTs (ImpostosDefaultCEST.sql).
        /// </summary>
        public static string ImpostosDefaultCEST {
            get {
                return ResourceManager.GetString("ImpostosDefaultCEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text resource: a T-SQL script that writes the default CFOPs (ImpostosDefaultCFOP.sql).
        /// </summary>
        public static string ImpostosDefaultCFOP {
            get {
                return ResourceManager.GetString("ImpostosDefaultCFOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text resource: a T-SQL script that writes the default NCMs (ImpostosDefaultNCM.sql).
        /// </summary>
        public static string ImpostosDefaultNCM {
            get {
                return ResourceManager.GetString("ImpostosDefaultNCM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &lt;dadosEmpresa&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_RETAGUARDA&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_RETAPDV&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;TAGID_PDV&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_IMAGEMJPG&lt;/ModulosProdutos&gt;
        ///&lt;/dadosEmpresa&gt; e pesquisa um recurso localizado junto ao IntegraçaoPDV.xml. O arquivo será utilizado para pegar os acessos que cada módulo do programa e seus usuarios terão.
        /// </summary>
        public static string IntegracaoPDV {
            get {
                return ResourceManager.GetString("IntegracaoPDV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LoginFormInicial1 {
            get {
                object obj = ResourceManager.GetObject("LoginFormInicial1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LoginFormInicialChave {
            get {
                object obj = ResourceManager.GetObject("LoginFormInicialChave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LOGO_OBTETIX {
            get {
                object obj = ResourceManager.GetObject("LOGO_OBTETIX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoNFEnfceVazio {
            get {
                object obj = ResourceManager.GetObject("LogoNFEnfceVazio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoNova {
            get {
                object obj = ResourceManager.GetObject("LogoNova", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoNovaVermelha {
            get {
                object obj = ResourceManager.GetObject("LogoNovaVermelha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoOrizontal {
            get {
                object obj = ResourceManager.GetObject("LogoOrizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoPDVCinzaOrizontal {
            get {
                object obj = ResourceManager.GetObject("LogoPDVCinzaOrizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoPDVOrizontalPro {
            get {
                object obj = ResourceManager.GetObject("LogoPDVOrizontalPro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
		
		/// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoPDVPDVCinzaOrizontal {
            get {
                object obj = ResourceManager.GetObject("LogoPDVPDVCinzaOrizontal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoPDVPro {
            get {
                object obj = ResourceManager.GetObject("LogoPDVPro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoPDVPROCinza {
            get {
                object obj = ResourceManager.GetObject("LogoPDVPROCinza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoPDVPROVermelha {
            get {
                object obj = ResourceManager.GetObject("LogoPDVPROVermelha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoIXBETIACinza {
            get {
                object obj = ResourceManager.GetObject("LogoIXBETIACinza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LogoObteTixSemGlobo {
            get {
                object obj = ResourceManager.GetObject("LogoObteTixSemGlobo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot; ?&gt;
        ///&lt;!DOCTYPE html PUBLIC &quot;-//W3C//DTD XHTML 1.0 Transitional//EN&quot; &quot;http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd&quot;&gt;
        ///&lt;html xmlns=&quot;http://www.w3.org/1999/xhtml&quot; lang=&quot;en-US&quot; xml:lang=&quot;en-US&quot;&gt;
        ///&lt;head&gt;
        ///	&lt;meta http-equiv=&quot;Content-Type&quot; content=&quot;text/html; charset=iso-8859-1&quot; /&gt;
        ///	&lt;title&gt;HTML Template&lt;/title&gt;
        ///	&lt;style type=&quot;text/css&quot;&gt;
        ///		body{font: normal 12px Arial,Verdana,sans-serif; color:#444; [o restante da cadeia de caracteres foi truncado]&quot;;.
        /// </summary>
        public static string MensagemHtml {
            get {
                return ResourceManager.GetString("MensagemHtml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Text resource: a T-SQL script that writes the default municipalities (MunicipiosDefault.sql).
        /// </summary>
        public static string MunicipiosDefault {
            get {
                return ResourceManager.GetString("MunicipiosDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um ícone localizado na forma de matriz de bytes.
        /// </summary>
        public static byte[] NFCe {
            get {
                object obj = ResourceManager.GetObject("NFCe", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &lt;dadosEmpresa&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_PDV&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;TAGID_PDV&lt;/ModulosProdutos&gt;
        ///&lt;ModulosProdutos&gt;OBTETIX_IMAGEMJPG&lt;/ModulosProdutos&gt;
        ///&lt;/dadosEmpresa&gt; e pesquisa um recurso localizado junto ao AccessUtils.xml. O arquivo será utilizado para pegar os acessos que cada módulo do programa e seus usuarios terão.
        /// </summary>
        public static string PDV {
            get {
                return ResourceManager.GetString("PDV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rcabranca {
            get {
                object obj = ResourceManager.GetObject("rcabranca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SangriaSuprimento {
            get {
                object obj = ResourceManager.GetObject("SangriaSuprimento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ValePresente {
            get {
                object obj = ResourceManager.GetObject("ValePresente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
