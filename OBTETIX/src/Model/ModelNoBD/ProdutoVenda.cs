using Dapper;
using DFe.Classes;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using System.Dynamic;

namespace OBTETIX.Model.ModelNoBD
{
    /// <summary>
    /// A sale line as used for returns, orders, service orders and kits.
    /// </summary>
    public class ProdutoVenda
    {
        public string idProduto { get; set; }
        public string idVendasItens { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal QuantidadeDevolver { get; set; }
        public decimal QuantidadeDevolvida { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal Desconto { get; set; }  
        public decimal Total { get; set; }
        public bool ValeTroca { get; set; }
        public int nIten { get; set; }
        /// <summary>
        /// Valor do Desconto inserido no item, já multiplicado
        /// </summary>
        public decimal ValorDesconto { get; set; }
        /// <summary>
        /// Net unit price including per-unit discount, surcharge and freight, rounded to 2 places.
        /// For example, price 10, quantity 4, discount 2, freight 1 gives 10 - 0.5 + 0.25 = 9.75.
        /// It returns 0 when the quantity is zero or negative, which avoids a division by zero.
        /// </summary>
        public decimal TotalLiquidoUnitario
        {
            get
            {
                if (this.Quantidade <= 0)
                {
                    return 0;
                }
                return DFe.Classes.Valor.Arredondar((this.PrecoVenda - (this.ValorDesconto / this.Quantidade)) + (this.ValorAcrescimo / this.Quantidade) + (this.ValorFrete / this.Quantidade),2);
            }
        }
        public long ProdChamada { get; set; }
        public int CasasDecimais { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorOutro { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public string idProdutoGrade { get; set; }
        public string IdServico { get; set; }
        public bool EstoqueNegativo { get; set; }
        public bool Promocao { get; set; }

        /// <summary>
        /// É utilizado em pedidos, faz entregas parciais do pedido
        /// </summary>
        public decimal QuantidadeEntregue { get; set; }
        /// <summary>
        /// É utilizada em Ordens de Serviço
        /// </summary>
        public decimal TotalCusto { get; set; }
        /// <summary>
        /// Utilizado nos Kits para registrar o quanto o kit custa
        /// </summary>
        public decimal TotalCompra { get; set; }
        /// <summary>
        /// Utilizado em compras Ref. ao Produto Preço Custo
        /// </summary>
        public decimal? PrecoCompra { get; set; }
        public string IdKit { get; set; }
        public string IdKitProdutos { get; set; }
    }
}
