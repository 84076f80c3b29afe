using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros.Impostos.Beneficio
{
    /// <summary>
    /// Tax benefit picker: with an ICMS CST, only the benefits of the company's state that allow
    /// that CST (e.g. "00" reads column cst00); with none, every benefit.
    /// </summary>
    public class FormPesquisaBeneficio : FormPesquisaLista<ImpostoBeneficio>
    {
        private readonly string _cstIcms;

        public ImpostoBeneficio BeneficioSelecionado => Selecionado;

        public FormPesquisaBeneficio(string cstIcms)
            : base("Pesquisar Benefício Fiscal")
        {
            _cstIcms = cstIcms;
        }

        protected override IEnumerable<ImpostoBeneficio> Carregar()
        {
            if (string.IsNullOrEmpty(_cstIcms) || _cstIcms.Length < 2)
                return new ImpostoBeneficio().Get();
            var cst = "cst" + _cstIcms.Substring(_cstIcms.Length - 2, 2);
            return new ImpostoBeneficio().GetCst(cst, ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF);
        }

        protected override object Linha(ImpostoBeneficio item)
        {
            return new { Codigo = item.codigo, Descricao = item.descricao, UF = item.Estado };
        }
    }
}
