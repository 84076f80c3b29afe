namespace OBTETIX.AlertaFiscal.WsAlertaFiscalCadastroProducao {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsSolicitacaoCadastroSoap", Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class WsSolicitacaoCadastro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WsSolicitacaoCadastro() {
            this.Url = global::OBTETIX.AlertaFiscal.Properties.Settings.Default.OBTETIX_AlertaFiscal_WsAlertaFiscalCadastroProducao_WsSolicitacaoCadastro;
        }
        
        public ValidationSoapHeader ValidationSoapHeaderValue { get; set; }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("ValidationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.alertafiscalintranet.com.br/SolicitarCadastroProduto", RequestNamespace="http://soap.alertafiscalintranet.com.br", ResponseNamespace="http://soap.alertafiscalintranet.com.br", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SolicitarCadastroProdutoResult")]
        public bool SolicitarCadastroProduto(string Ean, string DescricaoCompleta, string MarcaProduto, string DetalheProduto, string ConteudoProduto, string MedidaProduto, bool ProdutoImportado) {
            object[] results = this.Invoke("SolicitarCadastroProduto", new object[] {
                        Ean,
                        DescricaoCompleta,
                        MarcaProduto,
                        DetalheProduto,
                        ConteudoProduto,
                        MedidaProduto,
                        ProdutoImportado});
            return ((bool)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://soap.alertafiscalintranet.com.br")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://soap.alertafiscalintranet.com.br", IsNullable=false)]
    public partial class ValidationSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private int idField;
        
        private string tokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}
