/*
 * Builds a filtered list of NFeAvulsaNFeProc headers for one company. GetParam starts from a fixed
 * query joining NaturezaDeOperacao, then adds one condition for each recognised parameter name
 * found in the DynamicParameters it receives. It runs the final text with those same parameters,
 * so every @name in the text is bound from that object. Rows come back newest first.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.NFeAvulsa
{
    public class NFeLivreViewModel
    {
        public string idNFeAvulsaNFeProc { get; set; }
        public string idEmpresa { get; set; }
        public string ChaveNFe { get; set; }
        public string ModeloDocumento { get; set; }
        public long NNF { get; set; }
        public long Serie { get; set; }
        public string TpNF { get; set; }
        public DateTime? dhEmi { get; set; }
        public string DescricaoMotivo { get; set; }
        public string ProtocoloNFe { get; set; }
        public bool? Cancelado { get; set; }
        public string XML_NFeProc { get; set; }
        public string IdPessoa { get; set; }
        public decimal ValorLiquido { get; set; }
        public decimal ValorBruto { get; set; }
        public string Descricao { get; set; }
        public bool EmUso { get; set; }

        /// <summary>
        /// Busca NFes por parametro
        /// </summary>
        /// <returns></returns>
        public List<NFeLivreViewModel> GetParam(DynamicParameters Parametros)
        {
            try
            {
                // Parametros must always hold IdEmpresa, because the base text refers to
                // @IdEmpresa whatever filters are present.
                var sql = @"SELECT * FROM NFeAvulsaNFeProc as nfe 
                                LEFT JOIN NaturezaDeOperacao as natOp on (natOp.idNaturezaDeOperacao = nfe.idNaturezaDeOperacao)
                                WHERE idNFeAvulsaNFeProc IS NOT NULL AND nfe.idEmpresa = @IdEmpresa";

                // Names are matched exactly and case-sensitively, and unrecognised names add no
                // condition but are still sent as parameters. For the status flags Autorizada,
                // Devolvida, Pendente, Rejeitada and Cancelada only the presence of the name
                // matters, and the value is never read.
                foreach (var param in Parametros.ParameterNames)
                {
                    if (param.ToString().Equals("DataInicio"))
                    {
                        // Casting dhEmi to DATE drops the time of day, so a DataFim set to a given
                        // day still includes notes emitted late on that day.
                        sql += "\n AND CAST(dhEmi as DATE) >= @DataInicio ";
                    }
                    else if (param.ToString().Equals("DataFim"))
                    {
                        sql += "\n AND CAST(dhEmi as DATE) <= @DataFim ";
                    }
                    else if (param.ToString().Equals("nNF"))
                    {
                        sql += "\n AND nNF = @nNF";
                    }
                    else if (param.ToString().Equals("serie"))
                    {
                        sql += "\n AND Serie = @serie ";
                    }
                    else if (param.ToString().Equals("Autorizada"))
                    {
                        // A note counts as authorised when it has both a protocol and a reason and
                        // is not cancelled.
                        sql += "\n AND ISNULL(ProtocoloNFe,'') <> '' ";
                        sql += " AND ISNULL(DescricaoMotivo, '') <> '' ";
                        sql += " AND ISNULL(Cancelado, 0) = 0 ";
                    }
                    else if (param.ToString().Equals("Devolvida"))
                    {
                        sql += "\n AND TpNF = 'tnEntrada' ";
                    }
                    else if (param.ToString().Equals("Pendente"))
                    {
                        // Pendente and Rejeitada require opposite things of DescricaoMotivo, so
                        // sending both returns no rows.
                        sql += "\n AND ISNULL(ProtocoloNFe,'') = '' AND ISNULL(DescricaoMotivo, '') = '' ";
                    }
                    else if (param.ToString().Equals("Rejeitada"))
                    {
                        sql += "\n AND ISNULL(ProtocoloNFe,'') = '' and ISNULL(DescricaoMotivo, '') <> '' ";
                    }
                    else if (param.ToString().Equals("Cancelada"))
                    {
                        sql += "\n AND Cancelado = 1 ";
                    }
                    else if (param.ToString().Equals("idPessoa"))
                    {
                        sql += "\n AND idPessoa = @idPessoa ";
                    }
                    else if (param.ToString().Equals("EmUso"))
                    {
                        sql += "\n AND isnull(EmUso,0) = @EmUso ";
                    }
                }

                sql += "\n ORDER BY dhEmi DESC ";

                return Conexao.Conexao.Query<NFeLivreViewModel>(sql, Parametros).ToList();
            }
            catch (Exception ex)
            {
                // Errors are logged and null is returned, so callers must tell null apart from an
                // empty list.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
