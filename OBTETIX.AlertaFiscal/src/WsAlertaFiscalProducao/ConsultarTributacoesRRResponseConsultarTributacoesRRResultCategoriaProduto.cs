namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProduto {
        
        private ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoDetalhamento detalhamentoField;
        
        private ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoFederal federalField;
        
        private ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoIcmsInterno icmsInternoField;
        
        private ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoSaida saidaField;
        
        private ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoEntrada entradaField;
        
        private ArrayOfTributacoesExcecoesFiscaisExcecaoEstadoExcecaoEstado[] excecoesFiscaisField;
        
        /// <remarks/>
        public ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoDetalhamento Detalhamento {
            get {
                return this.detalhamentoField;
            }
            set {
                this.detalhamentoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoFederal Federal {
            get {
                return this.federalField;
            }
            set {
                this.federalField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoIcmsInterno IcmsInterno {
            get {
                return this.icmsInternoField;
            }
            set {
                this.icmsInternoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoSaida Saida {
            get {
                return this.saidaField;
            }
            set {
                this.saidaField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoEntrada Entrada {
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
}
