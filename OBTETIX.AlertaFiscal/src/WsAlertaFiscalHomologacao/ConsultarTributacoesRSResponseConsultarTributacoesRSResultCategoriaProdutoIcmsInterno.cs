namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoIcmsInterno {
        
        private decimal aliquotaIcmsInternoField;
        
        private string icmsInternoEmbasamentoLeiField;
        
        private string icmsInternoLinkLeiField;
        
        public decimal AliquotaIcmsInterno {
            get {
                return this.aliquotaIcmsInternoField;
            }
            set {
                this.aliquotaIcmsInternoField = value;
            }
        }
        
        public string IcmsInternoEmbasamentoLei {
            get {
                return this.icmsInternoEmbasamentoLeiField;
            }
            set {
                this.icmsInternoEmbasamentoLeiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string IcmsInternoLinkLei {
            get {
                return this.icmsInternoLinkLeiField;
            }
            set {
                this.icmsInternoLinkLeiField = value;
            }
        }
    }
}
