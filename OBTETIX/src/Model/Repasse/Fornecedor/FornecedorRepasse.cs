namespace OBTETIX.Model.Repasse.Fornecedor
{
    /// <summary>
    /// Supplier record read from another system's export file; it has only properties
    /// and no persistence logic.
    /// </summary>
    public class FornecedorRepasse
    {
        public string Codigo { get; set; }
        public string RazaoSocial { get; set; }
        public string Fantasia { get; set; }
        public string Endereco { get; set; }
        public string NumeroEndereco { get; set; }
        public string Complemento { get; set; }
        public string Pontoreferencia { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public string UF { get; set; }
        public string Cep { get; set; }
        public string CNPJ_CPF { get; set; }
        public string IE_RG { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
    }
}
