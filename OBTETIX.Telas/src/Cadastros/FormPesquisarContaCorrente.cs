using OBTETIX.Model.Cheques;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Telas.Cadastros
{
    /// <summary>
    /// Bank account picker; idBanco lists only that bank's accounts and filtrarInativo leaves out
    /// the inactive ones.
    /// </summary>
    public class FormPesquisarContaCorrente : FormPesquisaLista<Conta>
    {
        private readonly string _idBanco;
        private readonly bool _filtrarInativo;

        public Conta ContaSelecionada => Selecionado;

        public FormPesquisarContaCorrente(string idBanco = null, bool filtrarInativo = false)
            : base("Pesquisar Conta Corrente")
        {
            _idBanco = idBanco;
            _filtrarInativo = filtrarInativo;
        }

        protected override IEnumerable<Conta> Carregar()
        {
            return new Conta().Get()?
                .Where(n => (string.IsNullOrEmpty(_idBanco) || n.IdBanco == _idBanco) && !(_filtrarInativo && n.Inativo))
                .OrderBy(n => n.Nome);
        }

        protected override object Linha(Conta item)
        {
            return new { item.Nome, Banco = item.NomeBanco, item.Agencia, Conta = $"{item.Numero}-{item.Digito}", item.Inativo };
        }
    }
}
