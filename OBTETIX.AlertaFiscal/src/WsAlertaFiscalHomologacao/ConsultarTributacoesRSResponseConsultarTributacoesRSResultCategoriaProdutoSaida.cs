namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoSaida {
        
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
        
        public string CodigoCstIcmsSaidaConsumidorFinal {
            get {
                return this.codigoCstIcmsSaidaConsumidorFinalField;
            }
            set {
                this.codigoCstIcmsSaidaConsumidorFinalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsSaidaConsumidorFinal {
            get {
                return this.icmsSaidaConsumidorFinalField;
            }
            set {
                this.icmsSaidaConsumidorFinalField = value;
            }
        }
        
        public decimal FecpConsumidorFinal {
            get {
                return this.fecpConsumidorFinalField;
            }
            set {
                this.fecpConsumidorFinalField = value;
            }
        }
        
        public decimal IcmsSaidaConsumidorFinalSemFecp {
            get {
                return this.icmsSaidaConsumidorFinalSemFecpField;
            }
            set {
                this.icmsSaidaConsumidorFinalSemFecpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoConsumidorFinal {
            get {
                return this.reducaoBaseCalculoConsumidorFinalField;
            }
            set {
                this.reducaoBaseCalculoConsumidorFinalField = value;
            }
        }
        
        public string IcmsSituacaoConsumidorFinal {
            get {
                return this.icmsSituacaoConsumidorFinalField;
            }
            set {
                this.icmsSituacaoConsumidorFinalField = value;
            }
        }
        
        public string CodigoCstIcmsSaidaRevenda {
            get {
                return this.codigoCstIcmsSaidaRevendaField;
            }
            set {
                this.codigoCstIcmsSaidaRevendaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsSaidaRevenda {
            get {
                return this.icmsSaidaRevendaField;
            }
            set {
                this.icmsSaidaRevendaField = value;
            }
        }
        
        public decimal FecpRevenda {
            get {
                return this.fecpRevendaField;
            }
            set {
                this.fecpRevendaField = value;
            }
        }
        
        public decimal IcmsSaidaRevendaSemFecp {
            get {
                return this.icmsSaidaRevendaSemFecpField;
            }
            set {
                this.icmsSaidaRevendaSemFecpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoRevenda {
            get {
                return this.reducaoBaseCalculoRevendaField;
            }
            set {
                this.reducaoBaseCalculoRevendaField = value;
            }
        }
        
        public string IcmsSituacaoRevenda {
            get {
                return this.icmsSituacaoRevendaField;
            }
            set {
                this.icmsSituacaoRevendaField = value;
            }
        }
        
        public string IcmsSaidaEmbasamentoLei {
            get {
                return this.icmsSaidaEmbasamentoLeiField;
            }
            set {
                this.icmsSaidaEmbasamentoLeiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string IcmsSaidaLinkLei {
            get {
                return this.icmsSaidaLinkLeiField;
            }
            set {
                this.icmsSaidaLinkLeiField = value;
            }
        }
        
        public string CodigoCstIpi {
            get {
                return this.codigoCstIpiField;
            }
            set {
                this.codigoCstIpiField = value;
            }
        }
        
        public decimal Ipi {
            get {
                return this.ipiField;
            }
            set {
                this.ipiField = value;
            }
        }
        
        public string CodigoCest {
            get {
                return this.codigoCestField;
            }
            set {
                this.codigoCestField = value;
            }
        }
        
        public string DescricaoCest {
            get {
                return this.descricaoCestField;
            }
            set {
                this.descricaoCestField = value;
            }
        }
        
        public string CodigoCsosn {
            get {
                return this.codigoCsosnField;
            }
            set {
                this.codigoCsosnField = value;
            }
        }
        
        public string CodigoCfopSaida {
            get {
                return this.codigoCfopSaidaField;
            }
            set {
                this.codigoCfopSaidaField = value;
            }
        }
        
        public string CodigoBeneficioConsumidorFinal {
            get {
                return this.codigoBeneficioConsumidorFinalField;
            }
            set {
                this.codigoBeneficioConsumidorFinalField = value;
            }
        }
        
        public string CodigoBeneficioRevenda {
            get {
                return this.codigoBeneficioRevendaField;
            }
            set {
                this.codigoBeneficioRevendaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MotivoDesoneracaoIcmsConsumidorFinal {
            get {
                return this.motivoDesoneracaoIcmsConsumidorFinalField;
            }
            set {
                this.motivoDesoneracaoIcmsConsumidorFinalField = value;
            }
        }
        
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
