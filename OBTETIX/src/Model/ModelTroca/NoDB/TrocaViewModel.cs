/*
 * Holds a trade's ids, date, customer name and document, sale numbers and series, all as strings,
 * with no logic of its own.
 */
namespace OBTETIX.Model.ModelTroca.NoDB
{
    public class TrocaViewModel
    {
        public string idVendas { get; set; }
        public string idCliente { get; set; }
        public string idTroca { get; set; }
        public string DataHora { get; set; }
        public string IdEmpresa { get; set; }
        public string NomeCliente { get; set; }
        public string CNPJ_CPF { get; set; }
        public string idPessoa { get; set; }
        public string NumeroOfline { get; set; }
        public string NumeroOnline { get; set; }
        public string Serie { get; set; }
    }
}
