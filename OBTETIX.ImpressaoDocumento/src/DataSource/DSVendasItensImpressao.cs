/*
 * Groups the values a sale print layout can bind to into one record: venda, pagamentos, Produtos,
 * frmPagamento, EmpresaSelecionada, Balconista, Numero, ValorTotal, logo and extra text. It holds
 * only auto-properties and has no logic.
 */
using System.Collections.Generic;
using OBTETIX.Model;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Venda;

namespace OBTETIX.ImpressaoDocumento.DataSource
{
    public class DSVendasItensImpressao 
    {
        public VendasEntrega venda { get; set; }
        public  List<FinanceiroPagamentoCompleto> pagamentos { get; set;}
        public  List<VendasItensImpressao> Produtos { get; set; }
        public  FrmPagamento frmPagamento { get; set; }
        public EmpresaSelecionada  EmpresaSelecionada { get; set; }
        public UsuarioSelecionado Balconista { get; set; }
        public VendasNumero Numero { get; set; }
        /// <summary>
        /// Nullable, so a layout can receive no value rather than zero.
        /// </summary>
        public decimal? ValorTotal { get; set; }
        /// <summary>
        /// Holds text rather than a number; nothing in this class turns it into a print count.
        /// </summary>
        public string Copias { get; set; }

        /// <summary>
        /// Image bytes for the logo, the same form the other reports here pass as LogoMarca.
        /// </summary>
        public byte[] LogoMarca { get; set; }
        public string InfoAdicional { get; set; }
        public string Cnpj_Cpf { get; set; }
        public  string QuantidadeUnidade { get; set; }
        public List<VendasCrediario> vendascrediario { get; set; }

    }
    
}
