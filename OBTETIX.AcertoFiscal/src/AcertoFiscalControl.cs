/*
 * Builds a side-by-side comparison between each product's stored tax setup and a fiscal-adjustment
 * row, then writes the adjusted values back to the database. AnalisarProdutos reads the lookup
 * tables once and finds or creates NCM, CEST and benefit records for each row. It packs every
 * comparison as a two-entry list, with index 0 holding the current value and index 1 the adjusted
 * one. AplicarAnaliseBancodeDados later reads only index 1 to overwrite the product's ids and its
 * company tax link, saving only when something changed. Both stages log exceptions and return null
 * instead of throwing.
 */
using OBTETIX.AcertoFiscal.Model;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.AcertoFiscalModel;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.AcertoFiscal
{
    public class AcertoFiscalControl
    {
        /// <summary>
        /// When no list is passed, rows are loaded for the company currently selected in
        /// ConfiguracaoSistema. A row yields an analysis only when its code parses to a positive
        /// number and a product exists for it, so the result can be shorter than the input.
        /// </summary>
        public static List<AcertoFiscalAnalize> AnalisarProdutos(List<AcertoFiscalProdutos> prodAcertoFiscal = null)
        {
            try
            {
                List<AcertoFiscalAnalize> analises = new List<AcertoFiscalAnalize>();
                if (prodAcertoFiscal == null)
                {
                    prodAcertoFiscal = new AcertoFiscalProdutos().Get(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                }

                // These lookup tables are read once per call, and the loop never adds to them, so
                // records posted further down are not in these lists.
                var listaprodutoNCM = new ProdutoNCM().Get();
                var listaprodutoCEST = new ProdutoCEST().Get();
                var listaCFOP = new ProdutoCFOP().Get();
                var listaEnquadramentoIPI = new ProdutoEnquadramentoIPI().GetLista();
                var listaImpostos = new ProdutoImposto().GetLista();
                var listaBeneficio = new ImpostoBeneficio().Get();


                int count = 1;

                int cont = 0;
                // The progress step is derived from the row count: 250 rows give 250 / 100 = 2, 45
                // rows give 45 / 10 = 4, and 10 rows or fewer leave it at 0.
                if (prodAcertoFiscal.Count > 100)
                {
                    cont = prodAcertoFiscal.Count / 100;
                }
                else if (prodAcertoFiscal.Count > 10)
                {
                    cont = prodAcertoFiscal.Count / 10;
                }

                int cent = 0; int per = 0;
                foreach (AcertoFiscalProdutos p in prodAcertoFiscal)
                {
                    // long.Parse throws on an empty or non-numeric code; the outer catch then logs
                    // it and the whole method returns null, discarding analyses already built.
                    long chamada = long.Parse(p.CODIGOPRODUTO);
                    if (chamada > 0)
                    {
                        ProdutoImposto produtoImpostoAcerto;
                        ProdutoImpostoEmpresa impEmpresa;
                        ProdutoImposto produtoImpostoAtual;
                        var produto = new Produto().GetProdutoChamada(chamada);
                        if (produto != null)
                        {
                            cent++;
                            // cent is at least 1 at this point, so with cont at 0 (ten rows or
                            // fewer) per never advances; per also stops climbing at 100.
                            if (cent == cont && per < 100)
                            {
                                per++;
                                cent = 0;
                            }

                            // The current NCM, CEST and benefit come from the ids already stored
                            // on the product and are null when an id matches no entry in its list.
                            var prodNCM = listaprodutoNCM.FirstOrDefault(a => a.idProdutoNCM.Equals(produto.idProdutoNCM));
                            var prodCEST = listaprodutoCEST.FirstOrDefault(a => a.IdProdutoCEST == produto.idProdutoCEST);
                            var benef = listaBeneficio.FirstOrDefault(n => n.idImpostoBeneficio == produto.idImpostoBeneficio);
                            // The row's NCM is normalised by removing dots and commas and
                            // trimming, so "2203.00.00" is matched as "22030000".
                            var prodNCMNew = listaprodutoNCM.FirstOrDefault(a => a.NCM == p.NCM.Replace(".", "").Replace(",", "").Trim());
                            // An NCM that is not yet registered is created with the row's
                            // description, so index 1 of the NCM pair is never null.
                            if (prodNCMNew == null)
                            {
                                prodNCMNew = new ProdutoNCM()
                                {
                                    idProdutoNCM = null,
                                    DataVigenciaInicio = DateTime.Now,
                                    Descricao = p.DESCRICAONCM,
                                    NCM = p.NCM.Replace(".", "").Replace(",", "").Trim()
                                };
                                prodNCMNew.Post(true);
                            }

                            // When the row has no CEST, index 1 keeps this blank ProdutoCEST
                            // rather than null, so the apply step can still read an id from it.
                            var prodCESTNew = new ProdutoCEST();
                            if (!string.IsNullOrEmpty(p.CEST))
                            {
                                prodCESTNew = listaprodutoCEST.FirstOrDefault(a => a.CEST == p.CEST?.Replace(".", "")?.Replace(",", "").Trim());
                                if (prodCESTNew == null)
                                {
                                    prodCESTNew = new ProdutoCEST()
                                    {
                                        IdProdutoCEST = null,
                                        Descricao = $"CEST Acerto Fiscal ({DateTime.Now:dd/MM/yyyy hh:mm})",
                                        CEST = p.CEST.Replace(".", "").Replace(",", ""),
                                        DataVigenciaInicio = DateTime.Now
                                    };
                                    prodCESTNew.Post(true);
                                }
                            }

                            // As with CEST, a row without a benefit code leaves a blank
                            // ImpostoBeneficio in index 1 instead of null.
                            var benefNew = new ImpostoBeneficio();
                            if (!string.IsNullOrEmpty(p?.CODIGOBENEFICIO))
                            {

                                benefNew = listaBeneficio == null ? null : listaBeneficio.FirstOrDefault(n => n.codigo.Equals(p?.CODIGOBENEFICIO));
                                // The ICMS CST selects a flag property by name: a CST of "60"
                                // gives "cst60", and an empty CST falls back to "cst00".
                                string cstValor = "cst" + (string.IsNullOrEmpty(p.ICMS_CST) ? "00" : p.ICMS_CST);
                                if (benefNew == null)
                                {
                                    benefNew = new ImpostoBeneficio
                                    {
                                        codigo = p.CODIGOBENEFICIO,
                                        descricao = $"Cadastro Acerto Fiscal - {DateTime.Now:dd/MM/yyyy hh:mm}",
                                        Estado = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF
                                    };
                                    try
                                    {
                                        // If ImpostoBeneficio has no property with that name,
                                        // GetProperty returns null and SetValue throws; the error
                                        // is logged and the benefit is still posted without the
                                        // flag.
                                        benefNew.GetType().GetProperty(cstValor).SetValue(benefNew, "SIM");
                                    }
                                    catch (Exception e)
                                    {
                                        LogPdv.Instance.Error(e);
                                    }
                                    benefNew.Post();
                                }
                            }

                            // The proposed tax set comes from the row itself, and its CFOP and IPI
                            // framing ids are resolved against the cached lists.
                            produtoImpostoAcerto = new ProdutoImposto().GetImpostosAcertoFiscal(p);
                            var cfopVenda = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAcerto.idProdutoCFOPVenda));
                            var cfopCompra = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAcerto.idProdutoCFOPEntrada));
                            var cfopDevolucaoSaida = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAcerto.idProdutoCFOPDevolucaoSaida));
                            var cfopDevolucaoEntrada = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAcerto.idProdutoCFOPDevolucaoEntrada));
                            var cfopEnquadramentoIPI = listaEnquadramentoIPI.FirstOrDefault(n => n.idProdutoEnquadramentoIPI.Equals(produtoImpostoAcerto.idProdutoEnquadramentoIPI));
                            // If the product has no company tax link, or its idImposto matches
                            // nothing in listaImpostos, the lookups below throw and the whole run
                            // ends with null.
                            impEmpresa = new ProdutoImpostoEmpresa().Get(produto.IdProduto);

                            produtoImpostoAtual = listaImpostos.FirstOrDefault(a => a.idImposto.Equals(impEmpresa.idImposto));
                            var cfopVendaAtual = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual.idProdutoCFOPVenda));
                            var cfopCompraAtual = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual.idProdutoCFOPEntrada));
                            var cfopDevolucaoSaidaAtual = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual.idProdutoCFOPDevolucaoSaida));
                            var cfopDevolucaoEntradaAtual = listaCFOP.FirstOrDefault(n => n.idProdutoCFOP.Equals(produtoImpostoAtual.idProdutoCFOPDevolucaoEntrada));
                            var cfopEnquadramentoIPIAtual = listaEnquadramentoIPI.FirstOrDefault(n => n.idProdutoEnquadramentoIPI.Equals(produtoImpostoAtual.idProdutoEnquadramentoIPI));
                            // In every pair the current value comes first and the proposed value
                            // second; AcertoFiscalAnalize and the apply step both depend on this
                            // order.
                            analises.Add(
                                new AcertoFiscalAnalize()
                                {
                                    Produto = produto,
                                    ProdutoChamada = new ProdutoChamada().GetCodChamada(chamada),
                                    Impostos = new Impostos
                                    {
                                        ProdutoNCM = new List<ProdutoNCM>() { prodNCM, prodNCMNew },
                                        ProdutoCEST = new List<ProdutoCEST>() { prodCEST, prodCESTNew },
                                        ProdutoImposto = new List<ProdutoImposto>() { produtoImpostoAtual, produtoImpostoAcerto },
                                        CFOPDevolucaoEntrada = new List<ProdutoCFOP>() { cfopDevolucaoEntradaAtual, cfopDevolucaoEntrada },
                                        CFOPDevolucaoSaida = new List<ProdutoCFOP>() { cfopDevolucaoSaidaAtual, cfopDevolucaoSaida },
                                        CFOPEntrada = new List<ProdutoCFOP>() { cfopCompraAtual, cfopCompra },
                                        CFOPSaida = new List<ProdutoCFOP>() { cfopVendaAtual, cfopVenda },
                                        EnquadramentoIPI = new List<ProdutoEnquadramentoIPI>() { cfopEnquadramentoIPIAtual, cfopEnquadramentoIPI },
                                        ImpostoBeneficio = new List<ImpostoBeneficio>() { benef, benefNew }
                                    }
                                }
                                );
                            count++;
                        }
                    }
                }
                return analises;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Applies every analysis in place and returns the same list instance.
        /// </summary>
        public static List<AcertoFiscalAnalize> AplicarAnaliseBancodeDados(List<AcertoFiscalAnalize> acertoFiscalAnalise)
        {
            try
            {
                // The progress step uses the same shape as in AnalisarProdutos, but in decimal
                // with banker's rounding: 250 rows give 2.5, which rounds to 2, 350 rows give 3.5,
                // which rounds to 4, and 10 rows or fewer leave cont equal to the count.
                System.Decimal cont = decimal.Round(acertoFiscalAnalise.Count, 2);
                int cent = 0; int per = 0;


                if (acertoFiscalAnalise.Count > 100)
                {
                    cont = decimal.Round(cont / 100, 0);
                }
                else if (acertoFiscalAnalise.Count > 10)
                {
                    cont = decimal.Round(cont / 10, 0);
                }
                foreach (var item in acertoFiscalAnalise)
                {
                    cent++;
                    // This compares an int with a decimal, so a count of ten or fewer advances per
                    // only once, at the last item.
                    if (cent == cont)
                    {
                        per++;
                        cent = 0;
                    }

                    // The result is ignored; an item that fails is logged inside the overload and
                    // returns null, and the loop moves on to the next item.
                    AplicarAnaliseBancodeDados(item);
                }
                return acertoFiscalAnalise;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }

        /// <summary>
        /// Copies the proposed ids from index 1 onto the product and its company tax link, and
        /// saves only when at least one of them differs.
        /// </summary>
        public static AcertoFiscalAnalize AplicarAnaliseBancodeDados(AcertoFiscalAnalize acertoFiscalAnalise)
        {
            try
            {
                bool alterar = false;
                // Index 1 of the NCM, CEST and benefit pairs is filled by AnalisarProdutos, so a
                // blank CEST or benefit from a row without one is copied over as well.
                if (acertoFiscalAnalise.Produto.idProdutoNCM != acertoFiscalAnalise.Impostos.ProdutoNCM[1].idProdutoNCM)
                {
                    acertoFiscalAnalise.Produto.idProdutoNCM = acertoFiscalAnalise.Impostos.ProdutoNCM[1].idProdutoNCM;
                    alterar = true;
                }

                if (acertoFiscalAnalise.Produto.idProdutoCEST != acertoFiscalAnalise.Impostos.ProdutoCEST[1].IdProdutoCEST)
                {
                    acertoFiscalAnalise.Produto.idProdutoCEST = acertoFiscalAnalise.Impostos.ProdutoCEST[1].IdProdutoCEST;
                    alterar = true;
                }


                if (acertoFiscalAnalise.Produto.idImpostoBeneficio != acertoFiscalAnalise.Impostos.ImpostoBeneficio[1].idImpostoBeneficio)
                {
                    acertoFiscalAnalise.Produto.idImpostoBeneficio = acertoFiscalAnalise.Impostos.ImpostoBeneficio[1].idImpostoBeneficio;
                    alterar = true;
                }

                if (acertoFiscalAnalise.ProdutoImpostoEmpresa.idImposto != acertoFiscalAnalise.Impostos.ProdutoImposto[1].idImposto)
                {
                    acertoFiscalAnalise.ProdutoImpostoEmpresa.idImposto = acertoFiscalAnalise.Impostos.ProdutoImposto[1].idImposto;
                    alterar = true;
                }

                // The company tax link is saved before the product, with its update time stamped
                // first.
                if (alterar)
                {
                    acertoFiscalAnalise.ProdutoImpostoEmpresa.DataAtualizacao = DateTime.Now;
                    acertoFiscalAnalise.ProdutoImpostoEmpresa.Put(true);
                    acertoFiscalAnalise.Produto.Put();
                }

                return acertoFiscalAnalise;
            }
            catch (Exception e)
            {
                // Any failure, such as a missing ProdutoImpostoEmpresa, is logged and reported as
                // null.
                LogPdv.Instance.Error(e);
                return null;
            }
        }
    }
}
