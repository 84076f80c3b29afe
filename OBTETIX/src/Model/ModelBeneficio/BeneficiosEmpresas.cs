/*
 * Stores which companies a benefit applies to, each BeneficiosEmpresas row tying a benefit to one
 * IdEmpresa. GetId lists the rows of one benefit. Post assigns a key through GeradorCodigo when
 * none is set and retries the insert with a new key while the error message contains "PK_"; Put
 * updates keyed by IdBeneficiosEmpresas. BeneficiosProdutos.GetBeneficiosValidos requires an
 * active row here for the requested company.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelBeneficio
{
    public class BeneficiosEmpresas
    {
        public string IdBeneficiosEmpresas { get; set; }
        public string IdBeneficios { get; set; }
        public string IdEmpresa { get; set; }
        public bool Inativo { get; set; }

        public List<BeneficiosEmpresas> GetId(string idBeneficio)
        {
            try
            {
                return Conexao.Conexao.Query<BeneficiosEmpresas>("SELECT * FROM BeneficiosEmpresas WHERE idBeneficios = @idBeneficio",
                    new { idBeneficio = idBeneficio }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// The key is generated only when empty, so a preset key is tried first and is replaced
        /// only after a "PK_" failure.
        /// </summary>
        public BeneficiosEmpresas Post()
        {
            for (; ; )
            {
                try
                {
                    var benem = this;
                    if (string.IsNullOrEmpty(benem.IdBeneficiosEmpresas))
                        benem.IdBeneficiosEmpresas = GeradorCodigo.GerarCodigoID("BeneficiosEmpresas", "IdBeneficiosEmpresas");
                    Conexao.Conexao.Insert(benem, "BeneficiosEmpresas");
                    return benem;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        this.IdBeneficiosEmpresas = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }
        public BeneficiosEmpresas Put()
        {
            try
            {
                var bene = this;          
                Conexao.Conexao.Update(bene, "BeneficiosEmpresas", "IdBeneficiosEmpresas");
                return bene;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
