// Stands in for the service enums of the NFe library (NFe.Classes.Servicos.Tipos), serialized to the layout codes.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Servicos.Tipos
{
    public enum IndicadorSincronizacao
    {
        [XmlEnum("0")] Assincrono = 0,
        [XmlEnum("1")] Sincrono = 1
    }

    public enum NFeTipoEvento
    {
        [XmlEnum("110110")] TeNfeCartaCorrecao = 110110,
        [XmlEnum("110111")] TeNfeCancelamento = 110111,
        [XmlEnum("210200")] TeMdConfirmacaoDaOperacao = 210200,
        [XmlEnum("210210")] TeMdCienciaDaOperacao = 210210,
        [XmlEnum("210220")] TeMdDesconhecimentoDaOperacao = 210220,
        [XmlEnum("210240")] TeMdOperacaoNaoRealizada = 210240
    }

}
