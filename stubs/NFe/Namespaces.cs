// Stands in for namespaces of the NFe library that the parts' files name in using directives without using anything from
// them; each holds one internal marker so that the namespace exists in the assembly.

namespace NFe.Classes.Informacoes.Assinatura { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Avulsa { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Cana { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Destinatario.EnderecoNacional.MunicipioExterior { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Destinatario.Tipos { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Detalhe.ProdEspecifico.Veiculo { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Ipi.Tipo { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PisCofins { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Grupo { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Municipal { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Detalhe.Tributacao.Substituicao { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.InformacoesAdicionais { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.LocalEntregaRetirada { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Pagamento.Tipos { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.RetiradaEntregaTerceiros { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.RetornoCancelmanetoInutilizacao { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Suplemento { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Totais.ICMSTot { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Total.Tipos { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Totalizador { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Transporte.Reboque { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Transporte.Tipos { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Informacoes.Transporte.Volume { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.NotaFiscal.Retorno { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Pagamento { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Protocolos { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Retorno { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Serializacao { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Servicos.ConsultaCadastro { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes.Servicos.ConsultaProtocolo { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Base.CTe.Enum { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Base.Fast.Cupom { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Base.Fast.PedidoModeloPersonalizado { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Base.Fast.SimpleFast.Nfce { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Base.Fontes { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Base.ImagensPDF { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Comum { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Helper.Entidades.Itens { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Helper.Logica.NFe { internal static class MarcadorDeNamespace { } }
namespace NFe.Danfe.Helper.Utilidades { internal static class MarcadorDeNamespace { } }
namespace NFe.Exceptions { internal static class MarcadorDeNamespace { } }
namespace NFe.Impressao.Abstract { internal static class MarcadorDeNamespace { } }
namespace NFe.Impressao.Classes { internal static class MarcadorDeNamespace { } }
namespace NFe.Integracao.D1000 { internal static class MarcadorDeNamespace { } }
namespace NFe.Service { internal static class MarcadorDeNamespace { } }
namespace NFe.Servicos.NFeEventos { internal static class MarcadorDeNamespace { } }
namespace NFe.Servicos.WebServices { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.AD { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Gerenciadores { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Inutilizacao { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.InutilizarNFe { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Modelos.Flags { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Nf { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Nota { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Tcp { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Tipos { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Utils { internal static class MarcadorDeNamespace { } }
namespace NFe.Utils.Validacao { internal static class MarcadorDeNamespace { } }
namespace Shared.NFe.Classes.Informacoes.Detalhe { internal static class MarcadorDeNamespace { } }
namespace Shared.NFe.Classes.Informacoes.Pagamento.IndicadorFormaPagamento { internal static class MarcadorDeNamespace { } }
namespace Shared.NFe.Classes.Informacoes.RTC { internal static class MarcadorDeNamespace { } }
namespace NFe.Classes
{
    /// <summary>Named by `using static` in the model's files; nothing of it is used.</summary>
    public static class cUF { }
}

namespace NFe.Classes.Informacoes.Detalhe.Tipos
{
    /// <summary>Named by `using static` in a screen's file; nothing of it is used.</summary>
    public static class IPI { }
}
