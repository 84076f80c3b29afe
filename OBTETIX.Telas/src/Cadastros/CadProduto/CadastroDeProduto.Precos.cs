/*
 * Handles the prices, stock, tax and location parts of the product registration form. GridPrecos
 * projects the per-branch price list PrecosFiliais into grid rows, adds a computed markup and any
 * quick-promotion price, then formats the grid and focuses the current company's row. The edit
 * button opens FormAlterarPreco for the focused branch, asking for supervisor access when that
 * branch is not the current company. A confirmed edit may be copied to every branch, is written
 * back into PrecosFiliais, and the grid is then rebuilt. Other handlers bold the current company's
 * rows and switch the product location between selected and cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Estilo;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using System.Resources;
using Newtonsoft.Json;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CadastroDeProduto
    {

        private void AtualizarPrecosFiliais(FormAlterarPreco form)
        {
            try
            {
                // A missing setting counts as PerguntarPadraoSim, so replication is offered by default
                // with Yes as the default button. Nunca skips replication entirely. Sempre requires
                // supervisor approval instead of asking the user.
                var opcao = ConfiguracaoSistema.ConfiguracaoGeralSistema.AplicarAlteracaoPrecoFilialProd ?? TipoDecisaoPDV.PerguntarPadraoSim;

                // Nothing is copied unless the dialog reports a change, so a confirmation with no
                // edits never offers replication.
                if (form.Alterado)
                {
                    // Se existir mais de uma filial
                    if ((Filiais?.Count ?? 0) > 1 && opcao != TipoDecisaoPDV.Nunca)
                    {
                        MessageBoxDefaultButton boxDefaultButton = MessageBoxDefaultButton.Button1;

                        // PerguntarPadraoSim makes Yes (Button1) the default answer; any other
                        // option that reaches this point makes No (Button2) the default.
                        if (opcao == TipoDecisaoPDV.PerguntarPadraoSim)
                            boxDefaultButton = MessageBoxDefaultButton.Button1;
                        else
                            boxDefaultButton = MessageBoxDefaultButton.Button2;

                        // Se tiver Com Opção Forçar, exigi senha de supervisor
                        if (opcao == TipoDecisaoPDV.Sempre)
                        {
                            // Under Sempre the user is not asked; a supervisor must approve, and
                            // the new prices are passed as the description. A denial only cancels
                            // replication: the caller still writes the edited price back to its
                            // own branch.
                            if (!ValidarAcesso.ValidarFuncao("CAD-PROD-PRECO-FILIAL", $"REPLICAR PREÇO Custo: {form.ProdutoPreco.PrecoCusto} Compra: {form.ProdutoPreco.PrecoCompra.GetValueOrDefault()} Venda: {form.ProdutoPreco.PrecoVenda} Desconto: {form.ProdutoPreco.PrecoDesconto} Margem: {form.ProdutoPreco.PrecoMargem}"))
                                return;
                        }
                        else if (MessageBoxPDV.Pergunta("Deseja aplicar estes preços para todas as filiais?", null, MessageBoxButtons.YesNo, boxDefaultButton, 10) == System.Windows.Forms.DialogResult.No)
                        {
                            // Answering No leaves the other branches unchanged, but the edited
                            // branch is still updated by the caller.
                            return;
                        }

                        // Replica o preço para todas as filiais
                        foreach (var item in PrecosFiliais)
                        {
                            // Only these five values are copied to each branch; average cost and
                            // purchase prices and the quick promotion stay per branch. The edited
                            // branch's old object is also overwritten here, then replaced by the
                            // caller at its index.
                            item.PrecoVenda = form.ProdutoPreco.PrecoVenda;
                            item.PrecoCusto = form.ProdutoPreco.PrecoCusto;
                            item.PrecoDesconto = form.ProdutoPreco.PrecoDesconto;
                            item.PrecoCompra = form.ProdutoPreco.PrecoCompra;
                            item.PrecoMargem = form.ProdutoPreco.PrecoMargem;
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gridViewPrecos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Rows come from the anonymous type built in GridPrecos, so they are read through
                // dynamic; a missing property throws at runtime and is only logged.
                dynamic gridPreco = gridViewPrecos.GetRow(e.RowHandle);

                if (gridPreco.IdEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void GridPrecos()
        {
            try
            {

                // With a null or empty list the grid keeps whatever data source it already had.
                if(PrecosFiliais?.Count > 0)
                {
                    // 1 is both the amount subtracted from the price ratio and the fallback
                    // divisor for a zero purchase price; 100 turns the ratio into a percentage.
                    int casasDecimais = 1;
                    int qtdeClientes = 100;

                    bool mgCompra = ConfiguracaoSistema.ConfiguracaoGeralSistema.UsarPrecoCompraCalcularVenda.GetValueOrDefault();

                    var gridfiliais = PrecosFiliais.Select(n =>
                    {
                        // Current markup = (sale / base − 1) × 100, where the base is cost, or
                        // purchase price when UsarPrecoCompraCalcularVenda is set. Sale 15 on cost
                        // 10 gives (1.5 − 1) × 100 = 50. A zero base becomes 1, so sale 15 gives
                        // 1400. A null purchase price makes the result null.
                        decimal? margem = (((n.PrecoVenda / (!mgCompra ? (n.PrecoCusto == 0 ? 1 : n.PrecoCusto) : (n.PrecoCompra == 0 ? casasDecimais : n.PrecoCompra))) - casasDecimais) * qtdeClientes);
                        // The property names of this anonymous type become the grid column names
                        // that FormatarGridPrecos looks up by string, so renaming one requires the
                        // same change there.
                        return new
                        {
                            n.IdEmpresa,
                            NomeEmpresa = Filiais?.FirstOrDefault(a => a?.IdEmpresa == n?.IdEmpresa)?.Filial,
                            Custo = n.PrecoCusto,
                            CustoMedio = n.PrecoMedioCusto,
                            _Fracionado = _Fracionado == 0 ? 1 : _Fracionado,
                            Compra = n.PrecoCompra,
                            CompraMedio = n.PrecoMedioCompra,
                            Margem = n.PrecoMargem,
                            MargemAtual = DFe.Classes.Valor.Arredondar(margem, 3),
                            Desconto = n.PrecoDesconto,
                            Venda = n.PrecoVenda,
                            Promocao = PromocoesRapidas?.ContainsKey(n.IdEmpresa) ?? false ? PromocoesRapidas[n.IdEmpresa] : 0
                        };
                    });

                    // The Select is lazy, so the projection runs again each time the source is
                    // enumerated, including by the FirstOrDefault below.
                    gridControlPreco.DataSource = gridfiliais;

                    // This is null when the current company has no price row.
                    var precoEmpresaAtual = gridfiliais.FirstOrDefault(n => n.IdEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                    // Formatting comes after the data source is set, because the columns it looks
                    // up are created from that source.
                    FormatarGridPrecos();

                    gridViewPrecos.FocusedRowHandle = (gridViewPrecos.FindRow(precoEmpresaAtual));
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        private void FormatarGridPrecos()
        {
            try
            {
                // Read-only mode, zebra striping and the font are applied on every call, even when
                // a saved layout is restored.
                ExGrid.BloquearEdicao(gridViewPrecos);
                ExGrid.EfeitoZebra(gridViewPrecos);
                ExGrid.FontePadrao(gridViewPrecos, FonteGridPreco);
                

                // A saved layout replaces the default visibility, captions and formats, so the
                // return skips all of them.
                if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.LayoutCadProduto?.GridPreco))
                {
                    gridViewPrecos.RestoreLayoutFromStream(ExString.ToStream(ConfiguracaoSistema._configuracoes.LayoutCadProduto.GridPreco));

                    return;
                }

                ExGrid.ExibirColunas(gridViewPrecos);

                // Columns are first shown, then the key column is hidden; it stays in the row data
                // for lookups and styling.
                this.gridViewPrecos.Columns["IdEmpresa"].Visible = false;

                // Each lookup is by property name; a name that no longer exists throws, the
                // exception is logged, and the formatting after it is skipped.
                this.gridViewPrecos.Columns["Margem"].Caption = "Markup (%)";
                this.gridViewPrecos.Columns["MargemAtual"].Caption = "Markup Atual (%)";
                this.gridViewPrecos.Columns["Desconto"].Caption = "Desconto Máximo (%)";

                // MargemAtual and Promocao get no format here and keep the grid default.
                this.gridViewPrecos.Columns["Compra"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewPrecos.Columns["Compra"].DisplayFormat.FormatString = "N2";

                this.gridViewPrecos.Columns["CompraMedio"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewPrecos.Columns["CompraMedio"].DisplayFormat.FormatString = "N2";

                this.gridViewPrecos.Columns["Custo"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewPrecos.Columns["Custo"].DisplayFormat.FormatString = "N2";

                this.gridViewPrecos.Columns["CustoMedio"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewPrecos.Columns["CustoMedio"].DisplayFormat.FormatString = "N2";

                this.gridViewPrecos.Columns["Desconto"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewPrecos.Columns["Desconto"].DisplayFormat.FormatString = "N2";

                this.gridViewPrecos.Columns["Venda"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewPrecos.Columns["Venda"].DisplayFormat.FormatString = "N2";

                this.gridViewPrecos.Columns["Margem"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.gridViewPrecos.Columns["Margem"].DisplayFormat.FormatString = "N2";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewPrecos_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // The event arguments are cast to MouseEventArgs to read the click count, so only
                // a double click opens the editor.
                if (((MouseEventArgs)e).Clicks == 2)
                {
                    EditarPreco_click(null,null);
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonEditarPreco_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row is one of the anonymous objects from GridPrecos; the matching
                // PrecosFiliais entry and its index are looked up by IdEmpresa, and the index is
                // used later to replace it.
                dynamic linha = gridViewPrecos.GetFocusedRow();

                var preco = PrecosFiliais.FirstOrDefault(n => n.IdEmpresa == linha.IdEmpresa);

                int index = PrecosFiliais.IndexOf(preco);

                // Editing another branch's price needs supervisor access, and the previous values
                // are passed as the description. The current company's own row opens without a
                // check.
                if (preco.IdEmpresa != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    // First throws if the branch is not in Filiais; the exception is logged and
                    // the editor is not opened.
                    var empresa = Filiais.First(n => n.IdEmpresa == preco.IdEmpresa);

                    {
                        if (!ValidarAcesso.ValidarFuncao("CAD-PROD-PRECO-FILIAL", $"Empresa: {empresa.Filial} Dados Anteriores -> Custo: {preco.PrecoCusto} Compra: {preco.PrecoCompra.GetValueOrDefault()} Venda: {preco.PrecoVenda} Desconto: {preco.PrecoDesconto} Margem: {preco.PrecoMargem}"))
                            return;
                    }
                }

                // The stored quick-promotion price, or 0, is handed to the form so it opens with
                // the current value.
                decimal pmpFracao = PromocoesRapidas?.ContainsKey(preco.IdEmpresa) ?? false ? PromocoesRapidas[preco.IdEmpresa] : 0;

                // Decimal places fall back to 0 when no product unit is loaded.
                FormAlterarPreco form = new FormAlterarPreco(preco, _Fracionado, _DividirFracao, ProdutoSelecionadoAtual, _produtoUnidade?.CasasDecimais ?? 0, pmpFracao);
                form.ShowDialog();
                AlterarPrecoPromocao = form.AlterarPrecoPromocao;
                // Atualiza o preço promoção rápida
                PreencherPromocaoRapida(preco.IdEmpresa, form.PrecoPromocao);
                AlterarPrecoPromocao = form.AlterarPrecoPromocao;

                if (form.Confirmado)
                {
                    // Set only on a confirmed edit.
                    _descartarAlteracoes = true;

                    // Replication runs before the write-back, so the edited branch ends up with
                    // the form's own object rather than a copy of its values.
                    AtualizarPrecosFiliais(form);

                    PrecosFiliais[index] = form.ProdutoPreco;

                    _Fracionado = form.Fracionado;
                    _DividirFracao = form.DividirFracionado;
                    // The grid is rebuilt so the new prices, markup and promotion are shown.
                    GridPrecos();
                }

                // The form is disposed only after all of its results have been read.
                form.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void PreencherPromocaoRapida(string idEmpresa, decimal precoPromocao)
        {
            try
            {
                // The dictionary is created on first use; afterwards the call adds or replaces the
                // entry for the branch, so there is one promotion price per branch.
                if (PromocoesRapidas == null)
                    PromocoesRapidas = new Dictionary<string, decimal>();

                if (PromocoesRapidas.ContainsKey(idEmpresa))
                    PromocoesRapidas[idEmpresa] = precoPromocao;
                else
                    PromocoesRapidas.Add(idEmpresa, precoPromocao);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewImposto_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // A row of another type would make the cast throw; the exception is only logged
                // and the row keeps its default style.
                var imposto = (ImpostoEmpresaSelecionado)gridViewImposto.GetRow(e.RowHandle);
               
                if (imposto.ImpostoEmpresa.idEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewQtde_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                Model.Produto.ProdutoQtd qtde = (Model.Produto.ProdutoQtd)gridViewQtde.GetRow(e.RowHandle);

                if (qtde.IdEmpresa == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                {
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                }

                // Negative stock is drawn in dark red, independent of the bold used for the
                // current company.
                if (qtde.Qtd < 0)
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSelecionarLocalizacao_Click(object sender, EventArgs e)
        {
            SelecionarLocalizacao();
        }

        /// <summary>
        /// The button toggles between two modes: with no location it runs the selection, and with
        /// one it clears it and restores the search icon and tooltip.
        /// </summary>
        private void SelecionarLocalizacao()
        {
            try
            {
                if (produtoLocalizacaoSelecionada == null)
                {
                    List<Model.Produto.ProdutoLocalizacao> LitaLocalizacoes = new Model.Produto.ProdutoLocalizacao().GetLista(false);
       
                    // With no locations registered, the registration form is opened first and the
                    // list is reloaded, so a location created there can be chosen at once.
                    if (LitaLocalizacoes.Count == 0)
                    {
                        FormCadastroProdutoLocalizacao formCadastroProdutoLocalizacao = new FormCadastroProdutoLocalizacao(false);

                        formCadastroProdutoLocalizacao.Abrir(this);
                        LitaLocalizacoes = new Model.Produto.ProdutoLocalizacao().GetLista(false);

                    }

                    if (LitaLocalizacoes.Count > 0)
                    {
                        FormPesquisarLocalizacao formPesquisaLocalazicao = new FormPesquisarLocalizacao(false, false);

                        // The search dialog opens only when there is a choice; a single location
                        // is selected directly without showing it.
                        if (LitaLocalizacoes.Count > 1)
                        {
                            formPesquisaLocalazicao.ShowDialog();
                        }
                        else
                        {
                            formPesquisaLocalazicao.LocalizacaoSelecionada = LitaLocalizacoes.FirstOrDefault();
                        }

                        // No selection, for example a closed dialog, leaves the field empty and
                        // the button in search mode.
                        if (formPesquisaLocalazicao.LocalizacaoSelecionada != null)
                        {
                            produtoLocalizacaoSelecionada = formPesquisaLocalazicao.LocalizacaoSelecionada;
                            this.textBoxLocalizacao.Text = produtoLocalizacaoSelecionada.Descricao;

                            OBTETIX.Estilo.Estilo.BtnImageRemover(buttonSelecionarLocalizacao, false);
                            toolTipPrincipal.SetToolTip(this.buttonSelecionarLocalizacao, "Remover localização");
                        }

                        formPesquisaLocalazicao.Dispose();
                    }
                    else
                    {
                        // Reached only when the list is still empty after the registration form.
                        MessageBoxPDV.Atencao("Você deve cadastrar uma Localização de Produto antes de continuar!");
                    }
                }
                else
                {
                    produtoLocalizacaoSelecionada = null;
                    this.textBoxLocalizacao.Clear();
                    OBTETIX.Estilo.Estilo.BtnImageBuscar(buttonSelecionarLocalizacao, false);
                    toolTipPrincipal.SetToolTip(this.buttonSelecionarLocalizacao, "Abrir pesquisa de Localização");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        private void buttonCadastrarLocalizacao_Click(object sender, EventArgs e)
        {
            // This opens registration only; it does not select the new location for the product.
            FormCadastroProdutoLocalizacao localizacao = new FormCadastroProdutoLocalizacao(true);

            localizacao.Abrir(this);

        }

        private void gridViewGrade_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                if (((MouseEventArgs)e).Clicks == 2)
                {
                    dynamic dt = gridViewGrade.GetFocusedRow();

                    var idLinha = dt.idLinha;
                    var idColuna = dt.idColuna;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


    }
}
