using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

        [Fact]
        public void MargemAbaixoDeUmEmPontosVaiComoUmCentimetro()
        {
            // A 5 x 3 cm layout sent in dots (8 a millimetre) whose first column's margin is under 1: the gap is 1 cm.
            var controle = (ControleEtiqueta)FormatterServices.GetUninitializedObject(typeof(ControleEtiqueta));
            var campo = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(ControleEtiqueta).GetField("_etiqueta", campo).SetValue(controle, new EtiquetaLayout { linguagem = "Ppla", PontosPmm = 8, Largura = 5, Altura = 3, MargemColuna1 = 0.5m, QtdColuna = 1 });
            typeof(ControleEtiqueta).GetField("_EtiquetaLayoutLinhas", campo).SetValue(controle, new List<EtiquetaLayoutLinhas>());
            var pasta = Path.Combine(Path.GetTempPath(), "Testes.Etiquetas." + Guid.NewGuid().ToString("N"));
            var antes = Environment.GetEnvironmentVariable("ETQ_IMPRESSORA");
            Environment.SetEnvironmentVariable("ETQ_IMPRESSORA", pasta);
            try
            {
                controle.ImprimirEtiqueta(new List<ProdutosEtiqueta> { new ProdutosEtiqueta { chamada = "123", Qtd = 1 } }, "");
                Assert.Equal(new[] { "Q240,80", "q400" }, File.ReadAllLines(Path.Combine(pasta, ".txt")).Skip(1).Take(2));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ETQ_IMPRESSORA", antes);
                if (Directory.Exists(pasta)) Directory.Delete(pasta, true);
            }
        }
    }
}
