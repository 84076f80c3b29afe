// Stands in for MDFe.Classes.Flags of the MDFe library: the code lists of the cargo manifest, layout 3.00.
using System.Xml.Serialization;

namespace MDFe.Classes.Flags
{
    public enum MDFeTipoEmitente
    {
        [XmlEnum("1")] PrestadorDeServicoDeTransporte = 1,
        [XmlEnum("2")] TransportadorCargaPropria = 2,
        [XmlEnum("3")] PrestadorDeServicoDeTransporteCteGlobalizado = 3
    }

    public enum MDFeTpTransp
    {
        [XmlEnum("1")] ETC = 1,
        [XmlEnum("2")] TAC = 2,
        [XmlEnum("3")] CTC = 3
    }

    public enum MDFeTipoEmissao
    {
        [XmlEnum("1")] Normal = 1,
        [XmlEnum("2")] Contingencia = 2
    }

    public enum MDFeModal
    {
        [XmlEnum("1")] Rodoviario = 1,
        [XmlEnum("2")] Aereo = 2,
        [XmlEnum("3")] Aquaviario = 3,
        [XmlEnum("4")] Ferroviario = 4
    }

    public enum MDFeIdentificacaoProcessoEmissao
    {
        [XmlEnum("0")] EmissaoComAplicativoContribuinte = 0,
        [XmlEnum("3")] EmissaoComAplicativoFornecidoPeloFisco = 3
    }

    public enum MDFeTpRod
    {
        [XmlEnum("01")] Truck = 1,
        [XmlEnum("02")] Toco = 2,
        [XmlEnum("03")] CavaloMecanico = 3,
        [XmlEnum("04")] VAN = 4,
        [XmlEnum("05")] Utilitario = 5,
        [XmlEnum("06")] Outros = 6
    }

    public enum MDFeTpCar
    {
        [XmlEnum("00")] NaoAplicavel = 0,
        [XmlEnum("01")] Aberta = 1,
        [XmlEnum("02")] FechadaBau = 2,
        [XmlEnum("03")] Granelera = 3,
        [XmlEnum("04")] PortaContainer = 4,
        [XmlEnum("05")] Sider = 5
    }

    public enum MDFeTpProp
    {
        [XmlEnum("0")] TACAgregado = 0,
        [XmlEnum("1")] TACIndependente = 1,
        [XmlEnum("2")] Outros = 2
    }

    public enum MDFeCUnid
    {
        [XmlEnum("01")] KG = 1,
        [XmlEnum("02")] TON = 2
    }

    public enum MDFeRespSeg
    {
        [XmlEnum("1")] EmitenteDoMDFe = 1,
        [XmlEnum("2")] ContratanteDoServicoDeTransporte = 2
    }

    /// <summary>The events that the manifest's issuer registers.</summary>
    public enum MDFeTipoEvento
    {
        [XmlEnum("110111")] Cancelamento = 110111,
        [XmlEnum("110112")] Encerramento = 110112,
        [XmlEnum("110114")] InclusaoDeCondutor = 110114
    }
}
