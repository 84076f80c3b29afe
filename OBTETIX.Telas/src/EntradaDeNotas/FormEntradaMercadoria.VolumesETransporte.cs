/*
 * Builds entry items from selected products, validates an incoming-goods entry before it is
 * released, manages the carrier and its transport volumes, picks per-row editors for the item
 * detail grid, and spreads freight and other expenses across the items. These methods share the
 * form's fields: `produtosDaEntrada` (the table rows), `listaProdutosCadastrados`, `listVolume`,
 * `fornecedorSelecionado`, `transportadoraSelecionada` and `isEntradaManual`. `isEntradaManual`
 * switches the duplicate-note rule, the unit-value requirement and whether volumes can be removed.
 * Adding a volume needs a carrier first, and every change to the volume list is followed by
 * `FormatarGridVolumes` so the grid and the empty-list label stay in step.
 */
using ACBrFramework;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Tipos;
using NFe.Utils;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.NFeUtil;
using OBTETIX.Recargas.Model;
using OBTETIX.Relatorio;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.Transporte;
using OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes;
using DFe.Utils;
using OBTETIX.Valida;
using OBTETIX.Util.Extendidos;
using System.Diagnostics.Contracts;
using Newtonsoft.Json;
using NFe.Classes.Informacoes.RetiradaEntregaTerceiros;
using NfeUtil = OBTETIX.NFeUtil.NFeUtil;
using Timer = System.Windows.Forms.Timer;
#pragma warning disable IDE0063

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria : Form
    {
        /// <summary>
        /// Builds an NF-e `det` item from the selected product, stores it on `prod.detProdutoNFe`,
        /// converts `prod` into a table row and appends it to both `listaProdutosCadastrados` and
        /// `produtosDaEntrada`. Quantities start at zero, so `ValidarFormulario` refuses to release
        /// the entry until every item gets a quantity.
        /// </summary>
        private void IncluirProdutoNaEntrada(ProdutoSelecionado prod)
        {
            try
            {

                NFe.Classes.Informacoes.Detalhe.det itemProduto = new det();
                // When `produtosDaEntrada` is null the lifted `Count + 1` is null and the fallback
                // gives 1; with 3 rows it gives 4. This count-based number can differ from `nIten`
                // below: rows numbered 1, 2 and 5 give `nItem` 4 but `nIten` 6.
                itemProduto.nItem = produtosDaEntrada?.Count + 1 ?? 1;
                itemProduto.prod = new prod();
                itemProduto.prod.nItemPed = produtosDaEntrada?.Count + 1 ?? 1;
                itemProduto.prod.cProd = prod.ProdutoChamada?.Chamada.ToString();
                itemProduto.prod.cEAN = prod.ProdutoEan?.FirstOrDefault()?.EAN ?? string.Empty;
                itemProduto.prod.xProd = prod.Produto.Descricao;
                // `ProdutoNCM`, `ProdutoUnidade`, `Produto` and `ProdutoPreco` are dereferenced
                // without null checks, so the selected product must carry them. Only their inner
                // values fall back to a default.
                itemProduto.prod.NCM = prod.ProdutoNCM.NCM?? string.Empty;
                itemProduto.prod.CEST = prod.ProdutoCEST?.CEST ?? string.Empty;
                // Uses the return-entry CFOP of the product's selected tax setup, or 0 when either
                // the setup or its CFOP is missing.
                itemProduto.prod.CFOP = prod.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoEntrada?.CFOP ?? 0;
                itemProduto.prod.uCom = prod.ProdutoUnidade.Unidade ?? "UN";
                itemProduto.prod.qCom = 0;
                // A grade-specific purchase price takes precedence over the product price. `vProd`
                // equals the unit price here because the quantity is still zero and the total is
                // recalculated later.
                itemProduto.prod.vUnCom = prod.ProdutoGradeEntrada == null ? (prod.ProdutoPreco.PrecoCompra ?? 0) : (prod.ProdutoGradeEntrada.PrecoCompra ?? 0);
                itemProduto.prod.vProd = prod.ProdutoGradeEntrada == null ? (prod.ProdutoPreco.PrecoCompra ?? 0) : (prod.ProdutoGradeEntrada.PrecoCompra ?? 0);
                itemProduto.prod.cEANTrib = prod.ProdutoEan?.FirstOrDefault()?.EAN ?? string.Empty;
                itemProduto.prod.uTrib = prod.ProdutoUnidade.Unidade ?? "UN";
                itemProduto.prod.qTrib = 0;
                // The taxable unit value always comes from the product price, even when a grade
                // price was used for `vUnCom`.
                itemProduto.prod.vUnTrib = prod.ProdutoPreco.PrecoCompra ?? 0;
                itemProduto.prod.indTot = NFe.Classes.Informacoes.Detalhe.IndicadorTotal.ValorDoItemCompoeTotalNF;
                prod.detProdutoNFe = itemProduto;

                // An empty list gives number 1. A null list makes `null <= 0` false, so it falls
                // to the else branch, where the null `Max` yields 0. A list holding rows gives the
                // highest `NItem` plus one.
                if (produtosDaEntrada?.Count <= 0)
                {
                    prod.nIten = 1;
                }
                else
                {
                    prod.nIten = produtosDaEntrada?.Max(n => n.NItem) + 1 ?? 0;
                }

                var _novoItemTabela = ProdutoService.ParseProdSelecionadoParaProdutosNotas(prod);
                // The conversion's own item number is overwritten so the row keeps the number
                // computed above.
                _novoItemTabela.NItem = prod.nIten;

                listaProdutosCadastrados.Add(prod);
                produtosDaEntrada?.Add(_novoItemTabela);
            }
            catch (Exception e)
            {
                // Failures are only logged and the caller is not told. A failure before the two
                // `Add` calls leaves both lists unchanged.
                LogPdv.Instance.Error(e);
            }
        }



        /// <summary>
        /// Runs every check and keeps going after a failure, so several fields can be marked at
        /// once. `erroControl` records only the first control to focus. The one early exit is a
        /// duplicate manual note. Exceptions are rethrown as a new `Exception` carrying only the
        /// message.
        /// </summary>
        private bool ValidarFormulario()
        {
            var valido = true;

            try
            {
                // Clears the markers from the previous run so only the current problems show.
                ErroProvider.ErroProvider.Limpar(Controls);

                Control erroControl = null;


                if (fornecedorSelecionado == null)
                {
                    ErroProvider.ErroProvider.Exibir(labelEmitente, "Preencha este campo");
                    MessageBoxPDV.Atencao("Selecione o emitente!");
                    // Opens the supplier search right away. A selection clears the label marker,
                    // but this run still returns false, so the user must validate again.
                    SelecionarFornecedor();
                    valido = false;
                }

                // The duplicate lookup runs only when the number is positive and nothing has
                // failed yet. That guarantees `fornecedorSelecionado` is set before it is
                // dereferenced.
                if (TextBoxNumeroNota.Value <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelNumeroNota, "Preencha este campo");
                    if (erroControl == null)
                        erroControl = TextBoxNumeroNota;                
                    valido = false;
                }
                else if(valido)
                {

                    var _entradaNf = new EntradaNF();

                    // For manual entries, a note with the same supplier, number and series blocks
                    // release. The exception is the entry now being edited, recognised by an equal
                    // `idEntradaNF`. Returning false here skips all later checks and focusing.
                    if(isEntradaManual)
                    {
                        var _notaExiste = new EntradaNF().GetNotaManualExiste(fornecedorSelecionado.pessoaFornecedor.IdFornecedor, TextBoxNumeroNota.Value, textBoxSerieNota.Value);

                        if (_notaExiste != null && _notaExiste.idEntradaNF != entradaNFCompleta?.entradaNF?.idEntradaNF)
                        {
                            MessageBoxPDV.Atencao("Já existe uma nota com esta série e número para este fornecedor!");

                            return false;
                        }
                    }
                    else
                    {
                        // For non-manual entries, any existing note with this supplier, number and
                        // series blocks release, and its entry timestamp is shown.
                        _entradaNf = _entradaNf.GetNotaExiste(fornecedorSelecionado.pessoaFornecedor.IdFornecedor, TextBoxNumeroNota.Value, textBoxSerieNota.Value);

                        if (_entradaNf != null)
                        {
                            MessageBoxPDV.Atencao($"Esta nota já foi liberada!\n\n ({_entradaNf.DataHoraEntrada})", Text);

                            if (erroControl == null)
                                erroControl = TextBoxNumeroNota;

                            valido = false;
                        }
                    }
                }

                // Once a document model is chosen, the access key becomes mandatory.
                if (!comboBoxModeloDoc.Text.IsEmpty() && textBoxChave.Text.IsEmpty())
                {
                    ErroProvider.ErroProvider.Exibir(labelChaveDeAcesso, "Informe a chave da nota");

                    if (erroControl == null)
                        erroControl = textBoxChave;


                    valido = false;
                }


                if (produtosDaEntrada?.Count > 0)
                {
                    // A missing quantity is reported first. Because of the else-if, the unit-value
                    // message can only appear when all quantities are positive, and unit values
                    // are required only for manual entries.
                    if (produtosDaEntrada.Any(n => n.Qtd <= 0))
                    {
                        MessageBoxPDV.Atencao("Ops! Parece que você esqueceu de informar a quantidade em alguns produtos!\nPor favor, verifique!");
                        valido = false;
                    }
                    else if (produtosDaEntrada.Any(n => n.ValorUnitario <= 0) && isEntradaManual)
                    {
                        MessageBoxPDV.Atencao("Você deve informar o valor unitário de todos os produtos!");
                        valido = false;
                    }

                    if (!valido)
                    {
                        xtraTabControlProdutosTotais.SelectedTabPage = xtraTabPageProdutos;
                    }
                }
                else
                {

                    // An entry with no rows, or a null row list, always fails and the "no
                    // products" label turns red.
                    MessageBoxPDV.Atencao("Não é possível liberar uma nota sem produtos!");
                    labelNenhumProduto.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    valido = false;
                }


                // The billing checks run only when every earlier check passed.
                if (valido)
                {

                    if (listaContasAPagar?.Count > 0)
                    {
                        // Bills already present in the system are recognised by the "[DUPLICADA]"
                        // marker in their description.
                        if (listaContasAPagar.Any(n => n.Descricao?.Contains("[DUPLICADA]") ?? false))
                        {
                            MessageBoxPDV.Atencao("Nesta nota há títulos já lançados no sistema!\nVerifique antes de continuar!");
                            xtraTabControlProdutosTotais.SelectedTabPage = xtraTabPageCobranca;
                            valido = false;
                        }
                    }


                    // A null bill list makes the lifted `Sum` null, which is never equal to the
                    // note value, so it counts as a mismatch. Message choice: the default is "none
                    // informed"; any bills switch it to the plural text; exactly one bill switches
                    // it to the singular. For example, two bills totalling 90 on a 100 note give
                    // the plural message.
                    if ((listaContasAPagar?.Sum(n => n.Valor)) != textBoxValorNota.Value)
                    {
                        var msg = "Nenhuma duplicata informada!";

                        if (listaContasAPagar?.Count > 0)
                        {
                            msg = "O total das duplicatas é diferente do total da nota!";
                        }
                        if (listaContasAPagar?.Count == 1)
                        {
                            msg = "O total da duplicata é diferente do total da nota!";
                        }

                        msg += "\nDeseja Continuar?";



                        if (MessageBoxPDV.Pergunta(msg, null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                        {
                            valido = false;
                            xtraTabControlProdutosTotais.SelectedTabPage = xtraTabPageCobranca;
                        }
                        else
                        {
                            // After a "Yes", the result depends on the permission check for the
                            // divergent-billing function, which receives the text from
                            // `GerarObsNota`.
                            valido = ValidarAcesso.ValidarFuncao("ENT-NOTA-COBRANCA-DIVERGENTE", GerarObsNota(), false);
                        }
                    }
               
                }

                // Focuses the first field that failed, if any.
                erroControl?.Focus();

                return valido;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw new Exception(e.Message);
            }
        }

        private void buttonPesquisaEmitente_Click(object sender, EventArgs e)
        {
            SelecionarFornecedor();
        }

        /// <summary>
        /// Shows the supplier search modally. Closing it without a choice keeps the previous
        /// supplier and text unchanged.
        /// </summary>
        private void SelecionarFornecedor()
        {
            try
            {
                var frm = new FormPesquisarFornecedor();
                frm.ShowDialog();

                if (frm.FornecedorSelecionado != null)
                {
                    fornecedorSelecionado = frm.FornecedorSelecionado;
                    textBoxEmitente.Text = frm.FornecedorSelecionado.pessoa.RazaoSocial;
                    ErroProvider.ErroProvider.Remover(labelEmitente);
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        private void labelAddVolume_Click(object sender, EventArgs e)
        {
            AdicionarVolume();
        }

        /// <summary>
        /// Volumes need a carrier, so the user is asked to pick one first. If none is chosen the
        /// method returns without opening the capture dialog.
        /// </summary>
        private void AdicionarVolume()
        {
            try
            {
                if (transportadoraSelecionada == null)
                {
                    MessageBoxPDV.Atencao("Selecione a transportadora!");
                    SelecionarTransportadora();
                }
                if (transportadoraSelecionada == null)
                {
                    return;
                }
                if (transportadoraSelecionada?.VolumeTransportadoraVendasSelecionado == null)
                {
                    // Makes sure the carrier has a volume list. The captured volumes themselves go
                    // into `listVolume`.
                    transportadoraSelecionada.VolumeTransportadoraVendasSelecionado = new List<VolumeTransportadoraVendasSelecionado>();
                }



                var cap = new CapturarVolume();
                cap.ShowDialog();

                // A null `_volume` means the capture dialog was closed without a volume.
                if (cap._volume != null)
                {

                    // `listVolume` is created lazily on the first volume added.
                    if (listVolume == null)
                    {
                        listVolume = new List<vol>();
                    }



                    listVolume.Add(cap._volume);
                    // Rebinds and refreshes the grid, then formats it, because the grid may have
                    // been hidden while the list was empty.
                    gridControlVolumes.DataSource = listVolume;
                    gridControlVolumes.RefreshDataSource();
                    gridViewVolumes.RefreshData();
                    FormatarGridVolumes();

                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Shows the volume grid when either the manual list or the imported NF-e transport section
        /// has volumes; otherwise it shows the "no volume" label. The grid is made read-only and
        /// exposes only the five columns placed below.
        /// </summary>
        private void FormatarGridVolumes()
        {
            try
            {


                if ((listVolume?.Count ?? 0) > 0 || ((nfeProcEntrada?.NFe?.infNFe?.transp?.vol?.Count ?? 0) > 0))
                {
                    gridControlVolumes.Visible = true;
                    labelNenhumVolumeIncluido.Visible = false;

                    gridViewVolumes.OcultarColunas();
                    gridViewVolumes.BloquearEdicao();

                    // The `vol` property names set the display order: number, quantity, species,
                    // net weight, gross weight.
                    gridViewVolumes.Columns["nVol"].VisibleIndex = 1;
                    gridViewVolumes.Columns["qVol"].VisibleIndex = 2;
                    gridViewVolumes.Columns["esp"].VisibleIndex = 3;
                    gridViewVolumes.Columns["pesoL"].VisibleIndex = 4;
                    gridViewVolumes.Columns["pesoB"].VisibleIndex = 5;

                    gridViewVolumes.Columns["nVol"].Caption = "Número";
                    gridViewVolumes.Columns["qVol"].Caption = "Quantidade";
                    gridViewVolumes.Columns["esp"].Caption = "Espécie";
                    gridViewVolumes.Columns["pesoL"].Caption = "Peso Líquido";
                    gridViewVolumes.Columns["pesoB"].Caption = "Peso Bruto";


                    if (isEntradaManual)
                    {
                        // A remove button is added only for manual entries, so only those can
                        // reach `RemoverVolume` through the grid.
                        gridControlVolumes.AddButton(gridViewVolumes, RemoverVolume);
                    }

                }
                else
                {
                    gridControlVolumes.Visible = false;
                    labelNenhumVolumeIncluido.Visible = true;

                }

                gridViewVolumes.RefreshData();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }

        }

        /// <summary>
        /// Acts on the focused grid row. A null row or any answer other than "Yes" leaves the list
        /// untouched.
        /// </summary>
        private void RemoverVolume(object sender, EventArgs e)
        {
            try
            {
                var itemSelecionado = (vol)gridViewVolumes.GetFocusedRow();

                if (isEntradaManual)
                {

                    if (itemSelecionado == null)
                    {
                        return;
                    }

                    var q = MessageBoxPDV.Pergunta($"Deseja realmente remover o volume N° {itemSelecionado.nVol}?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                    if (q != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    // After removal, `FormatarGridVolumes` refreshes the view and hides the grid
                    // when neither source holds a volume any more.
                    listVolume.Remove(itemSelecionado);
                }
                else
                {
                    if (itemSelecionado == null)
                    {
                        return;
                    }

                    var q = MessageBoxPDV.Pergunta($"Deseja realmente remover o volume N° {itemSelecionado.nVol}?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                    if (q != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                }



                FormatarGridVolumes();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelSelecionarTransportador_Click(object sender, EventArgs e)
        {
            SelecionarTransportadora();
        }

        /// <summary>
        /// Shows the carrier search modally. If no carrier is chosen, the method returns and the
        /// current carrier and its fields stay as they are.
        /// </summary>
        private void SelecionarTransportadora()
        {
            try
            {
                var frm = new FormPesquisarTransporte();
                frm.ShowDialog();

                if (frm.TransportadoraSelecionada == null)
                {
                    return;
                }

                transportadoraSelecionada = frm.TransportadoraSelecionada;
                ParseTransporteTela();

                frm.Dispose();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Copies the chosen carrier's person and address data into the transport fields, with the
        /// CNPJ/CPF reduced to digits. `Pessoa` and `PessoaEndereco` are dereferenced directly, so
        /// both must be loaded. The vehicle group is enabled only once a carrier is filled in.
        /// </summary>
        private void ParseTransporteTela()
        {
            try
            {
                if (transportadoraSelecionada != null)
                {

                    textBoxRazaoSocialTransportador.Text = transportadoraSelecionada.Pessoa.RazaoSocial;
                    textBoxCNPJCPFTransportador.Text = transportadoraSelecionada.Pessoa.CNPJ_CPF.ApenasNumero();
                    textBoxIETransportador.Text = transportadoraSelecionada.Pessoa.InscricaoEstadual;
                    textBoxLogradouroTransportador.Text = transportadoraSelecionada.PessoaEndereco.Logradouro;
                    textBoxMunicipioTransportador.Text = transportadoraSelecionada.PessoaEndereco.Municipio;
                    textBoxUFTransportador.Text = transportadoraSelecionada.PessoaEndereco.UF;
                    groupBoxVeiculo.Enabled = true;



                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }





        /// <summary>
        /// Only record 0 of the vertical grid gets the custom combo and text editors. Other
        /// records, and rows not listed here, keep their default editor.
        /// </summary>
        private void vGridControlProdDet_CustomRecordCellEdit(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventArgs e)
        {
            if (e.RecordIndex == 0)
            {
                switch (e.Row.Name)
                {
                    case "rowCFOP":
                        e.RepositoryItem = riComboCfop;
                        break;
                    case "rowCSOSN":
                        e.RepositoryItem = ComboBoxCSOSN;
                        break;
                    case "rowCSTICMS":
                        e.RepositoryItem = comboBoxCSTICMS;
                        break;
                    case "rowmodBCST":
                        e.RepositoryItem = comboBoxModSt;
                        break;
                    case "rowmodBC":
                        e.RepositoryItem = ComboBoxModICMS;
                        break;
                    case "rowCSTPIS":
                        e.RepositoryItem = ComboBoxCstPis;
                        break;
                    case "rowCSTCOFINS":
                        e.RepositoryItem = ComboBoxCstCofins;
                        break;
                    case "rowCSTIPI":
                        e.RepositoryItem = ComboBoxCstIpi;
                        break;
                    case "rowOrig":
                        e.RepositoryItem = comboBoxOrigemMercadoria;
                        break;
                    case "rowNCM":
                        e.RepositoryItem = textEditNCM;
                        break;
                    case "rowCEST":
                        e.RepositoryItem = textEditCEST;
                        break;
                }
            }
        }



        /// <summary>
        /// Splits the freight total across items in proportion to each item's `ValorTotal`, rounded
        /// to two decimals. The rounding remainder is added to the first item, which keeps the sum
        /// equal to the freight. For example, 10.00 over three items of equal total gives 3.33
        /// each, which sums to 9.99, so the first item gets 3.34. `produtosDaEntrada` is used
        /// without a null check, and the division assumes the item total is not zero.
        /// </summary>
        private void RatearFrete()
        {
            try
            {
                var length = 0;
                // Selects the whole text and records its length in one step. An empty box or a
                // non-positive value is reset to 0.
                textBoxFrete.Select(0, length = textBoxFrete.Text.Length);

                if (length <= 0 || textBoxFrete.Value <= 0)
                {
                    textBoxFrete.Value = 0;
                    textBoxFrete.Update();
                }

                var totalFrete = textBoxFrete.Value;

                // Every share is zeroed before the early return, so clearing the freight also
                // clears old shares.
                produtosDaEntrada.ForEach(x => x.ValorFrete = 0);

                if (totalFrete == 0)
                {
                    return;
                }

                var totalProdutos = produtosDaEntrada.Sum(x => x.ValorTotal);


                foreach (var prodSelecionado in produtosDaEntrada)
                {
                    prodSelecionado.ValorFrete = Valor.Arredondar((prodSelecionado.ValorTotal / totalProdutos * totalFrete), 2);

                }

                var valorTotalRateado = produtosDaEntrada.Sum(n => n.ValorFrete);

                var diferenca = totalFrete - valorTotalRateado;

                // jogando a diferença no primeiro produto
                produtosDaEntrada.FirstOrDefault().ValorFrete += diferenca;

            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }


        /// <summary>
        /// Works the same way as `RatearFrete` but for other expenses, writing `ValorOutro` and
        /// without calling `Update` on the box. For example, 1.00 over three items of equal total
        /// gives 0.33 each, and the first item absorbs the 0.01 left over, ending at 0.34.
        /// </summary>
        private void RatearVOutros()
        {
            try
            {
                var length = 0;
                textBoxOutrasDespesas.Select(0, length = textBoxOutrasDespesas.Text.Length);

                if (length <= 0 || textBoxOutrasDespesas.Value <= 0)
                {
                    textBoxOutrasDespesas.Value = 0;
                }

                var totalVOutros = textBoxOutrasDespesas.Value;


                // Old shares are cleared even when the new total is zero.
                produtosDaEntrada.ForEach(x => x.ValorOutro = 0);

                if (totalVOutros == 0)
                {
                    return;
                }

                // The proportional shares are based on the current item totals, so run this again
                // after totals change.
                var totalProdutos = produtosDaEntrada.Sum(x => x.ValorTotal);


                foreach (var prodSelecionado in produtosDaEntrada)
                {
                    prodSelecionado.ValorOutro = Valor.Arredondar((prodSelecionado.ValorTotal / totalProdutos * totalVOutros), 2);

                }

                var valorTotalRateado = produtosDaEntrada.Sum(n => n.ValorOutro);

                var diferenca = totalVOutros - valorTotalRateado;

                // jogando a diferença no primeiro produto
                produtosDaEntrada.FirstOrDefault().ValorOutro += diferenca;


            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }


    }
}
