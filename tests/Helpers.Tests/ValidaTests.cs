using System;
using OBTETIX.Valida;
using Xunit;

namespace Helpers.Tests
{
    public class ValidaTests
    {
        [Fact]
        public void CpfECnpjComOuSemMascara()
        {
            Assert.True(ValidaCPFCNPJ.ValidaCPF("529.982.247-25"));
            Assert.True(ValidaCPFCNPJ.ValidaCPF("52998224725"));
            Assert.True(ValidaCPFCNPJ.ValidaCNPJ("11.222.333/0001-81"));
            Assert.True(ValidaCPFCNPJ.CPFouCNPJ("11222333000181"));
            Assert.Equal("11222333000181", "11.222.333/0001-81".RetiraMascara());
        }

        [Fact]
        public void DigitoErradoTamanhoErradoOuRepetidoNaoValem()
        {
            Assert.False(ValidaCPFCNPJ.ValidaCPF("529.982.247-26"));
            Assert.False(ValidaCPFCNPJ.ValidaCPF("529.982.247-52"));
            Assert.False(ValidaCPFCNPJ.ValidaCPF("111.111.111-11"));
            Assert.False(ValidaCPFCNPJ.ValidaCNPJ("11.222.333/0001-18"));
            Assert.False(ValidaCPFCNPJ.ValidaCNPJ("00.000.000/0000-00"));
            // A CPF is not a CNPJ and the other way round.
            Assert.False(ValidaCPFCNPJ.ValidaCNPJ("52998224725"));
            Assert.False(ValidaCPFCNPJ.ValidaCPF("11222333000181"));
            Assert.False(ValidaCPFCNPJ.CPFouCNPJ(null));
        }

        [Fact]
        public void EanPeloDigitoEPeloTipo()
        {
            Assert.True(ValidaEAN.Validar("7891000315507"));
            Assert.True(ValidaEAN.Validar("01234565"));
            Assert.True(ValidaEAN.Validar("7891000315507", ValidaEAN.TipoCodigoBarras.EAN13));
            Assert.Equal(ValidaEAN.TipoCodigoBarras.EAN_8, ValidaEAN.Tipo("01234565"));
            // The type asked for must match the length.
            Assert.False(ValidaEAN.Validar("01234565", ValidaEAN.TipoCodigoBarras.EAN_13));
            Assert.False(ValidaEAN.Validar("7891000315508"));
            Assert.False(ValidaEAN.Validar("789100031550A"));
            Assert.False(ValidaEAN.Validar("12345"));
            Assert.Equal(ValidaEAN.TipoCodigoBarras.Erro, ValidaEAN.Tipo("7891000315508"));
            // Erro asks for no particular type.
            Assert.True(ValidaEAN.Validar("01234565", ValidaEAN.TipoCodigoBarras.Erro));
        }

        [Fact]
        public void PlacaERenavam()
        {
            Assert.True(ValidaVeiculo.Placa("abc-1234"));
            Assert.False(ValidaVeiculo.Placa("AB12345"));
            Assert.True(ValidaVeiculo.Renavam("00639884962"));
            Assert.True(ValidaVeiculo.Renavam("639884962"));
            Assert.False(ValidaVeiculo.Renavam("00639884963"));
        }

        [Fact]
        public void SenhasNuncaConferem()
        {
            // No text typed in an input box can equal a password: each one is new and holds a NUL.
            Assert.NotEqual(Senhas.SenhaMaster(), Senhas.SenhaMaster());
            Assert.Contains('\0', Senhas.AtivarProdutoPro("qualquer computador"));
            Assert.True(Senhas.ValidarTokenLicenca("token", "11222333000181") < DateTime.Now);
        }
    }
}
