namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoFederal {
        
        private string pisCofinsSituacaoField;
        
        private System.Nullable<decimal> pisEntradaField;
        
        private System.Nullable<decimal> cofinsEntradaField;
        
        private string codigoCstPisCofinsEntradaField;
        
        private string codigoCstPisCofinsSaidaField;
        
        private System.Nullable<decimal> pisSaidaField;
        
        private System.Nullable<decimal> cofinsSaidaField;
        
        private string pisCofinsNaturezaReceitaField;
        
        private string pisCofinsEmbasamentoLeiField;
        
        private string pisCofinsLinkLeiField;
        
        public string PisCofinsSituacao {
            get {
                return this.pisCofinsSituacaoField;
            }
            set {
                this.pisCofinsSituacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PisEntrada {
            get {
                return this.pisEntradaField;
            }
            set {
                this.pisEntradaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CofinsEntrada {
            get {
                return this.cofinsEntradaField;
            }
            set {
                this.cofinsEntradaField = value;
            }
        }
        
        public string CodigoCstPisCofinsEntrada {
            get {
                return this.codigoCstPisCofinsEntradaField;
            }
            set {
                this.codigoCstPisCofinsEntradaField = value;
            }
        }
        
        public string CodigoCstPisCofinsSaida {
            get {
                return this.codigoCstPisCofinsSaidaField;
            }
            set {
                this.codigoCstPisCofinsSaidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PisSaida {
            get {
                return this.pisSaidaField;
            }
            set {
                this.pisSaidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CofinsSaida {
            get {
                return this.cofinsSaidaField;
            }
            set {
                this.cofinsSaidaField = value;
            }
        }
        
        public string PisCofinsNaturezaReceita {
            get {
                return this.pisCofinsNaturezaReceitaField;
            }
            set {
                this.pisCofinsNaturezaReceitaField = value;
            }
        }
        
        public string PisCofinsEmbasamentoLei {
            get {
                return this.pisCofinsEmbasamentoLeiField;
            }
            set {
                this.pisCofinsEmbasamentoLeiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string PisCofinsLinkLei {
            get {
                return this.pisCofinsLinkLeiField;
            }
            set {
                this.pisCofinsLinkLeiField = value;
            }
        }
    }
}
