/*
 * Builds lists of flattened benefit summaries starting from a client, a product or a convenio
 * person. Each method reads the matching link rows, then fetches the Beneficios header of each
 * link and copies its id, description and dates alongside the link row. Only the link property for
 * the lookup used is filled, and the other two stay null. Each link costs one more header query,
 * and an unknown idBeneficios in any link makes Beneficios.GetId throw, which aborts the whole
 * list.
 */
using System.Collections.Generic;
using System;


namespace OBTETIX.Model.ModelBeneficio.NoDB
{
    public class BeneficioSelecionado
    {
        public string IdBeneficios { get; set; }
        public string Descricao { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }

        public BeneficiosClientes BeneficiosCliente { get; set; }
        public BeneficiosProdutos BeneficiosProduto { get; set; }
        public BeneficiosConvenios BeneficiosConvenio { get; set; }

        /// <summary>
        /// Inactive client links are included, because GetIdCliente is called without its filter.
        /// </summary>
        public List<BeneficioSelecionado> GetIdCliente(string idCliente)
        {
            try
            {
                var beneCli = new BeneficiosClientes().GetIdCliente(idCliente);
                // The null-conditional Count check is false for a null list as well as an empty
                // one, so both cases end at return null rather than at an empty list.
                if (beneCli?.Count > 0)
                {
                    var selecionados = new List<BeneficioSelecionado>();
                    foreach (var item in beneCli)
                    {
                        var bene = new Beneficios().GetId(item.IdBeneficios);
                        selecionados.Add(new BeneficioSelecionado
                        {
                            IdBeneficios = bene.idBeneficios,
                            Descricao = bene.Descricao,
                            DataInicio = bene.DataInicio,
                            DataFim = bene.DataFim,
                            BeneficiosCliente = item
                        });
                    }
                    return selecionados;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists benefits for a product across all grades; inactive lines are included, and the
        /// header's own Inativo flag is not checked. Returns null when there are no lines.
        /// </summary>
        public List<BeneficioSelecionado> GetIdProduto(string idProduto)
        {
            try
            {
                var beneProduto = new BeneficiosProdutos().GetIdProduto(idProduto);
                if (beneProduto?.Count > 0)
                {
                    var selecionados = new List<BeneficioSelecionado>();
                    foreach (var item in beneProduto)
                    {
                        var bene = new Beneficios().GetId(item.idBeneficios);
                        selecionados.Add(new BeneficioSelecionado
                        {
                            IdBeneficios = bene.idBeneficios,
                            Descricao = bene.Descricao,
                            DataInicio = bene.DataInicio,
                            DataFim = bene.DataFim,
                            BeneficiosProduto = item
                        });
                    }
                    return selecionados;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The argument is matched against the links' idPessoa column, and null is returned when
        /// none match.
        /// </summary>
        public List<BeneficioSelecionado> GetIdConvenio(string idPessoa)
        {
            try
            {
                var beneConvenio = new BeneficiosConvenios().GetIdPessoa(idPessoa);
                if (beneConvenio?.Count > 0)
                {
                    var selecionados = new List<BeneficioSelecionado>();
                    foreach (var item in beneConvenio)
                    {
                        var bene = new Beneficios().GetId(item.IdBeneficios);
                        selecionados.Add(new BeneficioSelecionado
                        {
                            IdBeneficios = bene.idBeneficios,
                            Descricao = bene.Descricao,
                            DataInicio = bene.DataInicio,
                            DataFim = bene.DataFim,
                            BeneficiosConvenio = item
                        });
                    }
                    return selecionados;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Pairs one convenio link already in hand with its header. A null argument fails at
        /// bene.IdBeneficios, and an unknown benefit id makes GetId throw.
        /// </summary>
        public BeneficioSelecionado Get(BeneficiosConvenios bene)
        {
            try
            {
                var auxbene = new Beneficios().GetId(bene.IdBeneficios);
                return new BeneficioSelecionado
                {
                    IdBeneficios = auxbene.idBeneficios,
                    Descricao = auxbene.Descricao,
                    DataInicio = auxbene.DataInicio,
                    DataFim = auxbene.DataFim,
                    BeneficiosConvenio = bene
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
