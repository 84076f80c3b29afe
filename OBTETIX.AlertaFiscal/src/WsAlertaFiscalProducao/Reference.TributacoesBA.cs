namespace OBTETIX.AlertaFiscal.WsAlertaFiscalProducao {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public class ConsultarTributacoesSPResponseConsultarTributacoesSPResultImportados {
        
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
    public class ConsultarTributacoesBAResponseConsultarTributacoesBAResult {
        
        private ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProduto[] categoriaProdutoField;
        
        private ConsultarTributacoesBAResponseConsultarTributacoesBAResultImportados importadosField;
        
        private int totalCategoriasProdutoField;
        
        private System.DateTime dataSolicitacaoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CategoriaProduto")]
        public ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProduto[] CategoriaProduto {
            get {
                return this.categoriaProdutoField;
            }
            set {
                this.categoriaProdutoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesBAResponseConsultarTributacoesBAResultImportados Importados {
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
    public class ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProduto {
        
        private ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoDetalhamento detalhamentoField;
        
        private ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoFederal federalField;
        
        private ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoIcmsInterno icmsInternoField;
        
        private ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoSaida saidaField;
        
        private ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoEntrada entradaField;
        
        private ArrayOfTributacoesExcecoesFiscaisExcecaoEstadoExcecaoEstado[] excecoesFiscaisField;
        
        /// <remarks/>
        public ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoDetalhamento Detalhamento {
            get {
                return this.detalhamentoField;
            }
            set {
                this.detalhamentoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoFederal Federal {
            get {
                return this.federalField;
            }
            set {
                this.federalField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoIcmsInterno IcmsInterno {
            get {
                return this.icmsInternoField;
            }
            set {
                this.icmsInternoField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoSaida Saida {
            get {
                return this.saidaField;
            }
            set {
                this.saidaField = value;
            }
        }
        
        /// <remarks/>
        public ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoEntrada Entrada {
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
    public class ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoDetalhamento {
        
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
    public class ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoFederal {
        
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
    public class ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoIcmsInterno {
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://soap.alertafiscalintranet.com.br")]
    public class ConsultarTributacoesBAResponseConsultarTributacoesBAResultCategoriaProdutoSaida {
        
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
        
        /// <remarks/>
        public string CodigoCstIcmsSaidaConsumidorFinal {
            get {
                return this.codigoCstIcmsSaidaConsumidorFinalField;
            }
            set {
                this.codigoCstIcmsSaidaConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsSaidaConsumidorFinal {
            get {
                return this.icmsSaidaConsumidorFinalField;
            }
            set {
                this.icmsSaidaConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public decimal FecpConsumidorFinal {
            get {
                return this.fecpConsumidorFinalField;
            }
            set {
                this.fecpConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public decimal IcmsSaidaConsumidorFinalSemFecp {
            get {
                return this.icmsSaidaConsumidorFinalSemFecpField;
            }
            set {
                this.icmsSaidaConsumidorFinalSemFecpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoConsumidorFinal {
            get {
                return this.reducaoBaseCalculoConsumidorFinalField;
            }
            set {
                this.reducaoBaseCalculoConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public string IcmsSituacaoConsumidorFinal {
            get {
                return this.icmsSituacaoConsumidorFinalField;
            }
            set {
                this.icmsSituacaoConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCstIcmsSaidaRevenda {
            get {
                return this.codigoCstIcmsSaidaRevendaField;
            }
            set {
                this.codigoCstIcmsSaidaRevendaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> IcmsSaidaRevenda {
            get {
                return this.icmsSaidaRevendaField;
            }
            set {
                this.icmsSaidaRevendaField = value;
            }
        }
        
        /// <remarks/>
        public decimal FecpRevenda {
            get {
                return this.fecpRevendaField;
            }
            set {
                this.fecpRevendaField = value;
            }
        }
        
        /// <remarks/>
        public decimal IcmsSaidaRevendaSemFecp {
            get {
                return this.icmsSaidaRevendaSemFecpField;
            }
            set {
                this.icmsSaidaRevendaSemFecpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ReducaoBaseCalculoRevenda {
            get {
                return this.reducaoBaseCalculoRevendaField;
            }
            set {
                this.reducaoBaseCalculoRevendaField = value;
            }
        }
        
        /// <remarks/>
        public string IcmsSituacaoRevenda {
            get {
                return this.icmsSituacaoRevendaField;
            }
            set {
                this.icmsSituacaoRevendaField = value;
            }
        }
        
        /// <remarks/>
        public string IcmsSaidaEmbasamentoLei {
            get {
                return this.icmsSaidaEmbasamentoLeiField;
            }
            set {
                this.icmsSaidaEmbasamentoLeiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string IcmsSaidaLinkLei {
            get {
                return this.icmsSaidaLinkLeiField;
            }
            set {
                this.icmsSaidaLinkLeiField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCstIpi {
            get {
                return this.codigoCstIpiField;
            }
            set {
                this.codigoCstIpiField = value;
            }
        }
        
        /// <remarks/>
        public decimal Ipi {
            get {
                return this.ipiField;
            }
            set {
                this.ipiField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCest {
            get {
                return this.codigoCestField;
            }
            set {
                this.codigoCestField = value;
            }
        }
        
        /// <remarks/>
        public string DescricaoCest {
            get {
                return this.descricaoCestField;
            }
            set {
                this.descricaoCestField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCsosn {
            get {
                return this.codigoCsosnField;
            }
            set {
                this.codigoCsosnField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoCfopSaida {
            get {
                return this.codigoCfopSaidaField;
            }
            set {
                this.codigoCfopSaidaField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoBeneficioConsumidorFinal {
            get {
                return this.codigoBeneficioConsumidorFinalField;
            }
            set {
                this.codigoBeneficioConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoBeneficioRevenda {
            get {
                return this.codigoBeneficioRevendaField;
            }
            set {
                this.codigoBeneficioRevendaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MotivoDesoneracaoIcmsConsumidorFinal {
            get {
                return this.motivoDesoneracaoIcmsConsumidorFinalField;
            }
            set {
                this.motivoDesoneracaoIcmsConsumidorFinalField = value;
            }
        }
        
        /// <remarks/>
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
