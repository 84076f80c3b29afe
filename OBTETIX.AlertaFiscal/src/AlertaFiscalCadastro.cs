/*
 * Asks a remote SOAP service to register a product, through either the production or the
 * homologation client according to the selected company's flag. The constructor creates only the
 * client for the current environment, with the configured token and client id in its SOAP header,
 * and Enviar re-reads the flag to pick it.
 */
using OBTETIX.AlertaFiscal.WsAlertaFiscalCadastroProducao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Linq;

namespace OBTETIX.AlertaFiscal
{
    public class AlertaFiscalCadastro
    {
        /// <summary>
        /// Only one of WsP and WsH is created; the other stays null.
        /// </summary>
        public WsSolicitacaoCadastro WsP { get; set; }
        public WsAlertaFiscalCadastroHomologacao.WsSolicitacaoCadastro WsH { get; set; }

        public string Token { get; set; }
        public int IdCliente { get; set; }

        public AlertaFiscalCadastro()
        {
            Token = ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_Token;
            IdCliente = ConfiguracaoSistema.ConfiguracaoGeralSistema.AlertaFiscal_IdCliente;

            if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
            {
                WsP = new WsSolicitacaoCadastro();
                WsP.ValidationSoapHeaderValue = new ValidationSoapHeader() { Token = Token, Id = IdCliente };
            }
            else
            {
                WsH = new OBTETIX.AlertaFiscal.WsAlertaFiscalCadastroHomologacao.WsSolicitacaoCadastro();
                WsH.ValidationSoapHeaderValue = new WsAlertaFiscalCadastroHomologacao.ValidationSoapHeader() { Token = Token, Id = IdCliente };
            }
        }
        public void Enviar(ProdutoSelecionado prod)
        {
            try
            {
                // Only the first EAN is sent; any missing piece of the product goes out as null.
                var codbarras = prod?.ProdutoEan?.FirstOrDefault()?.EAN;
                var descricao = prod?.DescricaoProduto;
                var marca = prod?.DescricaoFabricante;
                var categoria = prod?.Produto?.Apresentacao;


                if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
                {
                    WsP.SolicitarCadastroProduto(codbarras, descricao, marca, categoria, null, null, false);
                }
                else
                {
                    WsH.SolicitarCadastroProduto(codbarras, descricao, marca, categoria, null, null, false);
                }
            }
            catch (Exception e)
            {
                // Errors, including a null client if the flag changed after construction, are
                // logged and not rethrown.
                LogPdv.Instance.Error(e);
            }
        }
    }
}
