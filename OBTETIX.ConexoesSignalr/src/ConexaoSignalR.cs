using Microsoft.AspNetCore.SignalR.Client;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.GeoLocalizacaoModel;
using OBTETIX.Model.Pessoa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.ConexoesSignalr
{
    /// <summary>
    /// What the PDV exchanges with the central server over its hub connection
    /// (ConexaoSignalr.ConexaoSignalrPdvCore); while it is not connected nothing is sent.
    /// </summary>
    public static class ConexaoSignalR
    {
        /// <summary>
        /// The address this PDV is known by; null while unknown.
        /// </summary>
        public static string IpAtual { get; set; }

        /// <summary>
        /// Set while an update of the program is under way.
        /// </summary>
        public static bool Atualizando { get; set; }

        public static bool MensagemVersaoAtualizadaExibida { get; set; }

        private static EventHandler _recarregarPropagandas;
        private static HubConnection _conexaoPropagandas;

        /// <summary>
        /// Raised when the server tells the PDV to load its ads again. The handler is taken on the
        /// connection current when subscribing.
        /// </summary>
        public static event EventHandler RecarregarPropagandas
        {
            add
            {
                _recarregarPropagandas += value;
                var conexao = ConexaoSignalr.ConexaoSignalrPdvCore?.Connection;
                if (conexao != null && conexao != _conexaoPropagandas)
                {
                    _conexaoPropagandas = conexao;
                    conexao.On("RecarregarPropagandas", () => _recarregarPropagandas?.Invoke(null, EventArgs.Empty));
                }
            }
            remove { _recarregarPropagandas -= value; }
        }

        private static void Enviar(string metodo, params object[] dados)
        {
            try
            {
                var conexao = ConexaoSignalr.ConexaoSignalrPdvCore?.Connection;
                if (conexao?.State == HubConnectionState.Connected)
                    conexao.SendCoreAsync(metodo, dados);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sends a captured picture (the image file's bytes) to the server.
        /// </summary>
        public static void EnviarTelaCapturadaSignalr(byte[] tela)
        {
            Enviar("EnviarTelaCapturada", tela);
        }

        /// <summary>
        /// Asks the server whether a newer version is released for this program, for the given
        /// CNPJ or computer id (this computer when none is given).
        /// </summary>
        public static void VerificarVersao(bool exibirMensagem = false, string cnpjOuIdComputador = null)
        {
            Enviar("VerificarVersao", Application.ProductVersion, cnpjOuIdComputador ?? ConfiguracaoSistema.idComputador, exibirMensagem);
        }

        /// <summary>
        /// Looks the address up on the central server's map service and keeps its position in the
        /// settings file; a failed lookup leaves the settings as they are.
        /// </summary>
        public static void AtualizarCoordenadas(PessoaEndereco endereco)
        {
            try
            {
                if (endereco == null) return;
                var resultado = new ApiVelvaTo.Bing().Coordenadas<BingMapsData>(endereco.Logradouro + " " + endereco.Numero + " "
                    + endereco.Municipio + " " + endereco.UF + " " + endereco.Bairro);
                var ponto = resultado?.resourceSets?.FirstOrDefault()?.resources?.FirstOrDefault()?.point;
                if (!(ponto?.coordinates?.Count >= 2)) return;
                ConfiguracaoSistema._configuracoes.GeoPosicao = new List<double> { ponto.coordinates[0], ponto.coordinates[1] };
                ConfiguracaoSistema._configuracoes.SalvarParaArquivo(Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
