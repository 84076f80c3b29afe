/*
 * Holds one payable entry as plain properties. Valor and DataVencimento are value types, so they
 * default to 0 and DateTime.MinValue and are never null.
 */
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using System;

namespace OBTETIX.Model.Repasse.ContasAPagar
{
    public class ContasAPagarRepasse
    {
        public string DescricaoContasAPagar { get; set; }
        public string NumeroDocumento { get; set; }
        public string DescricaoCategoria { get; set; }
        public string CNPJ_CPF_Fornecedor { get; set; }
        public Decimal Valor { get; set; }
        public DateTime DataVencimento { get; set; }
    }
}
