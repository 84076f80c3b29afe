/// <summary>
/// Property bag for one branch's product prices: nullable PrecoCompra, PrecoCusto and PrecoVenda
/// beside matching ...Atual values, plus Filial, NomeFantasia, IdEmpresa, IdProdutoPreco and a
/// nullable Estoque.
/// </summary>
public class ProdutoAlterarPrecoFilial
{
    public string IdEmpresa { get; set; }
    public string IdProdutoPreco { get; set; }
    public string Filial { get; set; }
    public string NomeFantasia { get; set; }
    public decimal? PrecoCompra { get; set; }
    public decimal? PrecoCusto { get; set; }
    public decimal? PrecoVenda { get; set; }
    public decimal? PrecoVendaAtual { get; set; }
    public decimal? PrecoCompraAtual { get; set; }
    public decimal? PrecoCustoAtual { get; set; }
    public decimal? Estoque { get; set; }
}
