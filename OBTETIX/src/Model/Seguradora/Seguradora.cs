using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Seguradora
{
    /// <summary>
    /// Cargo insurer used on the MDFe (insurer name and CNPJ, policy number, who is responsible
    /// for the insurance and their CNPJ/CPF), stored in the Seguradora table.
    /// </summary>
    public class Seguradora
    {
        public string idSeguradora { get; set; }
        public string idEmpresa { get; set; }
        public string NomeSeguradora { get; set; }
        public string CnpjSeguradora { get; set; }
        public string NumeroApolice { get; set; }
        /// <summary>
        /// Name of the MDFeRespSeg value, stored as text.
        /// </summary>
        public string RespSeg { get; set; }
        public string CnpjCpf { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// Active insurers of the selected company.
        /// </summary>
        public List<Seguradora> Get()
        {
            try
            {
                var idEmpresa = Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa;
                return Conexao.Conexao.Query<Seguradora>("SELECT * FROM Seguradora WHERE idEmpresa = @idEmpresa AND ISNULL(Inativo,0) = 0 ORDER BY NomeSeguradora", new { idEmpresa });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a new insurer (no id yet) or updates the stored one.
        /// </summary>
        public Seguradora Salvar()
        {
            try
            {
                if (string.IsNullOrEmpty(idSeguradora))
                {
                    idSeguradora = GeradorCodigo.GerarCodigoID("Seguradora", "idSeguradora");
                    Conexao.Conexao.Insert(this, "Seguradora");
                }
                else
                {
                    Conexao.Conexao.Update(this, "Seguradora", "idSeguradora");
                }
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
