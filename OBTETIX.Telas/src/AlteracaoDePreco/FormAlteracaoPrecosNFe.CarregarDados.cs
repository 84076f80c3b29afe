/*
 * Builds the rows of a price-change grid from the items of an incoming invoice (NFe). For each
 * item in listaProdutoNota it reloads stock and the selected company's price record. It then
 * creates a ProdutosAlterarPreco row that pairs invoice-derived per-unit values with the stored
 * prices, plus one sub-row for each other company that has a price for the product. The result
 * replaces the form's listaProdutosAlterarPreco field, and any exception is only logged.
 */
using DevExpress.XtraEditors;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.AlteracaoDePreco
{
    public partial class FormAlteracaoPrecosNFe : Form
    {
        private void CarregarDadosParaListaAlterarPreco()
        {
            try
            {
                // The list is recreated on every call, so reloading never adds rows on top of a
                // previous load.
                listaProdutosAlterarPreco = new List<ProdutosAlterarPreco>();
                var idEmpresa = EmpresaSelecionada.Empresa.IdEmpresa;
                // All companies and one person record per company are loaded once, before the
                // loop, and are only used to look up and label the branch sub-rows.
                var empresas = new Empresa().GetEmpresa(null, true);
                var pessoas = empresas.Select(a => new Pessoa().GetEmpresa(a.IdEmpresa).FirstOrDefault()).ToList();

                var produtoGradeLinha = new ProdutoGradeLinha();
                var produtoGradeColuna = new ProdutoGradeColuna();

                foreach (var prod in listaProdutoNota)
                {
                    // The check runs before this item's row is added, so a later item repeating an
                    // earlier product id gets no row unless isfecharAoSalvar is true.
                    var jaExistenaLista = listaProdutosAlterarPreco.Any(a => a.idProduto == prod.ProdutoSelecionado.Produto.IdProduto);

                    // A zero invoice unit value falls back to the stored purchase price, e.g.
                    // ValorUnitario 0 with PrecoCompra 12.50 gives vl 12.50; any other value is
                    // used as is.
                    var vl = prod?.ValorUnitario == decimal.Zero ? prod?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra : prod?.ValorUnitario;
                    var valorDescUnit = prod.ValorDesconto / prod.Qtd;

                    // The stock is read for the selected company, the product and the chosen grid
                    // entry, and is later copied into the row's Estoque.
                    prod.ProdutoSelecionado.QtdEstoque = new ProdutoQtd().GetQtd(idEmpresa, prod.ProdutoSelecionado?.Produto?.IdProduto, prod.ProdutoSelecionado?.GradeSelecionada?.idProdutoGrade);
                    
                    // Only products that already have a price record get it reloaded for the
                    // selected company, along with the product's price records from ListaPrecoLoja
                    // that the branch step filters later.
                    if (prod.ProdutoSelecionado?.ProdutoPreco != null)
                    {
                        prod.ProdutoSelecionado.ProdutoPreco = prod.ProdutoSelecionado?.ProdutoPreco.GetProdEmpresa(idEmpresa, prod.ProdutoSelecionado.Produto.IdProduto);
                        prod.ProdutoSelecionado.ListaPrecoLoja = prod.ProdutoSelecionado?.ProdutoPreco.GetListProduto(prod.ProdutoSelecionado.Produto.IdProduto, true);
                    }

                    if (!jaExistenaLista || isfecharAoSalvar)
                    {
                        // Each "Atual" field starts equal to its editable counterpart. Invoice
                        // totals are turned into per-unit amounts by dividing by Qtd and rounding,
                        // e.g. ValorFrete 30 over Qtd 4 gives 7.5, and vST 10 plus vFCPST 2 over
                        // Qtd 4 gives 3.
                        var ProdAlterarPreco = new ProdutosAlterarPreco()
                        {
                            nItem = prod.NItem,
                            idPreco = prod.ProdutoSelecionado?.ProdutoPreco?.IdProdutoPreco,
                            idProduto = prod.ProdutoSelecionado?.Produto?.IdProduto,
                            CodigoProdutoChamada = prod?.ProdutoSelecionado?.ProdutoChamada?.Chamada ?? 0,
                            idEmpresa = EmpresaSelecionada?.Empresa?.IdEmpresa,
                            Descricao = prod?.ProdutoSelecionado?.Produto?.Descricao,
                            PrecoCompra = vl,
                            PrecoCompraEntradaNota = vl,
                            PrecoCompraAtual = prod?.ProdutoSelecionado?.ProdutoPreco?.PrecoCompra ?? 0,
                            PrecoCusto = prod?.ValorUnitario ?? decimal.Zero,
                            PrecoCustoAtual = prod?.ProdutoSelecionado?.ProdutoPreco?.PrecoCusto ?? 0,
                            Desconto = prod?.ProdutoSelecionado?.ProdutoPreco != null ? prod.ProdutoSelecionado?.ProdutoPreco?.PrecoDesconto : decimal.Zero,
                            PrecoVenda = prod?.ProdutoSelecionado?.ProdutoPreco?.PrecoVenda ?? 0,
                            PrecoVendaAtual = prod?.ProdutoSelecionado?.ProdutoPreco?.PrecoVenda ?? 0,
                            Margem = prod?.ProdutoSelecionado?.ProdutoPreco?.PrecoMargem ?? 0,
                            MargemAtual = prod?.ProdutoSelecionado?.ProdutoPreco?.PrecoMargem ?? 0,
                            VFreteProduto = Valor.Arredondar(prod?.ValorFrete / prod?.Qtd),
                            VFreteProdutoAtual = Valor.Arredondar(prod?.ValorFrete / prod?.Qtd),
                            VIcmsSt = Valor.Arredondar(((prod?.vST ?? 0) + (prod?.vFCPST ?? 0)) / prod?.Qtd),
                            VIpi = Valor.Arredondar((prod?.vIPI ?? 0) / prod?.Qtd),
                            VOutros = Valor.Arredondar((prod?.ValorOutro ?? decimal.Zero) / prod?.Qtd),
                            IdProdutoGrade = prod.IdProdutoGrade,
                            Estoque = prod.ProdutoSelecionado?.QtdEstoque ?? decimal.Zero,
                            NomeFantasia = EmpresaSelecionada.pessoa.NomeFantasia,
                            EstoqueMaximo = prod?.ProdutoSelecionado?.ProdutoPreco?.EstoqueMaximo,
                            EstoqueMinimo = prod?.ProdutoSelecionado?.ProdutoPreco?.EstoqueMinimo
                        };

                        // When an entry grid is set, the grid row and column names are appended to
                        // the description, and that grid's id replaces the item's IdProdutoGrade.
                        if (prod.ProdutoSelecionado.ProdutoGradeEntrada != null)
                        {

                            var linha = produtoGradeLinha.Get(prod.ProdutoSelecionado.ProdutoGradeEntrada.idProdutoGradeLinha).FirstOrDefault();
                            var coluna = produtoGradeColuna.Get(prod.ProdutoSelecionado.ProdutoGradeEntrada.idProdutoGradeColuna).FirstOrDefault();

                            ProdAlterarPreco.Descricao = ProdAlterarPreco.Descricao + linha.Nome + " " + coluna.Nome;
                            ProdAlterarPreco.IdProdutoGrade = prod.ProdutoSelecionado.ProdutoGradeEntrada.idProdutoGrade;
                        }

                        // Price records of companies other than the selected one become branch
                        // sub-rows; a null or empty result leaves ListaProdutoAlterarPrecoFiliais
                        // unassigned.
                        var produtosEmFilial = prod.ProdutoSelecionado?.ListaPrecoLoja
                                                        ?.Where(x => x.IdEmpresa != ProdAlterarPreco.idEmpresa)?.ToList();

                        if (produtosEmFilial?.Count > 0)
                        {
                            ProdAlterarPreco.ListaProdutoAlterarPrecoFiliais = new List<ProdutoAlterarPrecoFilial>();

                            foreach (var item in produtosEmFilial)
                            {
                                // First throws when the company or its person is not in the lists
                                // loaded above, which ends the whole load through the outer catch.
                                var empresa = empresas.First(x => x.IdEmpresa == item.IdEmpresa);
                                var pessoa = pessoas.First(x => x.IdPessoa == empresa.IdPessoa);

                                // Branch stock comes from produtoQtdFiliais and is shown as zero
                                // when that company has no entry.
                                var estoqueFilial = prod.ProdutoSelecionado.produtoQtdFiliais.FirstOrDefault(x => x.IdEmpresa == item.IdEmpresa);

                                // The sub-row shows the person's RazaoSocial as NomeFantasia, and
                                // each "Atual" value starts equal to the stored branch price.
                                var produtoAlterarPrecoFilial = new ProdutoAlterarPrecoFilial()
                                {
                                    IdEmpresa = item.IdEmpresa,
                                    IdProdutoPreco = item.IdProdutoPreco,
                                    Filial = empresa.Filial,
                                    NomeFantasia = pessoa.RazaoSocial,
                                    PrecoCompra = item.PrecoCompra,
                                    PrecoCompraAtual = item.PrecoCompra,
                                    PrecoCusto = item.PrecoCusto,
                                    PrecoCustoAtual = item.PrecoCusto,
                                    PrecoVenda = item.PrecoVenda,
                                    PrecoVendaAtual = item.PrecoVenda,
                                    Estoque = estoqueFilial?.Qtd ?? decimal.Zero,
                                };

                                ProdAlterarPreco.ListaProdutoAlterarPrecoFiliais.Add(produtoAlterarPrecoFilial);
                            }
                        }

                        // A purchase price that is zero or null is replaced by PrecoCusto, the
                        // invoice unit value. The same value is written back into the in-memory
                        // price record, which gets zero when PrecoCusto is null.
                        if (ProdAlterarPreco != null && (ProdAlterarPreco.PrecoCompra.Equals(decimal.Zero) || ProdAlterarPreco.PrecoCompra.Equals(null)))
                        {
                            ProdAlterarPreco.PrecoCompra = ProdAlterarPreco.PrecoCusto;

                            if (prod.ProdutoSelecionado?.ProdutoPreco != null)
                                prod.ProdutoSelecionado.ProdutoPreco.PrecoCompra = ProdAlterarPreco.PrecoCusto ?? decimal.Zero;
                        }

                        // Only items that passed the duplicate check reach this point.
                        listaProdutosAlterarPreco.Add(ProdAlterarPreco);
                    }
                }
            }
            catch (Exception e)
            {
                // The error is not rethrown, so the grid keeps whatever rows were added before the
                // failure.
                LogPdv.Instance.Error(e);
            }
        }

    }
}
