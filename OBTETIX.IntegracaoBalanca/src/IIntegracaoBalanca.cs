/*
 * Declares two scale integration operations: one synchronous, and one asynchronous that produces
 * an integer result.
 */
using System.Threading.Tasks;
using System.Threading.Tasks;


namespace OBTETIX.IntegracaoBalanca
{
    public interface IIntegracaoBalanca
    {
        void GerarTXTIntegracao();

        Task<int> GerarLayoutBalancaAsync();
    }
}
