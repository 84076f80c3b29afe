/*
 * Describes the XML error reply: an erro element with code and message, plus an optional operator
 * error code. TratarErroOperadora turns that operator code into a readable description, which
 * VerificaErro appends to its message.
 */
using System.Xml.Serialization;
using OBTETIX.Model;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Recargas
{
    #region Erro
    [XmlRoot(ElementName = "erro")]
    public class Erro
    {
        [XmlElement(ElementName = "codigo")]
        public string Codigo { get; set; }
        [XmlElement(ElementName = "mensagem")]
        public string Mensagem { get; set; }
    }
    #endregion

    #region Cellcard_Erro
    [XmlRoot(ElementName = "cellcard")]
    public class Cellcard_Erro
    {
        [XmlElement(ElementName = "versao")]
        public string Versao { get; set; }
        [XmlElement(ElementName = "codigoTransacao")]
        public string CodigoTransacao { get; set; }
        [XmlElement(ElementName = "erro")]
        public Erro Erro { get; set; }
        [XmlElement(ElementName = "erroOperadora")]
        public string erroOperadora { get; set; }
    }
    public class ErroOperadora
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public ErroOperadora(string _Codigo, string _Descricao)
        {
            this.Codigo = _Codigo;
            this.Descricao = _Descricao;
        }
    }
    /// <summary>
    /// Each new instance rebuilds the table, and codes are compared with ordinal, case-sensitive
    /// equality.
    /// </summary>
    public class TratarErroOperadora
    {
        public List<ErroOperadora> Lista { get; set; } = new List<ErroOperadora>();

        public TratarErroOperadora()
        {
            this.Lista.Add(new ErroOperadora("N0", "Telefone bloqueado para recarga"));
            this.Lista.Add(new ErroOperadora("N1", "Operação não efetuada(erro genérico da operadora)"));
            this.Lista.Add(new ErroOperadora("N2", "Código de cliente inválido"));
            this.Lista.Add(new ErroOperadora("N3", "Valor não permitido"));
            this.Lista.Add(new ErroOperadora("N5", "Estabelecimento bloqueado"));
            this.Lista.Add(new ErroOperadora("99", "Outros erros"));
        }

        /// <summary>
        /// Returns the description of the first entry with the code, so "N5" gives "Estabelecimento
        /// bloqueado". A code not in the table, such as "N4" or null, gives the fixed unknown-code
        /// text.
        /// </summary>
        public string Mensagem(string Codigo)
        {
            if (this.Lista.Any(x => x.Codigo == Codigo))
            {
                return this.Lista.Where(x => x.Codigo == Codigo).FirstOrDefault().Descricao;
            }
            else
            {
                return "Código de erro desconhecido";
            }
        }
    }

    #endregion
}
