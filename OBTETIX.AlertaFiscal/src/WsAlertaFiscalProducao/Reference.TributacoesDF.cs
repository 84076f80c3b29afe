namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesALResponseConsultarTributacoesALResultImportados {

        private decimal aliquotaInterestadualField;

        public decimal AliquotaInterestadual {
            get {
                return this.aliquotaInterestadualField;
            }
            set {
                this.aliquotaInterestadualField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesDFResponseConsultarTributacoesDFResult {

        private ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProduto[] categoriaProdutoField;

        private ConsultarTributacoesDFResponseConsultarTributacoesDFResultImportados importadosField;

        private int totalCategoriasProdutoField;

        private System.DateTime dataSolicitacaoField;

        [System.Xml.Serialization.XmlElementAttribute("CategoriaProduto")]
        public ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProduto[] CategoriaProduto {
            get {
                return this.categoriaProdutoField;
            }
            set {
                this.categoriaProdutoField = value;
            }
        }

        public ConsultarTributacoesDFResponseConsultarTributacoesDFResultImportados Importados {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProduto {

        private ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoDetalhamento detalhamentoField;

        private ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoFederal federalField;

        private ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoIcmsInterno icmsInternoField;

        private ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoSaida saidaField;

        private ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoEntrada entradaField;

        private ArrayOfTributacoesExcecoesFiscaisExcecaoEstadoExcecaoEstado[] excecoesFiscaisField;

        public ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoDetalhamento Detalhamento {
            get {
                return this.detalhamentoField;
            }
            set {
                this.detalhamentoField = value;
            }
        }

        public ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoFederal Federal {
            get {
                return this.federalField;
            }
            set {
                this.federalField = value;
            }
        }

        public ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoIcmsInterno IcmsInterno {
            get {
                return this.icmsInternoField;
            }
            set {
                this.icmsInternoField = value;
            }
        }

        public ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoSaida Saida {
            get {
                return this.saidaField;
            }
            set {
                this.saidaField = value;
            }
        }

        public ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoEntrada Entrada {
            get {
                return this.entradaField;
            }
            set {
                this.entradaField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItem("ExcecaoEstado", IsNullable=false)]
        public ArrayOfTributacoesExcecoesFiscaisExcecaoEstadoExcecaoEstado[] ExcecoesFiscais {
            get {
                return this.excecoesFiscaisField;
            }
            set {
                this.excecoesFiscaisField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoDetalhamento {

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoFederal {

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

        public string PisCofinsSituacao {
            get {
                return this.pisCofinsSituacaoField;
            }
            set {
                this.pisCofinsSituacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PisEntrada {
            get {
                return this.pisEntradaField;
            }
            set {
                this.pisEntradaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CofinsEntrada {
            get {
                return this.cofinsEntradaField;
            }
            set {
                this.cofinsEntradaField = value;
            }
        }

        public string CodigoCstPisCofinsEntrada {
            get {
                return this.codigoCstPisCofinsEntradaField;
            }
            set {
                this.codigoCstPisCofinsEntradaField = value;
            }
        }

        public string CodigoCstPisCofinsSaida {
            get {
                return this.codigoCstPisCofinsSaidaField;
            }
            set {
                this.codigoCstPisCofinsSaidaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> PisSaida {
            get {
                return this.pisSaidaField;
            }
            set {
                this.pisSaidaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> CofinsSaida {
            get {
                return this.cofinsSaidaField;
            }
            set {
                this.cofinsSaidaField = value;
            }
        }

        public string PisCofinsNaturezaReceita {
            get {
                return this.pisCofinsNaturezaReceitaField;
            }
            set {
                this.pisCofinsNaturezaReceitaField = value;
            }
        }

        public string PisCofinsEmbasamentoLei {
            get {
                return this.pisCofinsEmbasamentoLeiField;
            }
            set {
                this.pisCofinsEmbasamentoLeiField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoIcmsInterno {

        private decimal aliquotaIcmsInternoField;

        private string icmsInternoEmbasamentoLeiField;

        private string icmsInternoLinkLeiField;

        public decimal AliquotaIcmsInterno {
            get {
                return this.aliquotaIcmsInternoField;
            }
            set {
                this.aliquotaIcmsInternoField = value;
            }
        }

        public string IcmsInternoEmbasamentoLei {
            get {
                return this.icmsInternoEmbasamentoLeiField;
            }
            set {
                this.icmsInternoEmbasamentoLeiField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public partial class ConsultarTributacoesDFResponseConsultarTributacoesDFResultCategoriaProdutoSaida {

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
