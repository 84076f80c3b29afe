namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRRResponseConsultarTributacoesRRResultCategoriaProdutoDetalhamento {
        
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
}
