// Stands in for namespaces of the CTe library that the parts' files name in using directives without using anything from
// them; each holds one internal marker so that the namespace exists in the assembly.

namespace CTe.Classes.Informacoes.Tomador
{
    internal static class MarcadorDeNamespace { }
}

namespace CTe.Classes.Informacoes.ValoresPrestacaoServico
{
    internal static class MarcadorDeNamespace { }
}

namespace CTe.Classes.Informacoes.infCTeNorm
{
    internal static class MarcadorDeNamespace { }
}

namespace CTe.Classes.Informacoes.Imposto
{
    internal static class MarcadorDeNamespace { }
}

namespace CTe.Classes.Serializacao
{
    internal static class MarcadorDeNamespace { }
}
