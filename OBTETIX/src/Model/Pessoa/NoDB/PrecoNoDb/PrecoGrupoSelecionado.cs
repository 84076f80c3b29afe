/*
 * Pairs each customer price rule for a product group with the product group it refers to, for
 * display and editing. Percentual, Acrescimo and Inativo read and write straight through to the
 * wrapped PessoaClientePrecoGrupo, so edits land on that object. Descricao is read from the
 * ProdutoGrupo, so both Preco and Grupo must be set before these properties are used. GetIdPreco
 * builds the pairs and fetches one group for each price entry.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.Pessoa.NoDB.PrecoNoDb
{
    public class PrecoGrupoSelecionado
    {
        public ProdutoGrupo Grupo { get; set; }
        public PessoaClientePrecoGrupo Preco { get; set; }
        public string Descricao { get => Grupo.Descricao; }
        public decimal Percentual { get => Preco.Percentual; set { Preco.Percentual = value; } }
        public bool Acrescimo { get => Preco.Acrescimo; set { Preco.Acrescimo = value; } }
        public bool Inativo { get => Preco.Inativo; set { Preco.Inativo = value; } }
        public List<PrecoGrupoSelecionado> GetIdPreco(string idPessoaClientePreco)
        {
            try
            {
                var preco = new PessoaClientePrecoGrupo();
                var grupo = new ProdutoGrupo();

                var precos = preco.GetIdPreco(idPessoaClientePreco,false);
                List<PrecoGrupoSelecionado> lista = new List<PrecoGrupoSelecionado>();
                // A null or empty result leaves the list empty, so callers get an empty list
                // rather than null when nothing is found.
                if (precos?.Count > 0)
                {
                    foreach (var item in precos)
                    {
                        PrecoGrupoSelecionado itemPreco = new PrecoGrupoSelecionado()
                        {
                            Preco = item,
                            Grupo = grupo.GetIdGrupo(item.idGrupo)
                        };
                        lista.Add(itemPreco);
                    }
                }
                return lista;
            }
            catch (Exception ex)
            {
                // Errors are logged and turned into a null result instead of being thrown.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
