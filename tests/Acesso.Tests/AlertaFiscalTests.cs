using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using DFe.Classes.Flags;
using OBTETIX.AlertaFiscal;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using Xunit;
using WsH = OBTETIX.AlertaFiscal.WsAlertaFiscalHomologacao;

namespace Acesso.Tests
{
    /// <summary>
    /// The tax rules service answered by a listener on this machine, at the address the
    /// settings give (the test service, as the company is not in production).
    /// </summary>
    public class AlertaFiscalTests
    {
        private const string Resposta = @"<?xml version=""1.0"" encoding=""utf-8""?>
<soap:Envelope xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
 <soap:Body>
  <ConsultarTributacoesMGResponse xmlns=""http://soap.alertafiscalintranet.com.br"">
   <ConsultarTributacoesMGResult>
    <CategoriaProduto>
     <Detalhamento><Ncm>2203.00.00</Ncm><NomeCategoriaProduto>CERVEJA LATA</NomeCategoriaProduto></Detalhamento>
     <Federal><CodigoCstPisCofinsSaida>004</CodigoCstPisCofinsSaida><PisSaida xsi:nil=""true"" /></Federal>
     <Saida><IcmsSaidaConsumidorFinalSemFecp>18.00</IcmsSaidaConsumidorFinalSemFecp><CodigoCest>03.021.00</CodigoCest><CodigoCfopSaida>5405</CodigoCfopSaida></Saida>
    </CategoriaProduto>
    <TotalCategoriasProduto>1</TotalCategoriasProduto>
   </ConsultarTributacoesMGResult>
  </ConsultarTributacoesMGResponse>
 </soap:Body>
</soap:Envelope>";

        private static string Atender(HttpListener servico)
        {
            var contexto = servico.GetContext();
            string pedido;
            using (var leitor = new StreamReader(contexto.Request.InputStream))
                pedido = contexto.Request.Headers["SOAPAction"] + "\n" + leitor.ReadToEnd();
            var corpo = Encoding.UTF8.GetBytes(Resposta);
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.OutputStream.Write(corpo, 0, corpo.Length);
            contexto.Response.Close();
            return pedido;
        }

        [Fact]
        public void ConsultaPorEanLevaTokenEClienteELeATributacao()
        {
            ConfiguracaoSistema._configuracoes = new ConfiguracaoApp();
            ConfiguracaoSistema._configuracoes.CfgServico.tpAmb = TipoAmbiente.Homologacao;
            ConfiguracaoSistema.EmpresaSelecionada = new EmpresaSelecionada
            {
                Empresa = new Empresa { IdEmpresa = "E1" },
                PessoaEndereco = new PessoaEndereco { UF = "MG" }
            };
            ConfiguracaoSistema.ConfiguracaoGeralSistema = new ConfiguracaoGeralSistema { AlertaFiscal_Token = "tk-123", AlertaFiscal_IdCliente = 77 };

            using (var servico = new HttpListener())
            {
                servico.Prefixes.Add("http://127.0.0.1:18320/homologacao/");
                servico.Start();
                var controle = new AlertaFiscalControle();
                controle.WsH.Url = "http://127.0.0.1:18320/homologacao/WSIntegracaoSoap.asmx";

                var pedido = Task.Run(() => Atender(servico));
                // The local tax records can't be read here, so the analysis itself gives nothing.
                Assert.Null(controle.Consultar("7891234567895", 0));
                Assert.True(pedido.Wait(10000));
                Assert.StartsWith("\"http://soap.alertafiscalintranet.com.br/ConsultarTributacoesMG\"", pedido.Result);
                Assert.Contains("<Id>77</Id><Token>tk-123</Token><Ean>7891234567895</Ean>", pedido.Result);
                Assert.Contains("<CodigoInterno />", pedido.Result);

                Task.Run(() => Atender(servico));
                var resposta = controle.WsH.ConsultarTributacoesMG(new WsH.WsIntegracaoConsulta { Id = 77, Token = "tk-123", CodigoInterno = "42" });
                var categoria = Assert.Single(resposta.CategoriaProduto);
                Assert.Equal("CERVEJA LATA", categoria.Detalhamento.NomeCategoriaProduto);
                Assert.Equal("5405", categoria.Saida.CodigoCfopSaida);
                Assert.Equal(18.00m, categoria.Saida.IcmsSaidaConsumidorFinalSemFecp);
                Assert.Null(categoria.Federal.PisSaida);
                Assert.Equal(1, resposta.TotalCategoriasProduto);
            }
        }
    }
}
