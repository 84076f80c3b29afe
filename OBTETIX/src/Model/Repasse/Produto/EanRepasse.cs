namespace OBTETIX.Model.Repasse.Produto
{
    /// <summary>
    /// Pair of barcodes from a transfer file: the code known to the system and the one to add.
    /// </summary>
    public class EanRepasse
    {
        public string Ean1 { get; set; }
        public string Ean2 { get; set; }
    }
}
