/*
 * Pulls the list of states from the IBGE lookup service, then the municipalities of each state,
 * and writes every municipality through the Municipios model. BuscarCidadesEstados drives the run:
 * it calls BuscarEstados once, then BuscarCidades once per state code, both against the static
 * _URL. Each request reads its body as flat JSON and turns it into name:code strings by stripping
 * braces and quotes and splitting on commas. The caller then splits each string again on the
 * colon. Every call blocks on its response through .Result.
 */
using OBTETIX.Model;
using System;
using System.Configuration;
using System.Net.Http;
using OBTETIX.Conexao;
using System.Net.Http.Headers;
using OBTETIX.ConexoesSignalrCore;

namespace Comercio.ConexaoWS
{
    public class WebServiceIBGE
    {
        /// <summary>
        /// Address of the IBGE lookup: the appSetting UrlIbge of the program's config file, the service's own
        /// address when absent.
        /// </summary>
        private static readonly string _URL = ConfigurationManager.AppSettings["UrlIbge"] ?? "http://ibge.herokuapp.com";

        /// <summary>
        /// Each state entry splits into UF and iduf, and each city entry into NomeMunicipio and
        /// idMunicipio; for example the entry AB:12 gives UF AB and iduf 12.
        /// </summary>
        public void BuscarCidadesEstados()
        {
            try
            {
                string[] Estados = BuscarEstados();
                // BuscarEstados logs and returns null on any failure, so a failed state request
                // ends the run without an exception.
                if (Estados == null) return;

                for (int estado = 0; estado < Estados.Length; estado++)
                {
                    string[] NomeDoEstado = Estados[estado].Split(':');
                    // BuscarCidades logs and rethrows, so one failing state stops every state
                    // after it.
                    var NomesDasCidades = BuscarCidades(NomeDoEstado[0]);
                    for (int mun = 0; mun < NomesDasCidades.Length; mun++)
                    {
                        Municipios Municipio = new Municipios()
                        {
                            iduf = int.Parse(Estados[estado].Split(':')[1]),
                            UF = Estados[estado].Split(':')[0],
                            NomeMunicipio = NomesDasCidades[mun].Split(':')[0],
                            idMunicipio = int.Parse(NomesDasCidades[mun].Split(':')[1])
                        };
                        

                        // A municipality already found by idMunicipio is updated with Put; one not
                        // found is inserted with Post.
                        if (new Municipios().GetIdMunicipio(Municipio.idMunicipio) == null)
                            Municipio.Post();
                        else
                            Municipio.Put();                        

                    }
                }
                               
            }
            catch (Exception m) { throw m; }
        }

        #region Requisicoes WebService

        private string[] BuscarEstados()
        {
            /**
             * URL: http://ibge.herokuapp.com/estado/UF
             * METODO: GET
             * RESULTADO: RETORNAR TODOS OS NOMES DE ESTADOS E SUAS RESPECTIVAS SIGLAS
             */

            try
            {
                /** INICALIZAR HTTPCLIENT*/
                HttpClient _Cliente = new HttpClient()
                {
                    BaseAddress = new Uri(_URL + "/estado/UF")
                }; _Cliente.DefaultRequestHeaders.Accept.Clear();
                _Cliente.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The state list gets five seconds before the request fails.
                _Cliente.Timeout = TimeSpan.Parse("00:00:05");
                /** INICALIZAR HTTPCLIENT*/

                /** REQUISIÇÃO */
                HttpResponseMessage response = _Cliente.GetAsync("").Result;
                // A non-success status throws here and reaches the catch, which logs it and
                // returns null.
                response.EnsureSuccessStatusCode();
                /** REQUISIÇÃO */

                /** RESULTADO FINAL */
                if (response.IsSuccessStatusCode)
                {
                    var ResultadoRequisicao = response.Content.ReadAsStringAsync().Result;
                    // For example the body {"AB":"12","CD":"34"} becomes AB:12,CD:34 and then the
                    // entries AB:12 and CD:34.
                    return ResultadoRequisicao.Replace("{", "").Replace("}", "").Replace("\"", "").Split(',');
                }
                else
                {
                    return null;
                }
                /** RESULTADO FINAL */
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                return null;
            }
        }

        private string[] BuscarCidades(string Estado)
        {
            /**
             * URL: http://ibge.herokuapp.com/municipio
             * METODO: GET
             * PARAMETROS: 
             * 
             *  val: PARAMETRO OBRIGATORIO > RECEBE A UF DO ESTADO PERTENCENTE AS CIDADES
             *  
             * RESULTADO: RETORNAR TODOS OS NOMES DAS CIDADES SEGUNDO O SEU RESPECTIVO ESTADO
             */
            try
            {
                HttpClient _Cliente = new HttpClient()
                {
                    BaseAddress = new Uri(_URL + "/municipio")
                };
                _Cliente.DefaultRequestHeaders.Accept.Clear();
                _Cliente.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The municipality lists get twenty minutes, far longer than the five seconds for
                // the states.
                _Cliente.Timeout = TimeSpan.Parse("00:20:00");

                // The query-only relative URI keeps the base path, so UF AB requests
                // _URL/municipio?val=AB.
                HttpResponseMessage response = _Cliente.GetAsync("?val=" + Estado).Result;
                response.EnsureSuccessStatusCode();

                if (response.IsSuccessStatusCode)
                {
                    var ResultadoRequisicao = response.Content.ReadAsStringAsync().Result;
                    return ResultadoRequisicao.Replace("{", "").Replace("}", "").Replace("\"", "").Split(',');
                }
                else
                {
                    return null;
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                // Errors here propagate to BuscarCidadesEstados, which throws them on to its
                // caller.
                throw erro;
            }
        }
        #endregion
    }
}
