/*
 * Builds and holds one purchase suggestion: a header, item rows per branch (SugestaoItens), the
 * branch list and a display list (Produtos) that merges a product's rows. A suggestion built from
 * a filter stays empty until Analisar runs. Analisar queries rows per branch by stock or by sales,
 * rounds each quantity to whole packages, can drop products that total zero, pads each product to
 * one row per branch, then rebuilds Produtos and gives each row its product's nItem. A suggestion
 * built from an id reloads the saved header, rows and branches instead. PrepararCabecalho and
 * PrepararItens shape the data into anonymous objects, and the totals read SugestaoItens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DFe.Classes;
using DFe.Utils;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;

namespace OBTETIX.Model.ModelSugestaoCompra.NoDb
{
    public class SugestaoCompleta
    {
        public SugestaoCompra Sugestao { get; set; }

        /// <summary>
        /// Each row belongs to one branch (idEmpresa) and one product; after Analisar there is one
        /// row per product for each filtered branch.
        /// </summary>
        public List<SugestaoCompraItens> SugestaoItens { get; set; }
        
        public List<SugestaoCompraEmpresa> Empresas { get; set; }

        public FiltroSugestao Filtro { get; set; }

        /// <summary>
        /// One entry per product; Quantidade is the sum of that product's branch rows, and its
        /// nItem is copied back onto those rows.
        /// </summary>
        public List<SugestaoProdutos> Produtos { get; set; }

        /// <summary>
        /// filtro.Empresas must not be null, since a SugestaoCompraEmpresa is made for each branch;
        /// no data is queried here.
        /// </summary>
        public SugestaoCompleta(FiltroSugestao filtro)
        {
            this.Sugestao = new SugestaoCompra();
            this.SugestaoItens = new List<SugestaoCompraItens>();
            this.Produtos = new List<SugestaoProdutos>();
            this.Empresas = new List<SugestaoCompraEmpresa>();
            foreach (Empresa emp in filtro.Empresas)
            {
                Empresas.Add(new SugestaoCompraEmpresa() { idEmpresa = emp.IdEmpresa });
            }

            this.Filtro = filtro;
        }

        public SugestaoCompleta(string idSugestao)
        {
            this.RecarregarSugestao(idSugestao);
        }

        /// <summary>
        /// On any exception the error is logged and the fields keep whatever was assigned before
        /// it, so SugestaoItens or Produtos can stay null.
        /// </summary>
        private void RecarregarSugestao(string idSugestao)
        {
            try
            {
                this.Sugestao = new SugestaoCompra().Get(idSugestao);
                this.SugestaoItens = new SugestaoCompraItens().GetSugestao(idSugestao);
                this.Empresas = new SugestaoCompraEmpresa().Get(idSugestao);
                this.Produtos = new List<SugestaoProdutos>();
                // Distinct guards against a branch listed twice; the ids are turned back into
                // Empresa objects for the rebuilt filter.
                var emps = this.Empresas.Select(n => n.idEmpresa).Distinct().ToArray();
                // Only what the header stores is restored; VerZerados true makes PrepararItens
                // also list rows with zero quantity.
                this.Filtro = new FiltroSugestao()
                {
                    VerZerados = true,
                    Confirmado = true,
                    Empresas = new Empresa().GetArrayId(emps),
                    DataInicial = Sugestao.FiltroDataInicio,
                    DataFinal = Sugestao.FiltroDataFim,
                    Tipo = Sugestao.TipoSugestao
                };
                // Rows of every branch feed the display list; every branch carries the same
                // products under the same nItem, so quantities accumulate per nItem.
                foreach (SugestaoCompraItens item in SugestaoItens.OrderBy(n => n.nItem))
                {
                    // The first row of an nItem supplies the descriptive fields and later rows
                    // only add their quantity; Salvar false keeps NaoEstaSalvo false for a loaded
                    // suggestion.
                    SugestaoProdutos prodExist = this.Produtos.FirstOrDefault(n => n.nItem == item.nItem);
                    if(prodExist != null)
                    {
                        prodExist.Quantidade += item.Quantidade;
                        continue;
                    }
                    Produtos.Add(new SugestaoProdutos()
                    {
                        nItem = item.nItem,
                        idProduto = item.idProduto,
                        idProdutoGrade = item.idProdutoGrade,
                        CasasDecimais = item.CasasDecimais,
                        Unidade = item.Unidade,
                        Chamada = item.Chamada,
                        DescricaoProduto = item.DescricaoProduto,
                        Salvar = false,
                        Inativo = item.Inativo,
                        Quantidade = item.Quantidade,
                        Fracionado = item.Fracionado,
                    });
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Does nothing when Filtro is null; tEspera false suppresses the wait-screen messages. Any
        /// exception in a pass is logged and ends the method, leaving the lists as the failing pass
        /// left them.
        /// </summary>
        public void Analisar(bool tEspera = true)
        {
            try
            {
                if (this.Filtro != null)
                {
                    int percent = 0;

                    // One query per branch, chosen by Tipo; a Tipo outside the four listed cases
                    // adds no rows.
                    foreach (Empresa emp in Filtro.Empresas)
                    {
                        if (tEspera)
                            TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Analisando filial {emp.Filial}...");
                        switch (Filtro.Tipo)
                        {
                            case TipoSugestaoCompra.MaiorEstoque:
                            case TipoSugestaoCompra.MenorEstoque:
                                this.SugestaoEstoque(emp.IdEmpresa);
                                break;
                            case TipoSugestaoCompra.MaisVendidos:
                            case TipoSugestaoCompra.MenosVendidos:
                                this.SugestaoVenda(emp.IdEmpresa);
                                break;
                        }
                    }
                    if(tEspera)
                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde... | 0%", $"Analisando fração...");
                    percent = 0;
                    int count = 0;
                    foreach (SugestaoCompraItens item in this.SugestaoItens)
                    {
                        // The wait message changes only when the whole percent grows, so each pass
                        // sends about 100 updates at most.
                        int p = (count * 100) / (this.SugestaoItens?.Count ?? 1);
                        if (p > percent && tEspera)
                        {
                            percent = p;
                            TelaEspera.TelaEspera.DefinirMensagem($"Aguarde... | {percent}%", $"Analisando fração...");
                        }
                        // Rows with zero or negative quantity skip rounding and keep their value.
                        if (item.Quantidade > 0)
                        {
                            item.QuantidadeBruta = item.Quantidade;
                            // Example: Fracionado 12 and PerFracao 50 give 0.12 * 50 = 6. A
                            // Fracionado of 0 makes the division below throw, which the outer
                            // catch logs, ending Analisar.
                            decimal nMinimo = (item.Fracionado / 100) * Filtro.PerFracao;
                            if (item.Quantidade >= nMinimo)
                            {
                                // Splits the quantity into whole packages and a leftover fraction.
                                // Example: Quantidade 30, Fracionado 12 gives n 2.5 and total 0.5;
                                // the result is 2 plus 1 if 0.5 * 12 >= 6.
                                decimal n = item.Quantidade / item.Fracionado;
                                decimal total = n % 1;
                                item.Quantidade = Valor.Arredondar(n - total, item.CasasDecimais);
                                if (total * item.Fracionado >= nMinimo)
                                {
                                    item.Quantidade += 1;
                                }
                            }
                            else
                            {
                                // Below the minimum the branch gets nothing of this product.
                                item.Quantidade = 0;
                            }
                        }
                        // Holds the rounded value, also for rows that skipped rounding.
                        item.QuantidadeOriginal = item.Quantidade;
                        count++;
                    }

                    if (Filtro.ContarZerados)
                    {
                        // The key joins idProduto and idProdutoGrade, the same key as
                        // SugestaoProdutos.Chave, so the sum covers every branch.
                        string[] listaRemover = this.SugestaoItens.GroupBy(n => n.idProduto + n.idProdutoGrade).Select(n => new { Chave = n.FirstOrDefault().idProduto + n.FirstOrDefault().idProdutoGrade, Qtd = n.Sum(q => q.Quantidade) }).Where(n => n.Qtd <= 0).Select(n => n.Chave).ToArray();
                        SugestaoItens.RemoveAll(n => listaRemover.Contains(n.idProduto + n.idProdutoGrade));
                    }

                    percent = 0;
                    count = 0;
                    if (tEspera)
                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde... | 0%", $"Preenchendo informações de preço e estoque...");
                    List<SugestaoCompraItens> novoItens = new List<SugestaoCompraItens>();
                    // Walks one row per product, so the padded list holds one row per branch for
                    // each product; display entries are grouped later by Chave.
                    foreach (SugestaoCompraItens item in this.SugestaoItens.GroupBy(n => new { n.idProduto, n.idProdutoGrade }).Select(g => g.First()).ToList())
                    {
                        int p = (count * 100) / (this.SugestaoItens?.Count ?? 1);
                        if (p > percent && tEspera)
                        {
                            percent = p;
                            TelaEspera.TelaEspera.DefinirMensagem($"Aguarde... | {percent}%", $"Preenchendo informações de preço e estoque...");
                        }
                        foreach (Empresa emp in Filtro.Empresas)
                        {
                            SugestaoCompraItens itemExt = this.SugestaoItens.FirstOrDefault(n => n.idEmpresa == emp.IdEmpresa && n.idProduto == item.idProduto && n.idProdutoGrade == item.idProdutoGrade);
                            if (itemExt == null)
                            {
                                // A branch with no row gets one fetched by GetProduto; the display
                                // pass below skips a null result.
                                var x = new SugestaoCompraItens().GetProduto(emp.IdEmpresa, item.idProduto, item.idProdutoGrade);
                                novoItens.Add(x);
                            }
                            else
                            {
                                novoItens.Add(itemExt);
                            }
                        }
                        count++;
                    }
                    // From here SugestaoItens is ordered by product, then by branch in filter
                    // order.
                    this.SugestaoItens = novoItens; novoItens = null;

                    percent = 0;
                    count = 0;
                    if (tEspera)
                        TelaEspera.TelaEspera.DefinirMensagem("Aguarde... | 0%", $"Gerando lista de exibição...");
                    // Rebuilt from scratch: entries are numbered 1, 2, 3 in order of first
                    // appearance. Example: rows A(branch 1), A(branch 2), B(branch 1) give A nItem
                    // 1 with both quantities summed and B nItem 2.
                    Produtos.Clear();
                    foreach (SugestaoCompraItens item in this.SugestaoItens)
                    {
                        if (item != null)
                        {
                            int p = (count * 100) / (this.SugestaoItens?.Count ?? 1);
                            if (p > percent && tEspera)
                            {
                                percent = p;
                                TelaEspera.TelaEspera.DefinirMensagem($"Aguarde... | {percent}%", $"Gerando lista de exibição...");
                            }
                            int nItem = 0;
                            var prod = this.Produtos.FirstOrDefault(n => n.Chave == item?.idProduto + item?.idProdutoGrade);
                            if (prod != null)
                            {
                                nItem = prod.nItem;
                                prod.Quantidade += item.Quantidade;
                            }
                            // An existing entry always has nItem 1 or more, so 0 here means the
                            // product is new.
                            if (nItem == 0)
                            {
                                nItem = Produtos.Count + 1;
                                Produtos.Add(new SugestaoProdutos()
                                {
                                    nItem = nItem,
                                    idProduto = item.idProduto,
                                    idProdutoGrade = item.idProdutoGrade,
                                    CasasDecimais = item.CasasDecimais,
                                    Chamada = item.Chamada,
                                    DescricaoProduto = item.DescricaoProduto,
                                    Salvar = true,
                                    Quantidade = item.Quantidade,
                                    Fracionado = item.Fracionado,
                                    Unidade = item.Unidade
                                });
                            }

                            item.nItem = nItem;
                            count++;
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Appends this branch's sales-based rows; on failure it is logged and the branch adds no
        /// rows while the other branches go on.
        /// </summary>
        private void SugestaoVenda(string idEmpresa)
        {
            try
            {
                List<SugestaoCompraItens> sugestoes = new SugestaoCompraItens().SugestaoVenda(Filtro, idEmpresa);
                SugestaoItens.AddRange(sugestoes);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Same as SugestaoVenda but with the stock-based query.
        /// </summary>
        private void SugestaoEstoque(string idEmpresa)
        {
            try
            {
                var sugestoes = new SugestaoCompraItens().SugestaoEstoque(Filtro, idEmpresa);
                SugestaoItens.AddRange(sugestoes);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Header, Empresas and Filtro are kept, so Analisar can be run again on the same filter.
        /// </summary>
        public void Limpar()
        {
            this.SugestaoItens.Clear();
            this.Produtos.Clear();
        }

        /// <summary>
        /// Shapes the header for output, with the user's login looked up by idUsuario; any
        /// exception is logged and null returned.
        /// </summary>
        public object PrepararCabecalho()
        {
            try
            {
                return new
                {
                    Numero = Sugestao.Numero,
                    Descricao = Sugestao.Descricao,
                    Usuario = new PessoaUsuario().GetId(Sugestao.idUsuario, false).Login,
                    TipoSugestao = Sugestao.TipoSugestao.Descricao(),
                    DataInicio = Sugestao.FiltroDataInicio,
                    DataFim = Sugestao.FiltroDataFim,
                    Observacao = Sugestao.Observacao
                };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// One object per active row, skipping zero quantities unless VerZerados. If a row's branch
        /// is missing from Empresas, empSelected is null and the exception makes the whole result
        /// null.
        /// </summary>
        public List<object> PrepararItens()
        {
            try
            {
                List<EmpresaSelecionada> empresas = new List<EmpresaSelecionada>();
                foreach (SugestaoCompraEmpresa emp in this.Empresas)
                {
                    empresas.Add(new EmpresaSelecionada().Get(emp.idEmpresa));
                }

                List<object> item = new List<object>();
                foreach (SugestaoCompraItens prod in this.SugestaoItens.Where(n => !n.Inativo))
                {
                    EmpresaSelecionada empSelected = empresas.FirstOrDefault(n => n.IdEmpresa == prod.idEmpresa);
                    if (!Filtro.VerZerados && prod.Quantidade == 0)
                    {
                        continue;
                    }
                    var obj = new
                    {
                        Chamada = prod.Chamada,
                        Descricao = prod.DescricaoProduto,
                        Estoque = prod.Estoque,
                        Quantidade = prod.Quantidade,
                        CasasDecimais = prod.CasasDecimais,
                        Fracionado = prod.Fracionado,
                        Filial = empSelected.Filial,
                        Razao = empSelected.Razao,
                        nItem = prod.nItem,
                        Unidade = prod.Unidade,
                        PrecoCompra = prod.PrecoCompra.GetValueOrDefault() == 0 ? prod.PrecoCusto : prod.PrecoCompra
                    };
                    item.Add(obj);
                }

                return item;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }

        }

        /// <summary>
        /// Totals skip inactive and null rows and are 0 when SugestaoItens is null.
        /// </summary>
        public decimal vTotalSugestao => SugestaoItens?.Where(n => !(n?.Inativo ?? false)).Sum(n => n?.ValorTotal()) ?? 0;
        public decimal qTotalSugestao => SugestaoItens?.Where(n => !(n?.Inativo ?? false)).Sum(n => n?.Quantidade) ?? 0;
        /// <summary>
        /// True when any display entry came from Analisar, since only those have Salvar set.
        /// </summary>
        public bool NaoEstaSalvo => Produtos?.Any(n => n.Salvar) ?? false;
        /// <summary>
        /// True when at least one active row exists.
        /// </summary>
        public bool PodeImprimir => (SugestaoItens?.Where(n => !(n?.Inativo ?? false))?.ToList()?.Count ?? 0) > 0;
        /// <summary>
        /// Same totals as vTotalSugestao and qTotalSugestao, limited to one branch's rows.
        /// </summary>
        public decimal vTotalFilial(string idEmpresa)
        {
            return SugestaoItens?.Where(n => !(n?.Inativo ?? false) && (n?.idEmpresa == idEmpresa))?.Sum(n => n?.ValorTotal()) ?? 0;
        }
        public decimal qTotalFilial(string idEmpresa)
        {
            return SugestaoItens?.Where(n => !(n?.Inativo == true) && n?.idEmpresa == idEmpresa)?.Sum(n => n?.Quantidade) ?? 0;
        }
    }
}
