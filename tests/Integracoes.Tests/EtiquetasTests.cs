using OBTETIX.Etiquetas;
using OBTETIX.Model.Etiquetas;
using System.Runtime.Serialization;
using Xunit;

namespace Integracoes.Tests
{
    public class EtiquetasTests
    {
        // The controller loads the layout's lines from the database when built; the text of a
        // line needs none of them, so it is taken here without its constructor.
        private static readonly ControleEtiqueta Controle = (ControleEtiqueta)FormatterServices.GetUninitializedObject(typeof(ControleEtiqueta));

        private static readonly ProdutosEtiqueta Produto = new ProdutosEtiqueta { chamada = "123", Descricao = "CAFE TORRADO 500G", EAN = "7891234567895" };

        private static string Texto(string modelo, ProdutosEtiqueta produto = null) =>
            Controle.GetTexto(new EtiquetaLayoutLinhas { Texto = modelo }, produto ?? Produto, modelo);

        [Fact]
        public void CampoDoProdutoEntraNoTextoDaLinha()
        {
            Assert.Equal("CAFE TORRADO 500G", Texto("{Descricao}"));
            Assert.Equal("Cód. 123", Texto("Cód. {chamada}"));
            Assert.Equal("Preço fixo", Texto("Preço fixo"));
        }

        [Fact]
        public void CodigoDeBarrasSemEanUsaAChamada()
        {
            Assert.Equal("7891234567895", Texto("{EAN,chamada}"));
            Assert.Equal("123", Texto("{EAN,chamada}", new ProdutosEtiqueta { chamada = "123" }));
        }

        [Fact]
        public void CampoDesconhecidoFicaComoEstaESoOPrimeiroESubstituido()
        {
            Assert.Equal("{Validade}", Texto("{Validade}"));
            Assert.Equal("123 {Descricao}", Texto("{chamada} {Descricao}"));
        }
    }
}
