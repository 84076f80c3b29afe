/*
 * Property bag for a bank: IdBanco, the Codigo, Nome, Sigla and WebSite strings, and Inativo.
 */
using System;

namespace OBTETIX.SharedModel.SharedCheque
{
    public class BancoShared
    {
        public string IdBanco { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public string Sigla { get; set; }
        public string WebSite { get; set; }
        public Boolean Inativo { get; set; }
    }
}
