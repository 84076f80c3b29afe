/*
 * Represents one product line on a service order and reads or writes it in OrdemDeServicoProduto
 * through Conexao, generating its id on the first insert. TotalLiquido works out the net value
 * from price, quantity and the fixed discount and surcharge amounts. Igual uses that total to
 * decide whether two lines match.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.OrdemDeServicoModel
{
    /// <summary>
    /// OBJETO COM INFORMAÇÕES DE PRODUTOS UTILIZADOS NA ORDEM DE SERVIÇO 
    /// </summary>
    public class OrdemDeServicoProduto
    {
        public string IdOrdemDeServicoProduto { get; set; }
        public string IdOrdemDeServico { get; set; }
        public string IdProduto { get; set; }
        public string IdUsuario { get; set; }
        public string DescricaoProduto { get; set; }
        public Decimal Quantidade { get; set; }
        public Decimal PrecoVenda { get; set; }
        public Decimal PrecoCusto { get; set; }
        public Decimal? PercentualDesconto { get; set; }
        public Decimal? ValorDesconto { get; set; }
        public Decimal? PercentualAcrescimo { get; set; }
        public Decimal? ValorAcrescimo { get; set; }
        public bool Cancelado { get; set; } = false;
        public string idProdutoGrade { get; set; }
        public string IdPromocaoItens { get; set; }
        public string TextoAcrescimoDesconto { get; set; }
        public string TextoQuantidade { get; set; }
        public string IdVendasItens { get; set; }
        public string IdVendasOrcamento { get; set; }

        /// <summary>
        /// Percentages are not applied here; only the stored amounts count, and null counts as
        /// zero. Example: PrecoVenda 10, Quantidade 3, ValorDesconto 5 and no ValorAcrescimo give
        /// 30 - 5 + 0 = 25.
        /// </summary>
        public decimal TotalLiquido()
        {
            return this.PrecoVenda * this.Quantidade - this.ValorDesconto.GetValueOrDefault() + this.ValorAcrescimo.GetValueOrDefault();
        }

        public List<OrdemDeServicoProduto> Get()
        {
            try
            {
                // Returns every line of every order, cancelled ones included.
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServicoProduto>("SELECT * FROM OrdemDeServicoProduto").ToList<OrdemDeServicoProduto>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Gives null when no row has that id.
        /// </summary>
        public OrdemDeServicoProduto GetId(string IdOrdemDeServicoProduto)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServicoProduto>("SELECT * FROM OrdemDeServicoProduto WHERE IdOrdemDeServicoProduto = @IdOrdemDeServicoProduto",
                    new {IdOrdemDeServicoProduto = IdOrdemDeServicoProduto}).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<OrdemDeServicoProduto> GetIdServico(string IdOrdemDeServico)
        {
            try
            {
                // Cancelled lines are included, since Cancelado is not filtered.
                return OBTETIX.Conexao.Conexao.Query<OrdemDeServicoProduto>("SELECT * FROM OrdemDeServicoProduto WHERE IdOrdemDeServico = @IdOrdemDeServico",
                    new { IdOrdemDeServico = IdOrdemDeServico }).ToList<OrdemDeServicoProduto>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public OrdemDeServicoProduto Post()
        {
            try
            {
                OrdemDeServicoProduto item = this;
                // The id is generated only when missing, so an id set beforehand is inserted as
                // given.
                if (string.IsNullOrEmpty(item.IdOrdemDeServicoProduto))
                    item.IdOrdemDeServicoProduto = GeradorCodigo.GerarCodigoID("OrdemDeServicoProduto", "IdOrdemDeServicoProduto", false);
                // TextoAcrescimoDesconto and TextoQuantidade are left out of the insert, so those
                // two properties are never stored.
                OBTETIX.Conexao.Conexao.Insert(item, "OrdemDeServicoProduto", new string[2]
                {
          "TextoAcrescimoDesconto",
          "TextoQuantidade"
                });
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Updates the stored columns by IdOrdemDeServicoProduto, skipping the same two text
        /// properties as Post.
        /// </summary>
        public OrdemDeServicoProduto Put()
        {
            try
            {
                OrdemDeServicoProduto item = this;
                OBTETIX.Conexao.Conexao.Update(item, "OrdemDeServicoProduto", "IdOrdemDeServicoProduto", new string[2]
                {
          "TextoAcrescimoDesconto",
          "TextoQuantidade"
                });
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Two lines match when user, description, net total and IdVendasOrcamento agree. Product
        /// id and quantity are not compared, so 2 x 10 and 4 x 5 with no adjustments both total 20
        /// and count as equal. This line's DescricaoProduto must not be null.
        /// </summary>
        public bool Igual(OrdemDeServicoProduto produtoComparar)
        {
            return this.IdUsuario == produtoComparar.IdUsuario
                && this.DescricaoProduto.Equals(produtoComparar.DescricaoProduto)
                && this.TotalLiquido() == produtoComparar.TotalLiquido()
                && this.IdVendasOrcamento == produtoComparar.IdVendasOrcamento;
        }
    }
}
