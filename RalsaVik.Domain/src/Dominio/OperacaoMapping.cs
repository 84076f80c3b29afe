using System;
using System.Collections.Generic;
using System.Linq;

namespace RalsaVik.Domain.Dominio
{
    /// <summary>
    /// Keeps the states of the last 30 operations in start order; older ones are dropped.
    /// </summary>
    public class OperacaoMapping
    {
        private readonly List<OperacaoState> _connections = new List<OperacaoState>();

        private int _maxSize = 30;
        public int Count { get { return _connections.Count; } }

        public void Init(string operacaoId)
        {
            if (String.IsNullOrWhiteSpace(operacaoId)) return;

            lock (_connections)
            {
                var state = new OperacaoState
                {
                    OperacaoId = operacaoId,
                    State = "executing"
                };

                _connections.Add(state);

                // Trims from the front, so the oldest states are removed first.
                if (_connections.Count > _maxSize)
                    _connections.RemoveRange(0, _connections.Count - _maxSize);
            }
        }

        /// <summary>
        /// The state of the id, read under the lock. If an id was started more than once, the first
        /// (oldest) entry is the one found.
        /// </summary>
        private OperacaoState Buscar(string operacaoId)
        {
            lock (_connections)
            {
                return _connections.FirstOrDefault(x => x.OperacaoId == operacaoId);
            }
        }

        /// <summary>
        /// Reads under the lock. An unknown or already evicted id gets a new "notfound"
        /// state that is not stored.
        /// </summary>
        public OperacaoState GetState(string operacaoId)
        {
            var state = Buscar(operacaoId);

            if (state == null)
            {
                state = new OperacaoState();
                state.State = "notfound";
                state.OperacaoId = operacaoId;
                state.Message = "Falha na conexão";
            }

            return state;
        }

        public void Finish(string operacaoId)
        {
            if (String.IsNullOrWhiteSpace(operacaoId)) return;

            var state = Buscar(operacaoId);

            if (state != null)
            {
                state.State = "executed";
            }
        }

        public void Error(string operacaoId, Exception ex)
        {
            if (String.IsNullOrWhiteSpace(operacaoId)) return;

            var state = Buscar(operacaoId);

            if (state != null)
            {
                state.State = "error";
                state.Message = ex.Message;
                state.MessageDetail = ex.ToString();
            }
        }
    }
}
