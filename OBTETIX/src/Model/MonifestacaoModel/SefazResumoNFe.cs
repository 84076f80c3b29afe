/*
 * Persists NFe summary records, one per NSU per company, in SefazResumoNFe. Get lists a company's
 * summaries, optionally only those issued after a date. GetUltimoNSU and GetNSUs expose the NSUs
 * already stored, and the GetChave methods look records up by access key. Post assigns an id and,
 * when missing, the selected company, then inserts once without retrying.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.MonifestacaoModel
{
    public class SefazResumoNFe
    {
        public string idResumoNFeSefaz { get; set; }
        public string idEmpresa { get; set; }
        public Int64 NSU { get; set; }
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string IE { get; set; }
        public int cSiteNFe { get; set; }
        public string chNFe { get; set; }
        public DateTime dhEmi { get; set; }
        public DateTime dhRecbto { get; set; }
        public string digVal { get; set; }
        public string nProt { get; set; }
        public string tpNf { get; set; }
        public decimal vNF { get; set; }
        public decimal versao { get; set; }
        public string xNome { get; set; }

        public List<SefazResumoNFe> Get(string idEmpresaSelecionada, DateTime? data = null)
        {
            try
            {
                var query = "SELECT * FROM SefazResumoNFe WHERE idEmpresa = @idEmpresa";
                if (data != null)
                    query += @" AND CAST(dhEmi AS DATE) > CAST(@dt AS DATE)
                                ORDER BY dhEmi DESC";
                return Conexao.Conexao.Query<SefazResumoNFe>(query, new { dt = data, idEmpresa = idEmpresaSelecionada }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filtered by company, unlike SefazNFeProc.GetUltimoNSU. A company with no rows gives 0.
        /// </summary>
        public long GetUltimoNSU(string idEmpresaSelecionada)
        {
            try
            {
                return Conexao.Conexao.Query<Int64>("SELECT isnull(MAX(NSU),0) FROM SefazResumoNFe Where idEmpresa = @idEmpresa", new { idEmpresa = idEmpresaSelecionada }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first matching summary, or null when there is none.
        /// </summary>
        public SefazResumoNFe GetChaveNFe(string chaveNFe)
        {
            try
            {
                return Conexao.Conexao.Query<SefazResumoNFe>("SELECT * FROM SefazResumoNFe WHERE ChNFe = @chNFe", new { chNFe = chaveNFe }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike SefazNFeProc.GetChaves, an empty array is not turned into null here.
        /// </summary>
        public List<SefazResumoNFe> GetChaves(string[] chaves)
        {
            try
            {
                return Conexao.Conexao.Query<SefazResumoNFe>("SELECT * FROM SefazResumoNFe WHERE ChNFe in @chaves", new { chaves });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// No retry loop, so a primary-key collision reaches the caller as an exception carrying
        /// only its message.
        /// </summary>
        public SefazResumoNFe Post()
        {
            try
            {
                var ret = this;
                if (string.IsNullOrEmpty(ret.idResumoNFeSefaz))
                    ret.idResumoNFeSefaz = GeradorCodigo.GerarCodigoID(nameof(SefazResumoNFe), nameof(idResumoNFeSefaz));
                if (string.IsNullOrEmpty(ret.idEmpresa))
                    ret.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                Conexao.Conexao.Insert(ret, nameof(SefazResumoNFe));
                return ret;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns every stored NSU for the company, highest first.
        /// </summary>
        public List<long> GetNSUs(string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<Int64>("SELECT NSU FROM SefazResumoNFe Where idEmpresa = @idEmpresa order by NSU desc", new { idEmpresa });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
