/*
 * Header of the SOAP method answers, giving the Cnpj, the Uf, a count of products returned and a
 * message.
 */
using System;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class Cabecalho
    {
        public string Cnpj { get; set; }
        public string Uf { get; set; }
        public Int64 ProdutosRetornados { get; set; }
        public string Mensagem { get; set; }
    }
}
