/*
 * Runs the multi-table steps for an incoming invoice: cancelling it along with its items, stock
 * and payables, and building shelf labels from its items. ExcluirNFe marks the header cancelled,
 * then for each item marks it cancelled and posts a negative stock movement, then cancels each
 * linked payable. GerarEtiquetas turns each non-cancelled item into one label line, with the
 * quantity converted by the same rule that cancellation uses. Both methods log failures through
 * LogPdv instead of throwing.
 */
using System;
using System.Collections.Generic;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Etiquetas;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;

namespace OBTETIX.Model.EntradaDeNF
{
    public class EntradaNFeService
    {
        /// <summary>
        /// Exclui uma nota de entrada
        /// </summary>
        /// <param name="entradaNF"></param>
        /// <returns></returns>
        public int ExcluirNFe(EntradaNF entradaNF)
        {
            // Holds the result of the most recent Put, so the return value reflects only the last
            // write, or 0 after any exception.
            var l = 0;
            try
            {
                // Items and payables are loaded before the header is marked cancelled, and each of
                // them is then updated in turn.
                var ItensEntrada = new EntradaNFItem().GetIdEntradaNf(entradaNF.idEntradaNF);
                var Financeiro = new Financeiro.ContasAPagar.ContasAPagar().GetIdEntradaNF(entradaNF.idEntradaNF);
                entradaNF.Cancelado = true;
                l = entradaNF.Put();
                foreach (var item in ItensEntrada)
                {
                    item.Cancelado = entradaNF.Cancelado;
                    l = item.Put();
                    decimal qtd = 0;
                    // An item with no qComNota converts qCom by its Fracionado factor, with 0
                    // treated as 1. Example: qCom 2 and Fracionado 12 give -24, or -2 for qCom 24
                    // with DividirFracao set; otherwise qComNota 5 gives -5.
                    if (item?.qComNota == 0)
                    {
                        var fator = (item.Fracionado == 0 ? 1 : item?.Fracionado);
                        if (item.DividirFracao.GetValueOrDefault())
                        {
                            qtd = ((item?.qCom ?? 0) / fator ?? 0) * -1;
                        }
                        else
                        {
                            qtd = ((item?.qCom ?? 0) * fator ?? 0) * -1;
                        }
                    }
                    else
                    {
                        qtd = (item?.qComNota ?? 0) * -1;
                    }

                    // Posts a stock movement that reverses the item's quantity, tied to the item
                    // through idEntradaNFItem and to the logged-in user.
                    new ProdutoQtd
                    {
                        DataMovimentacao = DateTime.Now,
                        IdProduto = item.idProduto,
                        IdEmpresa = entradaNF.idEmpresa,
                        IdProdutoQtd = null,
                        Qtd = qtd,
                        Descricao = $"Exclusão NFe Entrada {entradaNF.nNF} - {entradaNF.NomeFornecedor}",
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        IdProdutoGrade = item?.idProdutoGrade,
                        idEntradaNFItem = item.idEntradaNFItem

                    }.Post(true);

                }
                // Each payable linked to the invoice gets the same Cancelado value as the header.
                foreach (var item in Financeiro)
                {
                    item.Cancelado = entradaNF.Cancelado;
                    l = item.Put();
                }

            }
            catch (Exception e)
            {
                // Any failure is logged and the method returns 0; nothing here undoes updates that
                // ran before the failure.
                LogPdv.Instance.Error(e);
                l = 0;
            }
            return l;
        }
        public List<ProdutosEtiqueta> GerarEtiquetas(EntradaNF entradaNF, List<EntradaNFItem> entradaNFItem)
        {
            try
            {
                List<ProdutosEtiqueta> lst = new List<ProdutosEtiqueta>();
                // Company data is loaded once, and its NomeFantasia is printed on every label.
                var empresa = new EmpresaSelecionada().Get(entradaNF.idEmpresa);
                

                foreach (var item in entradaNFItem)
                {
                    // The product is fetched before the cancelled check, so cancelled items still
                    // cost a lookup.
                    var produto = new ProdutoSelecionado().GetBasico(item.idProduto,entradaNF.idEmpresa,item.idProdutoGrade);
                    decimal qtd;
                    // Cancelled items are skipped, and a null Cancelado counts as not cancelled.
                    if (!item.Cancelado.GetValueOrDefault())
                    {

                        if (item?.qComNota == 0)
                        {
                            var fator = (item.Fracionado == 0 ? 1 : item?.Fracionado);
                            if (item.DividirFracao.GetValueOrDefault())
                            {
                                qtd = ((item?.qCom ?? 0) / fator ?? 0);
                            }
                            else
                            {
                                qtd = ((item?.qCom ?? 0) * fator ?? 0);
                            }
                        }
                        else
                        {
                            qtd = (item?.qComNota ?? 0);
                        }

                        // The quantity is cast to int, which drops any fraction (2.7 becomes 2).
                        // PrecoPromocao is 0 when there is no promotion, and Referencia is null
                        // when no product reference exists.
                        lst.Add(new ProdutosEtiqueta
                        {
                            chamada = item.cProd,
                            Descricao = item.xProd,
                            EAN = item.cEAN,
                            Preco = produto.PrecoDeVenda,
                            PrecoPromocao =
                                new PromocaoItens().BuscarPrimeiraPromocao(item.idProduto,item?.idProdutoGrade,
                                        entradaNF.idEmpresa)
                                    ?.PrecoPromocao ?? 0,
                            Empresa = empresa.pessoa.NomeFantasia,
                            Qtd = (int) qtd,
                            Referencia = new ProdutoReferencia().GetProduto(item.idProduto, item.idProdutoGrade)?.Referencia
                        });
                    }
                }



                return lst;

            }
            catch (Exception e)
            {
                // Returns null rather than an empty list on failure, so callers must tell a null
                // result apart from "no labels".
                LogPdv.Instance.Error(e);
                return null;
            }
        }

    }
}
