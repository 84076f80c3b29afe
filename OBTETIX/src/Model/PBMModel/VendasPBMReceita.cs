/*
 * Links a PBM sale (IdVendasPBM) to a receita (IdReceitaPBM) in the VendasPBMReceita table. Links
 * with Inativo set are skipped by GetIdVenda by default and by ReceitaPBM.GetIdVendaPBM. Lookups
 * go by sale, by link id or by the receita and sale pair, and only GetIdVenda filters on Inativo.
 * Post generates IdVendasPBMReceita when missing and retries on a primary-key clash, and Put
 * writes flags such as Inativo and Enviada back by that id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;

namespace OBTETIX.Model.PBMModel
{
    public class VendasPBMReceita
    {
        public string IdVendasPBMReceita { get; set; }
        public string IdReceitaPBM { get; set; }
        public string IdVendasPBM { get; set; }
        public bool Enviada { get; set; }
        public bool Inativo { get; set; }
        public List<VendasPBMReceita> Get()
        {
            try
            {
                return Conexao.Conexao.Query<VendasPBMReceita>("SELECT * FROM VendasPBMReceita ").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }

        /// <summary>
        /// With the default filtrarInativo of true only links with Inativo = 0 come back; pass
        /// false to include inactive ones too.
        /// </summary>
        public List<VendasPBMReceita> GetIdVenda(string idVenda, bool filtrarInativo = true)
        {
            try
            {

                var query = "SELECT * FROM VendasPBMReceita WHERE IdVendasPBM = @idVenda";
                if (filtrarInativo)
                {
                    query += " AND Inativo = 0 ";
                }

                return Conexao.Conexao.Query<VendasPBMReceita>(query, new
                {
                    idVenda
                });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasPBMReceita GetIdVendasPBMReceita(string idVendasPBMReceita)
        {
            try
            {
                return Conexao.Conexao.Query<VendasPBMReceita>("SELECT * FROM VendasPBMReceita WHERE IdVendasPBMReceita = @idVendasPBMReceita", new
                {
                    idVendasPBMReceita
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Matches the pair regardless of Inativo, so an inactive link is still found; if the pair
        /// appears more than once, the first row returned wins.
        /// </summary>
        public VendasPBMReceita GetChave(string idReceitaPBM, string idVendasPBM)
        {
            try
            {
                return Conexao.Conexao.Query<VendasPBMReceita>("SELECT * FROM VendasPBMReceita WHERE IdReceitaPBM = @IdReceitaPBM AND IdVendasPBM = @idVendasPBM", new
                {
                    idReceitaPBM,
                    idVendasPBM
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasPBMReceita Post()
        {
            while (true)
            {
                try
                {
                    var _entidade = this;
                    if (string.IsNullOrEmpty(_entidade.IdVendasPBMReceita))
                        _entidade.IdVendasPBMReceita = GeradorCodigo.GerarCodigoID("VendasPBMReceita", "IdVendasPBMReceita");

                    Conexao.Conexao.Insert(_entidade, "VendasPBMReceita");
                    return _entidade;
                }
                catch (Exception ex)
                {
                    // A message containing PK_ is taken as a duplicate key: clearing the id lets
                    // GerarCodigoID supply a new one on the next pass. Other errors are rethrown
                    // as a plain Exception.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdVendasPBMReceita = null;
                        continue;
                    }
                    else throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Updates the row keyed by IdVendasPBMReceita, which has to be set already.
        /// </summary>
        public VendasPBMReceita Put()
        {
            try
            {
                var _entidade = this;
                Conexao.Conexao.Update(_entidade, "VendasPBMReceita", "IdVendasPBMReceita");
                return _entidade;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
