using OBTETIX.Model.Financeiro;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadFormaPagamento
{
    /// <summary>
    /// Payment method picker. multiplos lets several be checked, filtrarInativos leaves out the
    /// inactive methods and the methods in idsMarcados start checked. The callers pass two more
    /// flags, kept so their calls stay as written; nothing in these files says what they select,
    /// so they change nothing here.
    /// </summary>
    public class FormPesquisarFormaPagamento : FormPesquisaLista<FrmPagamento>
    {
        private readonly bool _filtrarInativos;
        private readonly List<string> _idsMarcados;

        public FrmPagamento FormaPagamentoSelecionado => Selecionado;
        public List<FrmPagamento> ListaFormaPagamentoSelecionado => Selecionados;

        public FormPesquisarFormaPagamento(bool multiplos = false, bool filtrarInativos = false, List<string> idsMarcados = null, bool opcao = false, bool allFormulario = false)
            : base("Pesquisar Forma de Pagamento", multiplos)
        {
            _filtrarInativos = filtrarInativos;
            _idsMarcados = idsMarcados;
        }

        protected override IEnumerable<FrmPagamento> Carregar()
        {
            return new FrmPagamento().Get(null, _filtrarInativos)?.OrderBy(n => n.DescricaoFormaPagamento);
        }

        protected override bool Marcado(FrmPagamento item)
        {
            return _idsMarcados?.Contains(item.idFormaPagamento) == true;
        }

        protected override object Linha(FrmPagamento item)
        {
            return new { Descricao = item.DescricaoFormaPagamento, item.Atalho, item.Inativo };
        }
    }
}
