/*
 * Holds the operator login and a coupon number generated through VendasTef at construction. The
 * constructor reads ConfiguracaoSistema.UsuarioLogado, so a user must be logged in first.
 */
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel;

namespace OBTETIX.Tef.Model
{
    public class InformarcaoTransacaoTef
    {
        public string Operador { get; set; }
        public string SerieCupom { get; set; }
        public string NumeroCupom { get; set; }

        public InformarcaoTransacaoTef(SharedModel.SharedCartaoBandeira.TipoMovimentoPDV Tipo)
        {
            Operador = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Login;
            NumeroCupom = new VendasTef().GerarIdentificador();
        }
    }
}
