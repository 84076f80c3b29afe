using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ConsultaNFENFCe
{
    /// <summary>
    /// A registered additional-information text (infCpl) that can be added to an invoice, stored
    /// in the InformacoesAdicionais table.
    /// </summary>
    public class InformacoesAdicionais
    {
        public string idInformacoesAdicionais { get; set; }
        public string Descricao { get; set; }
        public string Informacoes { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// As in the other registers, inativo true keeps only the active rows.
        /// </summary>
        public List<InformacoesAdicionais> Get(bool inativo)
        {
            try
            {
                var sql = "SELECT * FROM InformacoesAdicionais WHERE idInformacoesAdicionais is not null ";
                if (inativo)
                    sql += " AND ISNULL(Inativo,0) = 0";
                return Conexao.Conexao.Query<InformacoesAdicionais>(sql + " ORDER BY Descricao");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public InformacoesAdicionais GetId(string idInformacoesAdicionais, bool inativo)
        {
            try
            {
                if (string.IsNullOrEmpty(idInformacoesAdicionais))
                    return null;
                var sql = "SELECT * FROM InformacoesAdicionais WHERE idInformacoesAdicionais = @idInformacoesAdicionais ";
                if (inativo)
                    sql += " AND ISNULL(Inativo,0) = 0";
                return Conexao.Conexao.Query<InformacoesAdicionais>(sql, new { idInformacoesAdicionais }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public InformacoesAdicionais Post()
        {
            try
            {
                if (string.IsNullOrEmpty(idInformacoesAdicionais))
                    idInformacoesAdicionais = GeradorCodigo.GerarCodigoID("InformacoesAdicionais", "idInformacoesAdicionais");

                Conexao.Conexao.Insert(this, "InformacoesAdicionais");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public InformacoesAdicionais Put()
        {
            try
            {
                Conexao.Conexao.Update(this, "InformacoesAdicionais", "idInformacoesAdicionais");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
