/*
 * Customer data among the Woocommerce models: IdCliente, RazaoSocial, NomeFantasia, CNPJ_CPF and
 * ie, plus an address split into Logradouro, Numero, Bairro, Municipio, UF and CEP, all strings.
 */
namespace OBTETIX.SharedModel.Woocommerce.Models
{
    public class ClienteWoocommerceModel
    {
        public string IdCliente { get; set; }
        public string RazaoSocial { get; set; }
        public string NomeFantasia { get; set; }
        public string CNPJ_CPF { get; set; }
        public string ie { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string CEP { get; set; }
    }
}
