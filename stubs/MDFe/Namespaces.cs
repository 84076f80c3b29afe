// Stands in for namespaces of the MDFe library that the parts' files name in using directives without using anything from
// them; each holds one internal marker so that the namespace exists in the assembly.

namespace MDFe.Classes.Protocolo
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Container
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Municipio
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Municipal
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Fiscal
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Veiculos
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Estadual.AereoAquaviario
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Estadual.Rodoviario
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.Classes.Informacoes.Rodoviario.ControleBCIOT
{
    internal static class MarcadorDeNamespace { }
}

namespace MDFe.DAMDFe
{
    internal static class MarcadorDeNamespace { }
}
