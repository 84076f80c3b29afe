/*
 * Carries one customer record as plain settable properties with no behaviour: identity, address,
 * documents, contact and credit figures. Limite, DebitoAtual and DebitoConferido are non-nullable
 * decimals that default to 0. DataNascimento is nullable, so a missing birth date stays null
 * rather than becoming DateTime.MinValue.
 */
using System;

namespace OBTETIX.Model.Repasse.Cliente
{
    public class ClienteRepasse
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
        public DateTime? DataNascimento { get; set; }
        public bool Bloqueado { get; set; }
        public string Observacao { get; set; }
        public Decimal Limite { get; set; }
        public Decimal DebitoAtual { get; set; }
        public Decimal DebitoConferido { get; set; }
        public string ObservacaoEntrega { get; set; }
    }
}
