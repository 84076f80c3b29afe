namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao {
    
    /// <summary>
    /// Cliente SOAP do serviço de consulta de tributações; o endereço vem das configurações
    /// (Properties.Settings).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WsIntegracaoSoap", Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class WsIntegracaoSoap : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public WsIntegracaoSoap() {
            this.Url = global::OBTETIX.AlertaFiscal.Properties.Settings.Default.OBTETIX_AlertaFiscal_WsAlertaFiscaoHomologacao_WsIntegracaoSoap;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.alertafiscalintranet.com.br/ConsultarTributacoesRJFinal", RequestNamespace="http://soap.alertafiscalintranet.com.br", ResponseNamespace="http://soap.alertafiscalintranet.com.br", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarTributacoesRJFinalResult")]
        public ConsultarTributacoesRJFinalResponseConsultarTributacoesRJFinalResult ConsultarTributacoesRJFinal(WsIntegracaoConsulta consulta) {
            object[] results = this.Invoke("ConsultarTributacoesRJFinal", new object[] {
                        consulta});
            return ((ConsultarTributacoesRJFinalResponseConsultarTributacoesRJFinalResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.alertafiscalintranet.com.br/ConsultarTributacoesMG", RequestNamespace="http://soap.alertafiscalintranet.com.br", ResponseNamespace="http://soap.alertafiscalintranet.com.br", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarTributacoesMGResult")]
        public ConsultarTributacoesMGResponseConsultarTributacoesMGResult ConsultarTributacoesMG(WsIntegracaoConsulta consulta) {
            object[] results = this.Invoke("ConsultarTributacoesMG", new object[] {
                        consulta});
            return ((ConsultarTributacoesMGResponseConsultarTributacoesMGResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.alertafiscalintranet.com.br/ConsultarTributacoesES", RequestNamespace="http://soap.alertafiscalintranet.com.br", ResponseNamespace="http://soap.alertafiscalintranet.com.br", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarTributacoesESResult")]
        public ConsultarTributacoesESResponseConsultarTributacoesESResult ConsultarTributacoesES(WsIntegracaoConsulta consulta) {
            object[] results = this.Invoke("ConsultarTributacoesES", new object[] {
                        consulta});
            return ((ConsultarTributacoesESResponseConsultarTributacoesESResult)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.alertafiscalintranet.com.br/ConsultarCodigosInternosAtualizados", RequestNamespace="http://soap.alertafiscalintranet.com.br", ResponseNamespace="http://soap.alertafiscalintranet.com.br", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ConsultarCodigosInternosAtualizadosResult")]
        public CodigosInternosAtualizados ConsultarCodigosInternosAtualizados(WsIntegracaoConsulta consulta) {
            object[] results = this.Invoke("ConsultarCodigosInternosAtualizados", new object[] {
                        consulta});
            return ((CodigosInternosAtualizados)(results[0]));
        }
    }
}
