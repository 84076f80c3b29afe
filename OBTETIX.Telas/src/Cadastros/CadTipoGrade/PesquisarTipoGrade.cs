using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadTipoGrade
{
    /// <summary>
    /// Grade type picker. With open and no grade type registered yet, the grade type registration
    /// opens first.
    /// </summary>
    public class PesquisarTipoGrade : FormPesquisaLista<ProdutoGradeTipo>
    {
        private readonly bool _open;

        public ProdutoGradeTipo tipoGradeSelecionada => Selecionado;

        public PesquisarTipoGrade(bool open = false, bool editar = false)
            : base("Pesquisar Tipo de Grade")
        {
            _open = open;
        }

        protected override IEnumerable<ProdutoGradeTipo> Carregar()
        {
            var tipos = new ProdutoGradeTipo().Get();
            if (_open && !(tipos?.Count > 0))
            {
                new CadastroTipoGrade(true).ShowDialog();
                tipos = new ProdutoGradeTipo().Get();
            }
            return tipos?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(ProdutoGradeTipo item)
        {
            return new { item.Descricao, Linha = item.DescricaoLinha, Coluna = item.DescricaoColuna, item.Inativo };
        }
    }
}
