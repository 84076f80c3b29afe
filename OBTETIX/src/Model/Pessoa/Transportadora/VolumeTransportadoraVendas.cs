/*
 * Maps the VolumeTransportadoraVendas table, which links a sale (idVendas) and a carrier
 * (idTransportadora) to volume data, and reads and writes it through Conexao.Conexao. Post retries
 * with a newly generated key whenever the database reports a key clash, and it clears the key on
 * any failure. Get and GetidVendas return the whole table when their filter is null or empty. Put
 * updates the row that has this instance's key, and VolumeTransportadoraNumeroLacre rows point
 * back here by idVolumeTransportadoraVendas.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Pessoa.Transportadora
{
    public class VolumeTransportadoraVendas
    {
        /// <summary>
        /// The application supplies this key; Post generates it when it is empty.
        /// </summary>
        [ExplicitKey]
        public string idVolumeTransportadoraVendas { get; set; }
        public string idVendas { get; set; }
        public string idTransportadora { get; set; }
        /// <summary>
        /// These nullable columns load as null when the row has no value.
        /// </summary>
        public int? qVol { get; set; }
        public string esp { get; set; }
        public string marca { get; set; }
        public string nVol { get; set; }
        public decimal? pesoL { get; set; }
        public decimal? pesoB { get; set; }

        public VolumeTransportadoraVendas Post()
        {
            // Each pass either returns the inserted item, retries after a key clash, or throws.
            while (true)
            {
                try
                {

                    var item = this;
                    if (string.IsNullOrEmpty(item.idVolumeTransportadoraVendas))
                    {
                        item.idVolumeTransportadoraVendas = Conexao.GeradorCodigo.GerarCodigoID("VolumeTransportadoraVendas", "idVolumeTransportadoraVendas", false);
                    }
                    OBTETIX.Conexao.Conexao.Insert(item, "VolumeTransportadoraVendas");
                    return item;
                }
                catch (Exception ex)
                {
                    // "PK_" in the message is read as a primary key violation. The key is cleared
                    // so GerarCodigoID runs again on the next pass, replacing any id the caller
                    // set.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idVolumeTransportadoraVendas = null;
                        continue;

                    }
                    // The key is cleared before rethrowing, so a failed Post leaves the instance
                    // with no id.
                    idVolumeTransportadoraVendas = null;
                    throw new Exception(ex.Message);
                }
            }
        }

        public List<VolumeTransportadoraVendas> Get(string idVolumeTransportadoraVendas)
        {
            try
            {
                var Select = "SELECT * FROM VolumeTransportadoraVendas ";
                if (!string.IsNullOrEmpty(idVolumeTransportadoraVendas))
                {
                    // A null or empty id leaves this filter off and returns every volume row.
                    Select += " Where idVolumeTransportadoraVendas = @idVolumeTransportadoraVendas";
                }
                var venda = OBTETIX.Conexao.Conexao.
                    Query<VolumeTransportadoraVendas>(Select, new { idVolumeTransportadoraVendas = idVolumeTransportadoraVendas }).ToList();
                return venda;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The default null returns every row; with an id it returns the volumes of that sale.
        /// </summary>
        public List<VolumeTransportadoraVendas> GetidVendas(string idVendas = null)
        {
            try
            {
                var Select = "SELECT * FROM VolumeTransportadoraVendas ";
                if (!string.IsNullOrEmpty(idVendas))
                {
                    Select += " Where idVendas = @idVendas";
                }
                var venda = OBTETIX.Conexao.Conexao.
                    Query<VolumeTransportadoraVendas>(Select, new { idVendas = idVendas }).ToList();
                return venda;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VolumeTransportadoraVendas Put()
        {
            try
            {
                var item = this;
                // Matches on idVolumeTransportadoraVendas, so the key must already be set,
                // normally by Post.
                OBTETIX.Conexao.Conexao.Update(item, "VolumeTransportadoraVendas", "idVolumeTransportadoraVendas");
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
