/*
 * Pairs each active label layout with its lines, held in memory. Get runs one line query per
 * layout returned by EtiquetaLayout.Get(true). On any failure it logs and returns null instead of
 * a list, so callers must check for null.
 */
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.Etiquetas.NoDB
{
    public class EtiquetaSelecionada
    {
        public EtiquetaLayout EtiquetaLayout { get; set; }
        public List<EtiquetaLayoutLinhas> EtiquetaLayoutLinhas { get; set; }

        public List<EtiquetaSelecionada> Get() {
            try
            {
                var lista = new List<EtiquetaSelecionada>();
                new EtiquetaLayout().Get(true).ForEach(n =>
                {
                    lista.Add(new EtiquetaSelecionada()
                    {
                        EtiquetaLayout = n,
                        EtiquetaLayoutLinhas = new EtiquetaLayoutLinhas().Get(n.idEtiquetaLayout)
                    });
                });
                return lista;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
