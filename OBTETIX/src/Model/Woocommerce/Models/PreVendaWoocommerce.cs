/*
 * Carries a pre-sale built from WooCommerce data: user, company, number, description, creation
 * date, an in-use flag, total, the product lines and the customer. It has no behaviour of its own.
 */
using System;
using System.Collections.Generic;
using OBTETIX.SharedModel.Woocommerce.Models;

namespace OBTETIX.Model.Woocommerce.Models
{
    public class PreVendaWoocommerce
    {
        public string IdUsuario { get; set; }
        public string IdEmpresa { get; set; }
        public int Numero { get; set; }
        public string Descricao { get; set; }
        public DateTime DataCadastro { get; set; }
        public Boolean EmUso { get; set; }
        public decimal TotalVenda { get; set; }
        public List<ProdutoWoocommerceModelPreVenda> produtos { get; set; }
        public ClienteWoocommerceModel cliente { get; set; }
    }
}
