// Stands in for CTe.Classes.Informacoes.Tipos and CTe.Classes.Servicos.Tipos of the CTe library: the code lists of the transport
// document and the layout versions.
using System.Xml.Serialization;

namespace CTe.Classes.Informacoes.Tipos
{
    public enum modal
    {
        [XmlEnum("01")] Rodoviário = 1,
        [XmlEnum("02")] Aéreo = 2,
        [XmlEnum("03")] Aquaviário = 3,
        [XmlEnum("04")] Ferroviário = 4,
        [XmlEnum("05")] Dutoviário = 5,
        [XmlEnum("06")] Multimodal = 6
    }

    public enum tpServ
    {
        [XmlEnum("0")] Normal = 0,
        [XmlEnum("1")] Subcontratacao = 1,
        [XmlEnum("2")] Redespacho = 2,
        [XmlEnum("3")] RedespachoIntermediario = 3,
        [XmlEnum("4")] ServicoVinculadoMultimodal = 4
    }

    public enum tpCTe
    {
        [XmlEnum("0")] Normal = 0,
        [XmlEnum("1")] Complemento = 1,
        [XmlEnum("2")] Anulacao = 2,
        [XmlEnum("3")] Substituto = 3
    }

    public enum toma
    {
        [XmlEnum("0")] Remetente = 0,
        [XmlEnum("1")] Expedidor = 1,
        [XmlEnum("2")] Recebedor = 2,
        [XmlEnum("3")] Destinatario = 3,
        [XmlEnum("4")] Outros = 4
    }

    public enum indIEToma
    {
        [XmlEnum("1")] ContribuinteIcms = 1,
        [XmlEnum("2")] ContribuinteIsento = 2,
        [XmlEnum("9")] NaoContribuinte = 9
    }

    public enum CST
    {
        [XmlEnum("00")] ICMS00 = 0,
        [XmlEnum("20")] ICMS20 = 20,
        [XmlEnum("40")] ICMS40 = 40,
        [XmlEnum("41")] ICMS41 = 41,
        [XmlEnum("51")] ICMS51 = 51,
        [XmlEnum("60")] ICMS60 = 60,
        [XmlEnum("90")] ICMS90 = 90
    }

    /// <summary>The issuer is in the Simples Nacional; the layout's only value is 1.</summary>
    public enum indSN
    {
        [XmlEnum("1")] Nada = 1
    }

    public enum tpImp
    {
        [XmlEnum("1")] Retrato = 1,
        [XmlEnum("2")] Paisagem = 2
    }

    public enum tpEmis
    {
        [XmlEnum("1")] teNormal = 1,
        [XmlEnum("4")] teEPEC = 4,
        [XmlEnum("5")] teFSDA = 5,
        [XmlEnum("7")] teSVCRS = 7,
        [XmlEnum("8")] teSVCSP = 8
    }

    public enum procEmi
    {
        [XmlEnum("0")] AplicativoContribuinte = 0,
        [XmlEnum("3")] AplicativoFisco = 3
    }

    public enum retira
    {
        [XmlEnum("0")] Sim = 0,
        [XmlEnum("1")] Nao = 1
    }

    public enum versaoModal
    {
        [XmlEnum("3.00")] veM300 = 300,
        [XmlEnum("4.00")] veM400 = 400
    }

    public enum cUnid
    {
        [XmlEnum("00")] M3 = 0,
        [XmlEnum("01")] KG = 1,
        [XmlEnum("02")] TON = 2,
        [XmlEnum("03")] UNIDADE = 3,
        [XmlEnum("04")] LITROS = 4,
        [XmlEnum("05")] MMBTU = 5
    }

    /// <summary>Body of a road vehicle; the names are those of the manifest's body types, as the vehicle records keep them.</summary>
    public enum tpCar
    {
        [XmlEnum("00")] NaoAplicavel = 0,
        [XmlEnum("01")] Aberta = 1,
        [XmlEnum("02")] FechadaBau = 2,
        [XmlEnum("03")] Granelera = 3,
        [XmlEnum("04")] PortaContainer = 4,
        [XmlEnum("05")] Sider = 5
    }

    public enum tpVeic
    {
        [XmlEnum("0")] Tracao = 0,
        [XmlEnum("1")] Reboque = 1
    }
}

namespace CTe.Classes.Servicos.Tipos
{
    public enum versao
    {
        [XmlEnum("3.00")] ve300 = 300,
        [XmlEnum("4.00")] ve400 = 400
    }

    public enum CTeTipoEvento
    {
        [XmlEnum("110111")] Cancelamento = 110111
    }
}
