using System;
using System.Configuration;
using System.IO;

namespace Agente.Tests
{
    static class Pastas
    {
        public static string Nova()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "agente-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        public static string Bin => AppDomain.CurrentDomain.BaseDirectory;

        public static string Url(string nome) => ConfigurationManager.AppSettings[nome];
    }
}
