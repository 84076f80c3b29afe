/*
 * Stores and queries NF-e records in NFeAvulsaNFeProc, holding each note's key, status fields,
 * protocol, XML and totals. Salvar is the only public way to write: it inserts through the private
 * Post when idNFeAvulsaNFeProc is empty and otherwise updates through the private Put. GetParam
 * filters the notes of one company by date, number, series, person and status flags. MarcarUso
 * records which user and machine hold the note in use, and saves that when the note already has an
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using Dapper;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace OBTETIX.Model.NFeAvulsa
{
    public class NFeAvulsaNFeProc
    {
        /// <summary>
        /// A public field marked as computed and excluded from JSON; nothing in this class fills it
        /// or saves it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [JsonIgnore]
        public List<NFeAvulsaNFeProcItens> ListaNFeAvulsaNFeItens;
        public string idNFeAvulsaNFeProc { get; set; }
        public string idEmpresa { get; set; }
        public string ChaveNFe { get; set; }
        public string ModeloDocumento { get; set; }
        public string TpEmis { get; set; }
        public string TpAmb { get; set; }
        public string TpImp { get; set; }
        public string TpNF { get; set; }
        public string CNF { get; set; }
        public string DescricaoMotivo { get; set; }
        public string ProtocoloNFe { get; set; }
        public DateTime DataGerado { get; set; }
        public string XML_NFeProc { get; set; }
        public long NNF { get; set; }
        public long Serie { get; set; }
        /// <summary>
        /// GetParam's date filters and ordering use dhEmi, so notes where it is null fall outside
        /// any date range.
        /// </summary>
        public DateTime? dhEmi { get; set; }
        public bool? Cancelado { get; set; }
        public string idNaturezaDeOperacao { get; set; }
        public bool? MovimentaEstoque { get; set; }
        public string IdPessoa { get; set; }
        public decimal ValorLiquido { get; set; }
        public decimal ValorBruto { get; set; }
        public string idCliente { get; set; }
        /// <summary>
        /// EmUso, IdUsuarioEmUso and NomeComputadorEmUso are set together by MarcarUso.
        /// </summary>
        public bool? EmUso { get; set; }
        public string IdUsuarioEmUso { get; set; }
        public string NomeComputadorEmUso { get; set; }
        /// <summary>
        /// Verdadeiro para mostrar o desconto na NFe, ou falso para não mostrar.
        /// </summary>
        public bool? MostraDesconto { get; set; }

        public List<NFeAvulsaNFeProc> Get()
        {
            try
            {
                return Conexao.Conexao.Query<NFeAvulsaNFeProc>("SELECT * FROM NFeAvulsaNFeProc ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public NFeAvulsaNFeProc GetId(string idNFeAvulsaNFeProc)
        {
            try
            {
                return Conexao.Conexao.Query<NFeAvulsaNFeProc>("SELECT * FROM NFeAvulsaNFeProc " +
                                      "WHERE idNFeAvulsaNFeProc = @idNFeAvulsaNFeProc", new { idNFeAvulsaNFeProc }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first note with this access key, or null when none matches.
        /// </summary>
        public NFeAvulsaNFeProc GetChaveNFe(string ChaveNFe)
        {
            try
            {
                return Conexao.Conexao.Query<NFeAvulsaNFeProc>("SELECT * FROM NFeAvulsaNFeProc " +
                                      "WHERE ChaveNFe = @ChaveNFe", new { ChaveNFe }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Private, so writes go through Salvar. An empty id is generated; a PK_ message clears it
        /// and retries, and other errors propagate carrying only their message.
        /// </summary>
        private NFeAvulsaNFeProc Post()
        {
            while (true)
            {
                try
                {
                    NFeAvulsaNFeProc nFeProc = this;
                    if (string.IsNullOrEmpty(nFeProc.idNFeAvulsaNFeProc))
                        nFeProc.idNFeAvulsaNFeProc = GeradorCodigo.GerarCodigoID("NFeAvulsaNFeProc", "IdNFeAvulsaNFeProc");
                    Conexao.Conexao.Insert(nFeProc, "NFeAvulsaNFeProc");
                    return nFeProc;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.idNFeAvulsaNFeProc = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Logs failures and returns null instead of throwing. Salvar turns that null into an
        /// exception, while MarcarUso ignores it.
        /// </summary>
        private NFeAvulsaNFeProc Put()
        {
            try
            {
                NFeAvulsaNFeProc nFeProc = this;
                Conexao.Conexao.Update(nFeProc, "NFeAvulsaNFeProc", "idNFeAvulsaNFeProc");
                return nFeProc;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// The id decides between insert and update: a note loaded with GetId is updated, while a
        /// new one is inserted and receives its id.
        /// </summary>
        public void Salvar()
        {
            if (string.IsNullOrEmpty(idNFeAvulsaNFeProc))
            {
                this.Post();
                return;
            }
            if (this.Put() == null)
                throw new Exception("Não foi possível atualizar a NFe avulsa.");
        }

        public List<NFeAvulsaNFeProc> GetParam(DynamicParameters Parametros)
        {
            try
            {
                string sql = "SELECT * FROM NFeAvulsaNFeProc WHERE idNFeAvulsaNFeProc IS NOT NULL " +
                             "AND idEmpresa = @IdEmpresa";

                foreach (var parametro in Parametros.ParameterNames)
                {
                    if (parametro.ToString().Equals("DataInicio"))
                        sql += "\n AND CAST(dhEmi as DATE) >= @DataInicio ";
                    else if (parametro.ToString().Equals("DataFim"))
                        sql += "\n AND CAST(dhEmi as DATE) <= @DataFim ";
                    else if (parametro.ToString().Equals("nNF"))
                        sql += "\n AND nNF = @nNF";
                    else if (parametro.ToString().Equals("Serie"))
                        sql += "\n AND Serie = @Serie ";
                    else if (parametro.ToString().Equals("Autorizada"))
                    {
                        // Authorized means a protocol and a reason message are both present and
                        // the note is not cancelled. By contrast, Pendentes has neither, and
                        // Rejeitada has a reason without a protocol.
                        sql += "\n AND ISNULL(ProtocoloNFe,'') <> '' ";
                        sql += " AND ISNULL(DescricaoMotivo, '') <> '' ";
                        sql += " AND ISNULL(Cancelado, 0) = 0 ";
                    }
                    else if (parametro.ToString().Equals("Pendentes"))
                        sql += "\n AND ISNULL(ProtocoloNFe,'') = '' AND ISNULL(DescricaoMotivo, '') = '' ";
                    else if (parametro.ToString().Equals("Rejeitada"))
                        sql += "\n AND ISNULL(ProtocoloNFe,'') = '' and ISNULL(DescricaoMotivo, '') <> '' ";
                    else if (parametro.ToString().Equals("Canceladas"))
                        sql += "\n AND Cancelado = 1 ";
                    else if (parametro.ToString().Equals("idPessoa"))
                        sql += "\n AND idPessoa = @idPessoa ";
                }

                sql += "\n ORDER BY dhEmi DESC ";

                return Conexao.Conexao.Query<NFeAvulsaNFeProc>(sql, Parametros).ToList();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Sets the in-use flag and stamps the logged user and this machine's name; a note without
        /// an id is changed only in memory. The result of Put is not checked, and any exception is
        /// logged without being rethrown.
        /// </summary>
        public void MarcarUso(bool status)
        {
            try
            {
                this.EmUso = status;
                this.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                this.NomeComputadorEmUso = Environment.MachineName;
                if (string.IsNullOrEmpty(this.idNFeAvulsaNFeProc))
                    return;
                this.Put();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
    }
}
