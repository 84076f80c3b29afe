// A saved commission profile picked in the profile register's search (OBTETIX.Telas FormCadastroPerfilComissao's
// Selecionar: FormPesquisaPerfilComissao), loaded with its products, seller and bands, changed and saved again.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBTETIX.Conexao;
using OBTETIX.Model.Comissao;
using OBTETIX.Model.Configuracao;
using OBTETIX.SharedModel.Comissao;
using OBTETIX.Telas.TelaComissao;
using Xunit;

namespace Retaguarda.Tests
{
    public class ComissaoPerfilEdicaoTests : IDisposable
    {
        public ComissaoPerfilEdicaoTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        [Fact]
        public void PerfilEscolhidoNaPesquisaCarregaGanhaFaixaEFicaInativo()
        {
            // A profile as the register saves it: one product, the logged-in seller, one band.
            var batom = Dados.Produto("VITRINE BATOM", 30m, "2000000000206");
            var salvo = new ComissaoPerfil
            {
                Nome = "PERFIL DA VITRINE", DataCadastro = DateTime.Now, PagarComissao = ComissaoTipoPagamento.NaVenda,
                idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, PagarPromocao = false,
            }.Post();
            new ComissaoProduto { idComissaoPerfil = salvo.idComissaoPerfil, idProduto = batom.Produto.IdProduto, idEmpresa = salvo.idEmpresa }.Post();
            new ComissaoUsuario { idComissaoPerfil = salvo.idComissaoPerfil, idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario }.Post();
            new ComissaoFaixaDesconto { idComissaoPerfil = salvo.idComissaoPerfil, DescontoDe = 0, DescontoAte = 10, Percentual = 10 }.Post();

            var lista = Tela.Abrir(() => new FormListaComissao());
            Tela.Clicar(lista, "buttonSelecionar");
            var perfil = (FormCadastroPerfilComissao)Tela.Janela<FormCadastroPerfilComissao>();
            Tela.Clicar(perfil, "buttonSelecionar");
            Tela.Pesquisar("PERFIL DA VITRINE");
            Tela.Esperar(() => Tela.Controle<TextBox>(perfil, "textBoxDescricao").Text == "PERFIL DA VITRINE", "perfil carregado");
            Assert.Equal((1, 1, 1), Tela.Ui(() => (perfil.ProdutosSelecionados.Count, perfil.UsuariosComissao.Count, perfil.FaixasDesconto.Count)));

            Tela.Clicar(perfil, "buttonAddFaixa");
            Tela.Ui(() => Tela.Controle<ToggleSwitch>(perfil, "toggleSwichInativo").IsOn = false);
            Tela.Clicar(perfil, "buttonSalvar");
            Assert.Equal("Salvo com sucesso!", Tela.Responder());

            var gravado = Conexao.Query<ComissaoPerfil>("SELECT * FROM ComissaoPerfil WHERE Nome = 'PERFIL DA VITRINE'").Single();
            Assert.Equal((salvo.idComissaoPerfil, true), (gravado.idComissaoPerfil, gravado.Inativo));
            var faixas = Conexao.Query<ComissaoFaixaDesconto>("SELECT * FROM ComissaoFaixaDesconto WHERE idComissaoPerfil = @id ORDER BY DescontoDe", new { id = salvo.idComissaoPerfil }).ToList();
            Assert.Equal(new[] { "0,00-10,00:10,00", "10,01-20,00:9,00" }, faixas.Select(f => $"{f.DescontoDe:0.00}-{f.DescontoAte:0.00}:{f.Percentual:0.00}".Replace('.', ',')));
            Assert.Equal(1, Conexao.Query<int>("SELECT COUNT(*) FROM ComissaoProduto WHERE idComissaoPerfil = @id AND Inativo = 0", new { id = salvo.idComissaoPerfil }).Single());
        }
    }
}
