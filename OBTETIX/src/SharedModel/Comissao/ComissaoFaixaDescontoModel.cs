/*
 * Property bag for one commission band: a DescontoDe to DescontoAte range with its Percentual,
 * linked by idComissaoPerfil, plus Inativo.
 */
namespace OBTETIX.SharedModel.Comissao
{
    public class ComissaoFaixaDescontoModel
    {
        public string idComissaoFaixaDesconto { get; set; }
        public string idComissaoPerfil { get; set; }
        public decimal DescontoDe { get; set; }
        public decimal DescontoAte { get; set; }
        public decimal Percentual { get; set; }
        public bool Inativo { get; set; }
    }
}
