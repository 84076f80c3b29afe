/*
 * Holds an NCM nomenclature list and its last update date, which is read from JSON as dd/MM/yyyy.
 */
using Newtonsoft.Json;
using OBTETIX.Model.Produto.ModelNoDB;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.Produto
{
    public class ProdutoNCMJSON
    {
        [JsonConverter(typeof(DateFormatConverter), "dd/MM/yyyy")]
        public DateTime? Data_Ultima_Atualizacao_NCM;
        public List<Nomenclatura> Nomenclaturas;
    }
}
