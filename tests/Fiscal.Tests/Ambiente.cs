using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Fiscal.Tests
{
    /// <summary>
    /// The tests' own configuration folder (XDG_CONFIG_HOME), where Mono keeps the certificate store
    /// and the user's keys: set when the assembly is loaded, before anything opens either of them.
    /// </summary>
    internal static class Ambiente
    {
        public static readonly string Config = Path.Combine(Path.GetTempPath(), "Fiscal.Tests.config." + Guid.NewGuid().ToString("N"));

        [ModuleInitializer]
        internal static void Iniciar()
        {
            Directory.CreateDirectory(Config);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Config);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
