/*
 * XML serialization shapes for an operator list. Operadoras holds a count and the repeated
 * operadora elements. Each Operadora carries its own EstadosAtuantes group and a nested
 * ProdutosCellCard collection. Every scalar is kept as unparsed string text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OBTETIX.Recargas.Model
{
    [XmlRoot(ElementName = "operadora")]
    public class Operadora
    {
        [XmlElement(ElementName = "codigoOperadora")]
        public string CodigoOperadora { get; set; }

        [XmlElement(ElementName = "nomeOperadora")]
        public string NomeOperadora { get; set; }

        [XmlElement(ElementName = "ultimaAtualizacaoOperadora")]
        public string UltimaAtualizacaoOperadora { get; set; }

        [XmlElement(ElementName = "tipoOperadora")]
        public string TipoOperadora { get; set; }

        [XmlElement(ElementName = "submenu")]
        public string Submenu { get; set; }

        [XmlElement(ElementName = "estadosAtuantes")]
        public EstadosAtuantes EstadosAtuantes { get; set; }

        [XmlElement(ElementName = "produtos")]
        public ProdutosCellCard Produtos { get; set; }
    }

    [XmlRoot(ElementName = "operadoras")]
    public class Operadoras
    {
        /// <summary>
        /// The count is stored as text and is never checked against the number of operadora
        /// entries.
        /// </summary>
        [XmlElement(ElementName = "qtdOperadoras")]
        public string QtdOperadoras { get; set; }

        /// <summary>
        /// XmlElement on a List maps each repeated operadora child to one entry, with no wrapping
        /// element.
        /// </summary>
        [XmlElement(ElementName = "operadora")]
        public List<Operadora> Operadora { get; set; }
    }
}
