namespace OBTETIX.ImpressaoDocumento.Properties {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str junto, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OBTETIX.ImpressaoDocumento.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap ButtonMenos {
            get {
                object obj = ResourceManager.GetObject("ButtonMenos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] ComprovanteCaixa {
            get {
                object obj = ResourceManager.GetObject("ComprovanteCaixa", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteCaixa2Teste {
            get {
                object obj = ResourceManager.GetObject("ComprovanteCaixa2Teste", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteDeRetirada {
            get {
                object obj = ResourceManager.GetObject("ComprovanteDeRetirada", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteDevolucao {
            get {
                object obj = ResourceManager.GetObject("ComprovanteDevolucao", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteEntrega {
            get {
                object obj = ResourceManager.GetObject("ComprovanteEntrega", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteEntregaA4 {
            get {
                object obj = ResourceManager.GetObject("ComprovanteEntregaA4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovantePagamento {
            get {
                object obj = ResourceManager.GetObject("ComprovantePagamento", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteRecarga {
            get {
                object obj = ResourceManager.GetObject("ComprovanteRecarga", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteReserva {
            get {
                object obj = ResourceManager.GetObject("ComprovanteReserva", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] ComprovanteRetirada {
            get {
                object obj = ResourceManager.GetObject("ComprovanteRetirada", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] ComprovanteSangria
        {
            get
            {
                object obj = ResourceManager.GetObject("ComprovanteSangria", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] ContasAPagar
        {
            get
            {
                object obj = ResourceManager.GetObject("ContasAPagar", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] CupomTroca {
            get {
                object obj = ResourceManager.GetObject("CupomTroca", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] CupomValePresente {
            get {
                object obj = ResourceManager.GetObject("CupomValePresente", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] CupomValeTroca {
            get {
                object obj = ResourceManager.GetObject("CupomValeTroca", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DanfeNFCeA4 {
            get {
                object obj = ResourceManager.GetObject("DanfeNFCeA4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DanfeNFCePDV6cm {
            get {
                object obj = ResourceManager.GetObject("DanfeNFCePDV6cm", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Documento {
            get {
                object obj = ResourceManager.GetObject("Documento", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DocumentoA4 {
            get {
                object obj = ResourceManager.GetObject("DocumentoA4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DocumentoSugestaoCompra {
            get {
                object obj = ResourceManager.GetObject("DocumentoSugestaoCompra", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DocumentoSugestaoCompraResumo {
            get {
                object obj = ResourceManager.GetObject("DocumentoSugestaoCompraResumo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DuplicataCrediario {
            get {
                object obj = ResourceManager.GetObject("DuplicataCrediario", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] EncartePromocao {
            get {
                object obj = ResourceManager.GetObject("EncartePromocao", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconAddGrid {
            get {
                object obj = ResourceManager.GetObject("IconAddGrid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconConfigImpressao {
            get {
                object obj = ResourceManager.GetObject("iconConfigImpressao", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconFotoSemFoto {
            get {
                object obj = ResourceManager.GetObject("IconFotoSemFoto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImpressaoA4 {
            get {
                object obj = ResourceManager.GetObject("IconImpressaoA4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImpressaoA4Branca {
            get {
                object obj = ResourceManager.GetObject("IconImpressaoA4Branca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImpressaoCupom {
            get {
                object obj = ResourceManager.GetObject("IconImpressaoCupom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconImpressaoCupomBranca {
            get {
                object obj = ResourceManager.GetObject("IconImpressaoCupomBranca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPrint {
            get {
                object obj = ResourceManager.GetObject("IconPrint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconPrint1 {
            get {
                object obj = ResourceManager.GetObject("IconPrint1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap IconRemove1 {
            get {
                object obj = ResourceManager.GetObject("IconRemove1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconVisualizar {
            get {
                object obj = ResourceManager.GetObject("iconVisualizar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogoPdv {
            get {
                object obj = ResourceManager.GetObject("LogoPdv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] NotaCondicional {
            get {
                object obj = ResourceManager.GetObject("NotaCondicional", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaCondicional80 {
            get {
                object obj = ResourceManager.GetObject("NotaCondicional80", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaCrediarioManual {
            get {
                object obj = ResourceManager.GetObject("NotaCrediarioManual", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaCreditoManual {
            get {
                object obj = ResourceManager.GetObject("NotaCreditoManual", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaCRTMEI {
            get {
                object obj = ResourceManager.GetObject("NotaCRTMEI", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaGerencialServico {
            get {
                object obj = ResourceManager.GetObject("NotaGerencialServico", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaCartao {
            get {
                object obj = ResourceManager.GetObject("NotaListaCartao", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaCheque {
            get {
                object obj = ResourceManager.GetObject("NotaListaCheque", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaComissao {
            get {
                object obj = ResourceManager.GetObject("NotaListaComissao", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaComissaoResumo {
            get {
                object obj = ResourceManager.GetObject("NotaListaComissaoResumo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaContagemDetalhada {
            get {
                object obj = ResourceManager.GetObject("NotaListaContagemDetalhada", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaContagemDetalhada40 {
            get {
                object obj = ResourceManager.GetObject("NotaListaContagemDetalhada40", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaContagemDetalhado {
            get {
                object obj = ResourceManager.GetObject("NotaListaContagemDetalhado", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaContagemResumida {
            get {
                object obj = ResourceManager.GetObject("NotaListaContagemResumida", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaContagemResumida40 {
            get {
                object obj = ResourceManager.GetObject("NotaListaContagemResumida40", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaEntregaDetalhada {
            get {
                object obj = ResourceManager.GetObject("NotaListaEntregaDetalhada", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaEntregaDetalhada40 {
            get {
                object obj = ResourceManager.GetObject("NotaListaEntregaDetalhada40", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaEntregaResumida {
            get {
                object obj = ResourceManager.GetObject("NotaListaEntregaResumida", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaEntregaResumida40 {
            get {
                object obj = ResourceManager.GetObject("NotaListaEntregaResumida40", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaOS48 {
            get {
                object obj = ResourceManager.GetObject("NotaListaOS48", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaOS48Resumo {
            get {
                object obj = ResourceManager.GetObject("NotaListaOS48Resumo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaOS80 {
            get {
                object obj = ResourceManager.GetObject("NotaListaOS80", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaOS80Resumo {
            get {
                object obj = ResourceManager.GetObject("NotaListaOS80Resumo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaOS80Resumo1 {
            get {
                object obj = ResourceManager.GetObject("NotaListaOS80Resumo1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaPicPay {
            get {
                object obj = ResourceManager.GetObject("NotaListaPicPay", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaListaProdutosNaoCadastrados48 {
            get {
                object obj = ResourceManager.GetObject("NotaListaProdutosNaoCadastrados48", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] NotaListaProdutosNaoCadastrados80
        {
            get
            {
                object obj = ResourceManager.GetObject("NotaListaProdutosNaoCadastrados80", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static byte[] NotaListaTef {
            get {
                object obj = ResourceManager.GetObject("NotaListaTef", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamento {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamento", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamento48 {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamento48", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamento80 {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamento80", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamentoA4 {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamentoA4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamentoDetalhada {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamentoDetalhada", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamentoDetalhadaA4 {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamentoDetalhadaA4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamentoResumido {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamentoResumido", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrcamentoResumidoA4 {
            get {
                object obj = ResourceManager.GetObject("NotaOrcamentoResumidoA4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaOrdemDeServico {
            get {
                object obj = ResourceManager.GetObject("NotaOrdemDeServico", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaPagamentoParcial {
            get {
                object obj = ResourceManager.GetObject("NotaPagamentoParcial", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaPreVenda {
            get {
                object obj = ResourceManager.GetObject("NotaPreVenda", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaPreVendaResumida {
            get {
                object obj = ResourceManager.GetObject("NotaPreVendaResumida", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaResumoRepasseCliente {
            get {
                object obj = ResourceManager.GetObject("NotaResumoRepasseCliente", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaRomaneioEntrega {
            get {
                object obj = ResourceManager.GetObject("NotaRomaneioEntrega", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaSinalOs {
            get {
                object obj = ResourceManager.GetObject("NotaSinalOs", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaTransferencia48 {
            get {
                object obj = ResourceManager.GetObject("NotaTransferencia48", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] NotaTransferencia80 {
            get {
                object obj = ResourceManager.GetObject("NotaTransferencia80", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] PrecosAlteradosEntrada {
            get {
                object obj = ResourceManager.GetObject("PrecosAlteradosEntrada", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] RelatorioCracha {
            get {
                object obj = ResourceManager.GetObject("RelatorioCracha", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] SubRelatorioDuplicata {
            get {
                object obj = ResourceManager.GetObject("SubRelatorioDuplicata", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] TalaoCrediario48 {
            get {
                object obj = ResourceManager.GetObject("TalaoCrediario48", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] TalaoCrediario80 {
            get {
                object obj = ResourceManager.GetObject("TalaoCrediario80", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
