using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.CadVeiculoEmpresa
{
    /// <summary>
    /// Picker of the logged company's own vehicles; filtrarInativo leaves out the inactive ones.
    /// </summary>
    public class FormSelecionarVeiculoEmpresa : FormPesquisaLista<VeiculoEmpresa>
    {
        private readonly bool _filtrarInativo;

        public VeiculoEmpresa VeiculoSelecionado => Selecionado;

        public FormSelecionarVeiculoEmpresa(bool filtrarInativo = false)
            : base("Selecionar Veículo")
        {
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<VeiculoEmpresa> Carregar()
        {
            return new VeiculoEmpresa().GetLista(ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa, _filtrarInativo)?.OrderBy(n => n.Placa);
        }

        protected override object Linha(VeiculoEmpresa item)
        {
            return new { item.Placa, item.Marca, item.Modelo, item.Cor, item.UF, item.Inativo };
        }
    }
}
