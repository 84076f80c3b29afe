/*
 * Property bag for an Orcamento header: company, customer id and NomeCliente, user, Numero,
 * DataVenda and Validade, RetiradoPor, Obs and a TotalOrcamento decimal. ListaProdutoViewModel has
 * no initializer, so it stays null until assigned.
 */
using System.Collections.Generic;
using System;

namespace OBTETIX.SharedModel.Orcamento.ViewModels
{
    public class VendasOrcamentoViewModel
    {
        public string IdVendasOrcamento { get; set; }
        public string IdEmpresa { get; set; }
        public string IdCliente { get; set; }
        public string IdUsuario { get; set; }
        public DateTime Validade { get; set; }
        public string RetiradoPor { get; set; }
        public string Obs { get; set; }
        public string NomeCliente { get; set; }
        public long Numero { get; set; }
        public DateTime DataVenda { get; set; }
        public decimal TotalOrcamento { get; set; }
        public List<ProdutoViewModel> ListaProdutoViewModel { get; set; }
    }
}
