/*
 * Loads the additional-information link rows of a sale, then resolves each link to its
 * InformacoesAdicionais record. Both lists are stored on this instance, which is then returned. An
 * empty id, no link rows or any exception gives null, an exception being logged through LogPdv
 * first.
 */
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class InformacoesAdicionaisSelecionado
    {
        public List<ConsultaNFENFCe.VendasInformacoesAdicionais> VendasInformacoesAdicionais { get; set; }
        public List<ConsultaNFENFCe.InformacoesAdicionais> InformacoesAdicionais { get; set; }

        public InformacoesAdicionaisSelecionado GetidVendas(string idVendas)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                    return null;

                this.VendasInformacoesAdicionais = new ConsultaNFENFCe.VendasInformacoesAdicionais().
                                                GetidVendas(idVendas);

                if (!(this.VendasInformacoesAdicionais?.Count > 0))
                    return null;

                this.InformacoesAdicionais = new List<ConsultaNFENFCe.InformacoesAdicionais>();
                // Does one lookup per link, in link order, so the two lists line up by index; a
                // lookup that returns null still adds a null entry.
                foreach (var item in this.VendasInformacoesAdicionais)
                {
                    this.InformacoesAdicionais.Add(new ConsultaNFENFCe.InformacoesAdicionais()
                        .GetId(item.idInformacoesAdicionais,false));
                }

                return this;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
