namespace OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProduto {
        
        private ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoDetalhamento detalhamentoField;
        
        private ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoFederal federalField;
        
        private ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoIcmsInterno icmsInternoField;
        
        private ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoSaida saidaField;
        
        private ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoEntrada entradaField;
        
        private ArrayOfTributacoesExcecoesFiscaisExcecaoEstadoExcecaoEstado[] excecoesFiscaisField;
        
        public ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoDetalhamento Detalhamento {
            get {
                return this.detalhamentoField;
            }
            set {
                this.detalhamentoField = value;
            }
        }
        
        public ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoFederal Federal {
            get {
                return this.federalField;
            }
            set {
                this.federalField = value;
            }
        }
        
        public ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoIcmsInterno IcmsInterno {
            get {
                return this.icmsInternoField;
            }
            set {
                this.icmsInternoField = value;
            }
        }
        
        public ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoSaida Saida {
            get {
                return this.saidaField;
            }
            set {
                this.saidaField = value;
            }
        }
        
        public ConsultarTributacoesRSResponseConsultarTributacoesRSResultCategoriaProdutoEntrada Entrada {
            get {
                return this.entradaField;
            }
            set {
                this.entradaField = value;
            }
        }
        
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
