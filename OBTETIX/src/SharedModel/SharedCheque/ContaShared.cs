/*
 * Property bag for a bank account: Agencia is a string, but Numero and Digito are longs and so
 * keep no leading zeros. It also holds owner ids, Nome, an int Tipo, ContaEmpresa and Inativo.
 */
using System;

namespace OBTETIX.SharedModel.SharedCheque
{
    public class ContaShared
    {
        public string IdConta { get; set; }
        public string IdEmpresa { get; set; }
        public string IdPessoa { get; set; }
        public string IdBanco { get; set; }
        public string Agencia { get; set; }
        public long Numero { get; set; }
        public long Digito { get; set; }
        public Boolean Inativo { get; set; }
        public string Nome { get; set; }
        public int Tipo { get; set; }
        public Boolean ContaEmpresa { get; set; }
    }
}
