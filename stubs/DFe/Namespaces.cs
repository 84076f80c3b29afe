// Stands in for namespaces of the DFe library that the parts' files name in using directives without using anything from
// them; each holds one internal marker so that the namespace exists in the assembly.

namespace DFe.Classes.Informacoes.Detalhe.Tributacao.Escolha { internal static class MarcadorDeNamespace { } }
namespace DFe.Classes.Pessoa { internal static class MarcadorDeNamespace { } }
namespace DFe.Utils.Endereco { internal static class MarcadorDeNamespace { } }
