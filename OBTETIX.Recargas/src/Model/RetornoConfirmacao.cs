/*
 * Maps a cellcard root element in a confirmation reply to four string fields, with property names
 * that copy the XML element names exactly, lowercase and underscores included.
 */
using System.Xml.Serialization;

namespace OBTETIX.Recargas.Model
{
    [XmlRoot(ElementName = "cellcard")]
    public class RetornoConfirmacao
    {
        [XmlElement(ElementName = "codigoTransacao")]
        public string codigoTransacao { get; set; }

        [XmlElement(ElementName = "codigo")]
        public string codigo { get; set; }
        [XmlElement(ElementName = "cod_online")]
        public string cod_online { get; set; }
        [XmlElement(ElementName = "cod_retorno")]
        public string cod_retorno { get; set; }
    }
}
