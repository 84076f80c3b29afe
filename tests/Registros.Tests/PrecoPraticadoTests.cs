// Practised prices: the price table by product group (OBTETIX.Telas FormCadastroPrecoPraticado, opened from
// the client's register), given to a client and to an agreement, and taken by the PDV's sale (ControleVenda), on
// the replacement.
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.NoDB.PrecoNoDb;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadConvenio;
using OBTETIX.Telas.Cadastros.CadPrecoPraticado;
using OBTETIX.Telas.Util;
using Xunit;

namespace Registros.Tests
{
    public class PrecoPraticadoTests : IDisposable
    {
        public PrecoPraticadoTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        private static readonly object _trava = new object();

        /// <summary>Two groups with a product each (price 10.00 and 4.00), saved through the program's models.</summary>
        private static string[] Produtos()
        {
            lock (_trava)
            {
                var ids = Conexao.Query<string>("SELECT IdProduto FROM Produto WHERE Descricao IN ('SUCO DE UVA 1L','SABAO EM PO 1KG') ORDER BY Descricao DESC").ToList();
                if (ids.Count == 2) return ids.ToArray();
                var unidade = new ProdutoUnidade().Get(null).First();
                foreach (var (grupo, descricao, venda) in new[] { ("BEBIDAS DA TABELA", "SUCO DE UVA 1L", 10m), ("LIMPEZA DA TABELA", "SABAO EM PO 1KG", 4m) })
                {
                    var g = new ProdutoGrupo { Descricao = grupo }.Post();
                    var produto = new Produto { Descricao = descricao, DataCadastro = DateTime.Now, idProdutoUnidade = unidade.idProdutoUnidade, idGrupo = g.idGrupo };
                    produto.Post();
                    new ProdutoPreco { IdProduto = produto.IdProduto, IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, PrecoVenda = venda, PrecoCusto = venda / 2, PrecoCompra = venda / 2 }.Post();
                }
                return Produtos();
            }
        }

        /// <summary>A table saved through the models, as its screen saves it: (group, percent, surcharge).</summary>
        private static PessoaClientePreco Tabela(string nome, params (string grupo, decimal percentual, bool acrescimo)[] grupos)
        {
            var tabela = new PessoaClientePreco { Nome = nome, DataCadastro = DateTime.Now }.Post();
            foreach (var (grupo, percentual, acrescimo) in grupos)
                new PessoaClientePrecoGrupo { idPessoaClientePreco = tabela.idPessoaClientePreco, idGrupo = Grupo(grupo), Percentual = percentual, Acrescimo = acrescimo }.Post();
            return tabela;
        }

        private static string Grupo(string descricao) => new ProdutoGrupo().GetLista().First(g => g.Descricao == descricao).idGrupo;

        private static PrecoGrupoSelecionado Linha(GridView grid, string grupo) =>
            Tela.Ui(() => Enumerable.Range(0, grid.RowCount).Select(i => (PrecoGrupoSelecionado)grid.GetRow(i)).First(l => l.Descricao == grupo));

        [Fact]
        public void TabelaComDoisGruposSalvaRelidaEComUmGrupoRemovido()
        {
            Produtos();
            var cliente = Tela.Abrir(() => new CadastroDeCliente(false));
            Tela.Clicar(cliente, "buttonCadastrarPreco");
            var cad = Tela.Janela<FormCadastroPrecoPraticado>();
            // Nothing filled: the name and a group are asked for.
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("Você deve incluir pelo menos um grupo a este cadastro!", Tela.Responder());
            Assert.Equal("Preencha este campo", Tela.Erro(cad, "LabelNome"));

            Tela.Texto(cad, "textBoxNome", "TABELA ATACADO BAIRRO");
            Tela.Clicar(cad, "buttonAddGrupo");
            var pesquisa = Tela.Janelas("Pesquisar Grupo");
            foreach (var grupo in new[] { "BEBIDAS DA TABELA", "LIMPEZA DA TABELA" })
                Tela.Marcar(Tela.Campo<GridView>(pesquisa, "gridViewPesquisa"), l => ((DataRowView)l).Row.ItemArray.Contains(grupo));
            Tela.Clicar(pesquisa, "BtnSelecionar");
            Tela.Fechou(pesquisa);
            var grid = Tela.Campo<GridView>(cad, "gridViewGrupo");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 2, "grupos");
            // No percent yet.
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("Você deve incluir um percentual em todos os grupos selecionados!", Tela.Responder());

            // A discount above 99.99% is refused by the grid's editor; a surcharge is not capped.
            var bebidas = Linha(grid, "BEBIDAS DA TABELA");
            var limpeza = Linha(grid, "LIMPEZA DA TABELA");
            Tela.Ui(() => { bebidas.Acrescimo = false; limpeza.Acrescimo = true; });
            BaseContainerValidateEditorEventArgs Editar(PrecoGrupoSelecionado linha, decimal valor) => Tela.Ui(() =>
            {
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => grid.GetRow(i) == linha);
                grid.FocusedColumn = grid.Columns["Percentual"];
                var e = new BaseContainerValidateEditorEventArgs(valor);
                typeof(FormCadastroPrecoPraticado).GetMethod("gridViewGrupo_ValidatingEditor", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cad, new object[] { grid, e });
                if (e.Valid) linha.Percentual = valor;
                return e;
            });
            var recusado = Editar(bebidas, 150m);
            Assert.False(recusado.Valid);
            Assert.Equal("O valor de desconto não pode ser maior que 99.99%", recusado.ErrorText);
            Assert.True(Editar(bebidas, 12.5m).Valid);
            Assert.True(Editar(limpeza, 150m).Valid);
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("Salvo com sucesso!", Tela.Responder());

            var id = Conexao.Query<string>("SELECT idPessoaClientePreco FROM PessoaClientePreco WHERE Nome = 'TABELA ATACADO BAIRRO'").Single();
            var grupos = Conexao.Query<dynamic>("SELECT g.Descricao, p.Percentual, p.Acrescimo, p.Inativo FROM PessoaClientePrecoGrupo p JOIN ProdutoGrupo g ON g.idGrupo = p.idGrupo WHERE p.idPessoaClientePreco = @id ORDER BY g.Descricao", new { id }).ToList();
            Assert.Equal(new[] { ("BEBIDAS DA TABELA", 12.5m, false), ("LIMPEZA DA TABELA", 150m, true) },
                grupos.Select(g => ((string)g.Descricao, (decimal)g.Percentual, (bool)g.Acrescimo)));

            // Found again with its groups; one group removed.
            Tela.Clicar(cad, "buttonPesquisar");
            Tela.Pesquisar("TABELA ATACADO BAIRRO");
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxCodigo").Text == id, "pesquisada");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 2, "grupos relidos");
            Assert.Equal(12.5m, Linha(grid, "BEBIDAS DA TABELA").Percentual);
            Tela.Ui(() => grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).First(i => ((PrecoGrupoSelecionado)grid.GetRow(i)).Descricao == "LIMPEZA DA TABELA"));
            Tela.Chamar(cad, "RemoverGrupo");
            Tela.Esperar(() => Tela.Ui(() => grid.RowCount) == 1, "grupo removido");
            Tela.Clicar(cad, "buttonSalvar");
            Assert.Equal("Salvo com sucesso!", Tela.Responder());
            var limpezaId = Grupo("LIMPEZA DA TABELA");
            Assert.True(Conexao.Query<bool>("SELECT Inativo FROM PessoaClientePrecoGrupo WHERE idPessoaClientePreco = @id AND idGrupo = @limpezaId", new { id, limpezaId }).Single());
            // The sale no longer finds the removed group.
            Assert.Null(new PessoaClientePrecoGrupo().GetPrecoGrupo(id, limpezaId));
            Tela.Fechar(cad);
        }

        [Fact]
        public void VendaTomaATabelaDoClienteOuADoConvenioPeloCartao()
        {
            var produtos = Produtos();
            ConvenioTests.SegundoCliente();
            Tabela("TABELA DA CLIENTE", ("BEBIDAS DA TABELA", 3m, false));
            Tabela("TABELA DO CONVENIO", ("BEBIDAS DA TABELA", 10m, false), ("LIMPEZA DA TABELA", 25m, true));

            // The client gets her table in her register (tab Preço).
            var cadCliente = Tela.Abrir(() => new CadastroDeCliente(false));
            Tela.Clicar(cadCliente, "BtnPesquisarProduto");
            ClienteTests.PesquisarNoBanco("JOAO CONVENIADO");
            Tela.Esperar(() => Tela.Controle<Control>(cadCliente, "textBoxRazaoSocial").Text == "JOAO CONVENIADO COSTA", "cliente");
            Tela.Clicar(cadCliente, "buttonSelecionarPrecoPraticado");
            Tela.Pesquisar("TABELA DA CLIENTE");
            Tela.Autorizar(2);
            Tela.Esperar(() => Tela.Controle<Control>(cadCliente, "textBoxPrecoPraticado").Text == "TABELA DA CLIENTE", "tabela do cliente");
            Tela.Clicar(cadCliente, "BtnSalvar");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Tela.Fechar(cadCliente);
            // His profile shows the table; a double click opens it in its register.
            var joao = Conexao.Query<string>("SELECT c.IdCliente FROM PessoaCliente c JOIN Pessoa p ON p.IdPessoa = c.IdPessoa WHERE p.CNPJ_CPF = '390.533.447-05'").Single();
            var perfil = Tela.Abrir(() => new FormPerfilCliente(new ClienteSelecionado().Get(joao)));
            var obs = Tela.Campo<GridView>(perfil, "gridViewObs");
            string Obs(int i) => (string)obs.GetRow(i).GetType().GetProperty("Obs").GetValue(obs.GetRow(i));
            Tela.Esperar(() => Tela.Ui(() => Enumerable.Range(0, obs.RowCount).Any(i => Obs(i) == "Preço praticado: TABELA DA CLIENTE")), "tabela no perfil");
            Tela.Ui(() => obs.FocusedRowHandle = Enumerable.Range(0, obs.RowCount).First(i => Obs(i) == "Preço praticado: TABELA DA CLIENTE"));
            Tela.Chamar(perfil, "gridViewObs_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
            var tabela = Tela.Janela<FormCadastroPrecoPraticado>();
            Tela.Esperar(() => Tela.Controle<Control>(tabela, "textBoxNome").Text == "TABELA DA CLIENTE", "tabela aberta");
            Assert.Equal(3m, Linha(Tela.Campo<GridView>(tabela, "gridViewGrupo"), "BEBIDAS DA TABELA").Percentual);
            Tela.Fechar(tabela);
            Tela.Fechar(perfil);

            // The agreement gets the other table in its register, with the client and a card.
            var cad = Tela.Abrir(() => new FormCadastroConvenio(false));
            ConvenioTests.Preencher(cad, "27.865.757/0001-02", "ASSOCIACAO DOS SERVIDORES");
            Tela.Clicar(cad, "buttonSelecionarPrecoPraticado");
            Tela.Pesquisar("TABELA DO CONVENIO");
            Tela.Autorizar(2);
            Tela.Esperar(() => Tela.Controle<Control>(cad, "textBoxPrecoPraticado").Text == "TABELA DO CONVENIO", "tabela do convênio");
            Tela.Clicar(cad, "buttonAdicionarClientes");
            var pesquisa = Tela.Janelas("Pesquisar Cliente");
            Tela.Marcar(Tela.Campo<GridView>(pesquisa, "gridViewPesquisa"), l => (string)((DataRowView)l)["Nome"] == "JOAO CONVENIADO COSTA");
            Tela.Clicar(pesquisa, "BtnSelecionar");
            Tela.Fechou(pesquisa);
            var clientes = Tela.Campo<GridView>(cad, "gridViewClientes");
            Tela.Esperar(() => Tela.Ui(() => clientes.RowCount) == 1, "cliente");
            Tela.Chamar(cad, "gridViewClientes_RowClick", new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0));
            var cartao = Tela.Janela<FormClienteConvenio>();
            Tela.Texto(cartao, "textBoxCartao", "ASSOC-77");
            Tela.Clicar(cartao, "BtnSalvarGrupo");
            Tela.Fechou(cartao);
            Tela.Clicar(cad, "BtnSalvar");
            Assert.Equal("Convênio cadastrado com sucesso!", Tela.Responder());
            Tela.Fechar(cad);

            // The sale, as the PDV's client key calls it, then each item as the PDV adds it.
            (decimal desconto, decimal acrescimo)[] Vender(string busca, bool semConvenio)
            {
                var venda = new VendaCompleta();
                var escolhido = false;
                Tela.Acao(() => escolhido = ControleVenda.SelecionarCliente(venda, false));
                ClienteTests.PesquisarNoBanco(busca);
                if (semConvenio)
                {
                    // Her agreements are offered; none taken.
                    var convenios = Tela.Janelas("Selecionar Convênio");
                    Tela.Ui(() => convenios.Close());
                }
                Tela.Esperar(() => escolhido, "cliente não escolhido");
                return produtos.Select(id => Tela.Ui(() =>
                {
                    var item = new ProdutoSelecionado().GetnaVenda(new Produto().Get(id).First(p => p.IdProduto == id));
                    item.Quantidade = 1;
                    ControleVenda.AplicarCondicoesEspeciais(venda, item);
                    return (item.ValorDesconto, item.ValorAcrescimo);
                })).ToArray();
            }
            // By name, no agreement chosen: her own table (3% off the drink, nothing on the soap).
            Assert.Equal(new[] { (0.30m, 0m), (0m, 0m) }, Vender("JOAO CONVENIADO", true));
            // By the agreement's card: the agreement's table replaces hers (10% off, 25% on).
            Assert.Equal(new[] { (1.00m, 0m), (0m, 1.00m) }, Vender("ASSOC-77", false));
        }

        [Fact]
        public void AcrescimoDaTabelaAplicadoDeNovoNaoSeSoma()
        {
            // The PDV applies the client's table again to the items already sold when a client is chosen again.
            var sabao = Produtos()[1];
            var venda = new VendaCompleta { ClienteSelecionado = new ClienteSelecionado { ClientePreco = Tabela("TABELA DE ACRESCIMO", ("LIMPEZA DA TABELA", 25m, true)) } };
            var item = Tela.Ui(() => new ProdutoSelecionado().GetnaVenda(new Produto().Get(sabao).First(p => p.IdProduto == sabao)));
            item.Quantidade = 1;
            Tela.Ui(() => ControleVenda.AplicarCondicoesEspeciais(venda, item));
            Tela.Ui(() => ControleVenda.AplicarCondicoesEspeciais(venda, item));
            Assert.Equal((0m, 1.00m), (item.ValorDesconto, item.ValorAcrescimo));
        }
    }
}
