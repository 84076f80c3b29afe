using Xunit;

namespace Comercio.Tests
{
    public class UtilTests
    {
        [Fact]
        public void TipoDePessoaPeloDocumentoComMascara()
        {
            Assert.Equal("F", Comercio.Util.Util.TipoCpfCnpj("123.456.789-09"));
            Assert.Equal("J", Comercio.Util.Util.TipoCpfCnpj("11.222.333/0001-81"));
            Assert.Equal("", Comercio.Util.Util.TipoCpfCnpj("1234"));
        }
    }
}
