namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRJResponseConsultarTributacoesRJResultCategoriaProdutoEntrada {
        
        private string ufDestinoField;
        
        private string subItemSTField;
        
        private decimal mvaInternoField;
        
        private decimal mvaExternoField;
        
        private decimal mvaInterEstadualField;
        
        private decimal icmsInternoStField;
        
        private decimal baseReduzidaStIndustriaField;
        
        private decimal baseReduzidaStField;
        
        private string icmsInternoEmbasamentoLeiField;
        
        private string icmsInternoLinkLeiField;
        
        private System.Nullable<decimal> icmsAtacadoACField;
        
        private System.Nullable<decimal> icmsIndustriaACField;
        
        private System.Nullable<decimal> icmsAtacadoALField;
        
        private System.Nullable<decimal> icmsIndustriaALField;
        
        private System.Nullable<decimal> icmsAtacadoAMField;
        
        private System.Nullable<decimal> icmsIndustriaAMField;
        
        private System.Nullable<decimal> icmsAtacadoAPField;
        
        private System.Nullable<decimal> icmsIndustriaAPField;
        
        private System.Nullable<decimal> icmsAtacadoBAField;
        
        private System.Nullable<decimal> icmsIndustriaBAField;
        
        private System.Nullable<decimal> icmsAtacadoCEField;
        
        private System.Nullable<decimal> icmsIndustriaCEField;
        
        private System.Nullable<decimal> icmsAtacadoDFField;
        
        private System.Nullable<decimal> icmsIndustriaDFField;
        
        private System.Nullable<decimal> icmsAtacadoESField;
        
        private System.Nullable<decimal> icmsIndustriaESField;
        
        private System.Nullable<decimal> icmsAtacadoGOField;
        
        private System.Nullable<decimal> icmsIndustriaGOField;
        
        private System.Nullable<decimal> icmsAtacadoMAField;
        
        private System.Nullable<decimal> icmsIndustriaMAField;
        
        private System.Nullable<decimal> icmsAtacadoMGField;
        
        private System.Nullable<decimal> icmsIndustriaMGField;
        
        private System.Nullable<decimal> icmsAtacadoMSField;
        
        private System.Nullable<decimal> icmsIndustriaMSField;
        
        private System.Nullable<decimal> icmsAtacadoMTField;
        
        private System.Nullable<decimal> icmsIndustriaMTField;
        
        private System.Nullable<decimal> icmsAtacadoPAField;
        
        private System.Nullable<decimal> icmsIndustriaPAField;
        
        private System.Nullable<decimal> icmsAtacadoPBField;
        
        private System.Nullable<decimal> icmsIndustriaPBField;
        
        private System.Nullable<decimal> icmsAtacadoPEField;
        
        private System.Nullable<decimal> icmsIndustriaPEField;
        
        private System.Nullable<decimal> icmsAtacadoPIField;
        
        private System.Nullable<decimal> icmsIndustriaPIField;
        
        private System.Nullable<decimal> icmsAtacadoPRField;
        
        private System.Nullable<decimal> icmsIndustriaPRField;
        
        private System.Nullable<decimal> icmsAtacadoRJField;
        
        private System.Nullable<decimal> icmsIndustriaRJField;
        
        private System.Nullable<decimal> icmsAtacadoRNField;
        
        private System.Nullable<decimal> icmsIndustriaRNField;
        
        private System.Nullable<decimal> icmsAtacadoROField;
        
        private System.Nullable<decimal> icmsIndustriaROField;
        
        private System.Nullable<decimal> icmsAtacadoRRField;
        
        private System.Nullable<decimal> icmsIndustriaRRField;
        
        private System.Nullable<decimal> icmsAtacadoRSField;
        
        private System.Nullable<decimal> icmsIndustriaRSField;
        
        private System.Nullable<decimal> icmsAtacadoSCField;
        
        private System.Nullable<decimal> icmsIndustriaSCField;
        
        private System.Nullable<decimal> icmsAtacadoSEField;
        
        private System.Nullable<decimal> icmsIndustriaSEField;
        
        private System.Nullable<decimal> icmsAtacadoSPField;
        
        private System.Nullable<decimal> icmsIndustriaSPField;
        
        private System.Nullable<decimal> icmsAtacadoTOField;
        
        private System.Nullable<decimal> icmsIndustriaTOField;
        
        private System.Nullable<decimal> valorPautaField;
        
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
        public decimal MvaInterno {
            get {
                return this.mvaInternoField;
            }
            set {
                this.mvaInternoField = value;
            }
        }
        
        /// <remarks/>
        public decimal MvaExterno {
            get {
                return this.mvaExternoField;
            }
            set {
                this.mvaExternoField = value;
            }
        }
        
        /// <remarks/>
        public decimal MvaInterEstadual {
            get {
                return this.mvaInterEstadualField;
            }
            set {
                this.mvaInterEstadualField = value;
            }
        }
        
        /// <remarks/>
        public decimal IcmsInternoSt {
            get {
                return this.icmsInternoStField;
            }
            set {
                this.icmsInternoStField = value;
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
        public string IcmsInternoEmbasamentoLei {
            get {
                return this.icmsInternoEmbasamentoLeiField;
            }
            set {
                this.icmsInternoEmbasamentoLeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string IcmsInternoLinkLei {
            get {
                return this.icmsInternoLinkLeiField;
            }
            set {
                this.icmsInternoLinkLeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoAC {
            get {
                return this.icmsAtacadoACField;
            }
            set {
                this.icmsAtacadoACField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaAC {
            get {
                return this.icmsIndustriaACField;
            }
            set {
                this.icmsIndustriaACField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoAL {
            get {
                return this.icmsAtacadoALField;
            }
            set {
                this.icmsAtacadoALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaAL {
            get {
                return this.icmsIndustriaALField;
            }
            set {
                this.icmsIndustriaALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoAM {
            get {
                return this.icmsAtacadoAMField;
            }
            set {
                this.icmsAtacadoAMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaAM {
            get {
                return this.icmsIndustriaAMField;
            }
            set {
                this.icmsIndustriaAMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoAP {
            get {
                return this.icmsAtacadoAPField;
            }
            set {
                this.icmsAtacadoAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaAP {
            get {
                return this.icmsIndustriaAPField;
            }
            set {
                this.icmsIndustriaAPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoBA {
            get {
                return this.icmsAtacadoBAField;
            }
            set {
                this.icmsAtacadoBAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaBA {
            get {
                return this.icmsIndustriaBAField;
            }
            set {
                this.icmsIndustriaBAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoCE {
            get {
                return this.icmsAtacadoCEField;
            }
            set {
                this.icmsAtacadoCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaCE {
            get {
                return this.icmsIndustriaCEField;
            }
            set {
                this.icmsIndustriaCEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoDF {
            get {
                return this.icmsAtacadoDFField;
            }
            set {
                this.icmsAtacadoDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaDF {
            get {
                return this.icmsIndustriaDFField;
            }
            set {
                this.icmsIndustriaDFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoES {
            get {
                return this.icmsAtacadoESField;
            }
            set {
                this.icmsAtacadoESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaES {
            get {
                return this.icmsIndustriaESField;
            }
            set {
                this.icmsIndustriaESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoGO {
            get {
                return this.icmsAtacadoGOField;
            }
            set {
                this.icmsAtacadoGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaGO {
            get {
                return this.icmsIndustriaGOField;
            }
            set {
                this.icmsIndustriaGOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoMA {
            get {
                return this.icmsAtacadoMAField;
            }
            set {
                this.icmsAtacadoMAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaMA {
            get {
                return this.icmsIndustriaMAField;
            }
            set {
                this.icmsIndustriaMAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoMG {
            get {
                return this.icmsAtacadoMGField;
            }
            set {
                this.icmsAtacadoMGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaMG {
            get {
                return this.icmsIndustriaMGField;
            }
            set {
                this.icmsIndustriaMGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoMS {
            get {
                return this.icmsAtacadoMSField;
            }
            set {
                this.icmsAtacadoMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaMS {
            get {
                return this.icmsIndustriaMSField;
            }
            set {
                this.icmsIndustriaMSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoMT {
            get {
                return this.icmsAtacadoMTField;
            }
            set {
                this.icmsAtacadoMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaMT {
            get {
                return this.icmsIndustriaMTField;
            }
            set {
                this.icmsIndustriaMTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoPA {
            get {
                return this.icmsAtacadoPAField;
            }
            set {
                this.icmsAtacadoPAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaPA {
            get {
                return this.icmsIndustriaPAField;
            }
            set {
                this.icmsIndustriaPAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoPB {
            get {
                return this.icmsAtacadoPBField;
            }
            set {
                this.icmsAtacadoPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaPB {
            get {
                return this.icmsIndustriaPBField;
            }
            set {
                this.icmsIndustriaPBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoPE {
            get {
                return this.icmsAtacadoPEField;
            }
            set {
                this.icmsAtacadoPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaPE {
            get {
                return this.icmsIndustriaPEField;
            }
            set {
                this.icmsIndustriaPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoPI {
            get {
                return this.icmsAtacadoPIField;
            }
            set {
                this.icmsAtacadoPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaPI {
            get {
                return this.icmsIndustriaPIField;
            }
            set {
                this.icmsIndustriaPIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoPR {
            get {
                return this.icmsAtacadoPRField;
            }
            set {
                this.icmsAtacadoPRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaPR {
            get {
                return this.icmsIndustriaPRField;
            }
            set {
                this.icmsIndustriaPRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoRJ {
            get {
                return this.icmsAtacadoRJField;
            }
            set {
                this.icmsAtacadoRJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaRJ {
            get {
                return this.icmsIndustriaRJField;
            }
            set {
                this.icmsIndustriaRJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoRN {
            get {
                return this.icmsAtacadoRNField;
            }
            set {
                this.icmsAtacadoRNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaRN {
            get {
                return this.icmsIndustriaRNField;
            }
            set {
                this.icmsIndustriaRNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoRO {
            get {
                return this.icmsAtacadoROField;
            }
            set {
                this.icmsAtacadoROField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaRO {
            get {
                return this.icmsIndustriaROField;
            }
            set {
                this.icmsIndustriaROField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoRR {
            get {
                return this.icmsAtacadoRRField;
            }
            set {
                this.icmsAtacadoRRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaRR {
            get {
                return this.icmsIndustriaRRField;
            }
            set {
                this.icmsIndustriaRRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoRS {
            get {
                return this.icmsAtacadoRSField;
            }
            set {
                this.icmsAtacadoRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaRS {
            get {
                return this.icmsIndustriaRSField;
            }
            set {
                this.icmsIndustriaRSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoSC {
            get {
                return this.icmsAtacadoSCField;
            }
            set {
                this.icmsAtacadoSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaSC {
            get {
                return this.icmsIndustriaSCField;
            }
            set {
                this.icmsIndustriaSCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoSE {
            get {
                return this.icmsAtacadoSEField;
            }
            set {
                this.icmsAtacadoSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaSE {
            get {
                return this.icmsIndustriaSEField;
            }
            set {
                this.icmsIndustriaSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoSP {
            get {
                return this.icmsAtacadoSPField;
            }
            set {
                this.icmsAtacadoSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaSP {
            get {
                return this.icmsIndustriaSPField;
            }
            set {
                this.icmsIndustriaSPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsAtacadoTO {
            get {
                return this.icmsAtacadoTOField;
            }
            set {
                this.icmsAtacadoTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsIndustriaTO {
            get {
                return this.icmsIndustriaTOField;
            }
            set {
                this.icmsIndustriaTOField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRJResponseConsultarTributacoesRJResultImportados {
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesESResponseConsultarTributacoesESResult {
        
        private ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProduto[] categoriaProdutoField;
        
        private ConsultarTributacoesESResponseConsultarTributacoesESResultImportados importadosField;
        
        private int totalCategoriasProdutoField;
        
        private System.DateTime dataSolicitacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CategoriaProduto")]
        public ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProduto[] CategoriaProduto {
            get {
                return this.categoriaProdutoField;
            }
            set {
                this.categoriaProdutoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesESResponseConsultarTributacoesESResultImportados Importados {
            get {
                return this.importadosField;
            }
            set {
                this.importadosField = value;
            }
        }
        
        /// <remarks/>
        public int TotalCategoriasProduto {
            get {
                return this.totalCategoriasProdutoField;
            }
            set {
                this.totalCategoriasProdutoField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataSolicitacao {
            get {
                return this.dataSolicitacaoField;
            }
            set {
                this.dataSolicitacaoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProduto {
        
        private ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoDetalhamento detalhamentoField;
        
        private ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoFederal federalField;
        
        private ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoIcmsInterno icmsInternoField;
        
        private ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoSaida saidaField;
        
        private ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoEntrada entradaField;
        
        private ArrayOfTributacoesExcecoesFiscaisExcecaoEstadoExcecaoEstado[] excecoesFiscaisField;
        
        /// <remarks/>
        public ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoDetalhamento Detalhamento {
            get {
                return this.detalhamentoField;
            }
            set {
                this.detalhamentoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoFederal Federal {
            get {
                return this.federalField;
            }
            set {
                this.federalField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoIcmsInterno IcmsInterno {
            get {
                return this.icmsInternoField;
            }
            set {
                this.icmsInternoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoSaida Saida {
            get {
                return this.saidaField;
            }
            set {
                this.saidaField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoEntrada Entrada {
            get {
                return this.entradaField;
            }
            set {
                this.entradaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ExcecaoEstado", IsNullable=false)]
        public ArrayOfTributacoesExcecoesFiscaisExcecaoEstadoExcecaoEstado[] ExcecoesFiscais {
            get {
                return this.excecoesFiscaisField;
            }
            set {
                this.excecoesFiscaisField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoDetalhamento {
        
        private string ncmField;
        
        private string ncmExField;
        
        private string nomeCategoriaProdutoField;
        
        private int idCategoriaProdutoField;
        
        private string descricaoNcmField;
        
        private string tipoProdutoField;
        
        private string observacaoCategoriaField;
        
        private System.DateTime dataCadastroCategoriaField;
        
        private System.DateTime dataUltimaAtualizacaoCategoriaField;
        
        /// <remarks/>
        public string Ncm {
            get {
                return this.ncmField;
            }
            set {
                this.ncmField = value;
            }
        }
        
        /// <remarks/>
        public string NcmEx {
            get {
                return this.ncmExField;
            }
            set {
                this.ncmExField = value;
            }
        }
        
        /// <remarks/>
        public string NomeCategoriaProduto {
            get {
                return this.nomeCategoriaProdutoField;
            }
            set {
                this.nomeCategoriaProdutoField = value;
            }
        }
        
        /// <remarks/>
        public int IdCategoriaProduto {
            get {
                return this.idCategoriaProdutoField;
            }
            set {
                this.idCategoriaProdutoField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoNcm {
            get {
                return this.descricaoNcmField;
            }
            set {
                this.descricaoNcmField = value;
            }
        }
        
        /// <remarks/>
        public string TipoProduto {
            get {
                return this.tipoProdutoField;
            }
            set {
                this.tipoProdutoField = value;
            }
        }
        
        /// <remarks/>
        public string ObservacaoCategoria {
            get {
                return this.observacaoCategoriaField;
            }
            set {
                this.observacaoCategoriaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataCadastroCategoria {
            get {
                return this.dataCadastroCategoriaField;
            }
            set {
                this.dataCadastroCategoriaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataUltimaAtualizacaoCategoria {
            get {
                return this.dataUltimaAtualizacaoCategoriaField;
            }
            set {
                this.dataUltimaAtualizacaoCategoriaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoFederal {
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesESResponseConsultarTributacoesESResultCategoriaProdutoIcmsInterno {
        
        private decimal aliquotaIcmsInternoField;
        
        private string icmsInternoEmbasamentoLeiField;
        
        private string icmsInternoLinkLeiField;
        
        /// <remarks/>
        public decimal AliquotaIcmsInterno {
            get {
                return this.aliquotaIcmsInternoField;
            }
            set {
                this.aliquotaIcmsInternoField = value;
            }
        }
        
        /// <remarks/>
        public string IcmsInternoEmbasamentoLei {
            get {
                return this.icmsInternoEmbasamentoLeiField;
            }
            set {
                this.icmsInternoEmbasamentoLeiField = value;
            }
        }
        
        /// <remarks/>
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
