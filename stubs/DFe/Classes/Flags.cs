// Stands in for DFe.Classes.Flags of the DFe library: document model, environment and layout version.
using System.Xml.Serialization;

namespace DFe.Classes.Flags
{
    public enum ModeloDocumento
    {
        [XmlEnum("55")] NFe = 55,
        [XmlEnum("57")] CTe = 57,
        [XmlEnum("58")] MDFe = 58,
        [XmlEnum("65")] NFCe = 65
    }

    public enum TipoAmbiente
    {
        [XmlEnum("1")] Producao = 1,
        [XmlEnum("2")] Homologacao = 2
    }

    public enum VersaoServico
    {
        [XmlEnum("1.00")] Versao100 = 100,
        [XmlEnum("2.00")] Versao200 = 200,
        [XmlEnum("3.00")] Versao300 = 300,
        [XmlEnum("3.10")] Versao310 = 310,
        [XmlEnum("4.00")] Versao400 = 400
    }
}
