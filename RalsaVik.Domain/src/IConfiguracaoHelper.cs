/*
 * Contract that builds DadosConfiguracao from a directory path.
 */
namespace RalsaVik.Domain
{
    public interface IConfiguracaoHelper
    {
        DadosConfiguracao LoadDados(string dir);
    }
}
