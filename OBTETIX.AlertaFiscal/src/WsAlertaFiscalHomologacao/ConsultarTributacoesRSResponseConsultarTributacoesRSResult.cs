namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRSResponseConsultarTributacoesRSResult {
        
        private ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProduto[] categoriaProdutoField;
        
        private ConsultarTributacoesRSResponseConsultarTributacoesRSResultImportados importadosField;
        
        private int totalCategoriasProdutoField;
        
        private System.DateTime dataSolicitacaoField;
        
        [System.Xml.Serialization.XmlElementAttribute("CategoriaProduto")]
        public ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProduto[] CategoriaProduto {
            get {
                return this.categoriaProdutoField;
            }
            set {
                this.categoriaProdutoField = value;
            }
        }
        
        public ConsultarTributacoesRSResponseConsultarTributacoesRSResultImportados Importados {
            get {
                return this.importadosField;
            }
            set {
                this.importadosField = value;
            }
        }
        
        public int TotalCategoriasProduto {
            get {
                return this.totalCategoriasProdutoField;
            }
            set {
                this.totalCategoriasProdutoField = value;
            }
        }
        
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
