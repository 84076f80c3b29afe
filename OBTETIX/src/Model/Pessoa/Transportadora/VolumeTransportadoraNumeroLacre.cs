/*
 * Maps the VolumeTransportadoraNumeroLacre table, whose nLacre rows point to a
 * VolumeTransportadoraVendas row through idVolumeTransportadoraVendas, and reads and writes it
 * through Conexao.Conexao. Post keeps trying until an insert succeeds, generating a fresh key
 * whenever the database reports a key clash. Both Get methods return every row when their filter
 * is null or empty. Put updates the row that has this instance's key.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Pessoa.Transportadora
{
    public class VolumeTransportadoraNumeroLacre
    {
        [ExplicitKey]
        public string idVolumeTransportadoraNumeroLacre { get; set; }
        public string idVolumeTransportadoraVendas { get; set; }
        public string nLacre { get; set; }

        public VolumeTransportadoraNumeroLacre Post()
        {
            // The loop exists only to retry after a key clash; any other failure leaves through
            // the throw below.
            while (true)
            {
                try
                {

                    var item = this;
                    if (string.IsNullOrEmpty(item.idVolumeTransportadoraNumeroLacre))
                    {
                        item.idVolumeTransportadoraNumeroLacre = Conexao.GeradorCodigo.GerarCodigoID("VolumeTransportadoraNumeroLacre", "idVolumeTransportadoraNumeroLacre", false);
                    }
                    OBTETIX.Conexao.Conexao.Insert(item, "VolumeTransportadoraNumeroLacre");
                    return item;
                }
                catch (Exception ex)
                {
                    // A message containing "PK_" is taken as a primary key violation. The key is
                    // cleared so the next pass generates a new one, even when the caller supplied
                    // it.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idVolumeTransportadoraNumeroLacre = null;
                        continue;

                    }
                    // On any other error the key is also cleared, so the instance comes back
                    // without an id and a later Post generates a new one.
                    idVolumeTransportadoraNumeroLacre = null;
                    throw new Exception(ex.Message);
                }
            }
        }

        public List<VolumeTransportadoraNumeroLacre> Get(string idVolumeTransportadoraNumeroLacre)
        {
            try
            {
                var Select = "SELECT * FROM VolumeTransportadoraNumeroLacre ";
                // A null or empty id drops the WHERE and returns the whole table.
                if (!string.IsNullOrEmpty(idVolumeTransportadoraNumeroLacre))
                {
                    Select += " Where idVolumeTransportadoraNumeroLacre = @idVolumeTransportadoraNumeroLacre";
                }
                var venda = OBTETIX.Conexao.Conexao.
                    Query<VolumeTransportadoraNumeroLacre>(Select, new { idVolumeTransportadoraNumeroLacre = idVolumeTransportadoraNumeroLacre }).ToList();
                return venda;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VolumeTransportadoraNumeroLacre> GetidVolumeTransportadoraVendas(string idVolumeTransportadoraVendas)
        {
            try
            {
                var Select = "SELECT * FROM VolumeTransportadoraNumeroLacre ";
                // Returns the lacre rows of one volume, or every row when the argument is null or
                // empty.
                if (!string.IsNullOrEmpty(idVolumeTransportadoraVendas))
                {
                    Select += " Where idVolumeTransportadoraVendas = @idVolumeTransportadoraVendas";
                }
                var venda = OBTETIX.Conexao.Conexao.
                    Query<VolumeTransportadoraNumeroLacre>(Select, new { idVolumeTransportadoraVendas = idVolumeTransportadoraVendas }).ToList();
                return venda;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VolumeTransportadoraNumeroLacre Put()
        {
            try
            {
                var item = this;
                // Matches on idVolumeTransportadoraNumeroLacre, so the key must already be set,
                // normally by Post.
                OBTETIX.Conexao.Conexao.Update(item, "VolumeTransportadoraNumeroLacre", "idVolumeTransportadoraNumeroLacre");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
