using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Comercio.Telas.PDV.NewPDV;
using NFe.Classes.Informacoes.Pagamento;
using OBTETIX.Conexao;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using Testes.Comum;
using Xunit;

namespace Comercio.Tests
{
    /// <summary>
    /// The start's own routines on an empty database (Comercio FormPdv's load, up to the licence check), through the
    /// SQL Server replacement: the company and its version record, the first user logged in, the default records.
    /// </summary>
    public class SistemaTests
    {
        [Fact]
        public void PartidaDeixaEmpresaUsuarioECadastrosPadrao()
        {
            Sistema.Iniciar();
            var empresa = ConfiguracaoSistema.EmpresaSelecionada;
            Assert.Equal(Sistema.Cnpj, empresa.pessoa.CNPJ_CPF);
            Assert.Equal("RJ", empresa.PessoaEndereco.UF);
            Assert.Equal(empresa.Empresa.IdEmpresa, new VersaoSistema().Get().Single().idEmpresa);
            Assert.Equal(Sistema.Login, ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Login);

            foreach (var tabela in new[] { "Municipios", "Aliquotainterestadual", "FinanceiroMovimentoTipo", "ProdutoEnquadramentoIPI",
                "ProdutoUnidade", "Banco", "ConfiguracaoGeralSistema", "Acessos", "AcessosPerfilPermitido", "AcessosUsuarios",
                "FrmPagamento", "CartaoBandeira", "ProdutoCFOP", "ProdutoImposto", "ImpostosIBPT", "PlanoDeContas", "StatusProducao", "Terminais" })
                Assert.True(Conexao.Query<int>($"SELECT COUNT(*) FROM {tabela}").Single() > 0, tabela);
            // A payment form for each of the invoice library's, then the O.S. deposit and PicPay.
            Assert.Equal(Enum.GetValues(typeof(FormaPagamento)).Length + 2, Conexao.Query<int>("SELECT COUNT(*) FROM FrmPagamento").Single());
        }

        [Fact]
        public void NcmVazioComCfopCadastradoRecebeONcmPadrao()
        {
            Sistema.Iniciar();
            Conexao.Execute("DELETE FROM ProdutoNCM");
            // FormPdv's start check of the default taxes; it uses nothing of the form's.
            var pdv = FormatterServices.GetUninitializedObject(typeof(FormPdv));
            GC.SuppressFinalize(pdv);
            typeof(FormPdv).GetMethod("ValidarImpostos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pdv, null);
            Assert.True(Conexao.Query<int>("SELECT COUNT(*) FROM ProdutoNCM").Single() > 0);
        }
    }
}
