/*
 * Keeps one process-wide SignalR client connection to the "HubPDV" hub, held in static fields
 * shared by every instance. The constructor builds the connection from configuration and
 * subscribes three server messages, each forwarded to a static event. It then starts the
 * connection. Every drop to Disconnected schedules a new start. The static send methods call
 * server methods only while connected and log any synchronous failure.
 */
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.Contagem.ViewModels;
using OBTETIX.SharedModel.PreVenda;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.ConexoesSignalr
{
    public class ConexaoSignalR_PDV
    {
        #region Propriedades

        /// <summary>
        /// Handed to each NotificacaoPDV built from a table-close message; if it is still null when
        /// one arrives, the notification receives null.
        /// </summary>
        public static Form formPDVInicial = null;

        public static IHubProxy _hub;

        public static HubConnection Connection;

        /// <summary>
        /// Connecting and Reconnecting count as inactive, so sends made in those states are
        /// dropped, not queued.
        /// </summary>
        public static bool ConexaoAtiva => Connection != null && Connection.State == ConnectionState.Connected;

        /// <summary>
        /// Each event passes its payload as the sender and null as the EventArgs, so listeners cast
        /// sender to StateChange, List&lt;VendasPreVenda&gt;, NotificacaoPDV or
        /// ContagemItemViewModel.
        /// </summary>
        public static event EventHandler EventoHandlerStatusConexão = null;
        public static event EventHandler EventoHandlerPreVendas = null;
        public static event EventHandler EventoHandlerNotificacao = null;
        public static event EventHandler EventoHandlerContagemItem = null;

        #endregion Propriedades

        public ConexaoSignalR_PDV()
        {
            // Without a host nothing is created, so Connection and _hub keep their previous
            // values, which are null on the first construction, and the send methods do nothing.
            if (string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostAPI))
            {
                return;
            }

            // Each construction overwrites the static Connection and _hub, and the static methods
            // use the most recent ones.
            Connection = new HubConnection(GerarURL());
            _hub = Connection.CreateHubProxy("HubPDV");
            Connection.StateChanged += Connection_StateChanged;
            Connection.Closed += Connection_Closed;

            _hub.On("ReceberPreVendas", (List<VendasPreVenda> prevendasRetornada) =>
            {
                EventoHandlerPreVendas?.Invoke(prevendasRetornada, null);
            });

            _hub.On("NotificarFechamentoMesa", (PreVendaViewModel prevendaRetornada) =>
            {
                EventoHandlerNotificacao?.Invoke(new NotificacaoPDV(formPDVInicial)
                {
                    Corpo = string.Format("Pré Venda:{0}\nTotal:{1}", prevendaRetornada.Numero, prevendaRetornada.TotalVenda.ToString("C")),
                    Titulo = "Fechamento solicitado",
                    Tipo = MessageBoxIcon.None,
                    Posicao = PosicaoTela.RodapeDireia,
                    Tag = prevendaRetornada
                }, null);
            });

            _hub.On("ReceberLinhaContada", (ContagemItemViewModel contagemItem) =>
            {
                EventoHandlerContagemItem?.Invoke(contagemItem, null);
            });

            ConectarServidorSignalR();
        }

        private void Connection_Closed()
        {
            if (EventoHandlerStatusConexão != null)
            {
                // Listeners get a Connected-to-Disconnected change whatever the state was before
                // closing.
                StateChange stateChange = new StateChange(ConnectionState.Connected, ConnectionState.Disconnected);
                EventoHandlerStatusConexão?.Invoke(stateChange, null);
            }
        }

        private string GerarURL()
        {
            try
            {
                return (ConfiguracaoSistema.ConfiguracaoGeralSistema?.API_SSL ?? false ? "https" : "http") + "://" +
                    ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostAPI + (ConfiguracaoSistema.ConfiguracaoGeralSistema?.API_SSL ?? false ? "" : ":" + (ConfiguracaoSistema.ConfiguracaoGeralSistema?.PortaServico ?? 0).ToString());
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Any drop to Disconnected starts a new connection attempt, so a failed start that ends
        /// Disconnected retries again with no delay or limit. The attempt runs apart from this
        /// change: the client raises it inside its disconnect, which would cancel an attempt
        /// started there. Listeners are told after the restart is requested, and any exception
        /// from a listener is swallowed here.
        /// </summary>
        private void Connection_StateChanged(StateChange obj)
        {
            try
            {
                if (obj.NewState == ConnectionState.Disconnected)
                    System.Threading.Tasks.Task.Run(() => ConectarServidorSignalR());

                EventoHandlerStatusConexão?.Invoke(obj, null);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Being async void, callers cannot wait for the connection. A failed start is swallowed
        /// here, and any retry comes from the Disconnected state change.
        /// </summary>
        public async void ConectarServidorSignalR()
        {
            try
            {
                if (Connection != null)
                    await Connection?.Start();
            }
            catch (Exception) { }
        }

        public static void AtualizarPreVendas()
        {
            try
            {
                if (ConexaoAtiva)
                {
                    // The returned task is not awaited, so the catch sees only exceptions thrown
                    // synchronously by Invoke.
                    _hub?.Invoke("AtualizarPreVendas");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public static void AtualizarListaContagem(string idContagem)
        {
            try
            {
                if (ConexaoAtiva)
                    _hub?.Invoke("AtualizarListaContagem", idContagem);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public static void NotificarLinhaContada(ContagemItemViewModel item)
        {
            try
            {
                // The item is sent as the hub method argument. Other clients receive counted lines
                // through the ReceberLinhaContada subscription above.
                if (ConexaoAtiva)
                    _hub?.Invoke("NotificarLinhaContada", item);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public static void AtualizarListaOrcamento()
        {
            try
            {
                if (ConexaoAtiva)
                {
                    _hub?.Invoke("AtualizarListaOrcamento");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
