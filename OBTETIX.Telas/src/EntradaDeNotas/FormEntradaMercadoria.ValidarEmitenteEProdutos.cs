/*
 * Loads a received NF-e into the goods-entry form and saves its payables. ValidarEmitente resolves
 * the emitter to fornecedorSelecionado, registering the person, address and supplier when missing.
 * ValidarProdutos then matches each note item to a registered product, filling the to-register,
 * active and inactive lists and the produtosDaEntrada lines. FracionarEUsarValoresBancoLocal
 * rescales quantities and unit values by each product's fraction factor. These steps share those
 * fields, so they must run in this order. Button handlers import a note from an XML file or from
 * SEFAZ, or finish the entry, and ValidarEntradaNFe refuses a key already entered.
 */
using DevExpress.XtraEditors;
using DFe.Classes.Entidades;
using DFe.Classes.Extensoes;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Servicos.Tipos;
using NFe.Utils;
using OBTETIX.AcertoFiscal;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Emitente = NFe.Classes.Informacoes.Emitente;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria
    {
        #region Métodos

        #region Métodos gerais
        /// <summary>
        /// Saves each payable account of listaContasAPagar against the current entry; a null or
        /// empty list does nothing and null items are skipped.
        /// </summary>
        private void SalvarContasAPagar()
        {
            try
            {
                if (this.listaContasAPagar == null || this.listaContasAPagar.Count == 0)
                {
                    return;
                }

                foreach (var conta in this.listaContasAPagar)
                {
                    if (conta == null)
                    {
                        continue;
                    }

                    // An account with no chart-of-accounts detail falls back to the system-wide
                    // default before saving.
                    if (string.IsNullOrEmpty(conta.idPlanoDeContasDetalhe))
                    {
                        conta.idPlanoDeContasDetalhe = ConfiguracaoSistema.ConfiguracaoGeralSistema.IdPlanoDeContasDetalhe;
                    }

                    // The link is null when entradaNFCompleta or its entradaNF is missing, so the
                    // account is then saved without an entry id.
                    conta.IdEntradaNF = this.entradaNFCompleta?.entradaNF?.idEntradaNF;
                    conta.Salvar();
                }
            }
            catch (Exception ex)
            {
                // One exception ends the loop, so accounts after the failing one are not saved in
                // this call; the full exception text is shown to the user.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro($"{ex}");
            }
        }

        /// <summary>
        /// Fraciona os valores dos produtos da entrada com base na quantidade e valores do produto cadastrado no PDV.
        /// Com o proposito de corrigir os dados da nota fiscal, e exibir um valor unitário correto
        /// </summary>
        private void FracionarEUsarValoresBancoLocal(bool fracionar = true)
        {
            if (this.produtosDaEntrada == null)
            {
                return;
            }

            foreach (var prod in this.produtosDaEntrada)
            {
                ProdutoSelecionado prodCadastrado = new ProdutoSelecionado();
                // The grade id is the more specific key: an item tied to a grade is matched on it,
                // otherwise on the product id, taking the first match in listaProdutosCadastrados.
                if (!string.IsNullOrEmpty(prod.IdProdutoGrade))
                {
                    prodCadastrado = listaProdutosCadastrados.FirstOrDefault(x => x.GradeSelecionada?.idProdutoGrade == prod.IdProdutoGrade);
                }
                else
                {
                    prodCadastrado = listaProdutosCadastrados
                  .FirstOrDefault(x => x.Produto.IdProduto == prod.IdProduto);
                }

                // With no match, the product linked to the item when it was loaded is used
                // instead.
                if (prodCadastrado == null)
                {
                    prodCadastrado = prod.ProdutoSelecionado;
                }

                this.AplicarDadosNaEntrada(prod, prodCadastrado, fracionar);
            }
        }

        /// <summary>
        /// Fraciona os valores dos produtos da entrada com base na quantidade e valores do produto cadastrado no PDV.
        /// Com o proposito de corrigir os dados da nota fiscal, e exibir um valor unitário correto
        /// </summary>
        /// <param name="prod">Produto da entrada</param>
        /// <param name="prodCadastrado">Produto resgatada parametrizada no pdv</param>
        private void AplicarDadosNaEntrada(ProdutosNotas prod, ProdutoSelecionado prodCadastrado, bool fracionar = true)
        {
            try
            {
                // Returns without changes when the item or its unit value is missing and the
                // registered product lacks either the purchase price or the cost price, so neither
                // side could supply a value.
                if (prod == null && prodCadastrado?.ProdutoPreco?.PrecoCompra == null ||
                    prod.ValorUnitario == null && prodCadastrado?.ProdutoPreco?.PrecoCompra == null ||
                    prod == null && prodCadastrado?.ProdutoPreco?.PrecoCusto == null ||
                    prod.ValorUnitario == null && prodCadastrado?.ProdutoPreco?.PrecoCusto == null)
                {
                    return;
                }

                // A factor of zero or below becomes 1, so the later division or multiplication
                // leaves the quantity as it is.
                if (prodCadastrado?.Produto?.Fracionado <= 0)
                {
                    prod.Fracionado = 1;
                }
                else
                {
                    prod.Fracionado = prodCadastrado.Produto.Fracionado;
                }

                // Code and unit read from the note are kept; only missing ones are filled from the
                // registered product's call code and unit.
                prod.CodigoProduto = prod?.CodigoProduto ?? (prodCadastrado?.ProdutoChamada?.Chamada.ToString());
                prod.Unid = prod.Unid ?? prodCadastrado?.ProdutoUnidade?.Unidade;
                var unidade = prodCadastrado?.ProdutoUnidade;
                // Quantities are rounded to the unit's decimal places, or to whole numbers when no
                // unit is configured.
                int casasDecimais = 0;
                if (unidade != null)
                {
                    casasDecimais = unidade.CasasDecimais;
                }

                // A quantity strictly between 0 and 1 would round to 0 with zero decimal places,
                // so three places are forced here; this also changes the registered product's unit
                // in place when one is configured.
                if (prod.QtdSemFracao > 0 && prod.QtdSemFracao < 1 && casasDecimais == 0)
                {
                    casasDecimais = 3;
                    if (unidade != null)
                    {
                        unidade.CasasDecimais = 3;
                    }
                }

                // Without fractioning, both quantities are just the rounded note quantity and the
                // unit value is left as it is.
                prod.Qtd = Valor.Arredondar(prod.QtdSemFracao, casasDecimais);
                prod.QtdNota = Valor.Arredondar(prod.QtdSemFracao, casasDecimais);
                if (fracionar)
                {
                    // With DividirFracao the quantity is divided and the unit value multiplied by
                    // the factor: QtdSemFracao 24 with Fracionado 12 gives Qtd 2, and a unit value
                    // of 1.50 becomes 18.00.
                    if (prodCadastrado?.Produto?.DividirFracao == true)
                    {
                        prod.Qtd = Valor.Arredondar(prod.QtdSemFracao / prod.Fracionado, casasDecimais);
                        prod.QtdNota = Valor.Arredondar(prod.QtdSemFracao / prod.Fracionado, casasDecimais);
                        // If the note has no unit value, the registered cost price, then the
                        // purchase price, rounded to 2 places, is used, and 0 when neither exists.
                        prod.ValorUnitario = Valor.Arredondar(
                       ((decimal?)prod?.ValorUnitarioSemFracao) * prod.Fracionado, 2)
                       ?? (prodCadastrado == null ? default :
                       Valor.Arredondar(prodCadastrado.ProdutoPreco?.PrecoCusto, 2)
                       ?? Valor.Arredondar(prodCadastrado.ProdutoPreco?.PrecoCompra, 2))
                       ?? 0;
                    }
                    else
                    {
                        // Otherwise the quantity is multiplied by the factor and the unit value is
                        // recomputed from the net total: QtdSemFracao 2 and Fracionado 12 give Qtd
                        // 24, and a total of 36.00 with no discount gives 1.50.
                        prod.Qtd = Valor.Arredondar(prod.QtdSemFracao * prod.Fracionado, casasDecimais);
                        prod.QtdNota = Valor.Arredondar(prod.QtdSemFracao * prod.Fracionado, casasDecimais);
                        // Manual entries keep the unit value already typed; when total or discount
                        // is null, the same price fallback as above applies.
                        if (fracionar && !this.isEntradaManual)
                        {
                            prod.ValorUnitario = Valor.Arredondar(
                                     (prod?.ValorTotal - prod?.ValorDesconto) / prod.Qtd, 2)
                                     ?? (prodCadastrado == null ? default :
                                        Valor.Arredondar(prodCadastrado.ProdutoPreco?.PrecoCusto, 2)
                                         ?? Valor.Arredondar(prodCadastrado.ProdutoPreco?.PrecoCompra, 2))
                                     ?? 0;
                        }
                    }

                    // The product and price are copied back onto the matching entry of
                    // listaProdutosCadastrados and linked to the item, so later steps reading
                    // either see the same data; this runs only when fractioning.
                    if (prodCadastrado != null)
                    {
                        var prodEdit = this.listaProdutosCadastrados
                        .FirstOrDefault(n => n.Igual(prodCadastrado));
                        prodEdit.Produto = prodCadastrado.Produto;
                        prodEdit.ProdutoPreco = prodCadastrado.ProdutoPreco;
                        prod.ProdutoSelecionado = prodCadastrado;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, leaving the item with whatever was assigned before the
                // failure.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sets fornecedorSelecionado from the emitter's CNPJ, registering a new supplier when none
        /// is found; ValidarProdutos reads this field for entries not in edit mode, so this must
        /// run first.
        /// </summary>
        private void ValidarEmitente(Emitente.emit emitente)
        {
            try
            {
                if (emitente == null)
                {
                    return;
                }

                this.fornecedorSelecionado = new FornecedorSelecionado()
                    .Getcnpj(emitente?.CNPJ);

                if (this.fornecedorSelecionado == null)
                {
                    this.fornecedorSelecionado = this.CadastrarFornecedorEntrada(emitente);
                }
            }
            catch (Exception e)
            {
                // An exception from the registration is only logged here, leaving
                // fornecedorSelecionado null.
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Products without a registration or price go to listaProdutosCadastrar; found ones go to
        /// the active or inactive list and also produce a line in produtosDaEntrada, while items to
        /// be registered get no line here.
        /// </summary>
        private void ValidarProdutos(List<det> detNFe)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Carregando produtos.");
                // All lists are replaced, so repeated calls don't carry over items from a previous
                // note.
                this.listaProdutosCadastrar = new List<ProdutoSelecionado>();
                this.listaProdutosCadastrados = new List<ProdutoSelecionado>();
                this.listaProdutosCadastradosInativos = new List<ProdutoSelecionado>();
                this.produtosDaEntrada = new List<ProdutosNotas>();

                var produtoService = new ProdutoService();
                if (detNFe != null)
                {
                    foreach (var prod in detNFe)
                    {

                        ProdutoSelecionado prodCadastrado;
                        // In edit mode cProd is parsed as a call code and the product is looked up
                        // by it and the entry's company; a missing cProd becomes 0, and a
                        // non-numeric one makes long.Parse throw, ending the load in the catch.
                        if (entradaNFCompleta?.entradaNF?.EmEdicao == true)
                        {
                            var produtoChamada = new ProdutoChamada().GetCodChamada(long.Parse(prod?.prod?.cProd ?? "0"));
                            prodCadastrado = new ProdutoSelecionado().GetIdProduto(produtoChamada?.IdProduto, entradaNFCompleta?.entradaNF?.idEmpresa);
                        }
                        else
                        {
                            // Matches by supplier and note item, which needs fornecedorSelecionado
                            // and its pessoaFornecedor as set by ValidarEmitente.
                            prodCadastrado = new ProdutoSelecionado().GetProdutoEntrada(fornecedorSelecionado.pessoaFornecedor.IdFornecedor, prod);
                        }

                        // A product without a price counts as unregistered and is converted from
                        // the note item for the registration list.
                        if (prodCadastrado == null || prodCadastrado?.ProdutoPreco == null)
                        {
                            prodCadastrado = new ProdutoService().DetProdParaProdelecionado(prod, fornecedorSelecionado);
                            listaProdutosCadastrar.Add(prodCadastrado);
                        }
                        else
                        {
                            // Item data and number are attached only if the lookup did not already
                            // set them.
                            if (prodCadastrado?.detProdutoNFe == null)
                            {
                                prodCadastrado.detProdutoNFe = prod;
                                prodCadastrado.nIten = prod?.nItem ?? 0;
                            }

                            // When no grade was resolved, the first grade whose EAN equals the
                            // note's barcode is chosen; no match leaves it null.
                            if (prodCadastrado?.ProdutoGradeEntrada == null)
                            {
                                if (!string.IsNullOrEmpty(prod?.prod?.cEAN) && prodCadastrado != null)
                                {
                                    if (prodCadastrado.ProdutoGrade?.Count > 0)
                                    {
                                        prodCadastrado.ProdutoGradeEntrada = prodCadastrado?.ProdutoGrade?.FirstOrDefault(a => a?.EAN?.Equals(prod?.prod?.cEAN) == true);
                                    }
                                }
                            }

                            // The description always comes from the note, replacing the registered
                            // one on this object.
                            prodCadastrado.xProd = prod?.prod?.xProd;

                            if (prodCadastrado?.Produto?.Inativo == true)
                            {
                                this.listaProdutosCadastradosInativos.Add(prodCadastrado);
                            }
                            else
                            {
                                this.listaProdutosCadastrados.Add(prodCadastrado);
                            }


                            // The entry line takes its code from the product's call code when
                            // present and its grade id from the resolved grade.
                            var prodNota = produtoService?.ParseDetParaProdutoNota(prod);
                            if (prodCadastrado != null)
                            {
                                if (prodCadastrado.ProdutoChamada != null)
                                {
                                    prodNota.CodigoProduto = prodCadastrado?.ProdutoChamada?.Chamada.ToString();
                                }
                            }

                            prodNota.IdProdutoGrade = prodCadastrado?.ProdutoGradeEntrada?.idProdutoGrade;

                            prodNota.ProdutoSelecionado = prodCadastrado;
                            produtosDaEntrada.Add(prodNota);

                            // For manual entries the CSOSN comes from the product's tax setup; the
                            // line is found by item number, so with repeated numbers the first
                            // line gets it.
                            if (isEntradaManual)
                            {
                                var prodDet = this.produtosDaEntrada?
                                    .FirstOrDefault(n => n?.NItem == prod?.nItem);

                                if (prodDet != null)
                                {
                                    prodDet.CSOSN = prodCadastrado?.ProdutoImpostoSelecionado?
                                    .ProdutoImposto?.ICMS_Csosnicms;
                                }
                            }
                        }
                    }
                }
                // The wait screen is closed on both the normal and the error path.
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Finds or creates, in order, the person, its address and its supplier record; the address
        /// and supplier are keyed by fornecedor.IdPessoa, so the person must be resolved first.
        /// Exceptions are logged and rethrown to ValidarEmitente.
        /// </summary>
        private FornecedorSelecionado CadastrarFornecedorEntrada(Emitente.emit emitente)
        {
            try
            {
                // Missing emitter fields become empty strings, and a missing phone becomes the
                // text 0.
                var fornecedor = new Pessoa()
                {
                    CNPJ_CPF = emitente?.CNPJ ?? "",
                    DataCadastro = DateTime.Now,
                    Email = "",
                    IdPessoa = null,
                    InscricaoEstadual = emitente?.IE ?? "",
                    NomeFantasia = emitente?.xFant ?? "",
                    RazaoSocial = emitente?.xNome ?? "",
                    Telefone = $"{emitente?.enderEmit?.fone ?? default(long)}",
                };
                // An existing person with the same CNPJ is used and the new object is dropped;
                // otherwise the new one is posted.
                var fornecedorTabela = new Pessoa().GetCnpj(emitente?.CNPJ);
                if (fornecedorTabela != null)
                {
                    fornecedor = fornecedorTabela;
                }
                else
                {
                    fornecedor.Post(true);
                }

                var pessoaEndereco = new PessoaEndereco()
                {
                    Bairro = emitente?.enderEmit?.xBairro ?? "",
                    CEP = emitente?.enderEmit?.CEP ?? "",
                    CodigoMunicipio = emitente?.enderEmit?.cMun ?? default(int),
                    CodigoPais = (emitente?.enderEmit?.cPais ?? default(int)).ToString(),
                    IdEndereco = null,
                    IdPessoa = fornecedor.IdPessoa,
                    Logradouro = emitente?.enderEmit?.xLgr ?? "",
                    Municipio = emitente?.enderEmit?.xMun ?? "",
                    Pais = emitente?.enderEmit?.xPais ?? "",
                    Numero = emitente?.enderEmit?.nro ?? "",
                    UF = emitente?.enderEmit?.UF.GetSiglaUfString(),
                    DataCadastro = DateTime.Now,
                };

                // Numbers with more than 10 digits are reduced to their first 10 digits, e.g.
                // 1234567890123 becomes 1234567890; shorter ones keep any non-digit characters.
                if (pessoaEndereco.Numero.ApenasNumero().Length > 10)
                {
                    pessoaEndereco.Numero = pessoaEndereco.Numero.ApenasNumero().Substring(0, 10);
                }

                // An existing address for the person is kept as it is, so the note's address is
                // ignored in that case.
                var pessoaEnderecoTabela = new PessoaEndereco().getidPessoa(fornecedor.IdPessoa);
                if (pessoaEnderecoTabela != null)
                {
                    pessoaEndereco = pessoaEnderecoTabela;
                }
                else
                {
                    pessoaEndereco.Post(true);
                }

                var pessoaFornecedor = new PessoaFornecedor()
                {
                    DataCadastro = DateTime.Now,
                    IdFornecedor = null,
                    IdPessoa = fornecedor.IdPessoa
                };

                var pessoaFornecedorTabela = new PessoaFornecedor().GetIdPessoa(fornecedor.IdPessoa);
                if (pessoaFornecedorTabela != null)
                {
                    pessoaFornecedor = pessoaFornecedorTabela;
                }
                else
                {
                    pessoaFornecedor.Post(true);
                }

                // The message appears whenever the supplier record has a person id, including when
                // all three records already existed.
                if (!string.IsNullOrEmpty(pessoaFornecedor.IdPessoa))
                {
                    MessageBoxPDV.Show($"Fornecedor {fornecedor.RazaoSocial} cadastrado com sucesso!", "Cadastro de fornecedor na entrada de nota");
                }
                var fornecedorSelecionado = new FornecedorSelecionado()
                {
                    pessoa = fornecedor,
                    pessoaEndereco = pessoaEndereco,
                    pessoaFornecedor = pessoaFornecedor
                };

                return fornecedorSelecionado;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw;
            }
        }
        #endregion

        #region Métodos para os botões
        private void BtnFinalizarEntrada_Click(object sender, EventArgs e)
        {
            this.LancarNota();
        }

        private void buttonBuscarNFeCefaz_Click(object sender, EventArgs e)
        {
            // Opens the SEFAZ search with an empty key field.
            this.BuscarNfeSefaz();
        }

        /// <summary>
        /// Abre a tela de busca de NF-e na Sefaz para o usuário selecionar
        /// a nota que deseja trazer.
        /// </summary>
        /// <param name="chave">Chave da nfe que será setada no campo de chave para pesquisa</param>
        private void BuscarNfeSefaz(string chave = null)
        {
            try
            {
                // The wait screen is opened before the modal search dialog and must be closed on
                // every exit: no selection, success or error.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Carregando...");
                var buscaNfeSefaz = new FormBuscarNFeSefaz(this.EmpresaSelecionada, chave);
                buscaNfeSefaz.ShowDialog();
                var sefazSelecionado = buscaNfeSefaz.nfeprocSefazSelecionado;
                if (sefazSelecionado == null)
                {
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                // The chosen XML replaces the current entry. The earlier return closes the wait
                // screen when nothing was chosen.
                this.nfeProcEntrada = ExtNfeProc
                    .CarregarDeXmlString(new nfeProc(), sefazSelecionado.XMLNFeProc);

                // Unlike the XML import, this path neither asks to discard the current entry nor
                // clears the screen before processing.
                this.ProcessarNFE(this.nfeProcEntrada);
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonBuscarNFeXML_Click(object sender, EventArgs e)
        {
            this.BuscarNfeXml();
        }

        private void BuscarNfeXml()
        {
            // The flag is set before the file is chosen, so it stays true even when the import is
            // cancelled.
            this.fracionar = true;
            var nfeProc = this.ImportarXML();
            // A null result means no XML was loaded, and the current entry is left untouched.
            if (nfeProc == null)
            {
                return;
            }

            // When there are changes to discard, any answer but Yes keeps the current entry; the
            // screen is cleared only after the note is accepted.
            if (this.isDescartarAlteracoes
                    && MessageBoxPDV.Pergunta("Descartar entrada atual?")
                        != DialogResult.Yes)
            {
                return;
            }
            this.LimparTodosControlesTela();
            this.ProcessarNFE(nfeProc);
        }

        /// <summary>
        /// Returns true when the key may be entered and false when it was already entered or the
        /// check failed.
        /// </summary>
        private bool ValidarEntradaNFe(string id)
        {
            try
            {
                // An empty key has nothing to check and is accepted.
                if (string.IsNullOrEmpty(id))
                {
                    return true;
                }

                // The key is wrapped in % before the lookup, so it is passed as a pattern rather
                // than an exact value.
                var nfe = new EntradaNF()
                    .GetChave("%" + id + "%");
                if (nfe != null)
                {
                    // A match shows the date of the earlier entry and clears the screen before
                    // refusing.
                    MessageBoxPDV.Show($"Esta nota já foi liberada!\n\n ({nfe.DataHoraEntrada.ToString()})",
                        "Entrada de mercadoria",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    this.LimparTodosControlesTela();

                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // A failed check also returns false, so an error blocks the entry just as a
                // duplicate does.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        #endregion

        #endregion
    }
}
