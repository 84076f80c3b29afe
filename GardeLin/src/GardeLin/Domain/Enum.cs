/*
 * Declares three enumerations of named options: two modules, three email models and three logo
 * models.
 */
namespace GardeLin.Domain
{
    public enum eModulo
    {
        Compras,
        Estoque
    }

    public enum eModeloEmail
    {
        Comercial,
        Financeiro,
        Webmaster
    }

    public enum eModeloLogo
    {
        Default,
        Branco,
        ReduzidoBranco
    }
}
