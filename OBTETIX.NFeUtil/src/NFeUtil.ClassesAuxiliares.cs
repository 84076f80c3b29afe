/*
 * Small helper classes whose methods act as selectors and predicates over NF-e and sale models.
 * The selectors read a COFINS value, a payment amount and a change amount. Two filters hold their
 * comparison value in a public field: one compares interstate rate rows with a destination UF, and
 * the other compares additional-information rows by id. The builder turns each selected product
 * into a sale item, using ids from a shared complete sale, and appends it to a shared list. Each
 * filter and the builder read only their fields, so those fields must be set before their methods
 * are called.
 */
using NFe.Classes.Informacoes.Detalhe.Tributacao;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        private sealed partial class CachedSelectors
        {
            /// <summary>
            /// Each null-conditional step returns null as soon as the item, its tax, the COFINS
            /// group or its type is missing; only when all four are present does the value come
            /// from GetCofinsValue.
            /// </summary>
            internal decimal? SelectCofinsValue(NFe.Classes.Informacoes.Detalhe.det p)
            {
                return p?.imposto?.COFINS?.TipoCOFINS?.GetCofinsValue();
            }

            internal decimal SelectPaymentAmount(NFe.Classes.Informacoes.Pagamento.detPag x)
            {
                return x.vPag;
            }

            internal decimal SelectChange(OBTETIX.Model.Financeiro.FinanceiroPagamento a)
            {
                return a.Troco;
            }

            internal decimal SelectPaymentAmountAgain(NFe.Classes.Informacoes.Pagamento.detPag x)
            {
                return x.vPag;
            }
        }

        private sealed class DestinationUfFilter
        {
            /// <summary>
            /// Must be set before any match method is called. The comparison uses string.Equals,
            /// which is case-sensitive, and a row whose UF is null throws instead of returning
            /// false.
            /// </summary>
            public string uFDest;
            /// <summary>
            /// The four match methods have identical bodies and give the same result for the same
            /// row and UF.
            /// </summary>
            internal bool MatchesDestinationUf(OBTETIX.Model.Produto.ImpostoAliquotainterestadual x)
            {
                return x.UF.Equals(this.uFDest);
            }

            internal bool MatchesDestinationUf2(OBTETIX.Model.Produto.ImpostoAliquotainterestadual x)
            {
                return x.UF.Equals(this.uFDest);
            }

            internal bool MatchesDestinationUf3(OBTETIX.Model.Produto.ImpostoAliquotainterestadual x)
            {
                return x.UF.Equals(this.uFDest);
            }

            internal bool MatchesDestinationUf4(OBTETIX.Model.Produto.ImpostoAliquotainterestadual x)
            {
                return x.UF.Equals(this.uFDest);
            }
        }

        private sealed class SaleItemBuilder
        {
            /// <summary>
            /// Both fields must be set before AddVendaItem is called. The list receives every built
            /// item, and the complete sale supplies the sale, user and cash register ids.
            /// </summary>
            public System.Collections.Generic.List<OBTETIX.Model.Venda.VendasItens> VendasItensParaAutorizar;
            public OBTETIX.Model.ModelNoBD.VendaCompleta vendaCompleta;
            internal void AddVendaItem(OBTETIX.Model.ModelNoBD.ProdutoSelecionado x)
            {
                // Missing source values turn into null ids or zero amounts rather than exceptions.
                // The seller's user id falls back to the sale's user id. Only ValorAcrescimo is
                // rounded to two places; the other amounts are copied as given. The item id,
                // commission id and commission amounts start empty or zero.
                var item = new OBTETIX.Model.Venda.VendasItens
                {
                    idVendas = this.vendaCompleta?.Vendas?.IdVendas,
                    idProduto = x?.Produto?.IdProduto,
                    idUsuario = x?.Vendedor?.IdUsuario ?? this.vendaCompleta?.Vendas?.IdUsuario,
                    Cancelado = x?.Cancelado ?? false,
                    ValorAcrescimo = NFe.Classes.Valor.Arredondar(x?.ValorAcrescimo ?? 0m, 2),
                    PercentualAcrescimo = x?.Acrescimo ?? 0m,
                    ValorDesconto = x?.ValorDesconto ?? 0m,
                    PercentualDesconto = x?.Desconto ?? 0m,
                    nIten = x?.nIten ?? 0,
                    PrecoCusto = x?.ProdutoPreco?.PrecoCusto ?? 0m,
                    PrecoVenda = x?.ProdutoPreco?.PrecoVenda ?? 0m,
                    Quantidade = x?.Quantidade ?? 0m,
                    idVendasItens = null,
                    idCaixa = this.vendaCompleta?.Caixa?.idCaixa,
                    DescricaoProduto = x?.Produto?.Descricao,
                    idProdutoGrade = x?.GradeSelecionada?.idProdutoGrade,
                    ValorFrete = x?.ValorFrete ?? 0m,
                    ValorOutro = x?.ValorOutro ?? 0m,
                    idPromocaoItens = x?.PromocaoVenda?.PromocaoItens?.idPromocaoItens,
                    QtdEntrega = 0m,
                    IdComissaoPaga = null,
                    ValorComissao = 0m,
                    ValorComissaoDescontada = 0m,
                    idPessoaClientePrecoGrupo = x?.PrecoGrupo?.idPessoaClientePrecoGrupo,
                    PrecoVendaCadastro = x?.PrecoVendaCadastro ?? 0m,
                    ICMS_ValorPauta = x?.Produto?.ICMS_ValorPauta ?? 0m
                };
                // Nothing is checked before adding, so calling this twice for the same product
                // yields two items.
                this.VendasItensParaAutorizar.Add(item);
            }
        }

        private sealed class InformacaoAdicionalFilter
        {
            public OBTETIX.Model.ConsultaNFENFCe.VendasInformacoesAdicionais inf;
            internal bool MatchesInformacao(OBTETIX.Model.ConsultaNFENFCe.InformacoesAdicionais n)
            {
                // inf must be set first; a null inf throws rather than failing the match.
                return n.idInformacoesAdicionais.Equals(this.inf.idInformacoesAdicionais);
            }
        }
    }
}
