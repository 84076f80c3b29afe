namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoSaida {
        
        private string codigoCstIcmsSaidaConsumidorFinalField;
        
        private System.Nullable<decimal> icmsSaidaConsumidorFinalField;
        
        private decimal fecpConsumidorFinalField;
        
        private decimal icmsSaidaConsumidorFinalSemFecpField;
        
        private System.Nullable<decimal> reducaoBaseCalculoConsumidorFinalField;
        
        private string icmsSituacaoConsumidorFinalField;
        
        private string codigoCstIcmsSaidaRevendaField;
        
        private System.Nullable<decimal> icmsSaidaRevendaField;
        
        private decimal fecpRevendaField;
        
        private decimal icmsSaidaRevendaSemFecpField;
        
        private System.Nullable<decimal> reducaoBaseCalculoRevendaField;
        
        private string icmsSituacaoRevendaField;
        
        private string icmsSaidaEmbasamentoLeiField;
        
        private string icmsSaidaLinkLeiField;
        
        private string codigoCstIpiField;
        
        private decimal ipiField;
        
        private string codigoCestField;
        
        private string descricaoCestField;
        
        private string codigoCsosnField;
        
        private string codigoCfopSaidaField;
        
        private string codigoBeneficioConsumidorFinalField;
        
        private string codigoBeneficioRevendaField;
        
        private System.Nullable<int> motivoDesoneracaoIcmsConsumidorFinalField;
        
        private System.Nullable<int> motivoDesoneracaoIcmsRevendaField;
        
        /// <remarks/>
        public string CodigoCstIcmsSaidaConsumidorFinal {
            get {
                return this.codigoCstIcmsSaidaConsumidorFinalField;
            }
            set {
                this.codigoCstIcmsSaidaConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsSaidaConsumidorFinal {
            get {
                return this.icmsSaidaConsumidorFinalField;
            }
            set {
                this.icmsSaidaConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public decimal FecpConsumidorFinal {
            get {
                return this.fecpConsumidorFinalField;
            }
            set {
                this.fecpConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public decimal IcmsSaidaConsumidorFinalSemFecp {
            get {
                return this.icmsSaidaConsumidorFinalSemFecpField;
            }
            set {
                this.icmsSaidaConsumidorFinalSemFecpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoConsumidorFinal {
            get {
                return this.reducaoBaseCalculoConsumidorFinalField;
            }
            set {
                this.reducaoBaseCalculoConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public string IcmsSituacaoConsumidorFinal {
            get {
                return this.icmsSituacaoConsumidorFinalField;
            }
            set {
                this.icmsSituacaoConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCstIcmsSaidaRevenda {
            get {
                return this.codigoCstIcmsSaidaRevendaField;
            }
            set {
                this.codigoCstIcmsSaidaRevendaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsSaidaRevenda {
            get {
                return this.icmsSaidaRevendaField;
            }
            set {
                this.icmsSaidaRevendaField = value;
            }
        }
        
        /// <remarks/>
        public decimal FecpRevenda {
            get {
                return this.fecpRevendaField;
            }
            set {
                this.fecpRevendaField = value;
            }
        }
        
        /// <remarks/>
        public decimal IcmsSaidaRevendaSemFecp {
            get {
                return this.icmsSaidaRevendaSemFecpField;
            }
            set {
                this.icmsSaidaRevendaSemFecpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoRevenda {
            get {
                return this.reducaoBaseCalculoRevendaField;
            }
            set {
                this.reducaoBaseCalculoRevendaField = value;
            }
        }
        
        /// <remarks/>
        public string IcmsSituacaoRevenda {
            get {
                return this.icmsSituacaoRevendaField;
            }
            set {
                this.icmsSituacaoRevendaField = value;
            }
        }
        
        /// <remarks/>
        public string IcmsSaidaEmbasamentoLei {
            get {
                return this.icmsSaidaEmbasamentoLeiField;
            }
            set {
                this.icmsSaidaEmbasamentoLeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string IcmsSaidaLinkLei {
            get {
                return this.icmsSaidaLinkLeiField;
            }
            set {
                this.icmsSaidaLinkLeiField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCstIpi {
            get {
                return this.codigoCstIpiField;
            }
            set {
                this.codigoCstIpiField = value;
            }
        }
        
        /// <remarks/>
        public decimal Ipi {
            get {
                return this.ipiField;
            }
            set {
                this.ipiField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCest {
            get {
                return this.codigoCestField;
            }
            set {
                this.codigoCestField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoCest {
            get {
                return this.descricaoCestField;
            }
            set {
                this.descricaoCestField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCsosn {
            get {
                return this.codigoCsosnField;
            }
            set {
                this.codigoCsosnField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCfopSaida {
            get {
                return this.codigoCfopSaidaField;
            }
            set {
                this.codigoCfopSaidaField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoBeneficioConsumidorFinal {
            get {
                return this.codigoBeneficioConsumidorFinalField;
            }
            set {
                this.codigoBeneficioConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoBeneficioRevenda {
            get {
                return this.codigoBeneficioRevendaField;
            }
            set {
                this.codigoBeneficioRevendaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MotivoDesoneracaoIcmsConsumidorFinal {
            get {
                return this.motivoDesoneracaoIcmsConsumidorFinalField;
            }
            set {
                this.motivoDesoneracaoIcmsConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MotivoDesoneracaoIcmsRevenda {
            get {
                return this.motivoDesoneracaoIcmsRevendaField;
            }
            set {
                this.motivoDesoneracaoIcmsRevendaField = value;
            }
        }
    }
}
