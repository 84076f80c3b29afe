using System;
using System.ServiceModel;
using RalsaVik.Domain.Dominio;

namespace RalsaVik.Domain.WsVeldaLio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "WsVeldaLio.IIntegracao")]
    public interface IIntegracao
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/GetIntegracaoWs", ReplyAction = "http://tempuri.org/IIntegracao/GetIntegracaoWsResponse")]
        string GetIntegracaoWs(string chave);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/GetIntegracaoWsV2", ReplyAction = "http://tempuri.org/IIntegracao/GetIntegracaoWsV2Response")]
        string GetIntegracaoWsV2(string chave);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/MovimentoInsertOrUpdate", ReplyAction = "http://tempuri.org/IIntegracao/MovimentoInsertOrUpdateResponse")]
        MovimentoResponse MovimentoInsertOrUpdate(MovimentoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/MovimentoDiaInsertOrUpdate", ReplyAction = "http://tempuri.org/IIntegracao/MovimentoDiaInsertOrUpdateResponse")]
        MovimentoResponse MovimentoDiaInsertOrUpdate(MovimentoDiaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/SendFile", ReplyAction = "http://tempuri.org/IIntegracao/SendFileResponse")]
        SendFileResponse SendFile(SendFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/SaveLog", ReplyAction = "http://tempuri.org/IIntegracao/SaveLogResponse")]
        string SaveLog(LogRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/SendFileI9", ReplyAction = "http://tempuri.org/IIntegracao/SendFileI9Response")]
        SendFileResponse SendFileI9(SendFileI9Request[] dados, string chave, string token, string nome, int mes, int ano, string cdLoja, bool isFinal);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/GetEmpresas", ReplyAction = "http://tempuri.org/IIntegracao/GetEmpresasResponse")]
        LojaConsultaModel[] GetEmpresas(string chave);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/GetConsultasList", ReplyAction = "http://tempuri.org/IIntegracao/GetConsultasListResponse")]
        CsModel[] GetConsultasList(string chave);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/GetConsultas", ReplyAction = "http://tempuri.org/IIntegracao/GetConsultasResponse")]
        ConsultaModel[] GetConsultas(string chave, string estacao, string versao, string forma, System.Nullable<System.DateTime> dtIni, System.Nullable<System.DateTime> dtFim, string[] lojasSelecionadas, string[] consultasSelecionadas, string modelo);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/SendConsultas", ReplyAction = "http://tempuri.org/IIntegracao/SendConsultasResponse")]
        void SendConsultas(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/SendConsultasV2", ReplyAction = "http://tempuri.org/IIntegracao/SendConsultasV2Response")]
        void SendConsultasV2(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFinal);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/SendConsultasV3", ReplyAction = "http://tempuri.org/IIntegracao/SendConsultasV3Response")]
        void SendConsultasV3(string chave, string estacao, string versao, string forma, ConsultaModel[] models, string erro, bool isFirst, bool isFinal);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/SendErro", ReplyAction = "http://tempuri.org/IIntegracao/SendErroResponse")]
        void SendErro(string chave, string estacao, string versao, string forma, string erro);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/GetIntervaloConsulta", ReplyAction = "http://tempuri.org/IIntegracao/GetIntervaloConsultaResponse")]
        TimeSpan GetIntervaloConsulta(string chave);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/GetIntervaloConsultaV2", ReplyAction = "http://tempuri.org/IIntegracao/GetIntervaloConsultaV2Response")]
        TimeSpan GetIntervaloConsultaV2(string chave, string estacao);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IIntegracao/Test", ReplyAction = "http://tempuri.org/IIntegracao/TestResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MovimentoRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MovimentoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(MovimentoDiaRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SendFileRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SendFileResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(LogRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(LogRequestDet[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(LogRequestDet))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SendFileI9Request[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SendFileI9Request))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(LojaConsultaModel[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(LojaConsultaModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CsModel[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CsModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConsultaModel[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConsultaModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConsultaDadosModel[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ConsultaDadosModel))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[][]))]
        void Test(object[][] dados);
    }
}
