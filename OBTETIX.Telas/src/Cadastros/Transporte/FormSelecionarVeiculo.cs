using OBTETIX.Model.TransportadoraModel;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    /// <summary>
    /// Picker of the carriers' vehicles.
    /// </summary>
    public class FormSelecionarVeiculo : FormPesquisaLista<PessoaTransportadoraVeiculo>
    {
        public PessoaTransportadoraVeiculo VeiculoSelecionado => Selecionado;

        public FormSelecionarVeiculo()
            : base("Selecionar Veículo")
        {
        }

        protected override IEnumerable<PessoaTransportadoraVeiculo> Carregar()
        {
            return new PessoaTransportadoraVeiculo().GetLista()?.OrderBy(n => n.Placa);
        }

        protected override object Linha(PessoaTransportadoraVeiculo item)
        {
            return new { item.Placa, item.UF, item.RNTC, item.Renavam, item.Reboque };
        }
    }
}
