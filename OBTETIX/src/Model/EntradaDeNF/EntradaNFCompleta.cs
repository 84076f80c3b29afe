/*
 * Getid wraps the id in % signs and passes that pattern to EntradaNF.GetChave, then reads the
 * items by the returned header's idEntradaNF. A null header makes the second step throw.
 */
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.EntradaDeNF
{
    public class EntradaNFCompleta
    {
        public EntradaNF entradaNF { get; set; }
        public List<EntradaNFItem> entradaNFItem { get; set; }
        public EntradaNFCompleta Getid(string id)
        {
            try
            {
                entradaNF = new EntradaNF().GetChave("%" + id + "%");
                entradaNFItem = new EntradaNFItem().GetIdEntradaNf(entradaNF.idEntradaNF);
                return this;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
