#pragma warning disable 1591

namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesSPResponseConsultarTributacoesSPResultCategoriaProdutoEntrada {
        
        private string ufDestinoField;
        
        private string subItemSTField;
        
        private System.Nullable<decimal> valorPautaField;
        
        private decimal ivaImportadoIndustriaField;
        
        private decimal ivaImportadoAtacadoField;
        
        private decimal baseReduzidaStIndustriaField;
        
        private decimal baseReduzidaStField;
        
        private System.Nullable<decimal> reducaoBaseCalculoVarejoField;
        
        private System.Nullable<decimal> reducaoBaseCalculoAtacadoField;
        
        private System.Nullable<decimal> reducaoBaseCalculoIndustriaField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoACField;
        
        private System.Nullable<decimal> ivaExternoAtacadoACField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaACField;
        
        private System.Nullable<decimal> ivaExternoIndustriaACField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoALField;
        
        private System.Nullable<decimal> ivaExternoAtacadoALField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaALField;
        
        private System.Nullable<decimal> ivaExternoIndustriaALField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoAMField;
        
        private System.Nullable<decimal> ivaExternoAtacadoAMField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaAMField;
        
        private System.Nullable<decimal> ivaExternoIndustriaAMField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoAPField;
        
        private System.Nullable<decimal> ivaExternoAtacadoAPField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaAPField;
        
        private System.Nullable<decimal> ivaExternoIndustriaAPField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoBAField;
        
        private System.Nullable<decimal> ivaExternoAtacadoBAField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaBAField;
        
        private System.Nullable<decimal> ivaExternoIndustriaBAField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoCEField;
        
        private System.Nullable<decimal> ivaExternoAtacadoCEField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaCEField;
        
        private System.Nullable<decimal> ivaExternoIndustriaCEField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoDFField;
        
        private System.Nullable<decimal> ivaExternoAtacadoDFField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaDFField;
        
        private System.Nullable<decimal> ivaExternoIndustriaDFField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoESField;
        
        private System.Nullable<decimal> ivaExternoAtacadoESField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaESField;
        
        private System.Nullable<decimal> ivaExternoIndustriaESField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoGOField;
        
        private System.Nullable<decimal> ivaExternoAtacadoGOField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaGOField;
        
        private System.Nullable<decimal> ivaExternoIndustriaGOField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMAField;
        
        private System.Nullable<decimal> ivaExternoAtacadoMAField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMAField;
        
        private System.Nullable<decimal> ivaExternoIndustriaMAField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMGField;
        
        private System.Nullable<decimal> ivaExternoAtacadoMGField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMGField;
        
        private System.Nullable<decimal> ivaExternoIndustriaMGField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMSField;
        
        private System.Nullable<decimal> ivaExternoAtacadoMSField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMSField;
        
        private System.Nullable<decimal> ivaExternoIndustriaMSField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMTField;
        
        private System.Nullable<decimal> ivaExternoAtacadoMTField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMTField;
        
        private System.Nullable<decimal> ivaExternoIndustriaMTField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPAField;
        
        private System.Nullable<decimal> ivaExternoAtacadoPAField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPAField;
        
        private System.Nullable<decimal> ivaExternoIndustriaPAField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPBField;
        
        private System.Nullable<decimal> ivaExternoAtacadoPBField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPBField;
        
        private System.Nullable<decimal> ivaExternoIndustriaPBField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPEField;
        
        private System.Nullable<decimal> ivaExternoAtacadoPEField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPEField;
        
        private System.Nullable<decimal> ivaExternoIndustriaPEField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPIField;
        
        private System.Nullable<decimal> ivaExternoAtacadoPIField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPIField;
        
        private System.Nullable<decimal> ivaExternoIndustriaPIField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPRField;
        
        private System.Nullable<decimal> ivaExternoAtacadoPRField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPRField;
        
        private System.Nullable<decimal> ivaExternoIndustriaPRField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRJField;
        
        private System.Nullable<decimal> ivaExternoAtacadoRJField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRJField;
        
        private System.Nullable<decimal> ivaExternoIndustriaRJField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRNField;
        
        private System.Nullable<decimal> ivaExternoAtacadoRNField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRNField;
        
        private System.Nullable<decimal> ivaExternoIndustriaRNField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoROField;
        
        private System.Nullable<decimal> ivaExternoAtacadoROField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaROField;
        
        private System.Nullable<decimal> ivaExternoIndustriaROField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRRField;
        
        private System.Nullable<decimal> ivaExternoAtacadoRRField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRRField;
        
        private System.Nullable<decimal> ivaExternoIndustriaRRField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRSField;
        
        private System.Nullable<decimal> ivaExternoAtacadoRSField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRSField;
        
        private System.Nullable<decimal> ivaExternoIndustriaRSField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoSCField;
        
        private System.Nullable<decimal> ivaExternoAtacadoSCField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaSCField;
        
        private System.Nullable<decimal> ivaExternoIndustriaSCField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoSEField;
        
        private System.Nullable<decimal> ivaExternoAtacadoSEField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaSEField;
        
        private System.Nullable<decimal> ivaExternoIndustriaSEField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoSPField;
        
        private System.Nullable<decimal> ivaInternoAtacadoSPField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaSPField;
        
        private System.Nullable<decimal> ivaInternoIndustriaSPField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoTOField;
        
        private System.Nullable<decimal> ivaExternoAtacadoTOField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaTOField;
        
        private System.Nullable<decimal> ivaExternoIndustriaTOField;
        
        /// <remarks/>
        public string UfDestino {
            get {
                return this.ufDestinoField;
            }
            set {
                this.ufDestinoField = value;
            }
        }
        
        /// <remarks/>
        public string SubItemST {
            get {
                return this.subItemSTField;
            }
            set {
                this.subItemSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorPauta {
            get {
                return this.valorPautaField;
            }
            set {
                this.valorPautaField = value;
            }
        }
        
        /// <remarks/>
        public decimal IvaImportadoIndustria {
            get {
                return this.ivaImportadoIndustriaField;
            }
            set {
                this.ivaImportadoIndustriaField = value;
            }
        }
        
        /// <remarks/>
        public decimal IvaImportadoAtacado {
            get {
                return this.ivaImportadoAtacadoField;
            }
            set {
                this.ivaImportadoAtacadoField = value;
            }
        }
        
        /// <remarks/>
        public decimal BaseReduzidaStIndustria {
            get {
                return this.baseReduzidaStIndustriaField;
            }
            set {
                this.baseReduzidaStIndustriaField = value;
            }
        }
        
        /// <remarks/>
        public decimal BaseReduzidaSt {
            get {
                return this.baseReduzidaStField;
            }
            set {
                this.baseReduzidaStField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoVarejo {
            get {
                return this.reducaoBaseCalculoVarejoField;
            }
            set {
                this.reducaoBaseCalculoVarejoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoAtacado {
            get {
                return this.reducaoBaseCalculoAtacadoField;
            }
            set {
                this.reducaoBaseCalculoAtacadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoIndustria {
            get {
                return this.reducaoBaseCalculoIndustriaField;
            }
            set {
                this.reducaoBaseCalculoIndustriaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoAC {
            get {
                return this.creditoIcmsAtacadoACField;
            }
            set {
                this.creditoIcmsAtacadoACField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoAC {
            get {
                return this.ivaExternoAtacadoACField;
            }
            set {
                this.ivaExternoAtacadoACField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaAC {
            get {
                return this.creditoIcmsIndustriaACField;
            }
            set {
                this.creditoIcmsIndustriaACField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaAC {
            get {
                return this.ivaExternoIndustriaACField;
            }
            set {
                this.ivaExternoIndustriaACField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoAL {
            get {
                return this.creditoIcmsAtacadoALField;
            }
            set {
                this.creditoIcmsAtacadoALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoAL {
            get {
                return this.ivaExternoAtacadoALField;
            }
            set {
                this.ivaExternoAtacadoALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaAL {
            get {
                return this.creditoIcmsIndustriaALField;
            }
            set {
                this.creditoIcmsIndustriaALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaAL {
            get {
                return this.ivaExternoIndustriaALField;
            }
            set {
                this.ivaExternoIndustriaALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoAM {
            get {
                return this.creditoIcmsAtacadoAMField;
            }
            set {
                this.creditoIcmsAtacadoAMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoAM {
            get {
                return this.ivaExternoAtacadoAMField;
            }
            set {
                this.ivaExternoAtacadoAMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaAM {
            get {
                return this.creditoIcmsIndustriaAMField;
            }
            set {
                this.creditoIcmsIndustriaAMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaAM {
            get {
                return this.ivaExternoIndustriaAMField;
            }
            set {
                this.ivaExternoIndustriaAMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoAP {
            get {
                return this.creditoIcmsAtacadoAPField;
            }
            set {
                this.creditoIcmsAtacadoAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoAP {
            get {
                return this.ivaExternoAtacadoAPField;
            }
            set {
                this.ivaExternoAtacadoAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaAP {
            get {
                return this.creditoIcmsIndustriaAPField;
            }
            set {
                this.creditoIcmsIndustriaAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaAP {
            get {
                return this.ivaExternoIndustriaAPField;
            }
            set {
                this.ivaExternoIndustriaAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoBA {
            get {
                return this.creditoIcmsAtacadoBAField;
            }
            set {
                this.creditoIcmsAtacadoBAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoBA {
            get {
                return this.ivaExternoAtacadoBAField;
            }
            set {
                this.ivaExternoAtacadoBAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaBA {
            get {
                return this.creditoIcmsIndustriaBAField;
            }
            set {
                this.creditoIcmsIndustriaBAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaBA {
            get {
                return this.ivaExternoIndustriaBAField;
            }
            set {
                this.ivaExternoIndustriaBAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoCE {
            get {
                return this.creditoIcmsAtacadoCEField;
            }
            set {
                this.creditoIcmsAtacadoCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoCE {
            get {
                return this.ivaExternoAtacadoCEField;
            }
            set {
                this.ivaExternoAtacadoCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaCE {
            get {
                return this.creditoIcmsIndustriaCEField;
            }
            set {
                this.creditoIcmsIndustriaCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaCE {
            get {
                return this.ivaExternoIndustriaCEField;
            }
            set {
                this.ivaExternoIndustriaCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoDF {
            get {
                return this.creditoIcmsAtacadoDFField;
            }
            set {
                this.creditoIcmsAtacadoDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoDF {
            get {
                return this.ivaExternoAtacadoDFField;
            }
            set {
                this.ivaExternoAtacadoDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaDF {
            get {
                return this.creditoIcmsIndustriaDFField;
            }
            set {
                this.creditoIcmsIndustriaDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaDF {
            get {
                return this.ivaExternoIndustriaDFField;
            }
            set {
                this.ivaExternoIndustriaDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoES {
            get {
                return this.creditoIcmsAtacadoESField;
            }
            set {
                this.creditoIcmsAtacadoESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoES {
            get {
                return this.ivaExternoAtacadoESField;
            }
            set {
                this.ivaExternoAtacadoESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaES {
            get {
                return this.creditoIcmsIndustriaESField;
            }
            set {
                this.creditoIcmsIndustriaESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaES {
            get {
                return this.ivaExternoIndustriaESField;
            }
            set {
                this.ivaExternoIndustriaESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoGO {
            get {
                return this.creditoIcmsAtacadoGOField;
            }
            set {
                this.creditoIcmsAtacadoGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoGO {
            get {
                return this.ivaExternoAtacadoGOField;
            }
            set {
                this.ivaExternoAtacadoGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaGO {
            get {
                return this.creditoIcmsIndustriaGOField;
            }
            set {
                this.creditoIcmsIndustriaGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaGO {
            get {
                return this.ivaExternoIndustriaGOField;
            }
            set {
                this.ivaExternoIndustriaGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoMA {
            get {
                return this.creditoIcmsAtacadoMAField;
            }
            set {
                this.creditoIcmsAtacadoMAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoMA {
            get {
                return this.ivaExternoAtacadoMAField;
            }
            set {
                this.ivaExternoAtacadoMAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaMA {
            get {
                return this.creditoIcmsIndustriaMAField;
            }
            set {
                this.creditoIcmsIndustriaMAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaMA {
            get {
                return this.ivaExternoIndustriaMAField;
            }
            set {
                this.ivaExternoIndustriaMAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoMG {
            get {
                return this.creditoIcmsAtacadoMGField;
            }
            set {
                this.creditoIcmsAtacadoMGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoMG {
            get {
                return this.ivaExternoAtacadoMGField;
            }
            set {
                this.ivaExternoAtacadoMGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaMG {
            get {
                return this.creditoIcmsIndustriaMGField;
            }
            set {
                this.creditoIcmsIndustriaMGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaMG {
            get {
                return this.ivaExternoIndustriaMGField;
            }
            set {
                this.ivaExternoIndustriaMGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoMS {
            get {
                return this.creditoIcmsAtacadoMSField;
            }
            set {
                this.creditoIcmsAtacadoMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoMS {
            get {
                return this.ivaExternoAtacadoMSField;
            }
            set {
                this.ivaExternoAtacadoMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaMS {
            get {
                return this.creditoIcmsIndustriaMSField;
            }
            set {
                this.creditoIcmsIndustriaMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaMS {
            get {
                return this.ivaExternoIndustriaMSField;
            }
            set {
                this.ivaExternoIndustriaMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoMT {
            get {
                return this.creditoIcmsAtacadoMTField;
            }
            set {
                this.creditoIcmsAtacadoMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoMT {
            get {
                return this.ivaExternoAtacadoMTField;
            }
            set {
                this.ivaExternoAtacadoMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaMT {
            get {
                return this.creditoIcmsIndustriaMTField;
            }
            set {
                this.creditoIcmsIndustriaMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaMT {
            get {
                return this.ivaExternoIndustriaMTField;
            }
            set {
                this.ivaExternoIndustriaMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPA {
            get {
                return this.creditoIcmsAtacadoPAField;
            }
            set {
                this.creditoIcmsAtacadoPAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoPA {
            get {
                return this.ivaExternoAtacadoPAField;
            }
            set {
                this.ivaExternoAtacadoPAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPA {
            get {
                return this.creditoIcmsIndustriaPAField;
            }
            set {
                this.creditoIcmsIndustriaPAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaPA {
            get {
                return this.ivaExternoIndustriaPAField;
            }
            set {
                this.ivaExternoIndustriaPAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPB {
            get {
                return this.creditoIcmsAtacadoPBField;
            }
            set {
                this.creditoIcmsAtacadoPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoPB {
            get {
                return this.ivaExternoAtacadoPBField;
            }
            set {
                this.ivaExternoAtacadoPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPB {
            get {
                return this.creditoIcmsIndustriaPBField;
            }
            set {
                this.creditoIcmsIndustriaPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaPB {
            get {
                return this.ivaExternoIndustriaPBField;
            }
            set {
                this.ivaExternoIndustriaPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPE {
            get {
                return this.creditoIcmsAtacadoPEField;
            }
            set {
                this.creditoIcmsAtacadoPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoPE {
            get {
                return this.ivaExternoAtacadoPEField;
            }
            set {
                this.ivaExternoAtacadoPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPE {
            get {
                return this.creditoIcmsIndustriaPEField;
            }
            set {
                this.creditoIcmsIndustriaPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaPE {
            get {
                return this.ivaExternoIndustriaPEField;
            }
            set {
                this.ivaExternoIndustriaPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPI {
            get {
                return this.creditoIcmsAtacadoPIField;
            }
            set {
                this.creditoIcmsAtacadoPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoPI {
            get {
                return this.ivaExternoAtacadoPIField;
            }
            set {
                this.ivaExternoAtacadoPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPI {
            get {
                return this.creditoIcmsIndustriaPIField;
            }
            set {
                this.creditoIcmsIndustriaPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaPI {
            get {
                return this.ivaExternoIndustriaPIField;
            }
            set {
                this.ivaExternoIndustriaPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPR {
            get {
                return this.creditoIcmsAtacadoPRField;
            }
            set {
                this.creditoIcmsAtacadoPRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoPR {
            get {
                return this.ivaExternoAtacadoPRField;
            }
            set {
                this.ivaExternoAtacadoPRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPR {
            get {
                return this.creditoIcmsIndustriaPRField;
            }
            set {
                this.creditoIcmsIndustriaPRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaPR {
            get {
                return this.ivaExternoIndustriaPRField;
            }
            set {
                this.ivaExternoIndustriaPRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRJ {
            get {
                return this.creditoIcmsAtacadoRJField;
            }
            set {
                this.creditoIcmsAtacadoRJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoRJ {
            get {
                return this.ivaExternoAtacadoRJField;
            }
            set {
                this.ivaExternoAtacadoRJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRJ {
            get {
                return this.creditoIcmsIndustriaRJField;
            }
            set {
                this.creditoIcmsIndustriaRJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaRJ {
            get {
                return this.ivaExternoIndustriaRJField;
            }
            set {
                this.ivaExternoIndustriaRJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRN {
            get {
                return this.creditoIcmsAtacadoRNField;
            }
            set {
                this.creditoIcmsAtacadoRNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoRN {
            get {
                return this.ivaExternoAtacadoRNField;
            }
            set {
                this.ivaExternoAtacadoRNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRN {
            get {
                return this.creditoIcmsIndustriaRNField;
            }
            set {
                this.creditoIcmsIndustriaRNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaRN {
            get {
                return this.ivaExternoIndustriaRNField;
            }
            set {
                this.ivaExternoIndustriaRNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRO {
            get {
                return this.creditoIcmsAtacadoROField;
            }
            set {
                this.creditoIcmsAtacadoROField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoRO {
            get {
                return this.ivaExternoAtacadoROField;
            }
            set {
                this.ivaExternoAtacadoROField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRO {
            get {
                return this.creditoIcmsIndustriaROField;
            }
            set {
                this.creditoIcmsIndustriaROField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaRO {
            get {
                return this.ivaExternoIndustriaROField;
            }
            set {
                this.ivaExternoIndustriaROField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRR {
            get {
                return this.creditoIcmsAtacadoRRField;
            }
            set {
                this.creditoIcmsAtacadoRRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoRR {
            get {
                return this.ivaExternoAtacadoRRField;
            }
            set {
                this.ivaExternoAtacadoRRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRR {
            get {
                return this.creditoIcmsIndustriaRRField;
            }
            set {
                this.creditoIcmsIndustriaRRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaRR {
            get {
                return this.ivaExternoIndustriaRRField;
            }
            set {
                this.ivaExternoIndustriaRRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRS {
            get {
                return this.creditoIcmsAtacadoRSField;
            }
            set {
                this.creditoIcmsAtacadoRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoRS {
            get {
                return this.ivaExternoAtacadoRSField;
            }
            set {
                this.ivaExternoAtacadoRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRS {
            get {
                return this.creditoIcmsIndustriaRSField;
            }
            set {
                this.creditoIcmsIndustriaRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaRS {
            get {
                return this.ivaExternoIndustriaRSField;
            }
            set {
                this.ivaExternoIndustriaRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoSC {
            get {
                return this.creditoIcmsAtacadoSCField;
            }
            set {
                this.creditoIcmsAtacadoSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoSC {
            get {
                return this.ivaExternoAtacadoSCField;
            }
            set {
                this.ivaExternoAtacadoSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaSC {
            get {
                return this.creditoIcmsIndustriaSCField;
            }
            set {
                this.creditoIcmsIndustriaSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaSC {
            get {
                return this.ivaExternoIndustriaSCField;
            }
            set {
                this.ivaExternoIndustriaSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoSE {
            get {
                return this.creditoIcmsAtacadoSEField;
            }
            set {
                this.creditoIcmsAtacadoSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoSE {
            get {
                return this.ivaExternoAtacadoSEField;
            }
            set {
                this.ivaExternoAtacadoSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaSE {
            get {
                return this.creditoIcmsIndustriaSEField;
            }
            set {
                this.creditoIcmsIndustriaSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaSE {
            get {
                return this.ivaExternoIndustriaSEField;
            }
            set {
                this.ivaExternoIndustriaSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoSP {
            get {
                return this.creditoIcmsAtacadoSPField;
            }
            set {
                this.creditoIcmsAtacadoSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaInternoAtacadoSP {
            get {
                return this.ivaInternoAtacadoSPField;
            }
            set {
                this.ivaInternoAtacadoSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaSP {
            get {
                return this.creditoIcmsIndustriaSPField;
            }
            set {
                this.creditoIcmsIndustriaSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaInternoIndustriaSP {
            get {
                return this.ivaInternoIndustriaSPField;
            }
            set {
                this.ivaInternoIndustriaSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoTO {
            get {
                return this.creditoIcmsAtacadoTOField;
            }
            set {
                this.creditoIcmsAtacadoTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoAtacadoTO {
            get {
                return this.ivaExternoAtacadoTOField;
            }
            set {
                this.ivaExternoAtacadoTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaTO {
            get {
                return this.creditoIcmsIndustriaTOField;
            }
            set {
                this.creditoIcmsIndustriaTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IvaExternoIndustriaTO {
            get {
                return this.ivaExternoIndustriaTOField;
            }
            set {
                this.ivaExternoIndustriaTOField = value;
            }
        }
    }
}

#pragma warning restore 1591
