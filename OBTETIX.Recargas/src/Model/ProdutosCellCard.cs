/*
 * XML serialization shapes for a product list. ProdutosCellCard holds a count and the repeated
 * produto elements. Each ProdutoCellCard keeps every scalar, including prices, dates, range bounds
 * and the variable-price flag, as raw string text. The nested EstadosProdutoPin and
 * DddsProdutoOnline groups are separate types.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OBTETIX.Recargas.Model
{
    [XmlRoot(ElementName = "produto")]
    public class ProdutoCellCard
    {
        [XmlElement(ElementName = "codigoProduto")]
        public string CodigoProduto { get; set; }

        [XmlElement(ElementName = "nomeProduto")]
        public string NomeProduto { get; set; }

        /// <summary>
        /// Prices stay as strings, so the exact XML text is kept; turning them into double depends
        /// on the decimal separator and the culture used.
        /// </summary>
        [XmlElement(ElementName = "precocompraProduto")]
        public string PrecocompraProduto { get; set; }

        [XmlElement(ElementName = "precovendaProduto")]
        public string PrecovendaProduto { get; set; }

        [XmlElement(ElementName = "validadeProduto")]
        public string ValidadeProduto { get; set; }

        [XmlElement(ElementName = "modeloRecarga")]
        public string ModeloRecarga { get; set; }

        /// <summary>
        /// An element that is absent from the XML leaves this string property, and the two that
        /// follow it, null.
        /// </summary>
        [XmlElement(ElementName = "valorMinimoProduto")]
        public string ValorMinimoProduto { get; set; }

        [XmlElement(ElementName = "valorMaximoProduto")]
        public string ValorMaximoProduto { get; set; }

        [XmlElement(ElementName = "valorIncrementoProduto")]
        public string ValorIncrementoProduto { get; set; }

        [XmlElement(ElementName = "ultima_atualizacaoProduto")]
        public string Ultima_atualizacaoProduto { get; set; }

        [XmlElement(ElementName = "precoVariavelProduto")]
        public string PrecoVariavelProduto { get; set; }

        [XmlElement(ElementName = "estadosProdutoPin")]
        public EstadosProdutoPin EstadosProdutoPin { get; set; }

        [XmlElement(ElementName = "dddsProdutoOnline")]
        public DddsProdutoOnline DddsProdutoOnline { get; set; }
    }

    [XmlRoot(ElementName = "produtos")]
    public class ProdutosCellCard
    {
        [XmlElement(ElementName = "qtdProdutos")]
        public string QtdProdutos { get; set; }

        /// <summary>
        /// The property is named Lista, but the XML name is produto; each repeated produto child
        /// becomes one entry, with no wrapping element.
        /// </summary>
        [XmlElement(ElementName = "produto")]
        public List<ProdutoCellCard> Lista { get; set; }
    }
}
