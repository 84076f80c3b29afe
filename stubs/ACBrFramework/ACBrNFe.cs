// Stands in for ACBrFramework.NFe.ACBrNFe: a part imports its static members (using static) and calls none.
namespace ACBrFramework.NFe
{
    public class ACBrNFe
    {
    }
}
