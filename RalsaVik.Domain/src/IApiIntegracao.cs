/*
 * Declares the calls made to the integration service: reading its integration data, fetching
 * queries for dates, stores and query lists, reporting errors and intervals, and sending results
 * and files.
 */
using System;
using System.Collections.Generic;
using RalsaVik.Domain.Dominio;


namespace RalsaVik.Domain
{
    public interface IApiIntegracao
    {
        List<string> EnvioRetornos { get; }
        void SetUrl(string url);

        string GetIntegracaoWs(string chave, string estacao, string versao, string forma);
        ConsultaModel[] GetConsultas(string chave, string estacao, string versao, string forma
            , DateTime? dtIni, DateTime? dtFim, string[] lojasSelecionadas, string[] consultasSelecionadas, string modelo);

        void SendErro(string chave, string estacao, string versao, string forma, string erro);
        TimeSpan GetIntervaloConsulta(string chave, string estacao);

        /// <summary>
        /// isFirst and isFinal mark where a batch of query results begins and ends, as in
        /// IIntegracao.SendConsultasV3.
        /// </summary>
        void SendConsultas(string chave, string estacao, string versao, string forma,
                            ConsultaModel[] models, string erro, bool isFirst, bool isFinal);

        void SendFile(string chave, string fileName, int numero, string dados);
    }
}
