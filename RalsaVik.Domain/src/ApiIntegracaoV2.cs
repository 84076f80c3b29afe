// The agent's client of the integration API (IApiIntegracao), written from its callers in
// Atualizador and AtualizadorOnlineSR: each operation is a JSON POST to <url>/<operation>.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using RalsaVik.Domain.Dominio;

namespace RalsaVik.Domain
{
    public class ApiIntegracaoV2 : IApiIntegracao
    {
        private string Url;
        private readonly bool SomenteArquivos;

        public List<string> EnvioRetornos { get; } = new List<string>();

        /// <summary>
        /// A null url takes the address from the program's settings (UrlApiDados).
        /// </summary>
        public ApiIntegracaoV2(string url, bool somenteArquivos)
        {
            Url = url ?? IntegracaoUteis.GetUrl("UrlApiDados", "https://dados-api.example/api/dados");
            SomenteArquivos = somenteArquivos;
        }

        public void SetUrl(string url)
        {
            Url = url;
        }

        public string GetIntegracaoWs(string chave, string estacao, string versao, string forma)
        {
            return Enviar<string>("GetIntegracaoWs", new { chave, estacao, versao, forma });
        }

        public ConsultaModel[] GetConsultas(string chave, string estacao, string versao, string forma,
            DateTime? dtIni, DateTime? dtFim, string[] lojasSelecionadas, string[] consultasSelecionadas, string modelo)
        {
            return Enviar<ConsultaModel[]>("GetConsultas", new
            {
                chave, estacao, versao, forma, dtIni, dtFim, lojasSelecionadas, consultasSelecionadas, modelo,
                somenteArquivos = SomenteArquivos
            }) ?? new ConsultaModel[0];
        }

        public void SendErro(string chave, string estacao, string versao, string forma, string erro)
        {
            Enviar<string>("SendErro", new { chave, estacao, versao, forma, erro });
        }

        public TimeSpan GetIntervaloConsulta(string chave, string estacao)
        {
            return Enviar<TimeSpan>("GetIntervaloConsulta", new { chave, estacao });
        }

        public void SendConsultas(string chave, string estacao, string versao, string forma,
            ConsultaModel[] models, string erro, bool isFirst, bool isFinal)
        {
            var retorno = Enviar<string>("SendConsultas", new { chave, estacao, versao, forma, models, erro, isFirst, isFinal });
            if (!string.IsNullOrWhiteSpace(retorno))
                EnvioRetornos.Add(retorno);
        }

        public void SendFile(string chave, string fileName, int numero, string dados)
        {
            Enviar<string>("SendFile", new { chave, fileName, numero, dados });
        }

        private T Enviar<T>(string operacao, object dados)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string resposta = client.UploadString(Url.TrimEnd('/') + "/" + operacao, JsonConvert.SerializeObject(dados));
                return JsonConvert.DeserializeObject<T>(resposta);
            }
        }
    }
}
