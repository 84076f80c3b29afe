using OBTETIX.Model.PromocaoModel;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadProduto.Pesquisas
{
    /// <summary>
    /// Promotion picker; filtrarInativo leaves out inactive promotions, buscarUnicas is passed to
    /// the promotion query and multiplos lets several be checked.
    /// </summary>
    public class FormPesquisarPromocao : FormPesquisaLista<Promocao>
    {
        private readonly bool _filtrarInativo;
        private readonly bool _buscarUnicas;

        public Promocao PromocaoSelecionada => Selecionado;
        public List<Promocao> PromocoesSelecionadas => Selecionados;

        public FormPesquisarPromocao(bool filtrarInativo = false, bool multiplos = false, bool buscarUnicas = false)
            : base("Pesquisar Promoção", multiplos)
        {
            _filtrarInativo = filtrarInativo;
            _buscarUnicas = buscarUnicas;
        }

        protected override IEnumerable<Promocao> Carregar()
        {
            return new Promocao().Get(_filtrarInativo, _buscarUnicas)?.OrderByDescending(n => n.DataInicio);
        }

        protected override object Linha(Promocao item)
        {
            return new { item.Descricao, Inicio = item.DataInicio, Fim = item.DataFim, item.Inativo };
        }
    }
}
