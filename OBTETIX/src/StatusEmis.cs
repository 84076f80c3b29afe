/*
 * Contingencia is 0, so an unset value reads as Contingencia rather than Normal (1).
 */
using System.ComponentModel;

public enum StatusEmis
{

    [Description("Contingência")]
    Contingencia = 0,
    [Description("Normal")]
    Normal = 1,
    [Description("Contingência / Enviada")]
    ContingenciaEnviada = 2,
    [Description("Offline")]
    Offline = 3
}
