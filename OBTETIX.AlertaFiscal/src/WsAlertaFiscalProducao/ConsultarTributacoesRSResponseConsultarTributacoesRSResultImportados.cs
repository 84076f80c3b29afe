namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRSResponseConsultarTributacoesRSResultImportados {
        
        private decimal aliquotaInterestadualField;
        
        /// <remarks/>
        public decimal AliquotaInterestadual {
            get {
                return this.aliquotaInterestadualField;
            }
            set {
                this.aliquotaInterestadualField = value;
            }
        }
    }
}
