/*
 * Defines the XML shapes of successful replies: a PIN sale, a recharge sale and the
 * available-product list, plus a static table from area code to state abbreviation. The three
 * reply classes share one root element name, so the type to use follows from the request that was
 * sent, not from the XML itself. Every field is kept as text, so prices, dates and counts are not
 * parsed here.
 */
using System.Xml.Serialization;
using OBTETIX.Model;
using System.Collections.Generic;
using OBTETIX.Recargas.Model;

namespace OBTETIX.Recargas
{
    #region Venda Pin
    /// <summary>
    /// TratarRetorno_Venda_PIN reads this. Pin, DataRV, Cod_online and Mensagem feed the receipt
    /// text, and the whole object is kept in RetornoRecarga.PIN.
    /// </summary>
    [XmlRoot(ElementName = "cellcard")]
    public class Cellcard_Venda_PIN
    {
        [XmlElement(ElementName = "versao")]
        public string Versao { get; set; }
        [XmlElement(ElementName = "codigoTransacao")]
        public string CodigoTransacao { get; set; }
        [XmlElement(ElementName = "reenvio")]
        public string Reenvio { get; set; }
        [XmlElement(ElementName = "codigo")]
        public string Codigo { get; set; }
        [XmlElement(ElementName = "cod_online")]
        public string Cod_online { get; set; }
        [XmlElement(ElementName = "produto")]
        public string Produto { get; set; }
        [XmlElement(ElementName = "preco")]
        public string Preco { get; set; }
        [XmlElement(ElementName = "face")]
        public string Face { get; set; }
        [XmlElement(ElementName = "vencimento")]
        public string Vencimento { get; set; }
        [XmlElement(ElementName = "pago")]
        public string Pago { get; set; }
        [XmlElement(ElementName = "pin")]
        public string Pin { get; set; }
        [XmlElement(ElementName = "lote")]
        public string Lote { get; set; }
        [XmlElement(ElementName = "serie")]
        public string Serie { get; set; }
        [XmlElement(ElementName = "mensagem")]
        public string Mensagem { get; set; }
        [XmlElement(ElementName = "dataRV")]
        public string DataRV { get; set; }
        [XmlElement(ElementName = "possuiBoleto")]
        public string PossuiBoleto { get; set; }
    }
    #endregion
    #region Venda Recarga
    /// <summary>
    /// TratarRetorno_Venda_RECARGA reads this. Only Nsu, DataRV, Cod_online, Mensagem and UrlQrCode
    /// feed the receipt and result, and the whole object is kept in RetornoRecarga.Recarga.
    /// </summary>
    [XmlRoot(ElementName = "cellcard")]
    public class Cellcard_Venda_RECARGA
        {
        [XmlElement(ElementName = "versao")]
        public string Versao { get; set; }
        [XmlElement(ElementName = "codigoTransacao")]
        public string CodigoTransacao { get; set; }
        [XmlElement(ElementName = "reenvio")]
        public string Reenvio { get; set; }
        [XmlElement(ElementName = "codigo")]
        public string Codigo { get; set; }
        [XmlElement(ElementName = "cod_online")]
        public string Cod_online { get; set; }
        [XmlElement(ElementName = "produto")]
        public string Produto { get; set; }
        [XmlElement(ElementName = "preco")]
        public string Preco { get; set; }
        [XmlElement(ElementName = "face")]
        public string Face { get; set; }
        [XmlElement(ElementName = "vencimento")]
        public string Vencimento { get; set; }
        [XmlElement(ElementName = "pago")]
        public string Pago { get; set; }
        [XmlElement(ElementName = "ddd")]
        public string Ddd { get; set; }
        [XmlElement(ElementName = "fone")]
        public string Fone { get; set; }
        [XmlElement(ElementName = "codigoAssinante")]
        public string CodigoAssinante { get; set; }
        [XmlElement(ElementName = "mensagem")]
        public string Mensagem { get; set; }
        [XmlElement(ElementName = "nsu")]
        public string Nsu { get; set; }
        [XmlElement(ElementName = "dataRV")]
        public string DataRV { get; set; }
        [XmlElement(ElementName = "possuiBoleto")]
        public string PossuiBoleto { get; set; }

        /// <summary>
        /// Matched by the exact lower-case element name, since XmlSerializer compares element names
        /// case-sensitively.
        /// </summary>
        [XmlElement(ElementName = "urlqrcode")]
        public string UrlQrCode { get; set; }
    }


    #endregion
}

namespace OBTETIX.Recargas.Model
{
    #region Produtos_Disponiveis

    [XmlRoot(ElementName = "cellcard")]
    public class CellcardProdutosDisponiveis
    {
        [XmlElement(ElementName = "versao")]
        public string Versao { get; set; }
        [XmlElement(ElementName = "codigoTransacao")]
        public string CodigoTransacao { get; set; }
        [XmlElement(ElementName = "loja")]
        public string Loja { get; set; }
        [XmlElement(ElementName = "operadoras")]
        public Operadoras Operadoras { get; set; }
    }

    /// <summary>
    /// The XmlRoot name only applies when this type is read on its own. Nested inside another
    /// class, the element name comes from that property's XmlElement. The count arrives as text
    /// beside the repeated dddProduto elements, which the List collects without a wrapper element.
    /// </summary>
    [XmlRoot(ElementName = "dddsProdutoOnline")]
    public class DddsProdutoOnline
    {
        [XmlElement(ElementName = "qtdDddsProduto")]
        public string QtdDddsProduto { get; set; }
        [XmlElement(ElementName = "dddProduto")]
        public List<string> DddProduto { get; set; }
    }

    public static class EstadoDDD
    {
        /// <summary>
        /// Public and static, so entries are shared by every caller in the process.
        /// </summary>
        public static Dictionary<int, string> Lista = new Dictionary<int, string>();

        /// <summary>
        /// Must run before Get, and only once. A second call makes Dictionary.Add throw
        /// ArgumentException because every key is already present.
        /// </summary>
        public static void Carregar()
        {

            Lista.Add(11, "SP");
            Lista.Add(12, "SP");
            Lista.Add(13, "SP");
            Lista.Add(14, "SP");
            Lista.Add(15, "SP");
            Lista.Add(16, "SP");
            Lista.Add(17, "SP");
            Lista.Add(18, "SP");
            Lista.Add(19, "SP");
            Lista.Add(21, "RJ");
            Lista.Add(22, "RJ");
            Lista.Add(24, "RJ");
            Lista.Add(27, "ES");
            Lista.Add(28, "ES");
            Lista.Add(31, "MG");
            Lista.Add(32, "MG");
            Lista.Add(33, "MG");
            Lista.Add(34, "MG");
            Lista.Add(35, "MG");
            Lista.Add(37, "MG");
            Lista.Add(38, "MG");
            Lista.Add(41, "PR");
            Lista.Add(42, "PR");
            Lista.Add(43, "PR");
            Lista.Add(44, "PR");
            Lista.Add(45, "PR");
            Lista.Add(46, "PR");
            Lista.Add(47, "SC");
            Lista.Add(48, "SC");
            Lista.Add(49, "SC");
            Lista.Add(51, "RS");
            Lista.Add(53, "RS");
            Lista.Add(54, "RS");
            Lista.Add(55, "RS");
            Lista.Add(61, "DF");
            Lista.Add(62, "GO");
            Lista.Add(63, "TO");
            Lista.Add(64, "GO");
            Lista.Add(65, "MT");
            Lista.Add(66, "MT");
            Lista.Add(67, "MS");
            Lista.Add(68, "AC");
            Lista.Add(69, "RO");
            Lista.Add(71, "BA");
            Lista.Add(73, "BA");
            Lista.Add(74, "BA");
            Lista.Add(75, "BA");
            Lista.Add(77, "BA");
            Lista.Add(79, "SE");
            Lista.Add(81, "PE");
            Lista.Add(82, "AL");
            Lista.Add(83, "PB");
            Lista.Add(84, "RN");
            Lista.Add(85, "CE");
            Lista.Add(86, "PI");
            Lista.Add(87, "PE");
            Lista.Add(88, "CE");
            Lista.Add(89, "PI");
            Lista.Add(91, "PA");
            Lista.Add(92, "AM");
            Lista.Add(93, "PA");
            Lista.Add(94, "PA");
            Lista.Add(95, "RR");
            Lista.Add(96, "AP");
            Lista.Add(97, "AM");
            Lista.Add(98, "MA");
            Lista.Add(99, "MA");
        }

        /// <summary>
        /// Get(21) returns "RJ". The indexer throws KeyNotFoundException for a code that was not
        /// loaded, such as 20 or 23, or when Carregar has not run.
        /// </summary>
        public static string Get(int DDD)
        {
            return Lista[DDD];
        }
    }

    /// <summary>
    /// Like DddsProdutoOnline, this holds a count as text plus repeated estadoProduto elements.
    /// </summary>
    [XmlRoot(ElementName = "estadosProdutoPin")]
    public class EstadosProdutoPin
    {
        [XmlElement(ElementName = "qtdEstadosProduto")]
        public string QtdEstadosProduto { get; set; }
        [XmlElement(ElementName = "estadoProduto")]
        public List<string> EstadoProduto { get; set; }
    }
    /// <summary>
    /// Follows the same pattern, with repeated estadoOperadora entries.
    /// </summary>
    [XmlRoot(ElementName = "estadosAtuantes")]
    public class EstadosAtuantes
    {
        [XmlElement(ElementName = "qtdEstadosOperadora")]
        public string QtdEstadosOperadora { get; set; }
        [XmlElement(ElementName = "estadoOperadora")]
        public List<string> EstadoOperadora { get; set; }
    }

    #endregion Produtos_Disponiveis
}
