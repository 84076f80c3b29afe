using OBTETIX.Model;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.TelaEntregas
{
    /// <summary>
    /// Picker of the neighbourhoods that deliveries were made to.
    /// </summary>
    public class PesquisarBairroEntrega : Cadastros.FormPesquisaLista<Bairros>
    {
        public Bairros BairroSelecionado => Selecionado;

        public PesquisarBairroEntrega()
            : base("Selecionar Bairro")
        {
        }

        protected override IEnumerable<Bairros> Carregar()
        {
            return new Bairros().Get()?.Where(n => !string.IsNullOrEmpty(n.Bairro)).OrderBy(n => n.Bairro);
        }

        protected override object Linha(Bairros item)
        {
            return new { item.Bairro };
        }
    }
}
