// The tests' own certificate store and local data (XDG_CONFIG_HOME, XDG_DATA_HOME: Mono's store of the user's
// certificates, and the folder where the MDFe and NFe stand-ins' local tax authority keeps its records), set when the
// assembly is loaded, before anything opens either of them.
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace DocumentosFiscais.Tests
{
    internal static class Ambiente
    {
        public static readonly string Pasta = Path.Combine(Path.GetTempPath(), "DocumentosFiscais.Tests." + Guid.NewGuid().ToString("N"));

        [ModuleInitializer]
        internal static void Iniciar()
        {
            Directory.CreateDirectory(Path.Combine(Pasta, "config"));
            Directory.CreateDirectory(Path.Combine(Pasta, "data"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Pasta, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Pasta, "data"));
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
