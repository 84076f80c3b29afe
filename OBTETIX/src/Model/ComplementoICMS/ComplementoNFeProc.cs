/*
 * Holds one complementary NF-e record, its two nfeProc XML documents kept as compressed text, and
 * the queries and saves for the ComplementoNFeProc table. The XML is written only through
 * SetXML_NFeProc and SetXML_NFeProcRef, which serialize with ExtNfeProc and compress with
 * StringToBase64PDV, and it is read back through the matching Get methods. Salvar is the public
 * save path: it inserts when IdComplementoNFeProc is empty and updates otherwise. The insert
 * retries with a new id after a primary-key error. Lookups by id and by filter log failures and
 * return null instead of throwing.
 */
using Newtonsoft.Json;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ComplementoICMS
{
    public class ComplementoNFeProc
    {
        #region Properties
        public string IdComplementoNFeProc { get; set; }
        public string IdEmpresa { get; set; }
        public string ChaveNFe { get; set; }
        public string ModeloDocumento { get; set; }
        public string TpEmis { get; set; }
        public string TpAmb { get; set; }
        public string TpImp { get; set; }
        public string TpNF { get; set; }
        public string CNF { get; set; }
        public string ProtocoloNFe { get; set; }
        public DateTime DataGerado { get; set; }
        /// <summary>
        /// Within this class only SetXML_NFeProc assigns this, always with compressed text.
        /// GetXML_NFeProc also accepts a raw XML value that starts with "&lt;nfe".
        /// </summary>
        public string XML_NFeProc { get; private set; }
        public string XML_NFeProcRef { get; private set; }
        public long NNF { get; set; }
        public long Serie { get; set; }
        public DateTime? dhEmi { get; set; }
        public bool? Cancelado { get; set; }
        public string IdPessoa { get; set; }
        public string IdVenda { get; set; }
        public string IdNFeAvulsaProcNFe { get; set; }
        public string Retorno { get; set; }
        public bool ComplementoDeNota { get; set; }
        public string InfCpl { get; set; }
        public string IdPessoaDestinatario { get; set; }
        #endregion

        #region Set/Get XML
        public void SetXML_NFeProc(nfeProc nfeProc)
        {
            this.XML_NFeProc = StringToBase64PDV.CompressText(ExtNfeProc.ObterXmlString(nfeProc));
        }

        public void SetXML_NFeProcRef(nfeProc nfeProc)
        {
            this.XML_NFeProcRef = StringToBase64PDV.CompressText(ExtNfeProc.ObterXmlString(nfeProc));
        }

        public nfeProc GetXML_NFeProc()
        {
            // A value beginning with "<nfe" is parsed as plain XML, and anything else is
            // decompressed first, so both raw and compressed stored values load. A null value
            // makes StartsWith throw, so check IsProcNull before calling.
            if (this.XML_NFeProc.StartsWith("<nfe"))
                return ExtNfeProc.CarregarDeXmlString(new nfeProc(), this.XML_NFeProc);
            else
                return ExtNfeProc.CarregarDeXmlString(new nfeProc(), StringToBase64PDV.DecompressText(this.XML_NFeProc));
        }

        public nfeProc GetXML_NFeProcRef()
        {
            // This uses the same raw-or-compressed test as GetXML_NFeProc. Check IsProcRefNull
            // first, since a null value throws here.
            if (this.XML_NFeProcRef.StartsWith("<nfe"))
                return ExtNfeProc.CarregarDeXmlString(new nfeProc(), this.XML_NFeProcRef);
            else
                return ExtNfeProc.CarregarDeXmlString(new nfeProc(), StringToBase64PDV.DecompressText(this.XML_NFeProcRef));
        }

        public bool IsProcNull()
        {
            return string.IsNullOrEmpty(this.XML_NFeProc);
        }
        public bool IsProcRefNull()
        {
            return string.IsNullOrEmpty(this.XML_NFeProcRef);
        }
        #endregion

        #region Querys

        public List<ComplementoNFeProc> Get()
        {
            try
            {
                return Conexao.Conexao.Query<ComplementoNFeProc>(@"SELECT * FROM ComplementoNFeProc ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message); ;
            }
        }

        public ComplementoNFeProc GetId(string id)
        {
            try
            {
                return Conexao.Conexao.Query<ComplementoNFeProc>(@"select * from ComplementoNFeProc where IdComplementoNFeProc = @id", new { id = id }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a null result means either no matching row
                // or a failed query.
                LogPdv.Instance.Error(ex); ;
                return null;
            }
        }

        public List<ComplementoNFeProc> GetParam(Dapper.DynamicParameters Parametros)
        {
            try
            {
                // @IdEmpresa is always referenced, so Parametros must contain IdEmpresa; otherwise
                // the query fails, is logged and null is returned.
                var query = @"SELECT * FROM ComplementoNFeProc as nfe 
                                 WHERE IdComplementoNFeProc IS NOT NULL AND nfe.idEmpresa = @IdEmpresa";

                // Each known parameter name adds one condition, names are matched
                // case-sensitively, and unknown names add nothing. Autorizada, Pendente, Rejeitada
                // and Cancelada act by their presence alone, and their values are unused. For
                // example, IdEmpresa, DataInicio and Autorizada return that company's rows issued
                // on or after that day that have a protocol and are not cancelled. Autorizada
                // together with Cancelada matches nothing, because one needs Cancelado 0 and the
                // other needs 1.
                foreach (string item in Parametros.ParameterNames)
                {
                    if (item.ToString().Equals("DataInicio"))
                        query += "\n AND CAST(dhEmi as DATE) >= @DataInicio ";
                    else if (item.ToString().Equals("DataFim"))
                        query += "\n AND CAST(dhEmi as DATE) <= @DataFim ";
                    else if (item.ToString().Equals("nNF"))
                        query += "\n AND nNF = @nNF";
                    else if (item.ToString().Equals("Serie"))
                        query += "\n AND Serie = @Serie ";
                    else if (item.ToString().Equals("Autorizada"))
                    {
                        query += "\n AND ISNULL(ProtocoloNFe,'') <> '' ";
                        query += " AND ISNULL(Cancelado, 0) = 0 ";
                    }
                    else if (item.ToString().Equals("Pendente"))
                        query += "\n AND ISNULL(ProtocoloNFe,'') = '' AND Retorno is null";
                    else if (item.ToString().Equals("Rejeitada"))
                        query += "\n AND Retorno like '%Rejeicao%'";
                    else if (item.ToString().Equals("Cancelada"))
                        query += "\n AND Cancelado = 1 ";
                    else if (item.ToString().Equals("IdPessoaDestinatario"))
                        query += "\n AND IdPessoaDestinatario = @IdPessoaDestinatario ";
                }
                query += "\n ORDER BY dhEmi DESC ";
                return Conexao.Conexao.Query<ComplementoNFeProc>(query, Parametros).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        #endregion

        #region Insert/Update

        public void Salvar()
        {
            if (string.IsNullOrEmpty(this.IdComplementoNFeProc))
                this.Post();
            else
                this.Put();
        }

        private ComplementoNFeProc Post()
        {
            // The loop ends only with a successful insert or by rethrowing an error whose message
            // lacks "PK_". After a "PK_" error the id is cleared and the next pass generates a
            // fresh one, even if the caller had supplied the id.
            while (true)
            {
                try
                {
                    var Obj = this;
                    if (string.IsNullOrEmpty(Obj.IdComplementoNFeProc))
                        Obj.IdComplementoNFeProc = Conexao.GeradorCodigo.GerarCodigoID("ComplementoNFeProc", "IdComplementoNFeProc");
                    Conexao.Conexao.Insert(Obj, "ComplementoNFeProc");
                    return Obj;
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("PK_"))
                        this.IdComplementoNFeProc = null;
                    else
                        throw new Exception(ex.Message);
                }
            }
        }

        private ComplementoNFeProc Put()
        {
            try
            {
                var Obj = this;
                Conexao.Conexao.Update(Obj, "ComplementoNFeProc", "IdComplementoNFeProc");
                return Obj;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // A failed update is logged and rethrown, so the failure reaches the caller of
                // Salvar.
                throw;
            }
        }
        #endregion
    }
}
