using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Conexao;
using OBTETIX.Model;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.NFe_NFCe.NFeAvulsa;
using OBTETIX.Util.Extendidos;
using Xunit;

namespace NotasFiscais.Tests
{
    /// <summary>
    /// A stand-alone NFe made from its list (FormConsultaNFeAvulsa, as the back office's tile opens it): its
    /// "Novo" opens FormNFeAvulsa, which refuses to send without a recipient, then takes the client picked in the
    /// person search and two products from the product search, is authorised by the local tax authority, saved and
    /// listed.
    /// </summary>
    public class NFeAvulsaTests
    {
        public NFeAvulsaTests() => Loja.Preparar();

        /// <summary>A client as its registration screen saves it: person, address (Rio de Janeiro) and client.</summary>
        public static Pessoa Cliente(string nome, string cpf)
        {
            var municipio = new Municipios().GetIdMunicipio(3304557);
            var pessoa = new Pessoa { CNPJ_CPF = cpf, DataCadastro = DateTime.Now, Email = "", InscricaoEstadual = "", NomeFantasia = nome, RazaoSocial = nome, Telefone = "(21) 98888-7777" };
            pessoa.Post(true);
            new PessoaEndereco
            {
                IdPessoa = pessoa.IdPessoa, Logradouro = "RUA DO OUVIDOR", Bairro = "CENTRO", CEP = "20040-030", CodigoMunicipio = municipio.idMunicipio,
                CodigoPais = "1058", Municipio = municipio.NomeMunicipio ?? "", Numero = "50", Pais = "Brasil", UF = municipio.UF, DataCadastro = DateTime.Now,
            }.Post(true);
            new PessoaCliente { IdPessoa = pessoa.IdPessoa, DataCadastro = DateTime.Now, Observacao = "" }.Post();
            return pessoa;
        }

        private static Passo[] AdicionarProduto(string descricao) => new[]
        {
            Tela.Em("FormNFeAvulsa", f => Tela.Chamar(f, "labelAddProd_Click", null, EventArgs.Empty)),
            Tela.Em("FormPesquisarProduto", f =>
            {
                var grade = Loja.Campo<GridView>(f, "gridViewProdutos");
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(i => ((dynamic)grade.GetRow(i)).Descricao == descricao);
                Tela.Clicar(f, "Selecionar");
            }),
        };

        private static readonly object _trava = new object();
        private static string _semDestinatario;
        private static NFeLivreViewModel _emitida;

        /// <summary>
        /// The stand-alone NFe made once through its screens (the correction letter starts from it): the message that
        /// refused it without a recipient, and its row in the list once authorised.
        /// </summary>
        internal static NFeLivreViewModel Emitida()
        {
            lock (_trava)
            {
                if (_emitida != null) return _emitida;
                Loja.Produto("CAFE AVULSA 500G", "7895550003013", 9.10m, 15.90m, 20);
                Loja.Produto("LEITE AVULSA 1L", "7895550003020", 3.20m, 4.50m, 20);
                Cliente("JOAO DESTINATARIO AVULSA", "111.444.777-35");

                List<NFeLivreViewModel> listadas = null;
                Tela.Executar(() => new FormConsultaNFeAvulsa().Abrir(),
                    new[]
                    {
                        Tela.Em("FormConsultaNFeAvulsa", f => Tela.Controle<Button>(f, "buttonNovo").PerformClick()),
                        Tela.Em("FormNFeAvulsa", f => Tela.Controle<Button>(f, "BtnConfirmar").PerformClick()),
                        Tela.Em("selecione o destinatário", f => { _semDestinatario = Tela.Texto(f); Tela.Clicar(f, "OK"); }),
                        // Its answer leaves the recipient's tab with the person search open.
                        Tela.Em("FormPesquisarPessoa", f =>
                        {
                            Tela.Controle<TextBox>(f, "TxtBoxDescricao").Text = "JOAO DESTINATARIO AVULSA";
                            Tela.Clicar(f, "Selecionar");
                        }),
                    }
                    .Concat(AdicionarProduto("CAFE AVULSA 500G"))
                    .Concat(AdicionarProduto("LEITE AVULSA 1L"))
                    .Concat(new[]
                    {
                        Tela.Em("FormNFeAvulsa", f =>
                        {
                            Tela.Controle<TextBox>(f, "textBoxNatOp").Text = "VENDA DE MERCADORIA";
                            Tela.Controle<Button>(f, "BtnConfirmar").PerformClick();
                        }),
                        Tela.Responder("NFe criada com sucesso", "OK"),
                        // No printer here: the DANFE's printer is refused and its setup declined.
                        Tela.Responder("está indisponível ou é inválida", "OK"),
                        Tela.Responder("deseja abrir a configuração", "Não"),
                        Tela.Em("FormConsultaNFeAvulsa", f =>
                        {
                            var grade = Loja.Campo<GridView>(f, "gridViewNFe");
                            listadas = Enumerable.Range(0, grade.RowCount).Select(i => (NFeLivreViewModel)grade.GetRow(i)).ToList();
                            Tela.Clicar(f, "Sair");
                        }),
                    }).ToArray());
                _emitida = listadas.Single();
                return _emitida;
            }
        }

        [Fact]
        public void NFeAvulsaComDoisProdutosAutorizadaSalvaEListada()
        {
            var nota = Emitida();

            Assert.Contains("Por favor, selecione o destinatário!", _semDestinatario);
            Assert.NotNull(nota.ProtocoloNFe);
            Assert.Equal(20.40m, nota.ValorLiquido);
            var proc = DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(
                Conexao.Query<string>("SELECT XML_NFeProc FROM NFeAvulsaNFeProc WHERE ChaveNFe = @c", new { c = nota.ChaveNFe }).Single());
            Assert.Equal(100, proc.protNFe.infProt.cStat);
            Assert.Equal(new[] { "CAFE AVULSA 500G", "LEITE AVULSA 1L" }, proc.NFe.infNFe.det.Select(d => d.prod.xProd).OrderBy(x => x).ToArray());
            Assert.Equal("11144477735", proc.NFe.infNFe.dest.CPF);
            Assert.Equal(100, OBTETIX.NFeUtil.NFeUtil.ConsultaNFePorChave(nota.ChaveNFe).Retorno.cStat);
        }
    }
}
