namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesROResponseConsultarTributacoesROResultImportados {
        
        private decimal aliquotaInterestadualField;
        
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
