/*
 * Computes the note and item totals, builds the NFe identification block, manages the products
 * grid, freight checks, vehicle choice and the final save of the goods entry. The form keeps its
 * state in shared fields: isEntradaManual, produtosDaEntrada, listaProdutosCadastrados,
 * transportadoraSelecionada, listaContasAPagar and nfeProcEntrada. Grid edits go through
 * gridViewProdutos_CellValueChanged to AlterarQtdProd or AlterarDescontoProd, and then to
 * CalcularTotais. Product removal and grid reloads go through ValidarDatasourceProdutos, which
 * also recalculates totals in manual mode. Saving validates the form, builds the ide with
 * PreencherIdeNfe, hands it with the supplier, carrier and items to NFeEntradaManual, and then
 * clears the screen.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using OBTETIX.ErroProvider;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria : Form
    {
        /// <summary>
        /// Calculo dos totais da nota e dos produtos
        /// </summary>
        private void CalcularTotais()
        {
            // Item and note totals are recalculated only for manual entries; for a note that was
            // loaded, the stored values stand. The discount box below is refreshed in both modes.
            if (isEntradaManual)
            {
                // RatearFrete and RatearVOutros run before the loop, so the ValorFrete and
                // ValorOutro read for each item reflect those calls.
                RatearFrete();
                
                RatearVOutros();

                foreach (var item in produtosDaEntrada)
                {
                    //calcula o total do produto
                    var valorunitariotot = ((item.ValorUnitario * item.Qtd));
                    var vfrete = item.ValorFrete;
                    var voutro = item.ValorOutro;
                    var vdesc = item.ValorDesconto;
                    // Example: 3 units at 10.00 with freight 2.00, other 1.00 and discount 4.00
                    // gives 30 + 2 + 1 - 4 = 29.00. This overwrites any ValorTotal set earlier,
                    // including the one from AlterarQtdProd.
                    item.ValorTotal = (valorunitariotot + vfrete + voutro) - vdesc;
                }

                // The products box holds the gross sum of price times quantity, without freight,
                // other costs or discount. The `?? 0` makes a null list give zero.
                textBoxValorProduto.Value = produtosDaEntrada?.Sum(x => (x.ValorUnitario * x.Qtd)) ?? 0;
                decimal valorTotal = produtosDaEntrada?.Sum(x => x.ValorTotal) ?? 0;
                
                // The note value is the sum of the ValorTotal values just recomputed, so it
                // includes freight and other costs and subtracts discounts.
                textBoxValorNota.Value = valorTotal;
                // Redraws the grid so the new ValorTotal values show.
                gridViewProdutos.RefreshData();
            }

            //calcula o descontor total
            var vdescTot = produtosDaEntrada?.Sum(x => x.ValorDesconto) ?? 0;

            //joga positivo caso esteja negativo
            if (vdescTot <= 0)
                vdescTot *= -1;

            //atualiza o textberDesconto
            textBoxDesconto.Value = vdescTot;
        }

        /// <summary>
        /// Monta a série de campos IDE da NFE
        /// </summary>
        /// <returns></returns>
        private NFe.Classes.Informacoes.Identificacao.ide PreencherIdeNfe()
        {
            // cNF is the note number padded to eight digits, so 123 becomes "00000123". natOp
            // falls back to "ENTRADA" when blank. mod and cUF are parsed by enum member name from
            // the combo text and the supplier's UF, and Enum.Parse throws when the text matches no
            // member. fornecedorSelecionado and its pessoaEndereco must already be set.
            NFe.Classes.Informacoes.Identificacao.ide Identificacao = new NFe.Classes.Informacoes.Identificacao.ide
            {
                cMunFG = fornecedorSelecionado.pessoaEndereco.CodigoMunicipio,
                cNF = TextBoxNumeroNota.Value.ToString().PadLeft(8, '0'),
                nNF = (int)TextBoxNumeroNota.Value,
                serie = (int)textBoxSerieNota.Value,
                natOp = textBoxNaturezaOperacao.Text.IsEmpty()? "ENTRADA" : textBoxNaturezaOperacao.Text.Trim(),
                mod = comboBoxModeloDoc.Text.IsEmpty()
                        ? DFe.Classes.Flags.ModeloDocumento.NFe
                        : (DFe.Classes.Flags.ModeloDocumento)Enum.Parse(typeof(DFe.Classes.Flags.ModeloDocumento), comboBoxModeloDoc.Text),
                dhEmi = dateTimePickerEmissao.Value,
                tpNF = NFe.Classes.Informacoes.Identificacao.Tipos.TipoNFe.tnEntrada,
                tpImp = NFe.Classes.Informacoes.Identificacao.Tipos.TipoImpressao.tiRetrato,
                tpEmis = NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal,
                tpAmb = Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                finNFe = NFe.Classes.Informacoes.Identificacao.Tipos.FinalidadeNFe.fnNormal,
                indFinal = NFe.Classes.Informacoes.Identificacao.Tipos.ConsumidorFinal.cfConsumidorFinal,
                indPres = NFe.Classes.Informacoes.Identificacao.Tipos.PresencaComprador.pcNao,
                procEmi = NFe.Classes.Informacoes.Identificacao.Tipos.ProcessoEmissao.peAplicativoContribuinte,
                cUF = (DFe.Classes.Entidades.Estado)Enum.Parse(typeof(DFe.Classes.Entidades.Estado), fornecedorSelecionado.pessoaEndereco.UF),
                verProc = "1.0"
            };

            // If the emitter's UF in the system configuration equals the supplier's UF, the
            // operation is internal; otherwise it is interstate.
            if(Model.Configuracao.ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF.Equals(fornecedorSelecionado.pessoaEndereco.UF))
            {
                Identificacao.idDest = NFe.Classes.Informacoes.Identificacao.Tipos.DestinoOperacao.doInterna;
            }
            else
            {
                Identificacao.idDest = NFe.Classes.Informacoes.Identificacao.Tipos.DestinoOperacao.doInterestadual;
            }


            if (Identificacao.tpEmis != NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal)
            {
                Identificacao.dhCont = DateTime.Now;
                Identificacao.xJust = "TESTE DE CONTIGÊNCIA PARA NFe/NFCe";
            }

            return Identificacao;
        }



        #region GRIDCONTROLPRODUTO
        /// <summary>
        /// Removal is a thin wrapper, so the same logic can be reused outside the click.
        /// </summary>
        private void RemoverProduto_Click(object sender, EventArgs e)
        {
            RemoverProduto();
        }

        private void RemoverProduto()
        {
            try
            {
                // With no focused row the cast yields null, and reading its description throws.
                // That exception is caught and logged below, so nothing is removed.
                var prod = (Model.ModelNoBD.ProdutosNotas)gridViewProdutos.GetFocusedRow();
                if (Dialogos.MessageBoxPDV.Pergunta("Deseja remover " + prod.DescricaoProduto + "?") == DialogResult.Yes)
                {
                    // The matching entries in listaProdutosCadastrados are removed by item number,
                    // which keeps that list in step with produtosDaEntrada.
                    listaProdutosCadastrados.RemoveAll(n => n.nIten.Equals(prod.NItem));
                    produtosDaEntrada.Remove(prod);
                    gridViewProdutos.RefreshData();
                    // Called with null arguments, so it updates panel visibility and, in manual
                    // mode, the totals after the removal.
                    ValidarDatasourceProdutos(null, null);
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        /// <summary>
        /// Selects the text from the start, so digits typed on entering replace the current value
        /// instead of being appended.
        /// </summary>
        private void NumericEntrarSelecionando(object sender, EventArgs e)
        {
            (ActiveControl as NumericUpDown).Select(0, 15);
        }

        private void buttonBuscarChave_Click(object sender, EventArgs e)
        {
            BuscarChave();
        }

        private void textBoxChave_TextChanged(object sender, EventArgs e)
        {
            // An NFe access key has 44 digits, so the counter shows how many have been typed
            // against that length.
            labelQtdCaracterChave.Text = $"{textBoxChave.Text.Length}/44";
        }
        private void labelCadastrarProduto_Click(object sender, EventArgs e)
        {
            OBTETIX.Util.Extendidos.ExForm.Abrir(new Cadastros.CadProduto.CadastroDeProduto(false), this);
        }

        /// <summary>
        /// `?.Count &gt; 0` is false for a null list as well as an empty one, so both show the "no
        /// products" label and hide the grid and detail panel.
        /// </summary>
        private void ValidarDatasourceProdutos(object sender, EventArgs e)
        {
            if (produtosDaEntrada?.Count > 0)
            {
                labelNenhumProduto.Visible = false;
                gridControlProdutosNotas.Visible = true;
                panelDetalhesProdutos.Visible = true;
            }
            else
            {
                labelNenhumProduto.Visible = true;
                gridControlProdutosNotas.Visible = false;
                panelDetalhesProdutos.Visible = false;
            }

            // Only manual entries recompute totals here, the same split used inside
            // CalcularTotais.
            if (isEntradaManual)
            {
                CalcularTotais();
            }
        }

        /// <summary>
        /// Toggles the detail panel between a 30 px strip with vertical letters and the full 277 px
        /// panel with the taxes grid. The height stays 338 in both states.
        /// </summary>
        private void buttonCabDetalhes_Click(object sender, EventArgs e)
        {
            if (gridControlImpostos.Visible)
            {
                gridControlImpostos.Visible = false;
                panelDetalhesProdutos.Size = new System.Drawing.Size(30, 338);
                buttonCabDetalhes.Dock = DockStyle.Top;
                buttonCabDetalhes.BackgroundImage = Properties.Resources.IconAdd16;
                toolTipEntrada.SetToolTip(buttonCabDetalhes, "Exibir detalhes");
                labelCabDetalhes.Dock = DockStyle.Fill;
                labelCabDetalhes.Text = "D\nE\nT\nA\nL\nH\nE\nS";
                labelCabDetalhes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            else
            {
                gridControlImpostos.Visible = true;
                panelDetalhesProdutos.Size = new System.Drawing.Size(277, 338);
                buttonCabDetalhes.Dock = DockStyle.Top;
                buttonCabDetalhes.BackgroundImage = Properties.Resources.IconMenos;
                toolTipEntrada.SetToolTip(buttonCabDetalhes, "Ocultar detalhes");
                labelCabDetalhes.Dock = DockStyle.Left;
                // This overrides the Top dock set just above, so in the expanded state the button
                // sits at the right of the header label.
                buttonCabDetalhes.Dock = DockStyle.Right;
                labelCabDetalhes.Text = "Detalhes do Produto";
                labelCabDetalhes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            }
        }

        /// <summary>
        /// A product without a grade entry is edited in the product register by its id. A grade
        /// item is edited in the grade form for its line and column. With no focused row, or no
        /// product id, nothing opens.
        /// </summary>
        private void EditarProduto()
        {
            try
            {
                var prod = (Model.ModelNoBD.ProdutosNotas)gridViewProdutos.GetFocusedRow();

                if (prod == null)
                {
                    return;
                }

                if (prod.ProdutoSelecionado?.ProdutoGradeEntrada == null)
                {
                    var idproduto = prod?.ProdutoSelecionado?.Produto?.IdProduto;

                    if (string.IsNullOrEmpty(idproduto))
                    {
                        return;
                    }
                    Cadastros.CadProduto.CadastroDeProduto cadProduto = new Cadastros.CadProduto.CadastroDeProduto(idproduto);
                    cadProduto.ShowDialog();

                    // If the product gained grade rows while being edited, the item can no longer
                    // stay as it is. Manual entries drop the item, and a loaded note clears the
                    // whole screen.
                    if (cadProduto.CadastroAlterado)
                    {
                        //verifica se foi inserido grade no produto editado
                        if (cadProduto.ProdutoSelecionadoAtual?.ProdutoGrade?.Count > 0)
                        {
                            if (isEntradaManual)
                            {
                                Dialogos.MessageBoxPDV.Info("O produto editado agora possui GRADE.\nPara continuar por favor selecione o produto novamente!");
                                listaProdutosCadastrados.RemoveAll(n => n.nIten.Equals(prod.NItem));
                                produtosDaEntrada.Remove(prod);
                                gridViewProdutos.RefreshData();
                            }
                            else
                            {
                                // A loaded note cannot lose a single item, so the screen is
                                // cleared and the method returns before the visibility refresh.
                                Dialogos.MessageBoxPDV.Info("O produto editado agora possui GRADE.\nÉ necessário selecionar novamente a nota para a entrada!");
                                //apaga tudo na tela de entrada
                                this.LimparTodosControlesTela();

                                return;
                            }
                            // Reached only by the manual branch, after the item was removed from
                            // both lists.
                            ValidarDatasourceProdutos(null, null);
                        }
                        else
                        {
                            // Without a grade, the edited product data is applied back onto the
                            // existing entry row.
                            AplicarDadosNaEntrada(prod, cadProduto.ProdutoSelecionadoAtual, true);

                            gridViewProdutos.RefreshData();
                        }
                    }
                    else
                    {
                        cadProduto.Dispose();
                    }
                }
                else
                {
                    // Line and column are looked up by the ids stored on the grade entry, and the
                    // first match is used. When nothing is found, a null id is passed to the grade
                    // form.
                    var lstLinhaGrade = new Model.Produto.ProdutoGradeLinha().Get(prod?.ProdutoSelecionado?.ProdutoGradeEntrada?.idProdutoGradeLinha);
                    var linha = lstLinhaGrade?.FirstOrDefault();
                    var lstColuna = new Model.Produto.ProdutoGradeColuna().Get(prod?.ProdutoSelecionado?.ProdutoGradeEntrada?.idProdutoGradeColuna);
                    var coluna = lstColuna?.FirstOrDefault();
                    Cadastros.CadProduto.FormCadastroGrade cadGrade = new Cadastros.CadProduto.FormCadastroGrade(
                        prod?.ProdutoSelecionado?.ProdutoGrade,
                        prod?.ProdutoSelecionado,
                        linha?.idProdutoGradeLinha,
                        coluna?.idProdutoGradeColuna,
                        true
                        );

                    cadGrade.ShowDialog();

                    // When the grade form reports no change, the method returns here.
                    if (!cadGrade.CadastroAlterado)
                    {
                        return;
                    }

                    cadGrade.Dispose();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void labelCadastrarTransportador_Click(object sender, EventArgs e)
        {
            OBTETIX.Util.Extendidos.ExForm.Abrir(new Cadastros.Transporte.CadastroDeTrasportadora(true), this);
        }

        private void buttonDevolver_Click(object sender, EventArgs e)
        {
            OBTETIX.Util.Extendidos.ExForm.Abrir(new NFe_NFCe.Devolucao.FormConsultaNFeDevolucao(false), this);
        }

        private void comboBoxModFrete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                ValidarFrete();
            }
        }

        /// <summary>
        /// Returns true when the freight mode is "no freight" or every check passes. The carrier
        /// and freight-value checks both run, so both prompts can appear at once. The volume
        /// question is asked only if both passed. Any exception is logged and counts as a failure.
        /// </summary>
        private bool ValidarFrete()
        {
            try
            {
                bool retorno = true;
                if (!ModFreteSelecionado.Equals(NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfSemFrete))
                {
                    if (transportadoraSelecionada == null)
                    {
                        OBTETIX.Dialogos.MessageBoxPDV.Atencao("Selecione a transportadora!");
                        SelecionarTransportadora();
                        retorno = false;
                    }

                    // The freight value must be positive whenever a freight mode is chosen.
                    if(textBoxFrete.Value <= 0)
                    {
                        OBTETIX.ErroProvider.ErroProvider.Exibir(labelValorFrete, "Preencha este campo");
                        textBoxFrete.Focus();
                        // Selects as many characters as the value's text has, for example "12.50"
                        // selects 5, so typing replaces the value.
                        textBoxFrete.Select(0, textBoxFrete.Value.ToString().Length);
                        retorno = false;
                    }

                    if (retorno && !(transportadoraSelecionada?.VolumeTransportadoraVendasSelecionado?.Count > 0))
                    {
                        // Answering Yes accepts the entry without volumes. Answering No opens the
                        // volume dialog and returns false, so the user must confirm again.
                        if (Dialogos.MessageBoxPDV.Pergunta("Nenhum volume incluso, deseja continuar?") == DialogResult.Yes)
                        {
                            retorno = true;
                        }
                        else
                        {
                            AdicionarVolume();
                            retorno = false;
                        }
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }
        private void comboBoxModFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void labelSelecionarVeiculo_Click(object sender, EventArgs e)
        {
            SelecionarVeiculo();
        }        

        /// <summary>
        /// Needs a carrier. Closing the picker without choosing keeps the current vehicle and text.
        /// </summary>
        private void SelecionarVeiculo()
        {
            try
            {
                if (transportadoraSelecionada == null)
                {
                    return;
                }

                var formVeiculo = new Cadastros.Transporte.FormSelecionarVeiculo();
                formVeiculo.ShowDialog();

                if (formVeiculo.VeiculoSelecionado == null)
                {
                    return;
                }

                // The chosen vehicle is stored on the carrier object, so it travels with
                // transportadoraSelecionada into the saved note.
                transportadoraSelecionada.VeiculoSelecionado = formVeiculo.VeiculoSelecionado;

                textBoxPlacaTransportador.Text = "Veículo não informado";

                if (transportadoraSelecionada?.VeiculoSelecionado == null)
                {
                    return;
                }

                // Shows plate, RNTC and UF joined by " - ", for example "ABC1D23 - 123 - SP". Only
                // RNTC is trimmed.
                textBoxPlacaTransportador.Text = transportadoraSelecionada?.VeiculoSelecionado.Placa + " - " + transportadoraSelecionada?.VeiculoSelecionado.RNTC.Trim()
                + " - " + transportadoraSelecionada?.VeiculoSelecionado.UF;
                formVeiculo.Dispose();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Enter moves to the next control and Shift+Enter to the previous one. It uses tab stops
        /// only, includes nested controls and wraps around.
        /// </summary>
        private void xtraTabControlCabecalho_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }
        }

        /// <summary>
        /// Clears the error mark set by ValidarFrete and recomputes totals, so the pro-rated
        /// freight follows the new value.
        /// </summary>
        private void textBoxFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            OBTETIX.ErroProvider.ErroProvider.Remover(labelValorFrete);
            CalcularTotais();
        }

        /// <summary>
        /// Rows whose description contains the "[DUPLICADA]" marker are shown in light red. An
        /// empty payables list, or a row that isn't a payable, leaves the style unchanged.
        /// </summary>
        private void gridViewCobranca_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                if (!(listaContasAPagar?.Count > 0))
                {
                    return;
                }

                var conta = gridViewCobranca.GetRow(e.RowHandle) as Model.Financeiro.ContasAPagar.ContasAPagar;

                if (conta == null)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(conta.Descricao) && conta.Descricao.Contains("[DUPLICADA]"))
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoClaro;
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Opening the transport tab puts the cursor straight on the freight mode combo.
        /// </summary>
        private void xtraTabControlProdutosTotais_TabIndexChanged(object sender, EventArgs e)
        {
            if (xtraTabControlProdutosTotais.SelectedTabPage.Equals(xtraTabPageTransporte))
            {
                comboBoxModFrete.Focus();
            }
        }

        private void buttonCadastrarEmitente_Click(object sender, EventArgs e)
        {
            OBTETIX.Util.Extendidos.ExForm.Abrir(new Cadastros.CadFornecedor.CadastroDeFornecedor(), this);
        }

        /// <summary>
        /// The access check for "ENT-NOTA-ALT-DESC" decides the result. Without permission, the
        /// discount is put back to ValorDescontoNota; with it, the typed value is kept. Totals are
        /// recomputed either way.
        /// </summary>
        private void AlterarDescontoProd(decimal valor)
        {
            OBTETIX.Model.ModelNoBD.ProdutosNotas ProdNF = (OBTETIX.Model.ModelNoBD.ProdutosNotas)gridViewProdutos.GetFocusedRow();

            if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("ENT-NOTA-ALT-DESC", GerarObsNota(), false))
            {
                ProdNF.ValorDesconto = ProdNF.ValorDescontoNota;
            }
            else
            {
                ProdNF.ValorDesconto = valor;
            }

            CalcularTotais();
        }

        /// <summary>
        /// Normalises the focused item after a quantity or unit-price edit. Manual entries fix
        /// invalid values, update the unfractioned figures and set a total. Loaded notes either
        /// derive the unit price from the total or, without permission, restore the note quantity.
        /// </summary>
        private void AlterarQtdProd()
        {
            OBTETIX.Model.ModelNoBD.ProdutosNotas ProdNF = (OBTETIX.Model.ModelNoBD.ProdutosNotas)gridViewProdutos.GetFocusedRow();     

            if (isEntradaManual)
            {
                // In manual mode, a negative discount, or one that reaches or exceeds the unit
                // price times quantity, is reset to zero.
                if (ProdNF.ValorDesconto < 0) ProdNF.ValorDesconto = 0;
                if (ProdNF.ValorDesconto >= ProdNF.ValorUnitario * ProdNF.Qtd) ProdNF.ValorDesconto = 0;
                // A zero or negative unit price falls back to the grade's cost price when there is
                // a grade entry, otherwise to the product's cost price.
                if (ProdNF.ValorUnitario <= 0) ProdNF.ValorUnitario = ProdNF.ProdutoSelecionado.ProdutoGradeEntrada?.PrecoCusto ?? ProdNF.ProdutoSelecionado.ProdutoPreco.PrecoCusto;
                if (ProdNF.Qtd < 0) ProdNF.Qtd = 0;     
                // Example with Fracionado 12 and unit price 24.00: 2 items with DividirFracao true
                // give QtdSemFracao 24 at 2.00 each. With it false, the quantity is divided and
                // the price multiplied instead.
                if (ProdNF.DividirFracao)
                {
                    ProdNF.QtdSemFracao = ProdNF.Qtd * ProdNF.Fracionado;
                    ProdNF.ValorUnitarioSemFracao = ProdNF.ValorUnitario / ProdNF.Fracionado;
                }
                else
                {
                    ProdNF.QtdSemFracao = ProdNF.Qtd / ProdNF.Fracionado;
                    ProdNF.ValorUnitarioSemFracao = ProdNF.ValorUnitario * ProdNF.Fracionado;
                }

                // Example: unit 10.00, discount 1.00, freight 0.50, other 0, quantity 3 gives (10
                // - 1 + 0.5) * 3 = 28.50. When called from the grid, CalcularTotais runs
                // afterwards and replaces this with its own formula.
                ProdNF.ValorTotal = ((ProdNF.ValorUnitario - ProdNF.ValorDesconto) + ProdNF.ValorFrete + ProdNF.ValorOutro) * ProdNF.Qtd;
            }
            else
            {
                // With "ENT-NOTA-ALT-QTD" allowed and a positive quantity, the unit price is set
                // so that quantity times price matches the total net of discount. Example: total
                // 100.00, discount 10.00, quantity 4 gives 22.50.
                if (OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("ENT-NOTA-ALT-QTD", GerarObsNota(), false))
                {
                    if (ProdNF.Qtd > 0)
                    {
                        var vldesconto = ProdNF.ValorDesconto;
                        var vlporTotal = ProdNF.ValorUnitario;

                        var vlTotalIten = ProdNF.ValorTotal;
                        var vlDescontonew = vldesconto;
                        var vlLiquido = vlTotalIten - vlDescontonew;


                        ProdNF.ValorUnitario = NFe.Classes.Valor.Arredondar((vlLiquido / ProdNF.Qtd), 2);
                    }
                }
                else
                {
                    // Without permission, the quantity goes back to the value from the note.
                    ProdNF.Qtd = ProdNF.QtdNota;
                }
            }
        }

        private void textBoxOutrasDespesas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CalcularTotais();
        }

        /// <summary>
        /// The form is checked first, and the note is built only after that passes. The NFe is then
        /// assembled: ide, then supplier, carrier and items through NFeEntradaManual, then optional
        /// additional info and billing. After that it is saved. A save error is shown and the
        /// screen is left as it is, so the user can retry.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            //Limpa ErroProvider
            OBTETIX.ErroProvider.ErroProvider.Limpar(this.Controls);

            //Valida os campos do parceiro
            if (!ValidarFormulario())
            {
                return;
            }

            //Preenche o ide
            var Identificacao = PreencherIdeNfe();

            // nfeProcEntrada is replaced on every save attempt, so any billing or additional info
            // below is attached to the new object.
            nfeProcEntrada = new NFeUtil.NFeEntradaManual(
                fornecedorSelecionado,
                transportadoraSelecionada,
                Identificacao,
                produtosDaEntrada
                ).ProcessarEntradaManual();

            //caso tenha adiciona na nota de entrada
            if (!string.IsNullOrEmpty(textBoxInformacoesAdicionais.Text))
            {
                nfeProcEntrada.NFe.infNFe.infAdic = new NFe.Classes.Informacoes.Observacoes.infAdic()
                {
                    infCpl = textBoxInformacoesAdicionais.Text,
                };
            }

            // Each payable becomes one duplicate carrying its document number, due date and value.
            if (listaContasAPagar?.Count > 0)
            {
                nfeProcEntrada.NFe.infNFe.cobr = new NFe.Classes.Informacoes.Cobranca.cobr();

                nfeProcEntrada.NFe.infNFe.cobr.dup = listaContasAPagar.Select(a =>
                new NFe.Classes.Informacoes.Cobranca.dup()
                {
                    nDup = a.NumeroDocumento,
                    dVenc = a.DataVencimento,
                    vDup = a.Valor
                }).ToList();
            }

            
            try
            {
                SalvarEntradaNF(nfeProcEntrada, isEntradaManual, true);
            }
            catch (Exception ex)
            {
                Dialogos.MessageBoxPDV.Erro(ex.Message);
                return;
            }

            Dialogos.MessageBoxPDV.Sucesso($"Salvo com sucesso!");

            // isEntradaManual is reset before HabilitarCampos, so the fields are set up for the
            // non-manual state before the screen is cleared.
            isEntradaManual = false;

            this.HabilitarCampos(isEntradaManual);
            this.LimparTodosControlesTela();
        }

        private void gridViewProdutos_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // Keeps the detail panel in step with whichever product row has focus.
            ParseDetalhesProdutos();
        }

        private void gridViewProdutos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                switch (e.Column.FieldName)
                {
                    // Quantity and unit-price edits share one path. For a loaded note this means a
                    // typed unit price is then recalculated from the item total.
                    case "Qtd":
                        AlterarQtdProd();
                        break;
                    case "ValorUnitario":
                        AlterarQtdProd();
                        break;
                    case "ValorDesconto":
                        // The cell value is turned into text and parsed with the current culture.
                        // A parse failure is caught and logged, and the totals below are then
                        // skipped.
                        AlterarDescontoProd(decimal.Parse($"{e.Value}"));
                        break;
                }

                // Runs after any column edit, not only the three handled above.
                CalcularTotais();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            // collapse master row if another master row expanded
            int mRow = gridViewProdutos.FocusedRowHandle;
            // Only one master row stays expanded: every other data row index is collapsed.
            for (int i = 0; i < gridViewProdutos.DataRowCount; i++)
            {
                if (i != mRow)
                    gridViewProdutos.CollapseMasterRow(i);
            }

            // focus detailed view to enable key handling AS IS

            foreach (var row in gridViewProdutos.GetSelectedRows())
            {
                if (!gridViewProdutos.IsGroupRow(row))
                {
                    // If the focused view has no level name, it is the master view, so the first
                    // detail view in the control's list is used instead.
                    var view = gridControlProdutosNotas.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

                    if (string.IsNullOrEmpty(view?.LevelName))
                    {
                        view = gridControlProdutosNotas.Views[1] as DevExpress.XtraGrid.Views.Grid.GridView;
                    }

                    view?.Focus();

                    if (view != null)
                    {
                        // Unsubscribing before subscribing keeps the handler attached once, even
                        // when rows are expanded many times.
                        view.KeyDown -= gridViewProdutos_KeyDown;
                        view.KeyDown += gridViewProdutos_KeyDown;

                        // For each detail level, all columns are hidden and editing is locked.
                        // Then only the relevant columns are shown, in order and with short
                        // captions.
                        switch (view.LevelName)
                        {
                            case "Medicamento":
                                OBTETIX.Util.Extendidos.ExGrid.OcultarColunas(view);
                                OBTETIX.Util.Extendidos.ExGrid.BloquearEdicao(view);

                                view.Columns["cProdANVISA"].VisibleIndex = 0;
                                view.Columns["cProdANVISA"].Caption = "RMS";
                                view.Columns["vPMC"].VisibleIndex = 2;
                                view.Columns["vPMC"].Caption = "P.M.C";
                                break;
                            case "Lotes":
                                OBTETIX.Util.Extendidos.ExGrid.OcultarColunas(view);
                                OBTETIX.Util.Extendidos.ExGrid.BloquearEdicao(view);

                                view.Columns["nLote"].VisibleIndex = 0;
                                view.Columns["nLote"].Caption = "Lote";
                                view.Columns["qLote"].VisibleIndex = 1;
                                view.Columns["qLote"].Caption = "Qtd.";
                                view.Columns["dFab"].VisibleIndex = 2;
                                view.Columns["dFab"].Caption = "Dt.Fab.";
                                view.Columns["dVal"].VisibleIndex = 3;
                                view.Columns["dVal"].Caption = "Dt.Val.";
                                break;
                        }
                    }
                }
            }
        }
    }
}
