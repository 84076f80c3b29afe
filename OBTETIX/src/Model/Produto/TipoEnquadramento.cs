/*
 * Internal to the assembly; values 0 to 3 in declaration order.
 */
namespace OBTETIX.Model.Produto
{
    enum TipoEnquadramento
    {
        Isentos,
        Imune,
        Suspensao,
        Outros
    }
}
