using Newtonsoft.Json;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace OBTETIX.Apis
{
    public class WebServiceIntegracaoController
    {
        #region Objetos
        /// <summary>
        /// host and porta only feed uri; all three stay null or 0 when the second constructor
        /// rejects its arguments.
        /// </summary>
        string host { get; set; }
        long porta { get; set; }
        /// <summary>
        /// Base address for every client built by IniciarCliente.
        /// </summary>
        Uri uri { get; set; }
        #endregion

        #region Construtor
        public WebServiceIntegracaoController()
        {
            //Inicio do Host
            //Prioridade para o Host que vem do Servidor/Central
            if (string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao))
            {
                // An empty or missing HostAPI falls back to loopback.
                host = string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostAPI) ? "127.0.0.1" : Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostAPI;
                // 8545 applies only when the resulting value is null; a stored 0 is kept as is.
                porta = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.PortaServico ?? 8545;
            }
            else
            {
                // Whenever an integration host is configured, it wins over the local API host.
                host = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.HostServidorIntegracao;
                porta = Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.PortaServidorIntegracao ?? 8545;
            }

            //Inicio da Uri Base
            uri = new Uri(string.Format("http://{0}:{1}", host, porta));
        }

        /// <summary>
        /// Construtor alternativo para teste de comunicação
        /// </summary>
        /// <param name="Host">Host do Servidor Central</param>
        /// <param name="Porta">Porta Webservice Central</param>
        public WebServiceIntegracaoController(string Host, long Porta)
        {
            // Invalid input returns early and leaves uri null. The client then has no base for the
            // relative "/OBTETIX/..." paths, the request fails, and the calling method's catch
            // reports null, false or 0.
            if (string.IsNullOrEmpty(Host) || Porta <= 0) return;

            host = Host;
            porta = Porta;

            //Inicio da Uri Base
            uri = new Uri(string.Format("http://{0}:{1}", host, porta));
        }
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Metodo para iniciar e instanciar a variavel Client
        /// </summary>
        private HttpClient IniciarCliente()
        {
            try
            {
                //Iniciando variaveis
                var client = new HttpClient();
                // Always null on a new client, so the base is always taken from uri.
                if (client.BaseAddress == null)
                    client.BaseAddress = uri;
                // All default headers are cleared, then rebuilt below, so each client starts from
                // a known state.
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // application/octet-stream is accepted alongside JSON so that GetBancoDeDados can
                // receive the database file.
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/octet-stream"));
                // Thirty minutes per request; a stalled server blocks the calling thread for that
                // long because every caller waits on .Result.
                client.Timeout = TimeSpan.Parse("00:30:00");
                // Every request carries the computer id and the selected company id as custom
                // headers. Any exception while building the client is logged, and null is
                // returned.
                client.DefaultRequestHeaders.Add("idComputador", Model.Configuracao.ConfiguracaoSistema.idComputador);
                client.DefaultRequestHeaders.Add("idEmpresaSelecionada", Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada?.IdEmpresa);

                // The caller owns the client and disposes it through its using block.
                return client;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Callers that check for null return early. PostSalvarProduto and
                // GetSolicitarComandosRecebidos call the client directly, so the null ends in
                // their generic catch.
                return null;
            }
        }

        #endregion

        #region Metodos Publicos


        /// <summary>
        /// Metodo para fazer a gravação ou alteração de produto
        /// </summary>
        /// <param name="produtoPreco">Produto para gravar ou alterar</param>
        /// <returns></returns>
        public ProdutoSelecionado PostSalvarProduto(ProdutoSelecionado produtoPreco)
        {
            try
            {
                //Metodo
                string metodo = "/OBTETIX/IntegracaoController/PostSalvarProduto";
                //Serializando o objeto
                var json = JsonConvert.SerializeObject(produtoPreco);

                // The usings dispose response, content and client in reverse order after the body
                // is read. Only status 200, not other 2xx codes, yields the product echoed back by
                // the server.
                using (var client = IniciarCliente())
                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                using (var response = client.PostAsync(metodo, content).Result)
                {

                    //Retornando Objeto
                    if (response.StatusCode == HttpStatusCode.OK)
                        return JsonConvert.DeserializeObject<ProdutoSelecionado>(response.Content.ReadAsStringAsync().Result);
                }
                // Reached for any non-200 reply.
                return null;
            }
            catch (AggregateException ex)
            {
                // Timeouts and connection failures arrive here wrapped by .Result and return null
                // without logging.
                return null;
            }
            catch (WebException ex)
            {
                LogPdv.Instance.Warn(ex);
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Metodo que testa a conexão.
        /// </summary>
        /// <returns></returns>
        public bool TestartConexao()
        {
            try
            {
                string metodo = "/OBTETIX/IntegracaoController/GetTesteConexao";

                using (var client = IniciarCliente())
                using (var response = client.GetAsync(metodo)?.Result)
                {
                    //Retornando string
                    if (response?.StatusCode == HttpStatusCode.OK)
                    {
                        // The body must be a JSON boolean. true means the link works; false is
                        // logged as a failed test and returned.
                        bool ret = JsonConvert.DeserializeObject<bool>(response.Content.ReadAsStringAsync().Result);
                        if (!ret)
                        {
                            LogPdv.Instance.Warn("[Teste API] Teste Conexao com API Falhou");
                        }
                        return ret;
                    }
                }
                // A non-200 reply or a null response counts as no connection.
                return false;
            }
            catch (AggregateException ex)
            {
                return false;
            }
            catch (WebException ex)
            {
                LogPdv.Instance.Warn(ex);
                return false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Metodo para buscar a ultima integracao feito de comandos no servidor remoto
        /// </summary>
        /// <returns></returns>
        public long? GetMaxLog()
        {
            // The using wraps the whole try, so the client is disposed after whichever branch
            // returns.
            using (var client = IniciarCliente())
            {
                try
                {
                    if (client == null) return null;

                    //Metodo
                    string metodo = "/OBTETIX/IntegracaoController/GetMaxLog";

                    //Var resposta
                    HttpResponseMessage response = client?.GetAsync(metodo)?.Result;
                    //Retornando string
                    if (response?.StatusCode == HttpStatusCode.OK)
                    {
                        // The body must be a JSON number. null stands for "no answer", distinct
                        // from a server value of 0.
                        return JsonConvert.DeserializeObject<long>(response.Content.ReadAsStringAsync()?.Result);
                    }
                    return null;
                }
                catch (AggregateException ex)
                {
                    return null;
                }
                catch (WebException ex)
                {
                    LogPdv.Instance.Warn(ex);
                    return null;
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Metodo para alterar o log que esta no servidor local
        /// </summary>
        /// <param name="posicaoLog">Log para setar</param>
        /// <returns>Retorna o maior Log gravado na tabela.</returns>
        public long AlterarLogDoServidorLocal(long posicaoLog)
        {
            // The server's reply is returned as the new log position. 0 means failure and cannot
            // be told apart from a server reply of 0.
            using (var client = IniciarCliente())
            {
                try
                {
                    //Verificando se a client esta montada
                    if (client == null) return 0;
                    //Metodo
                    string metodo = "/OBTETIX/IntegracaoController/PutUltimaLog";
                    //Serializando o objeto
                    var json = new StringContent(JsonConvert.SerializeObject(posicaoLog), Encoding.UTF8, "application/json");
                    //Var resposta
                    HttpResponseMessage response = client?.PostAsync(metodo, json)?.Result;
                    //Retornando string

                    if (response?.StatusCode == HttpStatusCode.OK)
                    {
                        return JsonConvert.DeserializeObject<long>(response.Content.ReadAsStringAsync()?.Result);
                    }
                    return 0;
                }
                catch (AggregateException ex)
                {
                    return 0;
                }
                catch (WebException ex)
                {
                    LogPdv.Instance.Warn(ex);
                    return 0;
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                    return 0;
                }
            }
        }

        /// <summary>
        /// Metodo para Baixar o arquivo de BD na Pasta padrão.
        /// </summary>
        /// <returns></returns>
        public Stream BuscarArquivoBancodedados()
        {
            using (var client = IniciarCliente())
            {
                try
                {
                    // A null client means IniciarCliente already logged its error.
                    if (client == null) return null;

                    //Metodo
                    string metodo = "/OBTETIX/ConfiguracaoController/GetBancoDeDados";

                    //Var resposta
                    System.Net.Http.HttpResponseMessage response = client?.GetAsync(metodo)?.Result;
                    //Retornando string

                    if (response?.StatusCode == HttpStatusCode.OK)
                    {
                        // GetAsync buffers the whole body before completing by default, so the
                        // returned stream stays readable after the client is disposed; the entire
                        // file is held in memory.
                        return response?.Content?.ReadAsStreamAsync()?.Result;
                    }
                    return null;
                }
                catch (AggregateException ex)
                {
                    return null;
                }
                catch (WebException ex)
                {
                    LogPdv.Instance.Warn(ex);
                    return null;
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Metodo para receber log atualizando o Banco.
        /// </summary>
        /// <returns></returns>
        public List<string> PostReceberLogs(string listaIntegracaoComandosStr)
        {
            // The string argument is serialized again, so it goes out as a JSON string literal,
            // quoted and escaped, rather than raw JSON. A null or empty argument returns null
            // without any request.
            try
            {
                //Caso vazio
                if (string.IsNullOrEmpty(listaIntegracaoComandosStr)) return null;
                //Metodo
                string metodo = "/OBTETIX/IntegracaoController/PostReceberLogs";
                //Serializando o objeto
                var json = JsonConvert.SerializeObject(listaIntegracaoComandosStr);

                using (var client = IniciarCliente())
                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                {
                    //Var resposta
                    using (var response = client?.PostAsync(metodo, content)?.Result)
                    {
                        //Retornando string
                        if (response?.StatusCode == HttpStatusCode.OK)
                        {
                            // The reply must be a JSON array of strings.
                            return JsonConvert.DeserializeObject<List<string>>(response.Content.ReadAsStringAsync()?.Result);
                        }
                        return null;
                    }
                }
            }
            catch (AggregateException ex)
            {
                return null;
            }
            catch (WebException ex)
            {
                LogPdv.Instance.Warn(ex);
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Metodo para Confirmar as linhas que foram terminados de gravar
        /// </summary>
        /// <param name="vs"></param>
        public object PostConfirmarLinhasGravadas(string idEmpresa, string[] vs)
        {
            try
            {
                // && binds tighter than ||, so this returns null for an empty array or an empty
                // idEmpresa. A null vs with a valid idEmpresa still posts, serialized as JSON
                // null. idEmpresa enters the query unescaped.
                if (vs != null && vs.Length == 0 || string.IsNullOrEmpty(idEmpresa)) return null;

                //Metodo
                string metodo = "/OBTETIX/IntegracaoController/PostConfirmarLinhasGravadas?idEmpresa=" + idEmpresa;
                //Serializando o objeto
                var json = JsonConvert.SerializeObject(vs);
                using (var client = IniciarCliente())
                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                {
                    //Var resposta
                    using (var response = client?.PostAsync(metodo, content)?.Result)
                    {
                        //Retornando string
                        if (response?.StatusCode == HttpStatusCode.OK)
                        {
                            // Parsed as a list of strings but returned typed as object, so callers
                            // must cast it.
                            return JsonConvert.DeserializeObject<List<string>>(response.Content.ReadAsStringAsync()?.Result);
                        }
                        return null;
                    }
                }
            }
            catch (AggregateException ex)
            {
                return null;
            }
            catch (WebException ex)
            {
                LogPdv.Instance.Warn(ex);
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Metodo que solicita a quantidade de comandos que deseja receber do servidor
        /// </summary>
        /// <param name="idEmpresa"></param>
        /// <param name="numeroComandos"></param>
        /// <returns>Retorna um Listagem de comandos serializados</returns>
        public string GetSolicitarComandosRecebidos(string idEmpresa, int numeroComandos)
        {
            try
            {
                //Caso o id vazio
                if (string.IsNullOrEmpty(idEmpresa)) return null;
                //Metodo
                string metodo = string.Format("/OBTETIX/IntegracaoController/GetSolicitarComandosRecebidos?idEmpresa={0}&numeroComandos={1}", idEmpresa, numeroComandos);

                // GetAsync is called without ?., so a null client ends in the generic catch and is
                // logged as an error.
                using (var client = IniciarCliente())
                using (var response = client.GetAsync(metodo)?.Result)
                {
                    //Retornando string
                    if (response?.StatusCode == HttpStatusCode.OK)
                    {
                        // The reply is a JSON string literal, unwrapped to its raw text, which
                        // holds the serialized command list.
                        return JsonConvert.DeserializeObject<string>(response.Content.ReadAsStringAsync()?.Result);
                    }
                }
                return null;
            }
            catch (AggregateException ex)
            {
                return null;
            }
            catch (WebException ex)
            {
                LogPdv.Instance.Warn(ex);
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Metodo para analisar as inconseistencias da integração
        /// </summary>
        /// <param name="listaid">Lista de ID's</param>
        /// <returns></returns>
        public List<string> PostAnalisarInconsistenciaTabela(List<string> listaid)
        {
            // For a null list, listaid?.Count <= 0 is false, so the request proceeds and posts
            // JSON null; only an empty list returns early.
            try
            {
                //Caso vazio
                if (listaid?.Count <= 0) return null;
                //Metodo
                string metodo = "/OBTETIX/IntegracaoController/PostAnalisarInconsistenciaTabela";
                //Serializando o objeto
                var json = JsonConvert.SerializeObject(listaid);

                using (var client = IniciarCliente())
                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                {
                    //Var resposta
                    using (var response = client?.PostAsync(metodo, content)?.Result)
                    {
                        //Retornando string
                        if (response?.StatusCode == HttpStatusCode.OK)
                        {
                            // The reply must be a JSON array of strings; anything else throws and
                            // is logged as an error.
                            return JsonConvert.DeserializeObject<List<string>>(response.Content.ReadAsStringAsync()?.Result);
                        }
                        return null;
                    }
                }
            }
            catch (AggregateException ex)
            {
                return null;
            }
            catch (WebException ex)
            {
                LogPdv.Instance.Warn(ex);
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        #endregion
    }
}
