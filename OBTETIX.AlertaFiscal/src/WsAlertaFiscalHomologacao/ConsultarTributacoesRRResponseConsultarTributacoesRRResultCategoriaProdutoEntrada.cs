#pragma warning disable 1591

namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoEntrada {
        
        private string ufDestinoField;
        
        private string subItemSTField;
        
        private System.Nullable<decimal> valorPautaField;
        
        private decimal mvaImportadoIndustriaField;
        
        private decimal mvaImportadoAtacadoField;
        
        private decimal baseReduzidaStIndustriaField;
        
        private decimal baseReduzidaStField;
        
        private System.Nullable<decimal> reducaoBaseCalculoVarejoField;
        
        private System.Nullable<decimal> reducaoBaseCalculoAtacadoField;
        
        private System.Nullable<decimal> reducaoBaseCalculoIndustriaField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoACField;
        
        private System.Nullable<decimal> mvaExternoAtacadoACField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaACField;
        
        private System.Nullable<decimal> mvaExternoIndustriaACField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoALField;
        
        private System.Nullable<decimal> mvaExternoAtacadoALField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaALField;
        
        private System.Nullable<decimal> mvaExternoIndustriaALField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoAMField;
        
        private System.Nullable<decimal> mvaExternoAtacadoAMField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaAMField;
        
        private System.Nullable<decimal> mvaExternoIndustriaAMField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoAPField;
        
        private System.Nullable<decimal> mvaExternoAtacadoAPField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaAPField;
        
        private System.Nullable<decimal> mvaExternoIndustriaAPField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoBAField;
        
        private System.Nullable<decimal> mvaInternoAtacadoBAField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaBAField;
        
        private System.Nullable<decimal> mvaInternoIndustriaBAField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoCEField;
        
        private System.Nullable<decimal> mvaExternoAtacadoCEField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaCEField;
        
        private System.Nullable<decimal> mvaExternoIndustriaCEField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoDFField;
        
        private System.Nullable<decimal> mvaExternoAtacadoDFField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaDFField;
        
        private System.Nullable<decimal> mvaExternoIndustriaDFField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoESField;
        
        private System.Nullable<decimal> mvaExternoAtacadoESField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaESField;
        
        private System.Nullable<decimal> mvaExternoIndustriaESField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoGOField;
        
        private System.Nullable<decimal> mvaExternoAtacadoGOField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaGOField;
        
        private System.Nullable<decimal> mvaExternoIndustriaGOField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMAField;
        
        private System.Nullable<decimal> mvaExternoAtacadoMAField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMAField;
        
        private System.Nullable<decimal> mvaExternoIndustriaMAField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMGField;
        
        private System.Nullable<decimal> mvaExternoAtacadoMGField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMGField;
        
        private System.Nullable<decimal> mvaExternoIndustriaMGField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMSField;
        
        private System.Nullable<decimal> mvaExternoAtacadoMSField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMSField;
        
        private System.Nullable<decimal> mvaExternoIndustriaMSField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoMTField;
        
        private System.Nullable<decimal> mvaExternoAtacadoMTField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaMTField;
        
        private System.Nullable<decimal> mvaExternoIndustriaMTField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPAField;
        
        private System.Nullable<decimal> mvaExternoAtacadoPAField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPAField;
        
        private System.Nullable<decimal> mvaExternoIndustriaPAField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPBField;
        
        private System.Nullable<decimal> mvaExternoAtacadoPBField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPBField;
        
        private System.Nullable<decimal> mvaExternoIndustriaPBField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPEField;
        
        private System.Nullable<decimal> mvaExternoAtacadoPEField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPEField;
        
        private System.Nullable<decimal> mvaExternoIndustriaPEField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPIField;
        
        private System.Nullable<decimal> mvaExternoAtacadoPIField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPIField;
        
        private System.Nullable<decimal> mvaExternoIndustriaPIField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoPRField;
        
        private System.Nullable<decimal> mvaExternoAtacadoPRField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaPRField;
        
        private System.Nullable<decimal> mvaExternoIndustriaPRField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRJField;
        
        private System.Nullable<decimal> mvaExternoAtacadoRJField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRJField;
        
        private System.Nullable<decimal> mvaExternoIndustriaRJField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRNField;
        
        private System.Nullable<decimal> mvaExternoAtacadoRNField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRNField;
        
        private System.Nullable<decimal> mvaExternoIndustriaRNField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoROField;
        
        private System.Nullable<decimal> mvaExternoAtacadoROField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaROField;
        
        private System.Nullable<decimal> mvaExternoIndustriaROField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRRField;
        
        private System.Nullable<decimal> mvaExternoAtacadoRRField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRRField;
        
        private System.Nullable<decimal> mvaExternoIndustriaRRField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoRSField;
        
        private System.Nullable<decimal> mvaExternoAtacadoRSField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaRSField;
        
        private System.Nullable<decimal> mvaExternoIndustriaRSField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoSCField;
        
        private System.Nullable<decimal> mvaExternoAtacadoSCField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaSCField;
        
        private System.Nullable<decimal> mvaExternoIndustriaSCField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoSEField;
        
        private System.Nullable<decimal> mvaExternoAtacadoSEField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaSEField;
        
        private System.Nullable<decimal> mvaExternoIndustriaSEField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoSPField;
        
        private System.Nullable<decimal> mvaExternoAtacadoSPField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaSPField;
        
        private System.Nullable<decimal> mvaExternoIndustriaSPField;
        
        private System.Nullable<decimal> creditoIcmsAtacadoTOField;
        
        private System.Nullable<decimal> mvaExternoAtacadoTOField;
        
        private System.Nullable<decimal> creditoIcmsIndustriaTOField;
        
        private System.Nullable<decimal> mvaExternoIndustriaTOField;
        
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
        public decimal MvaImportadoIndustria {
            get {
                return this.mvaImportadoIndustriaField;
            }
            set {
                this.mvaImportadoIndustriaField = value;
            }
        }
        
        /// <remarks/>
        public decimal MvaImportadoAtacado {
            get {
                return this.mvaImportadoAtacadoField;
            }
            set {
                this.mvaImportadoAtacadoField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoAC {
            get {
                return this.mvaExternoAtacadoACField;
            }
            set {
                this.mvaExternoAtacadoACField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaAC {
            get {
                return this.mvaExternoIndustriaACField;
            }
            set {
                this.mvaExternoIndustriaACField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoAL {
            get {
                return this.mvaExternoAtacadoALField;
            }
            set {
                this.mvaExternoAtacadoALField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaAL {
            get {
                return this.mvaExternoIndustriaALField;
            }
            set {
                this.mvaExternoIndustriaALField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoAM {
            get {
                return this.mvaExternoAtacadoAMField;
            }
            set {
                this.mvaExternoAtacadoAMField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaAM {
            get {
                return this.mvaExternoIndustriaAMField;
            }
            set {
                this.mvaExternoIndustriaAMField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoAP {
            get {
                return this.mvaExternoAtacadoAPField;
            }
            set {
                this.mvaExternoAtacadoAPField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaAP {
            get {
                return this.mvaExternoIndustriaAPField;
            }
            set {
                this.mvaExternoIndustriaAPField = value;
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
        public System.Nullable<decimal> MvaInternoAtacadoBA {
            get {
                return this.mvaInternoAtacadoBAField;
            }
            set {
                this.mvaInternoAtacadoBAField = value;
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
        public System.Nullable<decimal> MvaInternoIndustriaBA {
            get {
                return this.mvaInternoIndustriaBAField;
            }
            set {
                this.mvaInternoIndustriaBAField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoCE {
            get {
                return this.mvaExternoAtacadoCEField;
            }
            set {
                this.mvaExternoAtacadoCEField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaCE {
            get {
                return this.mvaExternoIndustriaCEField;
            }
            set {
                this.mvaExternoIndustriaCEField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoDF {
            get {
                return this.mvaExternoAtacadoDFField;
            }
            set {
                this.mvaExternoAtacadoDFField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaDF {
            get {
                return this.mvaExternoIndustriaDFField;
            }
            set {
                this.mvaExternoIndustriaDFField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoES {
            get {
                return this.mvaExternoAtacadoESField;
            }
            set {
                this.mvaExternoAtacadoESField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaES {
            get {
                return this.mvaExternoIndustriaESField;
            }
            set {
                this.mvaExternoIndustriaESField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoGO {
            get {
                return this.mvaExternoAtacadoGOField;
            }
            set {
                this.mvaExternoAtacadoGOField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaGO {
            get {
                return this.mvaExternoIndustriaGOField;
            }
            set {
                this.mvaExternoIndustriaGOField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoMA {
            get {
                return this.mvaExternoAtacadoMAField;
            }
            set {
                this.mvaExternoAtacadoMAField = value;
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
        public System.Nullable<decimal> MvaExternoIndustriaMA {
            get {
                return this.mvaExternoIndustriaMAField;
            }
            set {
                this.mvaExternoIndustriaMAField = value;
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
        public System.Nullable<decimal> MvaExternoAtacadoMG {
            get {
                return this.mvaExternoAtacadoMGField;
            }
            set {
                this.mvaExternoAtacadoMGField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaMG {
            get {
                return this.mvaExternoIndustriaMGField;
            }
            set {
                this.mvaExternoIndustriaMGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoMS {
            get {
                return this.creditoIcmsAtacadoMSField;
            }
            set {
                this.creditoIcmsAtacadoMSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoMS {
            get {
                return this.mvaExternoAtacadoMSField;
            }
            set {
                this.mvaExternoAtacadoMSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaMS {
            get {
                return this.creditoIcmsIndustriaMSField;
            }
            set {
                this.creditoIcmsIndustriaMSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaMS {
            get {
                return this.mvaExternoIndustriaMSField;
            }
            set {
                this.mvaExternoIndustriaMSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoMT {
            get {
                return this.creditoIcmsAtacadoMTField;
            }
            set {
                this.creditoIcmsAtacadoMTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoMT {
            get {
                return this.mvaExternoAtacadoMTField;
            }
            set {
                this.mvaExternoAtacadoMTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaMT {
            get {
                return this.creditoIcmsIndustriaMTField;
            }
            set {
                this.creditoIcmsIndustriaMTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaMT {
            get {
                return this.mvaExternoIndustriaMTField;
            }
            set {
                this.mvaExternoIndustriaMTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPA {
            get {
                return this.creditoIcmsAtacadoPAField;
            }
            set {
                this.creditoIcmsAtacadoPAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoPA {
            get {
                return this.mvaExternoAtacadoPAField;
            }
            set {
                this.mvaExternoAtacadoPAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPA {
            get {
                return this.creditoIcmsIndustriaPAField;
            }
            set {
                this.creditoIcmsIndustriaPAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaPA {
            get {
                return this.mvaExternoIndustriaPAField;
            }
            set {
                this.mvaExternoIndustriaPAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPB {
            get {
                return this.creditoIcmsAtacadoPBField;
            }
            set {
                this.creditoIcmsAtacadoPBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoPB {
            get {
                return this.mvaExternoAtacadoPBField;
            }
            set {
                this.mvaExternoAtacadoPBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPB {
            get {
                return this.creditoIcmsIndustriaPBField;
            }
            set {
                this.creditoIcmsIndustriaPBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaPB {
            get {
                return this.mvaExternoIndustriaPBField;
            }
            set {
                this.mvaExternoIndustriaPBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPE {
            get {
                return this.creditoIcmsAtacadoPEField;
            }
            set {
                this.creditoIcmsAtacadoPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoPE {
            get {
                return this.mvaExternoAtacadoPEField;
            }
            set {
                this.mvaExternoAtacadoPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPE {
            get {
                return this.creditoIcmsIndustriaPEField;
            }
            set {
                this.creditoIcmsIndustriaPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaPE {
            get {
                return this.mvaExternoIndustriaPEField;
            }
            set {
                this.mvaExternoIndustriaPEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPI {
            get {
                return this.creditoIcmsAtacadoPIField;
            }
            set {
                this.creditoIcmsAtacadoPIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoPI {
            get {
                return this.mvaExternoAtacadoPIField;
            }
            set {
                this.mvaExternoAtacadoPIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPI {
            get {
                return this.creditoIcmsIndustriaPIField;
            }
            set {
                this.creditoIcmsIndustriaPIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaPI {
            get {
                return this.mvaExternoIndustriaPIField;
            }
            set {
                this.mvaExternoIndustriaPIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoPR {
            get {
                return this.creditoIcmsAtacadoPRField;
            }
            set {
                this.creditoIcmsAtacadoPRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoPR {
            get {
                return this.mvaExternoAtacadoPRField;
            }
            set {
                this.mvaExternoAtacadoPRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaPR {
            get {
                return this.creditoIcmsIndustriaPRField;
            }
            set {
                this.creditoIcmsIndustriaPRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaPR {
            get {
                return this.mvaExternoIndustriaPRField;
            }
            set {
                this.mvaExternoIndustriaPRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRJ {
            get {
                return this.creditoIcmsAtacadoRJField;
            }
            set {
                this.creditoIcmsAtacadoRJField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoRJ {
            get {
                return this.mvaExternoAtacadoRJField;
            }
            set {
                this.mvaExternoAtacadoRJField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRJ {
            get {
                return this.creditoIcmsIndustriaRJField;
            }
            set {
                this.creditoIcmsIndustriaRJField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaRJ {
            get {
                return this.mvaExternoIndustriaRJField;
            }
            set {
                this.mvaExternoIndustriaRJField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRN {
            get {
                return this.creditoIcmsAtacadoRNField;
            }
            set {
                this.creditoIcmsAtacadoRNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoRN {
            get {
                return this.mvaExternoAtacadoRNField;
            }
            set {
                this.mvaExternoAtacadoRNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRN {
            get {
                return this.creditoIcmsIndustriaRNField;
            }
            set {
                this.creditoIcmsIndustriaRNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaRN {
            get {
                return this.mvaExternoIndustriaRNField;
            }
            set {
                this.mvaExternoIndustriaRNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRO {
            get {
                return this.creditoIcmsAtacadoROField;
            }
            set {
                this.creditoIcmsAtacadoROField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoRO {
            get {
                return this.mvaExternoAtacadoROField;
            }
            set {
                this.mvaExternoAtacadoROField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRO {
            get {
                return this.creditoIcmsIndustriaROField;
            }
            set {
                this.creditoIcmsIndustriaROField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaRO {
            get {
                return this.mvaExternoIndustriaROField;
            }
            set {
                this.mvaExternoIndustriaROField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRR {
            get {
                return this.creditoIcmsAtacadoRRField;
            }
            set {
                this.creditoIcmsAtacadoRRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoRR {
            get {
                return this.mvaExternoAtacadoRRField;
            }
            set {
                this.mvaExternoAtacadoRRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRR {
            get {
                return this.creditoIcmsIndustriaRRField;
            }
            set {
                this.creditoIcmsIndustriaRRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaRR {
            get {
                return this.mvaExternoIndustriaRRField;
            }
            set {
                this.mvaExternoIndustriaRRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoRS {
            get {
                return this.creditoIcmsAtacadoRSField;
            }
            set {
                this.creditoIcmsAtacadoRSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoRS {
            get {
                return this.mvaExternoAtacadoRSField;
            }
            set {
                this.mvaExternoAtacadoRSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaRS {
            get {
                return this.creditoIcmsIndustriaRSField;
            }
            set {
                this.creditoIcmsIndustriaRSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaRS {
            get {
                return this.mvaExternoIndustriaRSField;
            }
            set {
                this.mvaExternoIndustriaRSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoSC {
            get {
                return this.creditoIcmsAtacadoSCField;
            }
            set {
                this.creditoIcmsAtacadoSCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoSC {
            get {
                return this.mvaExternoAtacadoSCField;
            }
            set {
                this.mvaExternoAtacadoSCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaSC {
            get {
                return this.creditoIcmsIndustriaSCField;
            }
            set {
                this.creditoIcmsIndustriaSCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaSC {
            get {
                return this.mvaExternoIndustriaSCField;
            }
            set {
                this.mvaExternoIndustriaSCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoSE {
            get {
                return this.creditoIcmsAtacadoSEField;
            }
            set {
                this.creditoIcmsAtacadoSEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoSE {
            get {
                return this.mvaExternoAtacadoSEField;
            }
            set {
                this.mvaExternoAtacadoSEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaSE {
            get {
                return this.creditoIcmsIndustriaSEField;
            }
            set {
                this.creditoIcmsIndustriaSEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaSE {
            get {
                return this.mvaExternoIndustriaSEField;
            }
            set {
                this.mvaExternoIndustriaSEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoSP {
            get {
                return this.creditoIcmsAtacadoSPField;
            }
            set {
                this.creditoIcmsAtacadoSPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoSP {
            get {
                return this.mvaExternoAtacadoSPField;
            }
            set {
                this.mvaExternoAtacadoSPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaSP {
            get {
                return this.creditoIcmsIndustriaSPField;
            }
            set {
                this.creditoIcmsIndustriaSPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaSP {
            get {
                return this.mvaExternoIndustriaSPField;
            }
            set {
                this.mvaExternoIndustriaSPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsAtacadoTO {
            get {
                return this.creditoIcmsAtacadoTOField;
            }
            set {
                this.creditoIcmsAtacadoTOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoAtacadoTO {
            get {
                return this.mvaExternoAtacadoTOField;
            }
            set {
                this.mvaExternoAtacadoTOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreditoIcmsIndustriaTO {
            get {
                return this.creditoIcmsIndustriaTOField;
            }
            set {
                this.creditoIcmsIndustriaTOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> MvaExternoIndustriaTO {
            get {
                return this.mvaExternoIndustriaTOField;
            }
            set {
                this.mvaExternoIndustriaTOField = value;
            }
        }
    }
}

#pragma warning restore 1591
