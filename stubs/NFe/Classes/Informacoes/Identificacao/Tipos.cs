// Stands in for the identification enums of the NFe library (NFe.Classes.Informacoes.Identificacao.Tipos), serialized to the layout codes.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Identificacao.Tipos
{
    public enum TipoEmissao
    {
        [XmlEnum("1")] teNormal = 1,
        [XmlEnum("2")] teFSIA = 2,
        [XmlEnum("3")] teSCAN = 3,
        [XmlEnum("4")] teEPEC = 4,
        [XmlEnum("5")] teFSDA = 5,
        [XmlEnum("6")] teSVCAN = 6,
        [XmlEnum("7")] teSVCRS = 7,
        [XmlEnum("9")] teOffLine = 9
    }

    public enum TipoNFe
    {
        [XmlEnum("0")] tnEntrada = 0,
        [XmlEnum("1")] tnSaida = 1
    }

    public enum FinalidadeNFe
    {
        [XmlEnum("1")] fnNormal = 1,
        [XmlEnum("2")] fnComplementar = 2,
        [XmlEnum("3")] fnAjuste = 3,
        [XmlEnum("4")] fnDevolucao = 4
    }

    public enum ConsumidorFinal
    {
        [XmlEnum("0")] cfNao = 0,
        [XmlEnum("1")] cfConsumidorFinal = 1
    }

    public enum DestinoOperacao
    {
        [XmlEnum("1")] doInterna = 1,
        [XmlEnum("2")] doInterestadual = 2,
        [XmlEnum("3")] doExterior = 3
    }

    public enum PresencaComprador
    {
        [XmlEnum("0")] pcNao = 0,
        [XmlEnum("1")] pcPresencial = 1,
        [XmlEnum("2")] pcInternet = 2,
        [XmlEnum("3")] pcTeleatendimento = 3,
        [XmlEnum("4")] pcEntregaDomicilio = 4,
        [XmlEnum("5")] pcPresencialForaEstabelecimento = 5,
        [XmlEnum("9")] pcOutros = 9
    }

    public enum TipoImpressao
    {
        [XmlEnum("0")] tiSemGeracao = 0,
        [XmlEnum("1")] tiRetrato = 1,
        [XmlEnum("2")] tiPaisagem = 2,
        [XmlEnum("3")] tiSimplificado = 3,
        [XmlEnum("4")] tiNFCe = 4,
        [XmlEnum("5")] tiMsgEletronica = 5
    }

    public enum ProcessoEmissao
    {
        [XmlEnum("0")] peAplicativoContribuinte = 0,
        [XmlEnum("1")] peAvulsaFisco = 1,
        [XmlEnum("2")] peAvulsaContribuinte = 2,
        [XmlEnum("3")] peContribuinteAplicativoFisco = 3
    }

    public enum IndicadorPagamento
    {
        [XmlEnum("0")] ipVista = 0,
        [XmlEnum("1")] ipPrazo = 1,
        [XmlEnum("2")] ipOutras = 2
    }

    public enum IndicadorIntermediador
    {
        [XmlEnum("0")] iiSemIntermediador = 0,
        [XmlEnum("1")] iiSitePlataformaTerceiros = 1
    }

}
