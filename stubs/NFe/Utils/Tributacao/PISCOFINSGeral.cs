// Stands in for NFe.Utils.Tributacao.Federal.PISGeral and COFINSGeral of the NFe library: the PIS or COFINS fields in one object, turned into the group that the CST asks for.
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Tipos;
using NFe.Utils.Tributacao.Estadual;

namespace NFe.Utils.Tributacao.Federal
{
    public class PISGeral
    {
        public CSTPIS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pPIS { get; set; }
        public decimal? qBCProd { get; set; }
        public decimal? vAliqProd { get; set; }
        public decimal? vPIS { get; set; }

        /// <summary>CST 01 and 02 by rate, 03 by quantity, 04 to 09 not taxed, the rest other operations.</summary>
        public PISBasico ObterPISBasico()
        {
            PISBasico pis;
            if (CST == CSTPIS.pis01 || CST == CSTPIS.pis02) pis = new PISAliq();
            else if (CST == CSTPIS.pis03) pis = new PISQtde();
            else if (CST >= CSTPIS.pis04 && CST <= CSTPIS.pis09) pis = new PISNT();
            else pis = new PISOutr();
            Campos.Copiar(this, pis);
            return pis;
        }
    }

    public class COFINSGeral
    {
        public CSTCOFINS CST { get; set; }
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal? qBCProd { get; set; }
        public decimal? vAliqProd { get; set; }
        public decimal? vCOFINS { get; set; }

        /// <summary>CST 01 and 02 by rate, 03 by quantity, 04 to 09 not taxed, the rest other operations.</summary>
        public COFINSBasico ObterCOFINSBasico()
        {
            COFINSBasico cofins;
            if (CST == CSTCOFINS.cofins01 || CST == CSTCOFINS.cofins02) cofins = new COFINSAliq();
            else if (CST == CSTCOFINS.cofins03) cofins = new COFINSQtde();
            else if (CST >= CSTCOFINS.cofins04 && CST <= CSTCOFINS.cofins09) cofins = new COFINSNT();
            else cofins = new COFINSOutr();
            Campos.Copiar(this, cofins);
            return cofins;
        }
    }
}
