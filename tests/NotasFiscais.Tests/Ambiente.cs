// The tests' own folders, set when the assembly loads and before anything opens them: the certificate store and
// the user's keys (XDG_CONFIG_HOME, read by Mono) and the local tax authority's store for the services whose
// configuration names no XML folder (XDG_DATA_HOME, the user's local application data).
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace NotasFiscais.Tests
{
    internal static class Ambiente
    {
        public static readonly string Pasta = Path.Combine(Path.GetTempPath(), "NotasFiscais.Tests." + Guid.NewGuid().ToString("N"));

        [ModuleInitializer]
        internal static void Iniciar()
        {
            Directory.CreateDirectory(Path.Combine(Pasta, "config"));
            Directory.CreateDirectory(Path.Combine(Pasta, "dados"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Pasta, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Pasta, "dados"));
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
