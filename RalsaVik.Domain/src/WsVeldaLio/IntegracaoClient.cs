// The client and the data contracts of the WsVeldaLio web service reference that Reference.cs
// belongs to, written from their callers in this part: only the members they use.
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using RalsaVik.Domain.Dominio;

namespace RalsaVik.Domain.WsVeldaLio
{
    public class IntegracaoClient : ClientBase<IIntegracao>, IIntegracao
    {
        /// <summary>
        /// The address comes from the program's settings (UrlWsIntegracao); GetWs may set another.
        /// </summary>
        public IntegracaoClient()
            : base(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue },
                   new EndpointAddress(IntegracaoUteis.GetUrl("UrlWsIntegracao", "http://localhost/Dados/Integracao.svc")))
        {
        }

        public string GetIntegracaoWs(string chave) => Channel.GetIntegracaoWs(chave);
        public string GetIntegracaoWsV2(string chave) => Channel.GetIntegracaoWsV2(chave);
        public MovimentoResponse MovimentoInsertOrUpdate(MovimentoRequest request) => Channel.MovimentoInsertOrUpdate(request);
        public MovimentoResponse MovimentoDiaInsertOrUpdate(MovimentoDiaRequest request) => Channel.MovimentoDiaInsertOrUpdate(request);
        public SendFileResponse SendFile(SendFileRequest request) => Channel.SendFile(request);
        public string SaveLog(LogRequest request) => Channel.SaveLog(request);
        public SendFileResponse SendFileI9(SendFileI9Request[] dados, string chave, string token, string nome, int mes, int ano, string cdLoja, bool isFinal)
            => Channel.SendFileI9(dados, chave, token, nome, mes, ano, cdLoja, isFinal);
        public LojaConsultaModel[] GetEmpresas(string chave) => Channel.GetEmpresas(chave);
        public CsModel[] GetConsultasList(string chave) => Channel.GetConsultasList(chave);
        public ConsultaModel[] GetConsultas(string chave, string estacao, string versao, string forma, DateTime? dtIni, DateTime? dtFim, string[] lojasSelecionadas, string[] consultasSelecionadas, string modelo)
            => Channel.GetConsultas(chave, estacao, versao, forma, dtIni, dtFim, lojasSelecionadas, consultasSelecionadas, modelo);
        public void SendConsultas(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro)
            => Channel.SendConsultas(chave, estacao, versao, forma, models, erro);
        public void SendConsultasV2(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFinal)
            => Channel.SendConsultasV2(chave, estacao, versao, forma, models, erro, isFinal);
        public void SendConsultasV3(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFirst, bool isFinal)
            => Channel.SendConsultasV3(chave, estacao, versao, forma, models, erro, isFirst, isFinal);
        public void SendErro(string chave, string estacao, string versao, string forma, string erro) => Channel.SendErro(chave, estacao, versao, forma, erro);
        public TimeSpan GetIntervaloConsulta(string chave) => Channel.GetIntervaloConsulta(chave);
        public TimeSpan GetIntervaloConsultaV2(string chave, string estacao) => Channel.GetIntervaloConsultaV2(chave, estacao);
        public void Test(object[][] dados) => Channel.Test(dados);
    }

    [DataContract(Name = "SendFileResponse", Namespace = "http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    public class SendFileResponse
    {
        [DataMember] public bool Sucesso { get; set; }
        [DataMember] public string Erro { get; set; }
    }

    [DataContract(Name = "MovimentoResponse", Namespace = "http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    public class MovimentoResponse
    {
    }

    [DataContract(Name = "LogRequest", Namespace = "http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    public class LogRequest
    {
        [DataMember] public string Chave { get; set; }
        [DataMember] public string Estacao { get; set; }
        [DataMember] public string Versao { get; set; }
        [DataMember] public string Forma { get; set; }
        [DataMember] public LogRequestDet[] Periodos { get; set; }
    }

    [DataContract(Name = "LogRequestDet", Namespace = "http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    public class LogRequestDet
    {
        [DataMember] public int Ano { get; set; }
        [DataMember] public int Mes { get; set; }
        [DataMember] public string CdLoja { get; set; }
    }

    [DataContract(Name = "SendFileI9Request", Namespace = "http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    public class SendFileI9Request
    {
        [DataMember] public string CodigoN1 { get; set; }
        [DataMember] public string NomeN1 { get; set; }
        [DataMember] public string CodigoN2 { get; set; }
        [DataMember] public string NomeN2 { get; set; }
        [DataMember] public string CodigoN3 { get; set; }
        [DataMember] public string NomeN3 { get; set; }
        [DataMember] public decimal Vendas { get; set; }
        [DataMember] public object[] OutrosDados { get; set; }
    }

    [DataContract(Name = "LojaConsultaModel", Namespace = "http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    public class LojaConsultaModel
    {
    }

    [DataContract(Name = "CsModel", Namespace = "http://schemas.datacontract.org/2004/07/TalteMexIntegracao")]
    public class CsModel
    {
    }
}
