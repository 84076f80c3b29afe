/*
 * Lists a company's open pre-sales, each paired with the sale found by that pre-sale's id. The
 * sale lookup runs once per pre-sale, inside the loop.
 */
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class VendasPreVendaSelecionado
    {
        public VendasPreVenda VendasPreVenda { get; set; }
        public Vendas Vendas { get; set; }
        public List<VendasPreVendaSelecionado> GetPreVEndasAberto(string idEmpresa)
        {
            try
            {
                var prevendas = new VendasPreVenda().GetPreVendasAbertas(idEmpresa);
                var vendasprevend = new List<VendasPreVendaSelecionado>();
                foreach (var item in prevendas)
                {
                    vendasprevend.Add(new VendasPreVendaSelecionado()
                    {
                        VendasPreVenda = item,
                        Vendas = new Vendas().GetVendasIdPreVenda(item.idPreVenda),
                    });
                }
                return vendasprevend;
            }
            catch (Exception ex)
            {
                // Errors are wrapped again as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
           
        }
    }
}
