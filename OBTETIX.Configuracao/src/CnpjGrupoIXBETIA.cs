/*
 * Holds a settable static array of nine 14-digit document-number strings for other code to read or
 * replace.
 */
using System;

namespace OBTETIX.Configuracao
{
    public class CnpjGrupoIXBETIA
    {
        public static String[] CnpjGrupoIxbetia { get; set; } = new String[]{
            "09072237000152",
            "16724694000140","16724694000220","16724694000301",
            "16724694000492","16724694000573","16724694000654",
            "09072237000152",
            "09108653000163"
        };
    }
}
