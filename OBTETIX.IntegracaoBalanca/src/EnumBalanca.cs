/*
 * Enumerates the three scale brands that integration code can choose between.
 */
namespace OBTETIX.IntegracaoBalanca
{
    public enum EnumBalanca
    {
        Toledo,
        Filizola,
        Urano,
    }
}
