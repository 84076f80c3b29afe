/*
 * Holds a tax record's data as a set of XML-bound classes: product identifiers, category details,
 * federal rates and codes, outbound rates and codes, inbound figures with a rate pair for each of
 * 27 two-letter suffixes, an exception wrapper and one imported-goods rate. XmlSerializer creates
 * the objects, fills each public property from the element of the same name, and writes properties
 * back in declaration order. TributacoesExcecoesFiscais is the only class that references another:
 * it holds one TributacoesExcecoesFiscaisExcecaoEstado. Setters only assign, so nothing is
 * validated, defaulted or derived, and values stay exactly as parsed until a caller changes them.
 */
namespace OBTETIX.AlertaFiscal {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesCategoriaProdutoRevisaoFiscal {
        
        /// <summary>
        /// AnonymousType=true maps each class here to an unnamed XML type nested inside whichever
        /// element uses it, so no schema refers to it by type name. DesignerCategory("code") makes
        /// design-time tooling open the class as code rather than in a designer. As a ushort,
        /// CodigoInterno accepts 0 to 65535. An element holding 70000 or -1 makes deserialization
        /// throw instead of wrapping. An absent element leaves 0, which can't be told apart from an
        /// explicit 0.
        /// </summary>
        private ushort codigoInternoField;
        
        /// <summary>
        /// Kept as a string so leading zeros and length survive a round trip, where a numeric type
        /// would drop them. When the element is missing the value is null, and XmlSerializer then
        /// leaves the element out on writing.
        /// </summary>
        private string codigoEanField;
        
        /// <summary>
        /// Free text with no length limit or trimming applied by the setter.
        /// </summary>
        private string descricaoProdutoClienteField;
        
        /// <summary>
        /// No XmlElement attribute here or on any other property in these classes sets an element
        /// name, so the property name is the element name. Renaming CodigoInterno changes the XML
        /// and stops existing documents from filling it. Renaming codigoInternoField only matters
        /// to runtime serialization enabled by [Serializable], which stores fields rather than
        /// properties.
        /// </summary>
        public ushort CodigoInterno {
            get {
                return this.codigoInternoField;
            }
            set {
                this.codigoInternoField = value;
            }
        }
        
        public string CodigoEan {
            get {
                return this.codigoEanField;
            }
            set {
                this.codigoEanField = value;
            }
        }
        
        public string DescricaoProdutoCliente {
            get {
                return this.descricaoProdutoClienteField;
            }
            set {
                this.descricaoProdutoClienteField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesCategoriaProdutoDetalhamento {
        
        /// <summary>
        /// Held as text, so any formatting the XML carries for this code, such as leading zeros or
        /// separators, is kept. No check ties it to DescricaoNcm or to NcmEx.
        /// </summary>
        private string ncmField;
        
        /// <summary>
        /// Null when its element is absent, but an empty element yields an empty string instead.
        /// Callers testing for "no value" need to check both.
        /// </summary>
        private string ncmExField;
        
        private string nomeCategoriaProdutoField;
        
        /// <summary>
        /// Unlike Ncm, this identifier is numeric, so the same 0 to 65535 range and missing-means-0
        /// rule described for CodigoInterno apply.
        /// </summary>
        private ushort idCategoriaProdutoField;
        
        private string descricaoNcmField;
        
        /// <summary>
        /// Kept as free text rather than an enum, so any value the XML carries is accepted and a
        /// new kind needs no code change.
        /// </summary>
        private string tipoProdutoField;
        
        private string observacaoCategoriaField;
        
        /// <summary>
        /// DateTime is a value type, so a missing element leaves DateTime.MinValue and an empty
        /// element makes deserialization throw. The text must follow the xsd:dateTime form to
        /// parse.
        /// </summary>
        private System.DateTime dataCadastroCategoriaField;
        
        /// <summary>
        /// Stored independently of DataCadastroCategoria. No setter checks that this value is not
        /// earlier than that one, and both default to DateTime.MinValue when absent.
        /// </summary>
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
        
        public ushort IdCategoriaProduto {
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesCategoriaProdutoFederal {
        
        /// <summary>
        /// Mixes strings and numbers for related codes, so each member follows its own parsing
        /// rule. Strings accept any text and are null when absent. Decimals and bytes must parse as
        /// numbers and default to 0 when absent.
        /// </summary>
        private string pisCofinsSituacaoField;
        
        /// <summary>
        /// Decimals are read and written with the invariant culture, so 1.65 parses but 1,65 makes
        /// deserialization throw whatever the machine's locale. Nothing here fixes whether 1.65
        /// stands for a percentage or a fraction, since no code computes with it.
        /// </summary>
        private decimal pisEntradaField;
        
        private decimal cofinsEntradaField;
        
        /// <summary>
        /// This entry code is a byte while CodigoCstPisCofinsSaida is a string, so they round-trip
        /// differently. An element holding 01 is read as 1 and written back as 1, losing the
        /// leading zero. Anything above 255 or non-numeric makes deserialization throw.
        /// </summary>
        private byte codigoCstPisCofinsEntradaField;
        
        /// <summary>
        /// As a string this code keeps its text exactly, so 01 stays 01. Comparing it with
        /// CodigoCstPisCofinsEntrada needs a conversion on one side.
        /// </summary>
        private string codigoCstPisCofinsSaidaField;
        
        private decimal pisSaidaField;
        
        private decimal cofinsSaidaField;
        
        /// <summary>
        /// Free text with no format check; null if the element is missing.
        /// </summary>
        private string pisCofinsNaturezaReceitaField;
        
        private string pisCofinsEmbasamentoLeiField;
        
        /// <summary>
        /// Stored as plain text like PisCofinsEmbasamentoLei. Nothing parses or checks it as a URI,
        /// so a malformed link passes through unchanged.
        /// </summary>
        private string pisCofinsLinkLeiField;
        
        public string PisCofinsSituacao {
            get {
                return this.pisCofinsSituacaoField;
            }
            set {
                this.pisCofinsSituacaoField = value;
            }
        }
        
        public decimal PisEntrada {
            get {
                return this.pisEntradaField;
            }
            set {
                this.pisEntradaField = value;
            }
        }
        
        public decimal CofinsEntrada {
            get {
                return this.cofinsEntradaField;
            }
            set {
                this.cofinsEntradaField = value;
            }
        }
        
        public byte CodigoCstPisCofinsEntrada {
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
        
        public decimal PisSaida {
            get {
                return this.pisSaidaField;
            }
            set {
                this.pisSaidaField = value;
            }
        }
        
        public decimal CofinsSaida {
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
        
        public string PisCofinsLinkLei {
            get {
                return this.pisCofinsLinkLeiField;
            }
            set {
                this.pisCofinsLinkLeiField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesCategoriaProdutoSaida {
        
        /// <summary>
        /// The decimals in this class are independent values. No setter relates IcmsSaida,
        /// FecpConsumidorFinal and IcmsSaidaConsumidorFinalSemFecp, so 18, 2 and 16 are stored
        /// exactly as 18, 2 and 15 would be. Any consistency between them is up to whoever fills or
        /// reads the object.
        /// </summary>
        private decimal icmsSaidaField;
        
        private decimal fecpConsumidorFinalField;
        
        private decimal icmsSaidaConsumidorFinalSemFecpField;
        
        /// <summary>
        /// Zero both when the element is absent and when the XML says 0, so a missing value can't
        /// be told from an explicit zero.
        /// </summary>
        private decimal reducaoBaseCalculoConsumidorFinalField;
        
        /// <summary>
        /// Free text beside the numeric CodigoCstIcmsSaida. No code keeps the two in step.
        /// </summary>
        private string icmsSituacaoField;
        
        /// <summary>
        /// Typed the same way as CodigoCstPisCofinsEntrada, as a byte. An element holding 00
        /// becomes 0 and is written back as 0, and a value above 255 fails the whole
        /// deserialization.
        /// </summary>
        private byte codigoCstIcmsSaidaField;
        
        private string icmsSaidaEmbasamentoLeiField;
        
        private string icmsSaidaLinkLeiField;
        
        /// <summary>
        /// Unlike CodigoCstIcmsSaida, this code is a string, so it keeps any leading zeros it
        /// arrives with.
        /// </summary>
        private string codigoCstIpiField;
        
        private decimal ipiField;
        
        /// <summary>
        /// Another byte code, with the 0 to 255 range and the lost leading zeros noted for
        /// CodigoCstIcmsSaida.
        /// </summary>
        private byte codigoCstIcmsRevendaAtacadoField;
        
        private decimal aliquotaIcmsRevendaAtacadoField;
        
        /// <summary>
        /// FecpRevenda, IcmsSaidaRevendaSemFecp, AliquotaIcmsRevendaAtacado and
        /// ReducaoBaseCalculoRevenda are stored independently, like the consumer-final group above.
        /// No check makes them agree with each other.
        /// </summary>
        private decimal fecpRevendaField;
        
        private decimal icmsSaidaRevendaSemFecpField;
        
        private decimal reducaoBaseCalculoRevendaField;
        
        /// <summary>
        /// Text code kept verbatim. DescricaoCest is a separate field and is not looked up from it,
        /// so the two can disagree if only one is updated.
        /// </summary>
        private string codigoCestField;
        
        private string descricaoCestField;
        
        /// <summary>
        /// A string, whereas CodigoCstIcmsSaida is a byte. Both can be present at once, and nothing
        /// here picks which one applies.
        /// </summary>
        private string codigoCsosnField;
        
        /// <summary>
        /// A ushort holds codes up to 65535, so a four-digit code such as 5102 fits. A non-numeric
        /// or larger value makes deserialization throw, and a missing element yields 0.
        /// </summary>
        private ushort codigoCfopSaidaField;
        
        public decimal IcmsSaida {
            get {
                return this.icmsSaidaField;
            }
            set {
                this.icmsSaidaField = value;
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
        
        public decimal ReducaoBaseCalculoConsumidorFinal {
            get {
                return this.reducaoBaseCalculoConsumidorFinalField;
            }
            set {
                this.reducaoBaseCalculoConsumidorFinalField = value;
            }
        }
        
        public string IcmsSituacao {
            get {
                return this.icmsSituacaoField;
            }
            set {
                this.icmsSituacaoField = value;
            }
        }
        
        public byte CodigoCstIcmsSaida {
            get {
                return this.codigoCstIcmsSaidaField;
            }
            set {
                this.codigoCstIcmsSaidaField = value;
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
        
        public byte CodigoCstIcmsRevendaAtacado {
            get {
                return this.codigoCstIcmsRevendaAtacadoField;
            }
            set {
                this.codigoCstIcmsRevendaAtacadoField = value;
            }
        }
        
        public decimal AliquotaIcmsRevendaAtacado {
            get {
                return this.aliquotaIcmsRevendaAtacadoField;
            }
            set {
                this.aliquotaIcmsRevendaAtacadoField = value;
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
        
        public decimal ReducaoBaseCalculoRevenda {
            get {
                return this.reducaoBaseCalculoRevendaField;
            }
            set {
                this.reducaoBaseCalculoRevendaField = value;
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
        
        public ushort CodigoCfopSaida {
            get {
                return this.codigoCfopSaidaField;
            }
            set {
                this.codigoCfopSaidaField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesCategoriaProdutoEntrada {
        
        /// <summary>
        /// Carries the inbound figures in three parts: a few general rates and texts, then an
        /// Atacado/Industria decimal pair for each of 27 two-letter suffixes, and finally
        /// ValorPauta, the only object-typed member. UfDestino is an unchecked string, so a code
        /// with no matching suffix, or null when absent, is accepted without error.
        /// </summary>
        private string ufDestinoField;
        
        private string subItemSTField;
        
        /// <summary>
        /// The three MVA decimals are separate values with no rule linking them or choosing among
        /// them. Each defaults to 0 when missing.
        /// </summary>
        private decimal mvaInternoField;
        
        private decimal mvaExternoField;
        
        private decimal mvaInterEstadualField;
        
        private decimal icmsInternoStField;
        
        /// <summary>
        /// BaseReduzidaStIndustria and BaseReduzidaSt sit side by side with no code selecting one
        /// over the other. A 0 in either may mean the element was absent or held zero.
        /// </summary>
        private decimal baseReduzidaStIndustriaField;
        
        private decimal baseReduzidaStField;
        
        private string icmsInternoEmbasamentoLeiField;
        
        private string icmsInternoLinkLeiField;
        
        /// <summary>
        /// From here to icmsIndustriaTOField there are 54 fields: one Atacado and one Industria
        /// decimal for each of 27 suffixes, AC to TO, in alphabetical order. They are plain fields,
        /// not a keyed map, so finding the pair for a code such as UfDestino needs a switch or
        /// reflection in the caller. Adding a code means a new field pair and property pair, whose
        /// names become new XML elements.
        /// </summary>
        private decimal icmsAtacadoACField;
        
        private decimal icmsIndustriaACField;
        
        private decimal icmsAtacadoALField;
        
        private decimal icmsIndustriaALField;
        
        private decimal icmsAtacadoAMField;
        
        private decimal icmsIndustriaAMField;
        
        private decimal icmsAtacadoAPField;
        
        private decimal icmsIndustriaAPField;
        
        private decimal icmsAtacadoBAField;
        
        private decimal icmsIndustriaBAField;
        
        private decimal icmsAtacadoCEField;
        
        private decimal icmsIndustriaCEField;
        
        private decimal icmsAtacadoDFField;
        
        private decimal icmsIndustriaDFField;
        
        private decimal icmsAtacadoESField;
        
        private decimal icmsIndustriaESField;
        
        private decimal icmsAtacadoGOField;
        
        private decimal icmsIndustriaGOField;
        
        private decimal icmsAtacadoMAField;
        
        private decimal icmsIndustriaMAField;
        
        private decimal icmsAtacadoMGField;
        
        private decimal icmsIndustriaMGField;
        
        private decimal icmsAtacadoMSField;
        
        private decimal icmsIndustriaMSField;
        
        private decimal icmsAtacadoMTField;
        
        private decimal icmsIndustriaMTField;
        
        private decimal icmsAtacadoPAField;
        
        private decimal icmsIndustriaPAField;
        
        private decimal icmsAtacadoPBField;
        
        private decimal icmsIndustriaPBField;
        
        private decimal icmsAtacadoPEField;
        
        private decimal icmsIndustriaPEField;
        
        private decimal icmsAtacadoPIField;
        
        private decimal icmsIndustriaPIField;
        
        private decimal icmsAtacadoPRField;
        
        private decimal icmsIndustriaPRField;
        
        private decimal icmsAtacadoRJField;
        
        private decimal icmsIndustriaRJField;
        
        private decimal icmsAtacadoRNField;
        
        private decimal icmsIndustriaRNField;
        
        private decimal icmsAtacadoROField;
        
        private decimal icmsIndustriaROField;
        
        private decimal icmsAtacadoRRField;
        
        private decimal icmsIndustriaRRField;
        
        private decimal icmsAtacadoRSField;
        
        private decimal icmsIndustriaRSField;
        
        private decimal icmsAtacadoSCField;
        
        private decimal icmsIndustriaSCField;
        
        private decimal icmsAtacadoSEField;
        
        private decimal icmsIndustriaSEField;
        
        private decimal icmsAtacadoSPField;
        
        private decimal icmsIndustriaSPField;
        
        private decimal icmsAtacadoTOField;
        
        private decimal icmsIndustriaTOField;
        
        /// <summary>
        /// Typed as object so the XML can carry any kind of value here. What ends up in it depends
        /// on the element's content and attributes, as the property's comments describe.
        /// </summary>
        private object valorPautaField;
        
        public string UfDestino {
            get {
                return this.ufDestinoField;
            }
            set {
                this.ufDestinoField = value;
            }
        }
        
        public string SubItemST {
            get {
                return this.subItemSTField;
            }
            set {
                this.subItemSTField = value;
            }
        }
        
        public decimal MvaInterno {
            get {
                return this.mvaInternoField;
            }
            set {
                this.mvaInternoField = value;
            }
        }
        
        public decimal MvaExterno {
            get {
                return this.mvaExternoField;
            }
            set {
                this.mvaExternoField = value;
            }
        }
        
        public decimal MvaInterEstadual {
            get {
                return this.mvaInterEstadualField;
            }
            set {
                this.mvaInterEstadualField = value;
            }
        }
        
        public decimal IcmsInternoSt {
            get {
                return this.icmsInternoStField;
            }
            set {
                this.icmsInternoStField = value;
            }
        }
        
        public decimal BaseReduzidaStIndustria {
            get {
                return this.baseReduzidaStIndustriaField;
            }
            set {
                this.baseReduzidaStIndustriaField = value;
            }
        }
        
        public decimal BaseReduzidaSt {
            get {
                return this.baseReduzidaStField;
            }
            set {
                this.baseReduzidaStField = value;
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
        
        public string IcmsInternoLinkLei {
            get {
                return this.icmsInternoLinkLeiField;
            }
            set {
                this.icmsInternoLinkLeiField = value;
            }
        }
        
        /// <summary>
        /// Each property in the per-suffix list reads and writes only its own field. None falls
        /// back to another suffix, to IcmsInternoSt, or to a
        /// TributacoesExcecoesFiscaisExcecaoEstado when its value is 0.
        /// </summary>
        public decimal IcmsAtacadoAC {
            get {
                return this.icmsAtacadoACField;
            }
            set {
                this.icmsAtacadoACField = value;
            }
        }
        
        public decimal IcmsIndustriaAC {
            get {
                return this.icmsIndustriaACField;
            }
            set {
                this.icmsIndustriaACField = value;
            }
        }
        
        public decimal IcmsAtacadoAL {
            get {
                return this.icmsAtacadoALField;
            }
            set {
                this.icmsAtacadoALField = value;
            }
        }
        
        public decimal IcmsIndustriaAL {
            get {
                return this.icmsIndustriaALField;
            }
            set {
                this.icmsIndustriaALField = value;
            }
        }
        
        public decimal IcmsAtacadoAM {
            get {
                return this.icmsAtacadoAMField;
            }
            set {
                this.icmsAtacadoAMField = value;
            }
        }
        
        public decimal IcmsIndustriaAM {
            get {
                return this.icmsIndustriaAMField;
            }
            set {
                this.icmsIndustriaAMField = value;
            }
        }
        
        public decimal IcmsAtacadoAP {
            get {
                return this.icmsAtacadoAPField;
            }
            set {
                this.icmsAtacadoAPField = value;
            }
        }
        
        public decimal IcmsIndustriaAP {
            get {
                return this.icmsIndustriaAPField;
            }
            set {
                this.icmsIndustriaAPField = value;
            }
        }
        
        public decimal IcmsAtacadoBA {
            get {
                return this.icmsAtacadoBAField;
            }
            set {
                this.icmsAtacadoBAField = value;
            }
        }
        
        public decimal IcmsIndustriaBA {
            get {
                return this.icmsIndustriaBAField;
            }
            set {
                this.icmsIndustriaBAField = value;
            }
        }
        
        public decimal IcmsAtacadoCE {
            get {
                return this.icmsAtacadoCEField;
            }
            set {
                this.icmsAtacadoCEField = value;
            }
        }
        
        public decimal IcmsIndustriaCE {
            get {
                return this.icmsIndustriaCEField;
            }
            set {
                this.icmsIndustriaCEField = value;
            }
        }
        
        public decimal IcmsAtacadoDF {
            get {
                return this.icmsAtacadoDFField;
            }
            set {
                this.icmsAtacadoDFField = value;
            }
        }
        
        public decimal IcmsIndustriaDF {
            get {
                return this.icmsIndustriaDFField;
            }
            set {
                this.icmsIndustriaDFField = value;
            }
        }
        
        public decimal IcmsAtacadoES {
            get {
                return this.icmsAtacadoESField;
            }
            set {
                this.icmsAtacadoESField = value;
            }
        }
        
        public decimal IcmsIndustriaES {
            get {
                return this.icmsIndustriaESField;
            }
            set {
                this.icmsIndustriaESField = value;
            }
        }
        
        public decimal IcmsAtacadoGO {
            get {
                return this.icmsAtacadoGOField;
            }
            set {
                this.icmsAtacadoGOField = value;
            }
        }
        
        public decimal IcmsIndustriaGO {
            get {
                return this.icmsIndustriaGOField;
            }
            set {
                this.icmsIndustriaGOField = value;
            }
        }
        
        public decimal IcmsAtacadoMA {
            get {
                return this.icmsAtacadoMAField;
            }
            set {
                this.icmsAtacadoMAField = value;
            }
        }
        
        public decimal IcmsIndustriaMA {
            get {
                return this.icmsIndustriaMAField;
            }
            set {
                this.icmsIndustriaMAField = value;
            }
        }
        
        public decimal IcmsAtacadoMG {
            get {
                return this.icmsAtacadoMGField;
            }
            set {
                this.icmsAtacadoMGField = value;
            }
        }
        
        public decimal IcmsIndustriaMG {
            get {
                return this.icmsIndustriaMGField;
            }
            set {
                this.icmsIndustriaMGField = value;
            }
        }
        
        public decimal IcmsAtacadoMS {
            get {
                return this.icmsAtacadoMSField;
            }
            set {
                this.icmsAtacadoMSField = value;
            }
        }
        
        public decimal IcmsIndustriaMS {
            get {
                return this.icmsIndustriaMSField;
            }
            set {
                this.icmsIndustriaMSField = value;
            }
        }
        
        public decimal IcmsAtacadoMT {
            get {
                return this.icmsAtacadoMTField;
            }
            set {
                this.icmsAtacadoMTField = value;
            }
        }
        
        public decimal IcmsIndustriaMT {
            get {
                return this.icmsIndustriaMTField;
            }
            set {
                this.icmsIndustriaMTField = value;
            }
        }
        
        public decimal IcmsAtacadoPA {
            get {
                return this.icmsAtacadoPAField;
            }
            set {
                this.icmsAtacadoPAField = value;
            }
        }
        
        public decimal IcmsIndustriaPA {
            get {
                return this.icmsIndustriaPAField;
            }
            set {
                this.icmsIndustriaPAField = value;
            }
        }
        
        public decimal IcmsAtacadoPB {
            get {
                return this.icmsAtacadoPBField;
            }
            set {
                this.icmsAtacadoPBField = value;
            }
        }
        
        public decimal IcmsIndustriaPB {
            get {
                return this.icmsIndustriaPBField;
            }
            set {
                this.icmsIndustriaPBField = value;
            }
        }
        
        public decimal IcmsAtacadoPE {
            get {
                return this.icmsAtacadoPEField;
            }
            set {
                this.icmsAtacadoPEField = value;
            }
        }
        
        public decimal IcmsIndustriaPE {
            get {
                return this.icmsIndustriaPEField;
            }
            set {
                this.icmsIndustriaPEField = value;
            }
        }
        
        public decimal IcmsAtacadoPI {
            get {
                return this.icmsAtacadoPIField;
            }
            set {
                this.icmsAtacadoPIField = value;
            }
        }
        
        public decimal IcmsIndustriaPI {
            get {
                return this.icmsIndustriaPIField;
            }
            set {
                this.icmsIndustriaPIField = value;
            }
        }
        
        public decimal IcmsAtacadoPR {
            get {
                return this.icmsAtacadoPRField;
            }
            set {
                this.icmsAtacadoPRField = value;
            }
        }
        
        public decimal IcmsIndustriaPR {
            get {
                return this.icmsIndustriaPRField;
            }
            set {
                this.icmsIndustriaPRField = value;
            }
        }
        
        public decimal IcmsAtacadoRJ {
            get {
                return this.icmsAtacadoRJField;
            }
            set {
                this.icmsAtacadoRJField = value;
            }
        }
        
        public decimal IcmsIndustriaRJ {
            get {
                return this.icmsIndustriaRJField;
            }
            set {
                this.icmsIndustriaRJField = value;
            }
        }
        
        public decimal IcmsAtacadoRN {
            get {
                return this.icmsAtacadoRNField;
            }
            set {
                this.icmsAtacadoRNField = value;
            }
        }
        
        public decimal IcmsIndustriaRN {
            get {
                return this.icmsIndustriaRNField;
            }
            set {
                this.icmsIndustriaRNField = value;
            }
        }
        
        public decimal IcmsAtacadoRO {
            get {
                return this.icmsAtacadoROField;
            }
            set {
                this.icmsAtacadoROField = value;
            }
        }
        
        public decimal IcmsIndustriaRO {
            get {
                return this.icmsIndustriaROField;
            }
            set {
                this.icmsIndustriaROField = value;
            }
        }
        
        public decimal IcmsAtacadoRR {
            get {
                return this.icmsAtacadoRRField;
            }
            set {
                this.icmsAtacadoRRField = value;
            }
        }
        
        public decimal IcmsIndustriaRR {
            get {
                return this.icmsIndustriaRRField;
            }
            set {
                this.icmsIndustriaRRField = value;
            }
        }
        
        public decimal IcmsAtacadoRS {
            get {
                return this.icmsAtacadoRSField;
            }
            set {
                this.icmsAtacadoRSField = value;
            }
        }
        
        public decimal IcmsIndustriaRS {
            get {
                return this.icmsIndustriaRSField;
            }
            set {
                this.icmsIndustriaRSField = value;
            }
        }
        
        public decimal IcmsAtacadoSC {
            get {
                return this.icmsAtacadoSCField;
            }
            set {
                this.icmsAtacadoSCField = value;
            }
        }
        
        public decimal IcmsIndustriaSC {
            get {
                return this.icmsIndustriaSCField;
            }
            set {
                this.icmsIndustriaSCField = value;
            }
        }
        
        public decimal IcmsAtacadoSE {
            get {
                return this.icmsAtacadoSEField;
            }
            set {
                this.icmsAtacadoSEField = value;
            }
        }
        
        public decimal IcmsIndustriaSE {
            get {
                return this.icmsIndustriaSEField;
            }
            set {
                this.icmsIndustriaSEField = value;
            }
        }
        
        public decimal IcmsAtacadoSP {
            get {
                return this.icmsAtacadoSPField;
            }
            set {
                this.icmsAtacadoSPField = value;
            }
        }
        
        public decimal IcmsIndustriaSP {
            get {
                return this.icmsIndustriaSPField;
            }
            set {
                this.icmsIndustriaSPField = value;
            }
        }
        
        public decimal IcmsAtacadoTO {
            get {
                return this.icmsAtacadoTOField;
            }
            set {
                this.icmsAtacadoTOField = value;
            }
        }
        
        public decimal IcmsIndustriaTO {
            get {
                return this.icmsIndustriaTOField;
            }
            set {
                this.icmsIndustriaTOField = value;
            }
        }

        /// <summary>
        /// IsNullable=true changes how null is written. Instead of omitting the element,
        /// XmlSerializer emits it with xsi:nil="true", and reading such an element gives back null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object ValorPauta {
            // When reading, an element whose xsi:type names a known primitive such as xsd:decimal
            // yields that boxed type. Plain text or child elements without xsi:type come back as
            // an XmlNode array, so callers must test the runtime type before converting.
            get {
                return this.valorPautaField;
            }
            // On writing, a boxed primitive is emitted with a matching xsi:type attribute. An
            // instance of a class the serializer was not told about through XmlInclude makes
            // serialization throw.
            set {
                this.valorPautaField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesExcecoesFiscais {
        
        /// <summary>
        /// Holds a single TributacoesExcecoesFiscaisExcecaoEstado rather than a collection, so one
        /// instance carries at most one exception. It stays null when the XML has no ExcecaoEstado
        /// element, and a null is left out on writing. Callers must check for null before reading
        /// ExcecaoNome or the rates.
        /// </summary>
        private TributacoesExcecoesFiscaisExcecaoEstado excecaoEstadoField;
        
        public TributacoesExcecoesFiscaisExcecaoEstado ExcecaoEstado {
            get {
                return this.excecaoEstadoField;
            }
            set {
                this.excecaoEstadoField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesExcecoesFiscaisExcecaoEstado {
        
        /// <summary>
        /// Descriptive text with no link to the other members; null when missing.
        /// </summary>
        private string excecaoNomeField;
        
        /// <summary>
        /// ExcecaoIndustria and ExcecaoAtacado mirror the Atacado/Industria pairs of
        /// TributacoesCategoriaProdutoEntrada. No code here compares ExcecaoUF with those suffixes
        /// or substitutes these values for them, so a caller applying an exception must do both
        /// steps itself.
        /// </summary>
        private decimal excecaoIndustriaField;
        
        private decimal excecaoAtacadoField;
        
        /// <summary>
        /// Unchecked text: nothing ensures it matches one of the 27 suffixes, and its case is kept
        /// as given.
        /// </summary>
        private string excecaoUFField;
        
        public string ExcecaoNome {
            get {
                return this.excecaoNomeField;
            }
            set {
                this.excecaoNomeField = value;
            }
        }
        
        public decimal ExcecaoIndustria {
            get {
                return this.excecaoIndustriaField;
            }
            set {
                this.excecaoIndustriaField = value;
            }
        }
        
        public decimal ExcecaoAtacado {
            get {
                return this.excecaoAtacadoField;
            }
            set {
                this.excecaoAtacadoField = value;
            }
        }
        
        public string ExcecaoUF {
            get {
                return this.excecaoUFField;
            }
            set {
                this.excecaoUFField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TributacoesImportados {
        
        /// <summary>
        /// The only member of its class. It reads as 0 both when its element is absent and when the
        /// XML gives 0, and it parses with a dot separator regardless of locale.
        /// </summary>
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
}
