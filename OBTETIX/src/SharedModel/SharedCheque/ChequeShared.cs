/*
 * Property bag for one cheque record. It links company, account, financial movement, payment, sale
 * and person by string ids. It also carries the cheque's Valor, Numero, Compensacao and Digito,
 * the issuer's CNPJ_CPF, Nome and Telefone, and a TipoMovimentoPDV. DataVencimento and Data are
 * required, while DataBaixa, DataCancelamento and DataDevolvido are nullable.
 */
using OBTETIX.SharedModel.SharedCartaoBandeira;
using System;

namespace OBTETIX.SharedModel.SharedCheque
{
    public class ChequeShared
    {
        public string IdCheque { get; set; }
        public string IdEmpresa { get; set; }
        public string IdConta { get; set; }
        public string IdFinanceiroMovimento { get; set; }
        public string IdFinanceiroPagamento { get; set; }
        public string idVendas { get; set; }
        public decimal Valor { get; set; }
        public long Numero { get; set; }
        public long Compensacao { get; set; }
        public string Digito { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime? DataBaixa { get; set; }
        public DateTime Data { get; set; }
        public Boolean Inativo { get; set; }
        public Boolean Cancelado { get; set; }
        public long C1 { get; set; }
        public long C2 { get; set; }
        public long C3 { get; set; }
        public string IdPessoa { get; set; }
        public string CNPJ_CPF { get; set; }
        public string Nome { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// Status is a separate StatusCheque field; nothing here derives Cancelado, SemFundo or the
        /// nullable dates from it.
        /// </summary>
        public StatusCheque Status { get; set; }
        public string Observacao { get; set; }
        public string Motivo { get; set; }
        public TipoMovimentoPDV TipoMovimento { get; set; }
        public string IdFinanceiroPagamentoDevolucao { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public string ObservacaoBaixa { get; set; }
        public string Destino { get; set; }
        public Boolean SemFundo { get; set; }
        public string IdUsuario { get; set; }
        public DateTime? DataDevolvido { get; set; }
        public string IdFinanceiroPagamentoParcial { get; set; }
    }
}
