using OBTETIX.Model;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Municipio
{
    /// <summary>
    /// Municipality picker over the IBGE table; uf, when given, lists only that state.
    /// </summary>
    public class PesquisarMunicipio : FormPesquisaLista<Municipios>
    {
        private readonly string _uf;

        public Municipios MunicipioSelecionado => Selecionado;

        public PesquisarMunicipio(string uf = null)
            : base("Pesquisar Município")
        {
            _uf = uf;
        }

        protected override IEnumerable<Municipios> Carregar()
        {
            return new Municipios().Get()
                .Where(n => string.IsNullOrEmpty(_uf) || n.UF == _uf)
                .OrderBy(n => n.NomeMunicipio);
        }

        protected override object Linha(Municipios item)
        {
            return new { Municipio = item.NomeMunicipio, item.UF, Codigo = item.idMunicipio };
        }
    }
}
