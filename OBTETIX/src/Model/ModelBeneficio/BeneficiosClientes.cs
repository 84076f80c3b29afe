/*
 * Stores links between a benefit and a client in the BeneficiosClientes table, each link with its
 * own Codigo and a Cartao value. Rows are read by benefit through GetId or by client through
 * GetIdCliente. Post fills a missing key through GeradorCodigo and a missing Codigo through
 * GerarCodigo, inserts, and retries on a "PK_" error; Put updates keyed by IdBeneficiosClientes.
 * Codigo numbering is per branch of ConfiguracaoSistema.EmpresaSelecionada and runs separately
 * from the numbering in Beneficios.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelBeneficio
{
    public class BeneficiosClientes
    {
        public string IdBeneficiosClientes { get; set; }
        public string IdBeneficios { get; set; }
        public string IdCliente { get; set; }
        public bool Inativo { get; set; }
        public string Codigo { get; set; }
        public string Cartao { get; set; }

        /// <summary>
        /// Returns all links of one benefit, matched on idBeneficios, as a list that is empty when
        /// there are none.
        /// </summary>
        public List<BeneficiosClientes> GetId(string idBeneficio)
        {
            try
            {
                return Conexao.Conexao.Query<BeneficiosClientes>("SELECT * FROM BeneficiosClientes WHERE idBeneficios = @idBeneficio",
                    new { idBeneficio = idBeneficio }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Callers that omit filtrarInativos also get inactive links; passing true appends Inativo
        /// = 0 to the WHERE clause.
        /// </summary>
        public List<BeneficiosClientes> GetIdCliente(string idCliente, bool filtrarInativos = false)
        {
            try
            {
                string sql = "SELECT *FROM BeneficiosClientes as bc WHERE bc.idCliente = @idCliente";
                if (filtrarInativos)
                {
                    sql += " AND Inativo = 0 ";
                }
                return Conexao.Conexao.Query<BeneficiosClientes>(sql, new { idCliente }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The instance itself is filled in, inserted and returned. On a message containing "PK_"
        /// only IdBeneficiosClientes is cleared and regenerated, and the Codigo from the first pass
        /// is reused.
        /// </summary>
        public BeneficiosClientes Post()
        {
            for (; ; )
            {
                try
                {
                    var bene = this;
                    if (string.IsNullOrEmpty(bene.IdBeneficiosClientes))
                        bene.IdBeneficiosClientes = GeradorCodigo.GerarCodigoID("BeneficiosClientes", "IdBeneficiosClientes");
                    if (string.IsNullOrEmpty(bene.Codigo))
                        bene.Codigo = this.GerarCodigo();
                    Conexao.Conexao.Insert(bene, "BeneficiosClientes");
                    return bene;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdBeneficiosClientes = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Same scheme as Beneficios.GerarCodigoBeneficio, but over this table: the branch followed
        /// by one more than the numeric remainder of the highest code with that three-character
        /// prefix. With branch "001", a last code of "00141" gives "00142", and an empty table
        /// gives "0011".
        /// </summary>
        private string GerarCodigo()
        {
            string strRetorno;
            try
            {
                var filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial;                
                var ultimoCodigo = Conexao.Conexao.Query<string>("SELECT TOP 1 Codigo from BeneficiosClientes WHERE SUBSTRING(Codigo,1,3) = @filial ORDER BY cast(Codigo as bigint) desc;", new { filial }).FirstOrDefault();                    
                if (string.IsNullOrEmpty(ultimoCodigo))
                {
                    return filial + "1";
                }
                else
                {
                    var sequencia = int.Parse(ultimoCodigo.Remove(0, 3));
                    sequencia++;
                    strRetorno = string.Format("{0}{1}", filial, sequencia);
                    return strRetorno;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }                  
        }
        public BeneficiosClientes Put()
        {
            try
            {
                var bene = this;
                Conexao.Conexao.Update(bene, "BeneficiosClientes", "IdBeneficiosClientes");
                return bene;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets Inativo to false on this object only; Put has to run afterwards for the table to
        /// change.
        /// </summary>
        public void Ativar()
        {
            Inativo = false;
        }
    }
}
