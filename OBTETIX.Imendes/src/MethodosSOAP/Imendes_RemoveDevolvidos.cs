/*
 * Request that names a Cnpj and the ids of the products to remove.
 */
using System;
using System.Collections.Generic;

namespace OBTETIX.Imendes.Model.MethodosSOAP
{
    public class ImendesRemoveDevolvidos
    {
        public string Cnpj { get; set; }

        public List<ProdutoRemover> Produtos { get; set; }
    }
    public class ProdutoRemover
    {
        /// <summary>
        /// Int64, the same type as ProdDevolvido.Id.
        /// </summary>
        public Int64 Id { get; set; }
    }
}
