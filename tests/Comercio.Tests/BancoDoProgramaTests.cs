using System;
using System.Linq;
using System.Runtime.Serialization;
using OBTETIX.Conexao;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using Testes.Comum;
using Xunit;

namespace Comercio.Tests
{
    /// <summary>
    /// The databases that the start makes on an empty server (Comercio Util.ValidarBancoExiste and
    /// ValidarVersaoBancodeDados through the SQL Server replacement) hold what the code writes.
    /// </summary>
    public class BancoDoProgramaTests
    {
        // The tables of Comercio that the code saves through OBTETIX.Conexao Conexao.Insert/Update, each with its model
        // class, and after ':' the columns that the code's Insert leaves out.
        private static readonly string[] TabelasDoCodigo = @"
            AcertoFiscalProdutos Acessos AcessosAuditoria AcessosPerfil AcessosPerfilPermitido AcessosUsuarios
            AlertaFiscalProdutos Aliquotainterestadual AudittarProdutos Banco Beneficios BeneficiosClientes
            BeneficiosConvenios BeneficiosEmpresas BeneficiosProdutos Caixa CartaoBandeira
            CartaoBandeiraPagamento Cheque ClienteNFceVenda ClientePBM CodigosFornecedor Colecao
            ComissaoFaixaDesconto ComissaoPaga ComissaoPerfil ComissaoProduto ComissaoUsuario ComplementoNFeProc
            ComplementoNFeProcItens ConfiguracaoPBM Conta:NomeBanco ContaMovimentacao:RazaoSocial:ORIGEMDESC
            Contagem ContagemItem ContasAPagar ConvenioPBM DevolucaoNF DevolucaoNFItem
            EmailEnviadosContabilidade EntradaNF EntradaNFItem EntregaProdutos Entregas EntregasVendas
            EtiquetaLayout EtiquetaLayoutLinhas FinanceiroMovimento:idFormaPagamento:ContasMovimentacao
            FinanceiroMovimentoTipo FinanceiroPagamento FrmPagamento Imagens ImpostoAliquotainterestadual
            ImpostoBeneficio InformacoesAdicionais Kit LayoutDashBoard LayoutPivot MedicoPBM Municipios
            NFeAvulsaNFeProc NFeAvulsaNFeProcItens OrdemDeServico
            OrdemDeServicoProduto:TextoAcrescimoDesconto:TextoQuantidade OrdemDeServicoProdutoServico
            OrdemDeServicoSinal PessoaMedico PessoaTransportadora PessoaTransportadoraVeiculo PessoaUsuario
            PlanoDeContas PlanoDeContasDetalhe Produto ProdutoANP ProdutoCEST ProdutoCFOP ProdutoChamada
            ProdutoColecao ProdutoEan ProdutoEnquadramentoIPI ProdutoFabricante ProdutoGaleriaFoto ProdutoGrade
            ProdutoGradeColuna ProdutoGradeLinha ProdutoGradeTipo ProdutoGrupo ProdutoImposto
            ProdutoImpostoEmpresa ProdutoLocalizacao ProdutoNCM ProdutoPreco ProdutoQtd ProdutoReferencia
            ProdutoServico ProdutoSubGrupo ProdutoUnidade Promocao PromocaoEmpresa PromocaoFormaPagamento
            PromocaoItens ProprietarioVeiculo ReceitaPBM Relatorio RelatorioGrupo RelatorioSubGrupo Seguradora
            ServidoresIntegracao SugestaoCompra SugestaoCompraEmpresa SugestaoCompraItens Terminais
            Transferencia TransferenciaItens TransportadoraCondutor Troca TrocaItens VeiculoEmpresa Vendas
            VendasCanceladas VendasCondicional VendasCrediario VendasCrediarioItens VendasEntrega
            VendasInformacoesAdicionais VendasItens VendasNFeProc:XMLNFeProc VendasNFeProcEvento VendasNumero
            VendasNumeroInutilizado VendasPBM VendasPBMProduto VendasPBMReceita VendasPicPay VendasPreVenda
            VendasRecarga VendasTef VendasValePresente VendasValeTroca VersaoSistema
            VolumeTransportadoraNumeroLacre VolumeTransportadoraVendas".Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

        [Fact]
        public void CadaTabelaTemAsColunasQueOInsertDoCodigoGrava()
        {
            BancoDoPrograma.Criar();
            var tipos = typeof(SchemaTabelas).Assembly.GetTypes();
            var faltando = TabelasDoCodigo.SelectMany(item =>
            {
                string tabela = item.Split(':')[0];
                var modelo = FormatterServices.GetUninitializedObject(tipos.Single(t => t.Name == tabela));
                string insert = Conexao.StringInsert(modelo, tabela, "Comercio", item.Split(':').Skip(1).ToArray());
                string colunas = insert.Substring(insert.IndexOf('(') + 1, insert.IndexOf(')') - insert.IndexOf('(') - 1);
                var doBanco = new SchemaTabelas().Tabela(tabela);
                return colunas.Split(',').Where(c => !doBanco.Any(s => s.column_name.Equals(c))).Select(c => tabela + "." + c);
            }).ToList();
            Assert.Empty(faltando);
        }

        [Fact]
        public void VersaoGravadaNaPrimeiraPartida()
        {
            BancoDoPrograma.Criar();
            var versao = new VersaoSistema().Get().Single();
            Assert.Equal(System.Windows.Forms.Application.ProductVersion, versao.VersaoAtualBancoDeDados);
            Assert.Equal(new[] { "IntegracaoComandos", "IntegracaoComandosRecebidos" },
                Conexao.Query<string>("SELECT TABLE_NAME FROM IntegracaoPDV.INFORMATION_SCHEMA.TABLES ORDER BY 1"));
        }
    }
}
