namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoDetalhamento {
        
        private string ncmField;
        
        private string ncmExField;
        
        private string nomeCategoriaProdutoField;
        
        private int idCategoriaProdutoField;
        
        private string descricaoNcmField;
        
        private string tipoProdutoField;
        
        private string observacaoCategoriaField;
        
        private System.DateTime dataCadastroCategoriaField;
        
        private System.DateTime dataUltimaAtualizacaoCategoriaField;
        
        public string Ncm {
            get {
                return this.ncmField;
            }
            set {
                this.ncmField = value;
            }
        }
        
        public string NcmEx {
            get {
                return this.ncmExField;
            }
            set {
                this.ncmExField = value;
            }
        }
        
        public string NomeCategoriaProduto {
            get {
                return this.nomeCategoriaProdutoField;
            }
            set {
                this.nomeCategoriaProdutoField = value;
            }
        }
        
        public int IdCategoriaProduto {
            get {
                return this.idCategoriaProdutoField;
            }
            set {
                this.idCategoriaProdutoField = value;
            }
        }
        
        public string DescricaoNcm {
            get {
                return this.descricaoNcmField;
            }
            set {
                this.descricaoNcmField = value;
            }
        }
        
        public string TipoProduto {
            get {
                return this.tipoProdutoField;
            }
            set {
                this.tipoProdutoField = value;
            }
        }
        
        public string ObservacaoCategoria {
            get {
                return this.observacaoCategoriaField;
            }
            set {
                this.observacaoCategoriaField = value;
            }
        }
        
        public System.DateTime DataCadastroCategoria {
            get {
                return this.dataCadastroCategoriaField;
            }
            set {
                this.dataCadastroCategoriaField = value;
            }
        }
        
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
