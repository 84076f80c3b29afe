/*
 * Declares the shapes of the Audittar tax reply in two forms. The first group carries
 * XmlSerializer attributes and maps a tributacoes document: AudittarConsulta holds a Segmento,
 * which holds product, detail, state exit and entry, and federal blocks. The second group has no
 * attributes and is the object form of the JSON reply, rooted at AudittarRetorno. That form splits
 * state data into Estadual, federal PIS/COFINS into Federal and per-state interstate rates into
 * Interestadual. Apart from two flags and a count, every value is kept as text, so no number or
 * date parsing happens while the reply is read.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OBTETIX.Audittar.Model
{
	/// <summary>
	/// XmlRoot only takes effect when this type is the document root; nested inside Segmento, the
	/// element name comes from the XmlElement on the referencing property. XmlSerializer matches
	/// element names case-sensitively, so codigoEan and the other names must match the reply
	/// exactly.
	/// </summary>
	[XmlRoot(ElementName = "produto")]
	public class produto
	{
		[XmlElement(ElementName = "codigoEan")]
		public string CodigoEan { get; set; }
		[XmlElement(ElementName = "descricaoProduto")]
		public string DescricaoProduto { get; set; }
	}

	/// <summary>
	/// Both dates arrive as raw strings and their format is never checked here, so callers that
	/// need a DateTime must parse them.
	/// </summary>
	[XmlRoot(ElementName = "detalhes")]
	public class Detalhes
	{
		[XmlElement(ElementName = "ncm")]
		public string Ncm { get; set; }
		[XmlElement(ElementName = "cest")]
		public string Cest { get; set; }
		[XmlElement(ElementName = "observacao")]
		public string Observacao { get; set; }
		[XmlElement(ElementName = "dtCadastro")]
		public string DtCadastro { get; set; }
		[XmlElement(ElementName = "dtUltimaAtualizacao")]
		public string DtUltimaAtualizacao { get; set; }
	}

	/// <summary>
	/// Exit-side state block in XML form; here Desoneracao is text, while the attribute-free Saida
	/// declares it as a bool.
	/// </summary>
	[XmlRoot(ElementName = "saida")]
	public class saida
	{
		/// <summary>
		/// XmlElement on a list collects repeated aliqIcmsSaida elements with no wrapper element
		/// around them, so two such elements in a row give a two-item list.
		/// </summary>
		[XmlElement(ElementName = "aliqIcmsSaida")]
		public List<string> AliqIcmsSaida { get; set; }
		[XmlElement(ElementName = "modalidadeBC")]
		public string ModalidadeBC { get; set; }
		[XmlElement(ElementName = "modalidadeBCST")]
		public string ModalidadeBCST { get; set; }
		[XmlElement(ElementName = "origem")]
		public string Origem { get; set; }
		[XmlElement(ElementName = "icmsSituacao")]
		public string IcmsSituacao { get; set; }
		[XmlElement(ElementName = "fcp")]
		public string Fcp { get; set; }
		[XmlElement(ElementName = "csosn")]
		public string Csosn { get; set; }
		[XmlElement(ElementName = "lista")]
		public string Lista { get; set; }
		[XmlElement(ElementName = "icmsCstSaida")]
		public string IcmsCstSaida { get; set; }
		[XmlElement(ElementName = "icmsLeiSaida")]
		public string IcmsLeiSaida { get; set; }
		[XmlElement(ElementName = "icmsLeiLinkSaida")]
		public string IcmsLeiLinkSaida { get; set; }
		[XmlElement(ElementName = "cstIpiSaida")]
		public string CstIpiSaida { get; set; }
		[XmlElement(ElementName = "aliqIpiSaida")]
		public string AliqIpiSaida { get; set; }
		[XmlElement(ElementName = "reducaoBaseSaida")]
		public string ReducaoBaseSaida { get; set; }
		[XmlElement(ElementName = "desoneracao")]
		public string Desoneracao { get; set; }
		/// <summary>
		/// motivodesoneracao, codigobeneficio and aliquotadesoneracao are all lowercase, and
		/// because matching is case-sensitive the reply must use that exact casing.
		/// </summary>
		[XmlElement(ElementName = "motivodesoneracao")]
		public string Motivodesoneracao { get; set; }
		[XmlElement(ElementName = "codigobeneficio")]
		public string Codigobeneficio { get; set; }
		[XmlElement(ElementName = "aliquotadesoneracao")]
		public string Aliquotadesoneracao { get; set; }
		[XmlElement(ElementName = "cfopSaida")]
		public string CfopSaida { get; set; }
		[XmlElement(ElementName = "pisSituacao")]
		public string PisSituacao { get; set; }
		[XmlElement(ElementName = "pisCst")]
		public string PisCst { get; set; }
		[XmlElement(ElementName = "pis")]
		public string Pis { get; set; }
		[XmlElement(ElementName = "cofins")]
		public string Cofins { get; set; }
	}

	/// <summary>
	/// Entry-side block in XML form; pisCst, pis and cofins use the same element names as in saida
	/// and are told apart only by the parent element that holds them.
	/// </summary>
	[XmlRoot(ElementName = "entrada")]
	public class entrada
	{
		[XmlElement(ElementName = "reducaoBaseEntrada")]
		public string ReducaoBaseEntrada { get; set; }
		[XmlElement(ElementName = "ufDestino")]
		public string UfDestino { get; set; }
		[XmlElement(ElementName = "mvaInterno")]
		public string MvaInterno { get; set; }
		[XmlElement(ElementName = "mvaExterno")]
		public string MvaExterno { get; set; }
		[XmlElement(ElementName = "mvaImportado")]
		public string MvaImportado { get; set; }
		[XmlElement(ElementName = "icmsLeiInterno")]
		public string IcmsLeiInterno { get; set; }
		[XmlElement(ElementName = "icmsLeiLinkInterno")]
		public string IcmsLeiLinkInterno { get; set; }
		[XmlElement(ElementName = "pisCst")]
		public string PisCst { get; set; }
		[XmlElement(ElementName = "pis")]
		public string Pis { get; set; }
		[XmlElement(ElementName = "cofins")]
		public string Cofins { get; set; }
	}

	/// <summary>
	/// Its Entrada and Saida properties are typed with the attribute-free Entrada and Saida classes
	/// below, not the lowercase entrada and saida. The nested elements are therefore read through
	/// those classes' property names, which XmlSerializer uses as element names by default.
	/// </summary>
	[XmlRoot(ElementName = "federal")]
	public class federal
	{
		[XmlElement(ElementName = "entrada")]
		public Entrada Entrada { get; set; }
		[XmlElement(ElementName = "saida")]
		public Saida Saida { get; set; }
		[XmlElement(ElementName = "natRec")]
		public string NatRec { get; set; }
	}

	/// <summary>
	/// Holds one of each block for a segment. Saida, Entrada and Federal are again the
	/// attribute-free types, so the federal element is read through Federal's properties and not
	/// through those of the lowercase federal class.
	/// </summary>
	[XmlRoot(ElementName = "segmento")]
	public class Segmento
	{
		[XmlElement(ElementName = "produto")]
		public produto Produto { get; set; }
		[XmlElement(ElementName = "detalhes")]
		public Detalhes Detalhes { get; set; }
		[XmlElement(ElementName = "saida")]
		public Saida Saida { get; set; }
		[XmlElement(ElementName = "entrada")]
		public Entrada Entrada { get; set; }
		[XmlElement(ElementName = "federal")]
		public Federal Federal { get; set; }
	}

	/// <summary>
	/// Maps the tributacoes document element, which holds one segmento and the request date as
	/// text.
	/// </summary>
	[XmlRoot(ElementName = "tributacoes")]
	public class AudittarConsulta
	{
		[XmlElement(ElementName = "segmento")]
		public Segmento Segmento { get; set; }
		[XmlElement(ElementName = "dtSolicitacao")]
		public string DtSolicitacao { get; set; }
	}

	/// <summary>
	/// Top of the JSON reply; with no attributes on any member, the property names themselves are
	/// what a reply key has to match.
	/// </summary>
	public class AudittarRetorno
	{
		public string ChamadaProduto { get; set; }
		public string ncm { get; set; }
		public string cest { get; set; }
		public string idSegmento { get; set; }
		public string nomeSegmento { get; set; }
		public string observacao { get; set; }
		public string dtCadastro { get; set; }
		public string dtUltimaAtualizacao { get; set; }
		public string dtSolicitacao { get; set; }
		/// <summary>
		/// Unlike the text fields above, sincronizado is a flag and totalSincronizado a count.
		/// </summary>
		public bool sincronizado { get; set; }
		public int totalSincronizado { get; set; }
		/// <summary>
		/// estadual groups the state exit and entry blocks, federal the PIS/COFINS data, and
		/// interestadual the per-state rates.
		/// </summary>
		public Estadual estadual { get; set; }
		public Federal federal { get; set; }
		public Interestadual interestadual { get; set; }
	}

	public class Saida
	{
		public string aliqIcmsSaida { get; set; }
		public string origem { get; set; }
		public string icmsSituacao { get; set; }
		public string csosn { get; set; }
		public string fcp { get; set; }
		/// <summary>
		/// desoneracao is the one bool in this class, and it stays false when the reply never sets
		/// it.
		/// </summary>
		public bool desoneracao { get; set; }
		public string icmsCstSaida { get; set; }
		public string icmsLeiSaida { get; set; }
		public string icmsLeiLinkSaida { get; set; }
		public string cstIpiSaida { get; set; }
		public string aliqIpiSaida { get; set; }
		public string situacaoTributaria { get; set; }
		public string reducaoBaseSaida { get; set; }
		public string cfopSaida { get; set; }
		public string descCstSaida { get; set; }
		public string motivodesoneracao { get; set; }
		public string codigobeneficio { get; set; }
		public string aliquotadesoneracao { get; set; }
		public string pdif { get; set; }
	}

	/// <summary>
	/// Entry-side state block of the JSON reply; it carries the entry CFOP, the ICMS and IPI rates
	/// and the three mva values, all as text.
	/// </summary>
	public class Entrada
	{
		public string reducaoBaseEntrada { get; set; }
		public string cfopEntrada { get; set; }
		public string aliqIcmsEntrada { get; set; }
		public string cstIpiEntrada { get; set; }
		public string aliqIpiEntrada { get; set; }
		public string mvaInterno { get; set; }
		public string mvaExterno { get; set; }
		public string mvaImportado { get; set; }
		public string icmsLeiInterno { get; set; }
		public string icmsLeiLinkInterno { get; set; }
	}

	/// <summary>
	/// Pairs the exit and entry blocks; as reference types, either one is null when nothing assigns
	/// it, so readers should check both.
	/// </summary>
	public class Estadual
	{
		public Saida saida { get; set; }
		public Entrada entrada { get; set; }
	}

	/// <summary>
	/// Federal PIS/COFINS data for incoming goods. Its properties are the same as SaidaFederal, but it is
	/// kept as a separate type.
	/// </summary>
	public class EntradaFederal
	{
		public string pisSituacao { get; set; }
		public string cofinsSituacao { get; set; }
		public string pisCst { get; set; }
		public string cofinsCst { get; set; }
		public string pis { get; set; }
		public string cofins { get; set; }
	}

	/// <summary>
	/// Changing a field here does not change EntradaFederal, so the two must be edited together to
	/// keep their shapes alike.
	/// </summary>
	public class SaidaFederal
	{
		public string pisSituacao { get; set; }
		public string cofinsSituacao { get; set; }
		public string pisCst { get; set; }
		public string cofinsCst { get; set; }
		public string pis { get; set; }
		public string cofins { get; set; }
	}

	/// <summary>
	/// Federal PIS/COFINS block of the JSON reply. Its entrada and saida use the EntradaFederal and
	/// SaidaFederal types, which differ from the state-level Entrada and Saida.
	/// </summary>
	public class Federal
	{
		public EntradaFederal entrada { get; set; }
		public SaidaFederal saida { get; set; }
		/// <summary>
		/// natRec and the two piscofinsLei fields sit at this level, shared by entry and exit
		/// instead of being repeated in each.
		/// </summary>
		public string natRec { get; set; }
		public string piscofinsLei { get; set; }
		public string piscofinsLeiLink { get; set; }
	}

	/// <summary>
	/// Holds two text values per state suffix, icmsAtacado and icmsIndustria, across 27 two-letter
	/// suffixes, which gives 54 properties in all. A lookup by state has to build the property
	/// name, such as icmsAtacadoSP, or list every case.
	/// </summary>
	public class Interestadual
	{
		public string icmsAtacadoAC { get; set; }
		public string icmsIndustriaAC { get; set; }
		public string icmsAtacadoAL { get; set; }
		public string icmsIndustriaAL { get; set; }
		public string icmsAtacadoAM { get; set; }
		public string icmsIndustriaAM { get; set; }
		public string icmsAtacadoAP { get; set; }
		public string icmsIndustriaAP { get; set; }
		public string icmsAtacadoBA { get; set; }
		public string icmsIndustriaBA { get; set; }
		public string icmsAtacadoCE { get; set; }
		public string icmsIndustriaCE { get; set; }
		public string icmsAtacadoDF { get; set; }
		public string icmsIndustriaDF { get; set; }
		public string icmsAtacadoES { get; set; }
		public string icmsIndustriaES { get; set; }
		public string icmsAtacadoGO { get; set; }
		public string icmsIndustriaGO { get; set; }
		public string icmsAtacadoMA { get; set; }
		public string icmsIndustriaMA { get; set; }
		public string icmsAtacadoMG { get; set; }
		public string icmsIndustriaMG { get; set; }
		public string icmsAtacadoMS { get; set; }
		public string icmsIndustriaMS { get; set; }
		public string icmsAtacadoMT { get; set; }
		public string icmsIndustriaMT { get; set; }
		public string icmsAtacadoPA { get; set; }
		public string icmsIndustriaPA { get; set; }
		public string icmsAtacadoPB { get; set; }
		public string icmsIndustriaPB { get; set; }
		public string icmsAtacadoPE { get; set; }
		public string icmsIndustriaPE { get; set; }
		public string icmsAtacadoPI { get; set; }
		public string icmsIndustriaPI { get; set; }
		public string icmsAtacadoPR { get; set; }
		public string icmsIndustriaPR { get; set; }
		public string icmsAtacadoRJ { get; set; }
		public string icmsIndustriaRJ { get; set; }
		public string icmsAtacadoRN { get; set; }
		public string icmsIndustriaRN { get; set; }
		public string icmsAtacadoRO { get; set; }
		public string icmsIndustriaRO { get; set; }
		public string icmsAtacadoRR { get; set; }
		public string icmsIndustriaRR { get; set; }
		public string icmsAtacadoRS { get; set; }
		public string icmsIndustriaRS { get; set; }
		public string icmsAtacadoSC { get; set; }
		public string icmsIndustriaSC { get; set; }
		public string icmsAtacadoSE { get; set; }
		public string icmsIndustriaSE { get; set; }
		public string icmsAtacadoSP { get; set; }
		public string icmsIndustriaSP { get; set; }
		public string icmsAtacadoTO { get; set; }
		public string icmsIndustriaTO { get; set; }
	}
}
