/*
 * Plain data holder of integer bounds in paired properties such as ProdIni/ProdFim and
 * DescMin/DescMax, plus a NotaManual flag. Nothing here checks that each pair is ordered.
 */
namespace OBTETIX.Model.ModelNoBD.ModelTeste
{
    public class TesteVenda
    {
        public int Qtd { get; set; }
        public int ProdIni { get; set; }
        public int ProdFim { get; set; }
        public int QtdProdIni { get; set; }
        public int QtdProdFim { get; set; }
        public int QtdProdCancIni { get; set; }
        public int QtdProdCancFim { get; set; }
        public bool NotaManual { get; set; }
        public int DescMin { get; set; }
        public int DescMax { get; set; }
    }
}
