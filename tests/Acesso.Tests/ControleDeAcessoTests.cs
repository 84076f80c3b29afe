using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Model.ControleDeAcessos;
using Xunit;

namespace Acesso.Tests
{
    /// <summary>
    /// Profiles and permissions as the program loads them into CarregarAcessos (the database is
    /// not reachable here: with no company selected no audit row is written).
    /// </summary>
    public class ControleDeAcessoTests
    {
        public ControleDeAcessoTests()
        {
            CarregarAcessos.AcessosDoSistema = new List<Acessos>
            {
                new Acessos { idAcessos = "A1", CodigoAcesso = "CANCELAR_VENDA", DescricaoAcesso = "Cancelar venda", Bloquear = true },
                new Acessos { idAcessos = "A2", CodigoAcesso = "ABRIR_GAVETA", DescricaoAcesso = "Abrir gaveta" },
                new Acessos { idAcessos = "A3", CodigoAcesso = "DESCONTO", DescricaoAcesso = "Desconto acima do limite", Bloquear = true, PedeSenha = true },
                new Acessos { idAcessos = "A4", CodigoAcesso = "TelaEstoque", DescricaoAcesso = "Estoque", Bloquear = true },
            };
            CarregarAcessos.PerfisDoSistema = new List<AcessosPerfil>
            {
                new AcessosPerfil { idAcessosPerfil = "P1", Descricao = "CAIXA" },
                new AcessosPerfil { idAcessosPerfil = "P2", Descricao = "GERENTE" },
                new AcessosPerfil { idAcessosPerfil = "P3", Descricao = "ANTIGO", Inativo = true },
            };
            CarregarAcessos.AcessosDoPerfil = new List<AcessosPerfilPermitido>
            {
                new AcessosPerfilPermitido { idAcessosPerfil = "P2", idAcessos = "A1" },
                new AcessosPerfilPermitido { idAcessosPerfil = "P2", idAcessos = "A4" },
                new AcessosPerfilPermitido { idAcessosPerfil = "P3", idAcessos = "A1" },
            };
            CarregarAcessos.UsuariosDosPerfis = new List<AcessosUsuarios>
            {
                new AcessosUsuarios { idUsuario = "CAIXA", idAcessosPerfil = "P1" },
                new AcessosUsuarios { idUsuario = "GERENTE", idAcessosPerfil = "P2" },
                new AcessosUsuarios { idUsuario = "ANTIGO", idAcessosPerfil = "P3" },
                new AcessosUsuarios { idUsuario = "EX", idAcessosPerfil = "P2", Inativo = true },
                new AcessosUsuarios { idUsuario = "DOIS", idAcessosPerfil = "P2" },
                new AcessosUsuarios { idUsuario = "DOIS", idAcessosPerfil = "P1" },
            };
            CarregarAcessos.Carregado = true;
        }

        private static bool Responder(string titulo, string aviso)
        {
            var negado = Dialogos.Aberto(titulo);
            if (negado == null) return false;
            Assert.Contains(Dialogos.Todos(negado), c => c is Label && c.Text == aviso);
            Dialogos.Todos(negado).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            return true;
        }

        [Fact]
        public void PerfilComOAcessoLiberaESemEleRecusa()
        {
            Assert.True(ValidarAcesso.Validar("A1", "GERENTE"));
            Assert.False(ValidarAcesso.Validar("A1", "CAIXA"));
            Assert.False(ValidarAcesso.Validar("A1", "SEM_PERFIL"));
        }

        [Fact]
        public void PerfilOuVinculoInativoNaoLiberaESegundoPerfilNaoDesfazALiberacao()
        {
            // P3 grants A1 but is inactive; EX's link to P2 is inactive.
            Assert.False(ValidarAcesso.Validar("A1", "ANTIGO"));
            Assert.False(ValidarAcesso.Validar("A1", "EX"));
            // DOIS is in P2 (grants) and then in P1 (does not).
            Assert.True(ValidarAcesso.Validar("A1", "DOIS"));
        }

        [Fact]
        public void FuncaoBloqueadaSemPermissaoAvisaERecusa()
        {
            CarregarAcessos.IdUsuarioLogado = "CAIXA";
            bool avisado = false;
            var liberado = Dialogos.Responder(() => ValidarAcesso.ValidarFuncao("CANCELAR_VENDA", "venda 12"),
                () => avisado = Responder("Você não tem permissão para executar essa função no sistema!", "Cancelar venda"));
            Assert.False(liberado);
            Assert.True(avisado);

            // Free and unknown functions pass without a window; the manager may cancel.
            Assert.True(ValidarAcesso.ValidarFuncao("ABRIR_GAVETA", null));
            Assert.True(ValidarAcesso.ValidarFuncao("NAO_CADASTRADA", null));
            CarregarAcessos.IdUsuarioLogado = "GERENTE";
            Assert.True(ValidarAcesso.ValidarFuncao("CANCELAR_VENDA", null));
        }

        [Fact]
        public void SenhaDoSupervisorNaoConfirmadaRecusa()
        {
            CarregarAcessos.IdUsuarioLogado = "GERENTE";
            int passo = 0;
            var liberado = Dialogos.Responder(() => ValidarAcesso.ValidarFuncao("DESCONTO", "item 3"), () =>
            {
                var tela = Dialogos.Aberto("Autenticação");
                if (tela == null) return false;
                var caixas = Dialogos.Todos(tela).OfType<TextBox>().ToList();
                var botoes = Dialogos.Todos(tela).OfType<Button>().ToList();
                if (passo++ == 0)
                {
                    // The login can't be checked (no database): the prompt stays open.
                    caixas.ForEach(c => c.Text = "gerente");
                    botoes.First(b => b.Text == "Confirmar").PerformClick();
                    Assert.True(tela.Visible);
                    return false;
                }
                botoes.First(b => b.Text == "Cancelar").PerformClick();
                return true;
            });
            Assert.False(liberado);
            Assert.Equal(2, passo);
        }

        [Fact]
        public void TelaBloqueadaSoAbreParaQuemTemOAcesso()
        {
            CarregarAcessos.IdUsuarioLogado = "CAIXA";
            Form tela = null;
            bool avisado = false;
            var aberta = Dialogos.Responder(() => (tela = new Form { AccessibleName = "TelaEstoque", Text = "Estoque" }).ValidarForm(),
                () => avisado = Responder("Você não tem permissão para acessar esta parte do sistema!", "Estoque"));
            Assert.False(aberta);
            Assert.True(avisado);
            Assert.False(tela.Visible);

            CarregarAcessos.IdUsuarioLogado = "GERENTE";
            Assert.True(Dialogos.Responder(() =>
            {
                using (var permitida = new Form { AccessibleName = "TelaEstoque", Text = "Estoque" })
                    return permitida.ValidarForm() && permitida.Visible;
            }, () => true));
        }
    }
}
