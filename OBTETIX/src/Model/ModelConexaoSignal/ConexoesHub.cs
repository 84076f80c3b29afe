/*
 * Holds one hub connection's record: the selected company, connection id, timestamp, computer name
 * and id, and a Servico flag.
 */
using OBTETIX.Model.ModelNoBD;
using System;

namespace OBTETIX.Model.ModelConexaoSignal
{
    public class ConexoesHub
    {
        public EmpresaSelecionada EmpresaSelecionada { get; set; }
        public string idConexao { get; set; }
        public DateTimeOffset DataHora { get; set; }
        public string NomeComputador { get; set; }
        public bool Servico { get; set; }
        public string idComputador { get; set; }
    }
}
