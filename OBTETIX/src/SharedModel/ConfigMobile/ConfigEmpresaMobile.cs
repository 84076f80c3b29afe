/*
 * Carries one company-level mobile setting, EtiquetaBalancaPeso, as a boolean.
 */
namespace OBTETIX.SharedModel.ConfigMobile
{
    public class ConfigEmpresaMobile
    {
        public bool EtiquetaBalancaPeso { get; set; }
    }
}
