/*
 * Stores links between a benefit and a convenio in the BeneficiosConvenios table, and each link
 * holds both IdPessoa and IdPessoaConvenio. GetId reads the links of one benefit and GetIdPessoa
 * those of one IdPessoa. Post fills a missing key through GeradorCodigo, inserts, and retries on a
 * "PK_" error; Put updates keyed by IdBeneficiosConvenios. Unlike the client links, no Codigo is
 * generated here.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;


namespace OBTETIX.Model.ModelBeneficio
{
    public class BeneficiosConvenios
    {
        public string IdBeneficiosConvenios { get; set; }
        public string IdBeneficios { get; set; }
        public string IdPessoa { get; set; }
        public string IdPessoaConvenio { get; set; }
        public bool Inativo { get; set; }

        public List<BeneficiosConvenios> GetId(string idBeneficio)
        {
            try
            {
                return Conexao.Conexao.Query<BeneficiosConvenios>("SELECT * FROM BeneficiosConvenios WHERE idBeneficios = @idBeneficio",
                    new { idBeneficio = idBeneficio }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Filters on the idPessoa column, whereas BeneficiosProdutos.GetBeneficiosValidos matches
        /// a convenio through IdPessoaConvenio.
        /// </summary>
        public List<BeneficiosConvenios> GetIdPessoa(string idPessoa)
        {
            try
            {
                return Conexao.Conexao.Query<BeneficiosConvenios>("SELECT * FROM BeneficiosConvenios WHERE idPessoa = @idPessoa",                    
                    new { idPessoa = idPessoa }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Fills in and returns this instance. When the error message contains "PK_", the key is
        /// cleared so the next pass draws a new one; any other error is rethrown.
        /// </summary>
        public BeneficiosConvenios Post()
        {
            for (; ; )
            {
                try
                {
                    var benecon = this;
                    if (string.IsNullOrEmpty(benecon.IdBeneficiosConvenios))
                        benecon.IdBeneficiosConvenios = GeradorCodigo.GerarCodigoID("BeneficiosConvenios", "IdBeneficiosConvenios");              
                    Conexao.Conexao.Insert(benecon, "BeneficiosConvenios");
                    return benecon;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdBeneficiosConvenios = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }
        public BeneficiosConvenios Put()
        {
            try
            {
                var bene = this;             
                Conexao.Conexao.Update(bene, "BeneficiosConvenios", "IdBeneficiosConvenios");
                return bene;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the in-memory Inativo flag; Put must follow for the change to be stored.
        /// </summary>
        public void Ativar()
        {
            Inativo = false;
        }
    }
}
