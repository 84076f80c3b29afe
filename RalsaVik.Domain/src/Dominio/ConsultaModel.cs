// The queries of one source database that the integration API hands to the agent and takes back
// with their values, written from their use in Atualizador and IApiIntegracao.
using System;

namespace RalsaVik.Domain.Dominio
{
    public class ConsultaModel
    {
        public string Chave { get; set; }
        public string Modelo { get; set; }
        public string Dbms { get; set; }
        public string Servidor { get; set; }
        public string Db { get; set; }
        public string Usuario { get; set; }
        public string Info { get; set; }
        public int? CommandTimeOut { get; set; }
        public ConsultaDadosModel[] Consultas { get; set; }
    }

    public class ConsultaDadosModel
    {
        public string Nome { get; set; }
        public string Modelo { get; set; }
        public string Sql { get; set; }
        public string CustomizacaoBase { get; set; }
        public object Valor { get; set; }
        public object[] Valores { get; set; }
        public TimeSpan? TempoExecucao { get; set; }
        public string Erro { get; set; }
    }
}
