/*
 * Maps each special tax-regime option to an integer value, with its display text kept in a
 * Description attribute.
 */
using System.ComponentModel;
namespace OBTETIX.Imendes.Model.RegimeEspecial
{
    /// <summary>
    /// Lista de regimes Imendes que podem ser preenchidas no parâmetro “Regime Especial”
    /// </summary>
    public enum ImendesRegimeEspecial : int
    {
        /// <summary>
        /// N has no explicit number, so it is 0; S follows as 1.
        /// </summary>
        [Description("NÃO - se for “N” pode ser omitido.")]
        N,
        
        [Description("SIM - Restaurantes 3.2%")]
        S,

        /// <summary>
        /// The members from here on set values equal to the digits in their names, so SP62647 is
        /// 62647.
        /// </summary>
        [Description("Açougues (4%)")]
        SP62647 = 62647,

        [Description("Carnes (4.5%)")]
        SP62843 = 62843,

        [Description("Redução da BC ICMS 61.11% (produtos específicos da Cesta básica como: Arroz, feijão, farinha de mandioca, óleo de soja, café e sal)")]
        TO291206 = 291206,

        [Description("Protege Goiás 11% - Requer “CNAE” de Atacadista. Cliente que é atacadista e possui um benefício fiscal (Protege Goiás) de Redução de base de cálculo.")]
        GO482597 = 482597
    }
}
