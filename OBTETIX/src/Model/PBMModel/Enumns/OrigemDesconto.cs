/*
 * Origins numbered 1 to 5, so the default 0 matches none; SemDesconto is 5.
 */
namespace OBTETIX.Model.PBMModel.Enumns
{
    public enum OrigemDesconto
    {
        DescontoAutomaticoLoja = 1,
        PromocaoLoja = 2,
        PBMouFarmaciaPopular = 3,
        DescontoManualLoja = 4,
        SemDesconto = 5
    }
}
