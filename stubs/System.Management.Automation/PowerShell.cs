// Stands in for System.Management.Automation.PowerShell: it gathers the command and its parameters, and Invoke fails, as there is no PowerShell to run them.
using System;
using System.Collections.Generic;

namespace System.Management.Automation
{
    public sealed class PowerShell
    {
        private string _comando;
        private readonly Dictionary<string, object> _parametros = new Dictionary<string, object>();

        private PowerShell()
        {
        }

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        public PowerShell AddCommand(string cmdlet)
        {
            _comando = cmdlet;
            _parametros.Clear();
            return this;
        }

        public PowerShell AddParameter(string parameterName, object value)
        {
            _parametros[parameterName] = value;
            return this;
        }

        public void Invoke()
        {
            throw new NotSupportedException($"O PowerShell não está disponível para executar {_comando}.");
        }
    }
}
