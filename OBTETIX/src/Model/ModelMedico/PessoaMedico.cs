/*
 * Data access for the PessoaMedico table, which links a person to a CRM registration. The lookups
 * by doctor id, person id or CNPJ/CPF return the first matching row, or null when there is none.
 * Post generates IdMedico when it is empty and then inserts. Put updates the row whose IdMedico
 * matches. Every method throws any failure again as a new Exception that keeps only the message.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.ModelMedico.EnumMedico;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelMedico
{
    public class PessoaMedico
    {
        public string IdMedico { get; set; }
        public string IdPessoa { get; set; }
        public string CRM { get; set; }
        public TipoCRMedico TipoCRM { get; set; }
        public DateTime DataCadastro { get; set; }
        public bool Inativo { get; set; }
        public PessoaMedico GetId(string id)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaMedico>("SELECT * FROM PessoaMedico where idMedico = @idMedico", new { idMedico = id }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public PessoaMedico GetIdPessoa(string idPessoa)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaMedico>("SELECT * FROM PessoaMedico WHERE IdPessoa = @IdPessoa", new { IdPessoa = idPessoa }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// The stored CNPJ_CPF has '.', '-' and '/' removed in SQL before the comparison, so the
        /// argument must contain digits only. For example, a stored "12.345.678/0001-90" matches
        /// "12345678000190". Columns from both tables are selected, and they map onto PessoaMedico
        /// by name.
        /// </summary>
        public PessoaMedico GetCnpj(string cnpj)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaMedico>($@"SELECT * FROM PessoaMedico as f
                                                                                INNER JOIN Pessoa p on (p.idPessoa = f.idPessoa)
                                                                                WHERE  REPLACE(REPLACE(REPLACE(p.CNPJ_CPF,'.',''), '-',''),'/','') = @CNPJ_CPF", new { CNPJ_CPF = cnpj }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// integracao is passed to Conexao.Insert unchanged. An existing IdMedico is kept, so the
        /// caller can choose the key.
        /// </summary>
        public PessoaMedico Post(bool integracao = true)
        {
            try
            {
                var entity = this;
                if (string.IsNullOrEmpty(entity.IdMedico))
                    entity.IdMedico = GeradorCodigo.GerarCodigoID("PessoaMedico", "IdMedico");
                Conexao.Conexao.Insert(entity, "PessoaMedico", integracao: integracao);
                return entity;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public PessoaMedico Put()
        {
            try
            {
                var entity = this;
                Conexao.Conexao.Update(entity, "PessoaMedico", colunaChavePrimaria: "IdMedico");
                return entity;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns every row in the table, inactive doctors included.
        /// </summary>
        public List<PessoaMedico> Get(string id = null)
        {
            try
            {
                return Conexao.Conexao.Query<PessoaMedico>("SELECT * FROM PessoaMedico ").ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// COUNT is read as decimal?, and GetValueOrDefault turns a missing value into 0.
        /// </summary>
        public decimal Contar()
        {
            try
            {
                return Conexao.Conexao.Query<decimal?>("SELECT COUNT(0) FROM PessoaMedico ").FirstOrDefault().GetValueOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
