/*
 * Stores and reads the events recorded against an electronic invoice (NF-e), which are kept in the
 * VendasNFeProcEvento table and keyed by the access key ChNFe. GetSequencia gives the next
 * sequence number for a key, to be put in NumeroSequencial before Post inserts the row. GetParam
 * builds its filter from the names present in a DynamicParameters set. Post and Put persist the
 * instance they are called on.
 */
using DFe.Utils;
using NFe.Classes;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasNFeProcEvento
    {
        public string IdVendasNFeProcEvento { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string IdVendas { get; set; }
        /// <summary>
        /// Per-key event counter; GetSequencia computes the next value for a given ChNFe.
        /// </summary>
        public long NumeroSequencial { get; set; }
        public DateTime DataCriacao { get; set; }
        public string ChNFe { get; set; }
        public string NProt { get; set; }
        public string XEvento { get; set; }
        public string XMotivo { get; set; }
        /// <summary>
        /// Full processed-event XML kept as text.
        /// </summary>
        public string XML_ProcEventos { get; set; }

        public VendasNFeProcEvento Get(string id)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNFeProcEvento>(
                    "SELECT * FROM VendasNFeProcEvento WHERE idVendasNFeProcEvento = @idVendasNFeProcEvento",
                    new
                    {
                        idVendasNFeProcEvento = id
                    }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public List<VendasNFeProcEvento> GetLista()
        {
            try
            {
                // Passes null parameters and returns every event row in the table.
                return Conexao.Conexao.Query<VendasNFeProcEvento>(
                    "SELECT * FROM VendasNFeProcEvento",null).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasNFeProcEvento Post(bool integracao = true)
        {
            try
            {
                var nfeProcEvento = this;
                if (string.IsNullOrEmpty(nfeProcEvento.IdVendasNFeProcEvento))
                {
                    nfeProcEvento.IdVendasNFeProcEvento = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("VendasNFeProcEvento", "idVendasNFeProcEvento");
                }

                // The integracao flag is forwarded unchanged to Conexao.Insert.
                Conexao.Conexao.Insert(nfeProcEvento, "VendasNFeProcEvento",integracao: integracao);
                return nfeProcEvento;
            }
            catch (Exception ex)
            {
                // Clears the id after any failure, including one the caller supplied, so the next
                // Post call generates a fresh id.
                IdVendasNFeProcEvento = null;
                throw new Exception(ex.Message);
            }
        }

        public VendasNFeProcEvento Put()
        {
            try
            {
                var vendasNFeProc = this;
                Conexao.Conexao.Update(vendasNFeProc, "VendasNFeProcEvento", "IdVendasNFeProcEvento");
                return vendasNFeProc;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public long GetSequencia(string chaveNFe)
        {
            try
            {
                // The next number is MAX+1 over the rows for that key. With no rows, MAX is NULL
                // and ISNULL yields 1; existing numbers 1 and 2 give 3.
                var sequencia = Conexao.Conexao.Query<long>(@"SELECT  ISNULL(MAX(ISNULL(NumeroSequencial, 0))+1,1) FROM VendasNFeProcEvento 
                                WHERE chNFe = @chNFe", new
                {
                    chNFe = chaveNFe
                }).FirstOrDefault();
                if (sequencia <= 0) sequencia = 1;
                return sequencia;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasNFeProcEvento> GetParam(Dapper.DynamicParameters parametros)
        {
            try
            {
                var comando = "SELECT * FROM VendasNFeProcEvento WHERE idVendasNFeProcEvento IS NOT NULL";

                // Only the parameter names decide which filters are added. The values of
                // Autorizadas and Rejeitada are never read; only chNFe is bound in the SQL.
                foreach (var item in parametros.ParameterNames)
                {
                    if (item.Equals("chNFe"))
                    {
                        comando += "\n AND chNFe = @chNFe ";
                    }

                    if (item.Equals("Autorizadas"))
                    {
                        comando += "\n AND nProt IS NOT NULL ";
                    }

                    // Passing both Autorizadas and Rejeitada adds both nProt conditions, so no row
                    // can match.
                    if (item.Equals("Rejeitada"))
                    {
                        comando += "\n AND nProt IS NULL ";
                    }
                }

                return Conexao.Conexao.Query<VendasNFeProcEvento>(comando, parametros).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception(ex.Message);
            }
        }
    }
}
