using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ControleDeAcesso.Telas;
using OBTETIX.ControleDeAcesso.Telas.Pesquisas;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.Usuario;
using Xunit;

namespace Registros.Tests
{
    /// <summary>
    /// Access profiles (OBTETIX.ControleDeAcesso FormAdministrarPerfil, FormCadastrarPerfil) and users (OBTETIX.Telas CadastroDeUsuario), as the
    /// back-office menu opens them, on the replacement.
    /// </summary>
    public class UsuariosEPerfisTests : System.IDisposable
    {
        public UsuariosEPerfisTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static int Linha(GridView view, System.Func<object, bool> condicao) => Tela.Ui(() =>
            Enumerable.Range(0, view.RowCount).First(i => condicao(view.GetRow(i))));

        private static string CriarPerfil(Form adm, string descricao)
        {
            Tela.Clicar(adm, "ButtonCadastrarPerfil");
            var cad = Tela.Janela<FormCadastrarPerfil>();
            Tela.Texto(cad, "TxtBoxDescricao", descricao);
            Tela.Clicar(cad, "BtnSalvarPerfil");
            var resposta = Tela.Responder();
            Tela.Fechou(cad);
            return resposta;
        }

        [Fact]
        public void PerfilCriadoComAcessoEUsuarioPassaAValerDepoisDeSalvo()
        {
            // The start's access sync, run again as the next start runs it: each access keeps its own row and description.
            new Acessos().ValidarAcessos();
            var catalogo = new Acessos().Get();
            Assert.Equal("Cadastro de Médico", catalogo.Single(a => a.CodigoAcesso == "CAD-MEDICO").DescricaoAcesso);
            Assert.Equal("Cadastro de Médico - Inativar", catalogo.Single(a => a.CodigoAcesso == "CAD-MEDICO-INATIVAR").DescricaoAcesso);

            var adm = Tela.Abrir(() => new FormAdministrarPerfil(null));
            // An empty description and one already taken are refused on the profile's own screen.
            Tela.Clicar(adm, "ButtonCadastrarPerfil");
            var cad = Tela.Janela<FormCadastrarPerfil>();
            Tela.Clicar(cad, "BtnSalvarPerfil");
            Tela.Esperar(() => Tela.Erro(cad, "LabelDescricao") == "Preencha este campo", "vazio");
            Tela.Texto(cad, "TxtBoxDescricao", "ADM");
            Tela.Clicar(cad, "BtnSalvarPerfil");
            Tela.Esperar(() => Tela.Erro(cad, "LabelDescricao") == "Perfil já cadastrado!", "duplicado");
            Tela.Fechar(cad);
            Assert.Equal("Perfil cadastrado com sucesso!", CriarPerfil(adm, "ESTOQUISTA"));

            var perfis = Tela.Campo<GridView>(adm, "GridViewPerfisDeAcesso");
            // The profile picked in the list, as the screen shows it once its grid is bound again.
            Tela.Esperar(() =>
            {
                if (!Tela.Ui(() => Enumerable.Range(0, perfis.RowCount).Any(i => ((AcessosPerfil)perfis.GetRow(i)).Descricao == "ESTOQUISTA"))) return false;
                Tela.Ui(() => perfis.FocusedRowHandle = Linha(perfis, p => ((AcessosPerfil)p).Descricao == "ESTOQUISTA"));
                System.Threading.Thread.Sleep(200);
                return Tela.Controle<Control>(adm, "LabelPerfilSelecionado").Text == "ESTOQUISTA";
            }, "perfil escolhido");
            Tela.Texto(adm, "TextBoxFiltroAcessosDoSistema", "CADASTRO DE PRODUTO");
            var sistema = Tela.Campo<GridView>(adm, "GridViewAcessosDoSistema");
            // Two accesses whose switches are on, ticked together: ticking changes none of their switches.
            Tela.Marcar(sistema, a => ((Acessos)a).CodigoAcesso == "CAD-PROD-PRECO-FILIAL");
            Tela.Marcar(sistema, a => ((Acessos)a).CodigoAcesso == "CAD-PROD-ESTOQUE-FILIAL");
            Assert.All(CarregarAcessos.AcessosDoSistema.Where(a => a.CodigoAcesso == "CAD-PROD-PRECO-FILIAL" || a.CodigoAcesso == "CAD-PROD-ESTOQUE-FILIAL"),
                a => Assert.True(a.Bloquear && a.PedeSenha && a.PermitirToken, a.CodigoAcesso));
            Tela.Marcar(sistema, a => ((Acessos)a).CodigoAcesso == "CAD-PROD");
            Tela.Clicar(adm, "ButtonIncluirAcessos");
            Tela.Clicar(adm, "ButtonAddUsuario");
            var sel = Tela.Janela<FormSelecionarUsuarios>();
            var usuarios = Tela.Campo<GridView>(sel, "gridViewUsuarios");
            Tela.Marcar(usuarios, u => ((PessoaUsuario)u).Login == Testes.Comum.Sistema.Login);
            Tela.Clicar(sel, "BtnPesquisar");
            Tela.Fechou(sel);
            // The profile takes the users once the dialog has returned: its users' grid shows them.
            var doPerfil = Tela.Campo<GridView>(adm, "GridViewUsuariosDoPerfil");
            Tela.Esperar(() => Tela.Ui(() => doPerfil.RowCount > 0), "usuário no perfil");
            Tela.Clicar(adm, "BtnSalvarProduto");
            Assert.Equal("Salvar alterações?", Tela.Responder("Sim"));
            Assert.Equal("Alterações salvas com sucesso!", Tela.Responder());

            var perfil = new AcessosPerfil().GetDescricao("ESTOQUISTA");
            var acesso = new Acessos().Get().Single(a => a.CodigoAcesso == "CAD-PROD");
            Assert.Contains(new AcessosPerfilPermitido().Get(), p => p.idAcessosPerfil == perfil.idAcessosPerfil && p.idAcessos == acesso.idAcessos && !p.Inativo);
            Assert.Contains(new AcessosUsuarios().Get(), u => u.idAcessosPerfil == perfil.idAcessosPerfil && !u.Inativo);
        }

        [Fact]
        public void UsuarioCadastradoPesquisadoAlteradoEInativado()
        {
            var cad = Tela.Abrir(() => new CadastroDeUsuario(false, false));
            // Mistakes the screen checks: a wrong CPF, no name, a short login, no password; no city opens its search.
            Tela.Texto(cad, "maskedTextBoxCNPJ", "11111111111");
            Tela.Texto(cad, "textBoxLogin", "AB");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Selecione a cidade!", Tela.Responder());
            var cidade = Tela.Janelas("Pesquisar Município");
            Tela.Ui(() => cidade.Close());
            Tela.Esperar(() => Tela.Erro(cad, "LabelLogin") != "", "erros");
            Assert.Equal("CPF Inválido", Tela.Erro(cad, "labelCNPJCPF"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "labelRazao"));
            Assert.StartsWith("O login deve conter no mínimo 3 caracteres", Tela.Erro(cad, "LabelLogin"));
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelSenha"));

            Tela.Texto(cad, "maskedTextBoxCNPJ", "11144477735");
            Tela.Texto(cad, "textBoxRazaoSocial", "CARLA MENDES");
            Tela.Texto(cad, "textBoxNomeFantasia", "CARLA");
            Tela.Texto(cad, "textBoxLogin", "CARLA");
            Tela.Texto(cad, "textBoxSenha", "321");
            Tela.Clicar(cad, "ButtonPesquisarMunicipio");
            Tela.Pesquisar("NITER");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxMunicipios").Text == "Niterói", "cidade");
            // The profile ticked in its search; the screen shows it once the search is closed (ticked again if the
            // search's list was bound again under the tick).
            Tela.Esperar(() =>
            {
                Tela.Clicar(cad, "buttonSelecionarPerfil");
                var pesquisaPerfil = Tela.Janela<FormPesquisarPerfil>();
                Tela.Marcar(Tela.Campo<GridView>(pesquisaPerfil, "GridViewPerfisDeAcesso"), p => ((AcessosPerfil)p).Descricao == "ADM");
                Tela.Ui(() => pesquisaPerfil.Close());
                Tela.Fechou(pesquisaPerfil);
                return Tela.Controle<Control>(cad, "textBoxPerfilSelecionado").Text == "ADM";
            }, "perfil do usuário");
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Usuário cadastrado com sucesso!", Tela.Responder());

            var salvo = new PessoaUsuario().GetLoginSenha("CARLA", "321");
            Assert.NotNull(salvo);
            Assert.Equal("111.444.777-35", new Pessoa().GetId(salvo.IdPessoa).CNPJ_CPF);
            Assert.Single(new AcessosUsuarios().Get(salvo.IdUsuario), u => !u.Inativo);

            // Found again through its search: its profile comes with it; the password changed; inactivated.
            Tela.Clicar(cad, "BtnPesquisarUsuario");
            Tela.Pesquisar("CARLA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxLogin").Text == "CARLA", "pesquisado");
            Assert.Equal("ADM", Tela.Controle<Control>(cad, "textBoxPerfilSelecionado").Text);
            Tela.Texto(cad, "textBoxSenha", "654");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "checkBoxInativo").IsOn = false);
            Tela.Chamar(cad, "checkBoxInativo_Validating", new System.ComponentModel.CancelEventArgs());
            Tela.Autorizar();
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Usuário atualizado com sucesso!", Tela.Responder());
            var alterado = new PessoaUsuario().Get(salvo.IdUsuario).Single();
            Assert.True(alterado.Inativo);
            Assert.Null(new PessoaUsuario().GetLoginSenha("CARLA", "654"));

            // Shown as inactive when found again.
            Tela.Clicar(cad, "BtnPesquisarUsuario");
            Tela.Pesquisar("CARLA");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxLogin").Text == "CARLA", "pesquisado");
            Assert.False(Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "checkBoxInativo").IsOn));
            Tela.Fechar(cad);
        }

        [Fact]
        public void PrimeiroUsuarioNaoPodeSerInativado()
        {
            // No active user: the screen opens to register the first one, who must stay active.
            var ativos = Conexao.Query<string>("SELECT IdUsuario FROM PessoaUsuario WHERE Inativo = 0").ToList();
            Conexao.Execute("UPDATE PessoaUsuario SET Inativo = 1");
            try
            {
                var cad = Tela.Abrir(() => new CadastroDeUsuario(false, false));
                Assert.True(Tela.Ui(() => Tela.Controle<Label>(cad, "LabelPrimeiroUsuario").Visible));
                Assert.True(Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "checkBoxInativo").IsOn));
                Assert.False(Tela.Ui(() => Tela.Controle<ToggleSwitch>(cad, "checkBoxInativo").Enabled));
                Tela.Fechar(cad);
            }
            finally
            {
                Conexao.Execute("UPDATE PessoaUsuario SET Inativo = 0 WHERE IdUsuario IN @ativos", new { ativos });
            }
        }
    }
}
