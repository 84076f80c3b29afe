using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.SharedModel.Imposto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Produto
{
    /// <summary>
    /// Interstate ICMS rate from one state (Origem) to another (Destino), stored in the
    /// Aliquotainterestadual table and refreshed from the tables service.
    /// </summary>
    public class Aliquotainterestadual : AliquotainterestadualModel
    {
        public List<Aliquotainterestadual> Get()
        {
            try
            {
                return Conexao.Conexao.Query<Aliquotainterestadual>("SELECT * FROM Aliquotainterestadual");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public int GetCountTabela()
        {
            try
            {
                return Conexao.Conexao.QueryFirstOrDefault<int>("SELECT COUNT(*) FROM Aliquotainterestadual");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The rate for the pair of states (abbreviations), or null when there is none.
        /// </summary>
        public Aliquotainterestadual GetOrigemDestino(string origem, string destino)
        {
            try
            {
                return Conexao.Conexao.Query<Aliquotainterestadual>("SELECT * FROM Aliquotainterestadual WHERE Origem = @origem AND Destino = @destino", new { origem, destino }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        private static readonly string[] Estados = { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" };
        private static readonly string[] SulSudesteSemES = { "MG", "PR", "RJ", "RS", "SC", "SP" };

        /// <summary>
        /// An empty table gets the general interstate rates: 7% from the South and Southeast
        /// (except ES) to the other states and ES, 12% between all other pairs.
        /// </summary>
        public void ValidarCadastro()
        {
            if (GetCountTabela() > 0)
                return;

            foreach (var origem in Estados)
                foreach (var destino in Estados.Where(d => d != origem))
                {
                    new Aliquotainterestadual
                    {
                        Origem = origem,
                        Destino = destino,
                        Icms = SulSudesteSemES.Contains(origem) && !SulSudesteSemES.Contains(destino) ? 7m : 12m
                    }.Post();
                }
        }

        public Aliquotainterestadual Post()
        {
            try
            {
                if (string.IsNullOrEmpty(idaliquotainterestadual))
                    idaliquotainterestadual = GeradorCodigo.GerarCodigoID("Aliquotainterestadual", "idaliquotainterestadual");

                Conexao.Conexao.Insert(this, "Aliquotainterestadual");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Aliquotainterestadual Put()
        {
            try
            {
                Conexao.Conexao.Update(this, "Aliquotainterestadual", "idaliquotainterestadual");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
