using OBTETIX.Model.ProducaoModel;
using OBTETIX.Telas.Cadastros;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.TelasProducaoInterna
{
    /// <summary>
    /// Production status picker; filtrarInativos leaves out the inactive statuses.
    /// </summary>
    public class FormSelecionarStatus : FormPesquisaLista<StatusProducao>
    {
        private readonly bool _filtrarInativos;

        public StatusProducao statusSelecionado => Selecionado;

        public FormSelecionarStatus(bool filtrarInativos)
            : base("Selecionar Status")
        {
            _filtrarInativos = filtrarInativos;
        }

        protected override IEnumerable<StatusProducao> Carregar()
        {
            return new StatusProducao().Get(_filtrarInativos)?.OrderBy(n => n.Descricao);
        }

        protected override object Linha(StatusProducao item)
        {
            return new { item.Descricao, item.Observacao, item.Inativo };
        }
    }
}
