/*
 * XmlSerializer writes dvFornecedor as "1" and dvRemessaConserto as "2", per XmlEnum.
 */
using System.Xml.Serialization;

namespace OBTETIX.Model.Enums
{
    public enum TipoDevolucao
    {
        [XmlEnum("1")]
        dvFornecedor,
        [XmlEnum("2")]
        dvRemessaConserto
    }
}
