/*
 * Lists authorized NF-e documents from two sources, mapped onto one flat shape: sale documents in
 * VendasNFeProc joined to VendasNumero, and standalone ones in NFeAvulsaNFeProc. IdNFeProc and
 * Venda let a caller use a row without knowing which source it came from.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ComplementoICMS
{
    public class NFeProcViewModel
    {
        public string IdVendas { get; set; }
        public string idNFeAvulsaNFeProc { get; set; }
        public string idEmpresa { get; set; }
        public string ChaveNFe { get; set; }
        public string ProtocoloNFe { get; set; }
        public string Serie { get; set; }
        public string Numero { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Returns IdVendas when it is non-empty, else idNFeAvulsaNFeProc. GetDateRange fills the
        /// other source's id with '', so the id of the row's own source is chosen.
        /// </summary>
        public string IdNFeProc
        {
            get
            {
                if (!string.IsNullOrEmpty(this.IdVendas))
                    return this.IdVendas;
                return this.idNFeAvulsaNFeProc;
            }
        }
        /// <summary>
        /// True only for rows with a non-empty IdVendas, which in GetDateRange are the rows from
        /// VendasNFeProc.
        /// </summary>
        public bool Venda
        {
            get
            {
                if (!string.IsNullOrEmpty(this.IdVendas))
                    return true;
                return false;
            }
        }


        public List<NFeProcViewModel> Get()
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<NFeProcViewModel>(@"SELECT * FROM VendasNFeProc").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }
        public List<NFeProcViewModel> GetDateRange(DateTime inicio, DateTime fim, string numero = null)
        {

            try
            {
                // The union gives both sources the same column names, so the outer filters apply
                // to both. Only rows with a non-empty ProtocoloNFe are kept, and sale rows are
                // limited to ModeloDocumento 'NFe'.
                var query = @"select * from (
                                select 
	                                vp.idVendas	 AS IdVendas,  
	                                ''			 AS idNFeAvulsaNFeProc, 
	                                vp.idEmpresa    AS idEmpresa, 
	                                vp.ChaveNFe	 AS ChaveNFe, 
	                                vp.XML_NFeProc  AS XML_NFeProc,
	                                vp.ProtocoloNFe AS ProtocoloNFe,
	                                v.SerieOnline AS Serie,
	                                v.NumeroOnline AS Numero,
	                                DataAutorizacao    AS  Data

                                from VendasNFeProc vp
                                inner join VendasNumero v on v.idVendas = vp.idVendas
                                where vp.ModeloDocumento = 'NFe'
                                UNION ALL
                                select 
	                                ''				   AS IdVendas,  
	                                idNFeAvulsaNFeProc AS idNFeAvulsaNFeProc, 
	                                idEmpresa		   AS idEmpresa, 
	                                ChaveNFe		   AS ChaveNFe, 
	                                XML_NFeProc		   AS XML_NFeProc,
	                                ProtocoloNFe	   AS ProtocoloNFe,
	                                Serie			   AS Serie,
	                                NNF                AS Numero,
	                                dhEmi			   AS Data
	
                                from NFeAvulsaNFeProc
                                ) AS q
                                where q.ProtocoloNFe is not null and q.ProtocoloNFe <> ''";
                // A numero other than null or "0" replaces the date filter entirely, so inicio and
                // fim are then ignored. For example, numero "150" returns every authorized
                // document numbered 150 from both sources, whatever its date. Otherwise BETWEEN
                // keeps Data within both bounds inclusive, so a document at 10:00 on fim's day is
                // matched only if fim's time is 10:00 or later.
                if (numero != null && numero != "0")
                    query = query + $" and Numero = @numero";
                else
                    query = query + $" and q.Data between @inicio and @fim";

                return OBTETIX.Conexao.Conexao.Query<NFeProcViewModel>(query, new { inicio = inicio, fim = fim, numero = numero }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
