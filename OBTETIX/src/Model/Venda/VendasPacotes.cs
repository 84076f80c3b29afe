/*
 * Stores the package record attached to a sale item in the VendasPacotes table. Get reads an
 * item's active package and fills in defaults for rows that lack Tipo, Quantidade or Cancelado.
 * Post inserts and handles key clashes and some SQL Server errors by returning null instead of
 * throwing. Put saves an existing package, generating an id first if it has none.
 */
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasPacotes
    {
        public string idVendasPacotes { get; set; }
        public string idVendasItens { get; set; }
        public int? Quantidade { get; set; }
        public string Tipo { get; set; }
        public bool? Cancelado { get; set; }

        /// <summary>
        /// Returns the first uncancelled package of the item, or null when there is none.
        /// </summary>
        public VendasPacotes Get(string idVendasItens)
        {
            try
            {
                string sql = "";
                sql += "SELECT * FROM VendasPacotes Where IdVendasItens IS NOT NULL ";
                sql += " AND IdVendasItens = @IdVendasItens ";
                sql += " AND isnull(Cancelado,0) = 0 ";

                var lista = OBTETIX.Conexao.Conexao.Query<VendasPacotes>(sql, new { IdVendasItens = idVendasItens }).ToList();

                if (lista == null)
                {
                    return null;
                }

                if (!(lista.Count > 0))
                {
                    return null;
                }

                VendasPacotes Model = lista?.FirstOrDefault();

                //////transição das versões e alterações
                if (string.IsNullOrEmpty(Model?.Tipo))
                {
                    Model.Tipo = "Pacote";
                }

                // Rows with a null Quantidade are read as a single unit.
                if (Model == null || Model.Quantidade == null)
                {
                    Model.Quantidade = 1;
                }

                if ((Model == null || Model.Cancelado == null || !Model.Cancelado.HasValue))
                {
                    Model.Cancelado = false;
                }

                return Model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up one package by its own key, including cancelled ones. Post uses it to see which
        /// item owns a clashing id.
        /// </summary>
        public VendasPacotes GetId(string idVendasPacotes)
        {
            try
            {
                return OBTETIX.Conexao.Conexao.Query<VendasPacotes>(@"
SELECT * FROM VendasPacotes Where idVendasPacotes IS NOT NULL 
 AND idVendasPacotes = @IdVendasPacotes ", new { IdVendasPacotes = idVendasPacotes }).ToList().FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The id is generated only when idVendasItens is set, so the value inserted for
        /// idVendasPacotes depends on the item link.
        /// </summary>
        public VendasPacotes Post()
        {
            try
            {
                VendasPacotes Model = this;

                if (!string.IsNullOrEmpty(Model.idVendasItens))
                {
                    Model.idVendasPacotes = GeradorCodigo.GerarCodigoID("VendasPacotes", "idVendasPacotes");
                }

                Conexao.Conexao.Insert(Model, nameof(VendasPacotes));

                return Model;
            }
            catch (Exception e)
            {
                // On a key clash the insert is retried only when the stored row belongs to another
                // item. Otherwise null means the package already exists.
                if (e.Message != null && e.Message.Contains("PK_VendasPacotes"))
                {
                    var c = GetId(idVendasPacotes);
                    LogPdv.Instance.Error(e.Message);

                    if (c != null && c.idVendasItens != idVendasItens)
                    {
                        idVendasPacotes = null;
                        return Post();
                    }
                    else
                    {
                        //item já cadastrado
                        return null;
                    }
                }
                else if (e.Message.Contains("O SQL Server detectou um erro de E/S") || e.Message.Contains("Erro grave no comando atual"))
                {
                    LogPdv.Instance.Error(e.Message);
                    return null;
                }

                throw new Exception(e.Message);
            }
        }
        
        /// <summary>
        /// Writes every property to the row keyed by idVendasPacotes. An empty id is replaced by a
        /// newly generated one before the update, and that update can then match no row.
        /// </summary>
        public VendasPacotes Put()
        {
            try
            {
                VendasPacotes Model = this;

                if (string.IsNullOrEmpty(Model.idVendasPacotes))
                {
                    Model.idVendasPacotes = GeradorCodigo.GerarCodigoID("VendasPacotes", "idVendasPacotes");
                }

                Conexao.Conexao.Update(Model, nameof(VendasPacotes), nameof(idVendasPacotes));

                return Model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
