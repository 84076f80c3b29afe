// Stands in for the IPI, PIS and COFINS base groups and CST enums of the NFe library, the enums serialized to the layout codes.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DFe.Utils;

namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos
{
    public abstract class IPIBasico
    {
    }

    public abstract class PISBasico
    {
    }

    public abstract class COFINSBasico
    {
    }

    public enum CSTIPI
    {
        [XmlEnum("00")] ipi00 = 0,
        [XmlEnum("01")] ipi01 = 1,
        [XmlEnum("02")] ipi02 = 2,
        [XmlEnum("03")] ipi03 = 3,
        [XmlEnum("04")] ipi04 = 4,
        [XmlEnum("05")] ipi05 = 5,
        [XmlEnum("49")] ipi49 = 49,
        [XmlEnum("50")] ipi50 = 50,
        [XmlEnum("51")] ipi51 = 51,
        [XmlEnum("52")] ipi52 = 52,
        [XmlEnum("53")] ipi53 = 53,
        [XmlEnum("54")] ipi54 = 54,
        [XmlEnum("55")] ipi55 = 55,
        [XmlEnum("99")] ipi99 = 99
    }

    public enum CSTPIS
    {
        [XmlEnum("01")] pis01 = 1,
        [XmlEnum("02")] pis02 = 2,
        [XmlEnum("03")] pis03 = 3,
        [XmlEnum("04")] pis04 = 4,
        [XmlEnum("05")] pis05 = 5,
        [XmlEnum("06")] pis06 = 6,
        [XmlEnum("07")] pis07 = 7,
        [XmlEnum("08")] pis08 = 8,
        [XmlEnum("09")] pis09 = 9,
        [XmlEnum("49")] pis49 = 49,
        [XmlEnum("50")] pis50 = 50,
        [XmlEnum("51")] pis51 = 51,
        [XmlEnum("52")] pis52 = 52,
        [XmlEnum("53")] pis53 = 53,
        [XmlEnum("54")] pis54 = 54,
        [XmlEnum("55")] pis55 = 55,
        [XmlEnum("56")] pis56 = 56,
        [XmlEnum("60")] pis60 = 60,
        [XmlEnum("61")] pis61 = 61,
        [XmlEnum("62")] pis62 = 62,
        [XmlEnum("63")] pis63 = 63,
        [XmlEnum("64")] pis64 = 64,
        [XmlEnum("65")] pis65 = 65,
        [XmlEnum("66")] pis66 = 66,
        [XmlEnum("67")] pis67 = 67,
        [XmlEnum("70")] pis70 = 70,
        [XmlEnum("71")] pis71 = 71,
        [XmlEnum("72")] pis72 = 72,
        [XmlEnum("73")] pis73 = 73,
        [XmlEnum("74")] pis74 = 74,
        [XmlEnum("75")] pis75 = 75,
        [XmlEnum("98")] pis98 = 98,
        [XmlEnum("99")] pis99 = 99
    }

    public enum CSTCOFINS
    {
        [XmlEnum("01")] cofins01 = 1,
        [XmlEnum("02")] cofins02 = 2,
        [XmlEnum("03")] cofins03 = 3,
        [XmlEnum("04")] cofins04 = 4,
        [XmlEnum("05")] cofins05 = 5,
        [XmlEnum("06")] cofins06 = 6,
        [XmlEnum("07")] cofins07 = 7,
        [XmlEnum("08")] cofins08 = 8,
        [XmlEnum("09")] cofins09 = 9,
        [XmlEnum("49")] cofins49 = 49,
        [XmlEnum("50")] cofins50 = 50,
        [XmlEnum("51")] cofins51 = 51,
        [XmlEnum("52")] cofins52 = 52,
        [XmlEnum("53")] cofins53 = 53,
        [XmlEnum("54")] cofins54 = 54,
        [XmlEnum("55")] cofins55 = 55,
        [XmlEnum("56")] cofins56 = 56,
        [XmlEnum("60")] cofins60 = 60,
        [XmlEnum("61")] cofins61 = 61,
        [XmlEnum("62")] cofins62 = 62,
        [XmlEnum("63")] cofins63 = 63,
        [XmlEnum("64")] cofins64 = 64,
        [XmlEnum("65")] cofins65 = 65,
        [XmlEnum("66")] cofins66 = 66,
        [XmlEnum("67")] cofins67 = 67,
        [XmlEnum("70")] cofins70 = 70,
        [XmlEnum("71")] cofins71 = 71,
        [XmlEnum("72")] cofins72 = 72,
        [XmlEnum("73")] cofins73 = 73,
        [XmlEnum("74")] cofins74 = 74,
        [XmlEnum("75")] cofins75 = 75,
        [XmlEnum("98")] cofins98 = 98,
        [XmlEnum("99")] cofins99 = 99
    }

}
