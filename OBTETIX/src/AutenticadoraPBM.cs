/*
 * Seven options numbered 0 to 6 by declaration order, each with display text in Description;
 * Nenhum is 4, not 0.
 */
using System.ComponentModel;

public enum AutenticadoraPBM
{
    [Description("Farmácia Popular")] FarmaciaPopular,
    [Description("E-Pharma")] EPharma,
    [Description("Funcional Card")] FuncionalCard,
    [Description("Vidalink")] Vidalink,
    [Description("Nenhum")] Nenhum,
    [Description("TRN Centre")] TrnCentre,
    [Description("PEC")] Pec
}
