/*
 * Holds one nomenclature entry with its act details. The two nullable dates go through
 * DateFormatConverter with the day/month/year pattern in JSON.
 */
using System;
using Newtonsoft.Json;
namespace OBTETIX.Model.Produto.ModelNoDB
{
    public class Nomenclatura
    {
        public string Codigo;
        public string Descricao;
        [JsonConverter(typeof(DateFormatConverter), "dd/MM/yyyy")]
        public DateTime? Data_Inicio;
        [JsonConverter(typeof(DateFormatConverter), "dd/MM/yyyy")]
        public DateTime? Data_Fim;
        public string Tipo_Ato;
        public string Numero_Ato;
        public string Ano_Ato;
    }
}
