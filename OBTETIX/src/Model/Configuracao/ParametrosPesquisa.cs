/*
 * Plain holder of search settings: flags, an optional font size, the last search text, and
 * string-array filters Grupos, SubGrupos, Fabricantes and Colecoes. Nullable members may be left
 * unset.
 */
namespace OBTETIX.Model.Configuracao
{
    public class ParametrosPesquisa
    {
        public bool CodFornecedor { get; set; }
        public int? TamanhoFonte { get; set; }
        public bool ManterUltimaPesquisa { get; set; }
        public string UltimaPesquisa { get; set; }
        public bool? PesquisaAvancada { get; set; }
        public string[] Grupos { get; set; }
        public string[] SubGrupos { get; set; }
        public string[] Fabricantes { get; set; }
        public bool ManterFiltrosAdicionais { get; set; }
        public string[] Colecoes { get; set; }
    }
}
