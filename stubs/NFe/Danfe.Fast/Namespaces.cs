// Stands in for namespaces of the NFe library that the parts' files name in using directives without using anything from
// them; each holds one internal marker so that the namespace exists in the assembly.

namespace NFe.Danfe.Fast.NFCe.Modelo { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Fast.NFCe.ModeloQrCode { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Fast.ProtocoloDF { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Fast.ProtocoloDf { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Fast.SimpleFast.Nfce { internal static class MarcadorDeNamespace { } }
