using System.Collections.Generic;

namespace OBTETIX.Model.Repasse.Produto
{
    /// <summary>
    /// Product record read from another system's export file for the product transfer; it has
    /// only properties and no persistence logic.
    /// </summary>
    public class ProdutoRepasse
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string EAN { get; set; }
        public string EAN2 { get; set; }
        public string Grupo { get; set; }
        public string SubGrupo { get; set; }
        public string Fabricante { get; set; }
        public string Unidade { get; set; }
        public decimal Estoque { get; set; }
        public decimal PrecoVenda { get; set; }
        public decimal PrecoCusto { get; set; }
        public decimal PrecoCompra { get; set; }
        public decimal PrecoPromocao { get; set; }
        public decimal MargemVenda { get; set; }
        public decimal EstoqueMinimo { get; set; }
        public decimal EstoqueMaximo { get; set; }
        public bool Balanca { get; set; }
        public string NCM { get; set; }
        public string CEST { get; set; }
        public int Fracionado { get; set; }
        public bool Inativo { get; set; }
        public string Imposto { get; set; }
        public List<string> Referencias { get; set; }
        public int DiasValidadeBalanca { get; set; }
        public string Localizacao { get; set; }
    }
}
