namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRRResponseConsultarTributacoesRRResult {
        
        private ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProduto[] categoriaProdutoField;
        
        private ConsultarTributacoesRRResponseConsultarTributacoesRRResultImportados importadosField;
        
        private int totalCategoriasProdutoField;
        
        private System.DateTime dataSolicitacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CategoriaProduto")]
        public ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProduto[] CategoriaProduto {
            get {
                return this.categoriaProdutoField;
            }
            set {
                this.categoriaProdutoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesRRResponseConsultarTributacoesRRResultImportados Importados {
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
}
