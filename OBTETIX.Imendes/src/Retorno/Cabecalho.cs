/*
 * Header of the flat Retorno answer, with counts of products sent, returned and pending, and a
 * transaction number.
 */
using System;

namespace OBTETIX.Imendes.Model.Retorno
{
    public class Cabecalho
    {
        public string Cnpj { get; set; }
        public DateTimeOffset Dthr { get; set; }
        public long ProdEnv { get; set; }
        public long ProdRet { get; set; }
        public long ProdPendInterno { get; set; }
        public long ProdPendEan { get; set; }
        public DateTimeOffset ProdPendDatainicio { get; set; }
        /// <summary>
        /// A long here, whereas RetornoAPI.Cabecalho keeps Transacao as a string.
        /// </summary>
        public long Transacao { get; set; }
        public string Mensagem { get; set; }
    }
}
