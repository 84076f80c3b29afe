/*
 * Declares a status callback taking a message and a one-method logging contract.
 */
using System.Collections.Concurrent;


namespace RalsaVik.Domain
{
    public delegate void EventStatusHandler(string msg);
}

namespace RalsaVik.Domain.Dominio
{
    public interface ILogAgente
    {
        void AddRegistro(string msg);
    }
}
