namespace OBTETIX.AlertaFiscal.WsAlertaFiscalCadastroHomologacao {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsSolicitacaoCadastroSoap", Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class WsSolicitacaoCadastro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ValidationSoapHeader validationSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback SolicitarCadastroProdutoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WsSolicitacaoCadastro() {
            this.Url = global::OBTETIX.AlertaFiscal.Properties.Settings.Default.OBTETIX_AlertaFiscal_WsAlertaFiscalCadastroHomologacao_WsSolicitacaoCadastro;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public ValidationSoapHeader ValidationSoapHeaderValue {
            get {
                return this.validationSoapHeaderValueField;
            }
            set {
                this.validationSoapHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event SolicitarCadastroProdutoCompletedEventHandler SolicitarCadastroProdutoCompleted;
        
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
        
        public void SolicitarCadastroProdutoAsync(string Ean, string DescricaoCompleta, string MarcaProduto, string DetalheProduto, string ConteudoProduto, string MedidaProduto, bool ProdutoImportado) {
            this.SolicitarCadastroProdutoAsync(Ean, DescricaoCompleta, MarcaProduto, DetalheProduto, ConteudoProduto, MedidaProduto, ProdutoImportado, null);
        }
        
        public void SolicitarCadastroProdutoAsync(string Ean, string DescricaoCompleta, string MarcaProduto, string DetalheProduto, string ConteudoProduto, string MedidaProduto, bool ProdutoImportado, object userState) {
            if ((this.SolicitarCadastroProdutoOperationCompleted == null)) {
                this.SolicitarCadastroProdutoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSolicitarCadastroProdutoOperationCompleted);
            }
            this.InvokeAsync("SolicitarCadastroProduto", new object[] {
                        Ean,
                        DescricaoCompleta,
                        MarcaProduto,
                        DetalheProduto,
                        ConteudoProduto,
                        MedidaProduto,
                        ProdutoImportado}, this.SolicitarCadastroProdutoOperationCompleted, userState);
        }
        
        private void OnSolicitarCadastroProdutoOperationCompleted(object arg) {
            if ((this.SolicitarCadastroProdutoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SolicitarCadastroProdutoCompleted(this, new SolicitarCadastroProdutoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SolicitarCadastroProdutoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SolicitarCadastroProdutoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void SolicitarCadastroProdutoCompletedEventHandler(object sender, SolicitarCadastroProdutoCompletedEventArgs e);
}
