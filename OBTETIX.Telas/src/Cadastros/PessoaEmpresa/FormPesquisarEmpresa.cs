using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.PessoaEmpresa
{
    /// <summary>
    /// Company picker. filtrarInativo leaves out inactive companies,
    /// idEmpresaIgnorar leaves out one company (e.g. the origin of a transfer) and multiplos lets
    /// several be checked.
    /// </summary>
    public class FormPesquisarEmpresa : FormPesquisaLista<EmpresaSelecionada>
    {
        private readonly bool _filtrarInativo;
        private readonly string _idEmpresaIgnorar;

        public EmpresaSelecionada EmpresaSelecionada => Selecionado;
        public List<EmpresaSelecionada> EmpresasSelecionadas => Selecionados;

        public FormPesquisarEmpresa(bool filtrarInativo, string idEmpresaIgnorar = null, bool multiplos = false)
            : base("Pesquisar Empresa", multiplos)
        {
            _filtrarInativo = filtrarInativo;
            _idEmpresaIgnorar = idEmpresaIgnorar;
        }

        protected override IEnumerable<EmpresaSelecionada> Carregar()
        {
            return new EmpresaSelecionada().GetListaEmpresa()?
                .Where(n => n.IdEmpresa != _idEmpresaIgnorar && !(_filtrarInativo && n.Empresa.Inativo));
        }

        protected override object Linha(EmpresaSelecionada item)
        {
            return new { item.Filial, Razao = item.pessoa?.RazaoSocial, Fantasia = item.pessoa?.NomeFantasia, CNPJ = item.pessoa?.CNPJ_CPF };
        }
    }
}
