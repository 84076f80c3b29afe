using OBTETIX.Model.Pessoa;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros
{
    /// <summary>
    /// Picks the branch an import goes to, out of the companies' people given.
    /// </summary>
    public class FormSelecionarEmpresa : FormPesquisaLista<Model.Pessoa.Pessoa>
    {
        private readonly List<Model.Pessoa.Pessoa> _empresas;

        public Empresa empresaSelecionada { get; private set; }

        public FormSelecionarEmpresa(List<Model.Pessoa.Pessoa> empresas)
            : base("Selecionar Filial")
        {
            _empresas = empresas;
        }

        protected override IEnumerable<Model.Pessoa.Pessoa> Carregar()
        {
            return _empresas?.OrderBy(n => n.RazaoSocial);
        }

        protected override object Linha(Model.Pessoa.Pessoa item)
        {
            return new { Razao = item.RazaoSocial, Fantasia = item.NomeFantasia, CNPJ = item.CNPJ_CPF };
        }

        protected override void Selecionou()
        {
            empresaSelecionada = new Empresa().Get().FirstOrDefault(n => n.IdPessoa == Selecionado.IdPessoa);
        }
    }
}
