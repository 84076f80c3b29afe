/*
 * Gathers a sale's carrier volumes and, for each volume, its list of seal numbers. There is one
 * seal query per volume. A missing volume list or any error ends in null, and errors are logged
 * through LogPdv.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Pessoa.Transportadora;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class VolumeTransportadoraVendasSelecionado
    {      
        public VolumeTransportadoraVendas VolumeTransportadoraVendas { get; set; }
        public List<VolumeTransportadoraNumeroLacre> VolumeTransportadoraNumeroLacre { get; set; }

        public List<VolumeTransportadoraVendasSelecionado> Get(string idVendas)
        {
            try
            {
                List<VolumeTransportadoraVendasSelecionado> vendasSelecionados = new List<VolumeTransportadoraVendasSelecionado>();
                var VolumeVendas = new VolumeTransportadoraVendas().GetidVendas(idVendas);
                // A null volume list returns null rather than an empty list, so callers can tell a
                // null lookup from a sale with no volumes.
                if(VolumeVendas == null)
                {
                    return null;
                }
                foreach(var item in VolumeVendas)
                {
                    vendasSelecionados.Add(new VolumeTransportadoraVendasSelecionado()
                    {
                        VolumeTransportadoraVendas = item,
                        VolumeTransportadoraNumeroLacre = new VolumeTransportadoraNumeroLacre().GetidVolumeTransportadoraVendas(item.idVolumeTransportadoraVendas)
                    });
                }
                return vendasSelecionados;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
