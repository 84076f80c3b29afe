using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    /// <summary>
    /// Collection picker; idEmpresa lists only that company's collections and filtrarInativo
    /// leaves out the inactive ones.
    /// </summary>
    public class FormPesquisarColecao : FormPesquisaLista<Colecao>
    {
        private readonly string _idEmpresa;
        private readonly bool _filtrarInativo;

        public Colecao ColecaoSelecionado => Selecionado;

        public FormPesquisarColecao(string idEmpresa = null, bool filtrarInativo = false)
            : base("Pesquisar Coleção")
        {
            _idEmpresa = idEmpresa;
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<Colecao> Carregar()
        {
            return new Colecao().GetLista(_filtrarInativo)?
                .Where(n => string.IsNullOrEmpty(_idEmpresa) || n.idEmpresa == _idEmpresa)
                .OrderBy(n => n.DescricaoColecao);
        }

        protected override object Linha(Colecao item)
        {
            return new { Colecao = item.DescricaoColecao, Lancamento = item.DataLancamento, item.Inativo };
        }
    }
}
