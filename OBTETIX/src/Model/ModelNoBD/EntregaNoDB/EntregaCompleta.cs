/*
 * Loads a delivery run together with its sales, for screen use or for printing. Both loaders read
 * the delivery by id and fetch the sales linked to it. For each linked sale they build a detailed
 * sale and copy the stop order (Rota) from the delivery-sale link onto it, then sort by that
 * order. The print variant also loads the driver and the vehicle. Any exception is logged and the
 * loader returns null, so callers must check for null.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelEntregas;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD.EntregaNoDB
{
    public class EntregaCompleta
    {
        public Entregas Entrega { get; set; }
        public List<VendaCompletaEntrega> Entregas { get; set; }
        public VeiculoEmpresa Veiculo { get; set; }
        public UsuarioSelecionado Entregador { get; set; }
        public int QtdEntregas
        {
            get
            {
                // Yields zero when the list is null, as on an instance built directly rather than
                // through a loader.
                return Entregas?.Count ?? 0;
            }
        }

        public EntregaCompleta Get(string idEntrega)
        {
            try
            {
                Entregas entrega = new Entregas().GetById(idEntrega);
                List<VendasEntrega> vendas = new VendasEntrega().GetEntrega(idEntrega);
                List<VendaCompletaEntrega> entregaCompleta = new List<VendaCompletaEntrega>();
                // When no sales are linked, the result still carries the delivery, with an empty
                // list.
                if (vendas?.Count > 0)
                {
                    foreach (var venda in vendas)
                    {
                        var vendaCompleta = new VendaCompletaEntrega().GetEntrega(venda.idVendas, entrega);
                        // The stop order is stored on the delivery-sale link, so it is looked up
                        // per sale using both ids.
                        var via = new EntregasVendas().GetChave(entrega.idEntregas, venda.idVendasEntrega);
                        vendaCompleta.Rota = via.Rota;
                        entregaCompleta.Add(vendaCompleta);
                    }
                }
                // OrderBy is stable, so sales with equal Rota keep the order in which they were
                // fetched.
                entregaCompleta = entregaCompleta.OrderBy(n => n.Rota).ToList();
                return new EntregaCompleta { Entrega = entrega, Entregas = entregaCompleta };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public EntregaCompleta GetImpressao(string idEntrega)
        {
            try
            {
                Entregas entrega = new Entregas().GetById(idEntrega);
                List<VendasEntrega> vendas = new VendasEntrega().GetEntrega(idEntrega);
                // Both lookups take their ids from the delivery record read just above.
                UsuarioSelecionado entregador = new UsuarioSelecionado().Get(entrega.idUsuarioEntrega);
                VeiculoEmpresa veiculo = new VeiculoEmpresa().GetById(entrega.idVeiculoEmpresa);
                List<VendaCompletaEntrega> entregaCompleta = new List<VendaCompletaEntrega>();
                if (vendas?.Count > 0)
                {
                    foreach (var venda in vendas)
                    {
                        // Uses the print-specific builder instead of the one used by Get.
                        var vendaCompleta = new VendaCompletaEntrega().GetEntregaImpressao(venda.idVendas, entrega);
                        var via = new EntregasVendas().GetChave(entrega.idEntregas, venda.idVendasEntrega);
                        vendaCompleta.Rota = via.Rota;
                        entregaCompleta.Add(vendaCompleta);
                    }
                }
                entregaCompleta = entregaCompleta.OrderBy(n => n.Rota).ToList();
                return new EntregaCompleta { Entrega = entrega, Entregas = entregaCompleta, Entregador = entregador, Veiculo = veiculo };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
