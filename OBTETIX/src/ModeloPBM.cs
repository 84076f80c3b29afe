/*
 * Three models, 0 to 2, each with display text in Description.
 */
using System.ComponentModel;

public enum ModeloPBM
{
    [Description("PBM")] PBM = 0,
    [Description("Farmácia")] Farmacia = 1,
    [Description("PBM com preço informado pela loja")] PBMPrecoLoja = 2
}
