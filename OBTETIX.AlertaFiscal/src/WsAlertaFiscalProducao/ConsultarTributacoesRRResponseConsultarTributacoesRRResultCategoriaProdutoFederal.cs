namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoFederal {
        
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
        
        /// <remarks/>
        public string PisCofinsSituacao {
            get {
                return this.pisCofinsSituacaoField;
            }
            set {
                this.pisCofinsSituacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PisEntrada {
            get {
                return this.pisEntradaField;
            }
            set {
                this.pisEntradaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CofinsEntrada {
            get {
                return this.cofinsEntradaField;
            }
            set {
                this.cofinsEntradaField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCstPisCofinsEntrada {
            get {
                return this.codigoCstPisCofinsEntradaField;
            }
            set {
                this.codigoCstPisCofinsEntradaField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCstPisCofinsSaida {
            get {
                return this.codigoCstPisCofinsSaidaField;
            }
            set {
                this.codigoCstPisCofinsSaidaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PisSaida {
            get {
                return this.pisSaidaField;
            }
            set {
                this.pisSaidaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CofinsSaida {
            get {
                return this.cofinsSaidaField;
            }
            set {
                this.cofinsSaidaField = value;
            }
        }
        
        /// <remarks/>
        public string PisCofinsNaturezaReceita {
            get {
                return this.pisCofinsNaturezaReceitaField;
            }
            set {
                this.pisCofinsNaturezaReceitaField = value;
            }
        }
        
        /// <remarks/>
        public string PisCofinsEmbasamentoLei {
            get {
                return this.pisCofinsEmbasamentoLeiField;
            }
            set {
                this.pisCofinsEmbasamentoLeiField = value;
            }
        }
        
        /// <remarks/>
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
