/*
 * Turns a loaded authorized invoice and the current sale into the screen's product list, header
 * fields, billing section and totals. GerarProdutosDaNota and GerarProdutosDaNotaDevolucao fill
 * the shared field listaProdutosDaNota, either from the invoice's own items or by rebuilding items
 * from the sale. ParseClasseTela then reads that list together with nFeProc, emitente,
 * destinatario, cobranca and total to fill the controls, and ends with AplicarTotais. The grid
 * handlers keep only one product row expanded and write CFOP edits back into the loaded invoice's
 * items.
 */
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.EditForm.Helpers;
using DevExpress.XtraTab;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Tipos;
using NFe.Danfe.Base.Fontes;
using NFe.Danfe.Helper;
using NFe.Danfe.Helper.Entidades.Itens;
using NFe.Danfe.Helper.Logica;
using NFe.Danfe.Helper.Logica.NFe;
using NFe.Danfe.Helper.Utilidades;
using NFe.Servicos;
using OBTETIX.AlertaFiscal;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using DFe.Utils;
using DevExpress.XtraTab.ViewInfo;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Windows.Forms.VisualStyles;
using ACBrLib.Core.DFe;
using OBTETIX.Dialogos;
using OBTETIX.Relatorio;
using OBTETIX.Model.Configuracao;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Total;
using OBTETIX.WebCam;
using DFe.Classes.Flags;
using NFe.Classes.Servicos.Consulta;
using NFe.Classes.Protocolo;
using NFe.Classes;
using NFe.Servicos.WebServices;
using DFe.Utils.Assinatura;
using DFe.Classes.Extensoes;
using NFe.Classes.Servicos.Autorizacao;
using DFe.Utils.Endereco;
using NFe.Classes.Servicos.ConsultaCadastro;
using OBTETIX.ConexoesSignalrCore;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using DFe.Classes.Entidades;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFe : Form
    {
        /// <summary>
        /// Rebuilds the invoice items from the current sale and keeps the IPI figures in step with
        /// the selected products. The wait screen is shown first and closed in the finally block,
        /// so it is closed even when an exception is logged.
        /// </summary>
        private void GerarProdutosDaNota()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Preparando produtos!", null, false);

                // The invoice's own items are the starting value, so they are what stays when the
                // early return below is taken.
                listaProdutosDaNota = nFeProc?.NFe?.infNFe?.det;

                var produtoComparativoVendaNota = new List<VendasItens>();

                // Canceled sale items are dropped here, so the lookup by nIten below can only
                // match an uncanceled item.
                var produtosVendaAtual = vendaAtual?.VendasItens?.Where(p => !p.Cancelado)?.ToList();

                var produtoSelecionadoSemCancelar = vendaAtual?.ListaProdutoSelecionados?.Where(x => !x.Cancelado)?.ToList();

                // When neither list has an uncanceled item, the method returns here and keeps the
                // items taken from the loaded invoice. The wait screen is closed in the finally
                // block on every path.
                if ((produtosVendaAtual?.Count ?? 0) <= 0 && (produtoSelecionadoSemCancelar?.Count ?? 0) <= 0)
                {
                    return;
                }

                // Each uncanceled selected product is paired with the sale item that has the same
                // nIten. For example, selected items 1 and 3 against sale items 1 and 2 update
                // sale item 1, create a new item for 3 and leave sale item 2 out of the rebuilt
                // list.
                foreach (var prod in produtoSelecionadoSemCancelar)
                {
                    var novoItemVenda = produtosVendaAtual.FirstOrDefault(vi => vi.nIten == prod.nIten);

                    if (novoItemVenda == null)
                    {
                        // A selected product with no matching sale item gets a fresh VendasItens
                        // that carries the till, user and pricing values of the current sale.
                        novoItemVenda = new VendasItens()
                        {
                            Cancelado = false,
                            DescricaoProduto = prod.Produto.Descricao,
                            idCaixa = vendaAtual.Caixa.idCaixa,
                            idProduto = prod.Produto.IdProduto,
                            idProdutoGrade = prod?.GradeSelecionada?.idProdutoGrade,
                            idUsuario = vendaAtual?.Vendas?.IdUsuario,
                            nIten = prod.nIten,
                            PrecoCusto = prod.ProdutoPreco.PrecoCusto,
                            PrecoVenda = prod.ProdutoPreco.PrecoVenda,
                            PercentualDesconto = prod.Desconto,
                            ValorDesconto = prod.ValorDesconto,
                            Quantidade = prod.Quantidade,
                            ValorFrete = prod.ValorFrete,
                            ValorOutro = prod.ValorOutro,
                            ValorIpi = prod.ValorIpi,
                            PercentualAcrescimo = prod.Acrescimo,
                            ValorAcrescimo = prod.ValorAcrescimo,
                            ICMS_ValorPauta = prod.Produto?.ICMS_ValorPauta ?? 0
                        };
                    }
                    else
                    {
                        // A matching sale item is overwritten in place. Because it is the same
                        // object held in vendaAtual.VendasItens, the sale itself also takes the
                        // selected product's current values.
                        novoItemVenda.DescricaoProduto = prod.Produto.Descricao;
                        novoItemVenda.idCaixa = vendaAtual.Caixa.idCaixa;
                        novoItemVenda.idProduto = prod.Produto.IdProduto;
                        novoItemVenda.idProdutoGrade = prod?.GradeSelecionada?.idProdutoGrade;
                        novoItemVenda.idUsuario = vendaAtual?.Vendas?.IdUsuario;
                        novoItemVenda.nIten = prod.nIten;
                        novoItemVenda.PrecoCusto = prod.ProdutoPreco.PrecoCusto;
                        novoItemVenda.PrecoVenda = prod.ProdutoPreco.PrecoVenda;
                        novoItemVenda.PercentualDesconto = prod.Desconto;
                        novoItemVenda.ValorDesconto = prod.ValorDesconto;
                        novoItemVenda.Quantidade = prod.Quantidade;
                        novoItemVenda.ValorFrete = prod.ValorFrete;
                        novoItemVenda.ValorOutro = prod.ValorOutro;
                        novoItemVenda.ValorIpi = prod.ValorIpi;
                        novoItemVenda.PercentualAcrescimo = prod.Acrescimo;
                        novoItemVenda.ValorAcrescimo = prod.ValorAcrescimo;
                        novoItemVenda.ICMS_ValorPauta = prod.Produto?.ICMS_ValorPauta ?? 0;
                    }


                    produtoComparativoVendaNota.Add(novoItemVenda);
                }

                // The company's CRT text is turned into the library enum by Enum.Parse, which
                // accepts either the member name or its number. A null or unknown value throws,
                // and the catch block only logs it, so the items taken from the invoice stay in
                // place. The document model and emitter UF come from the system configuration, and
                // the destination UF comes from the current recipient.
                listaProdutosDaNota = NFeUtil.NFeUtil.GetDetalhes(produtoComparativoVendaNota?.Where(x => !x.Cancelado)?.ToList(),
                    (NFe.Classes.Informacoes.Emitente.CRT)Enum.Parse(typeof(NFe.Classes.Informacoes.Emitente.CRT), vendaAtual?.EmpresaSelecionada?.Empresa?.CRT),
                    ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento,
                    ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF,
                    destinatario?.enderDest?.UF);

                // Each generated item is matched back to its selected product by item number, so
                // the IPI computed during generation can be stored on the product.
                foreach (var det in listaProdutosDaNota)
                {
                    var produtoComparado = vendaAtual?.ListaProdutoSelecionados?.FirstOrDefault(x => x?.nIten == det?.nItem);

                    // Only items whose IPI is the taxed IPITrib form carry a vIPI value. The cast
                    // to object makes the null test a plain reference check that ignores any
                    // overloaded equality operator.
                    if (!(det?.imposto?.IPI?.TipoIPI is IPITrib ipi) || (object)produtoComparado == null)
                    {
                        continue;
                    }

                    // A missing vIPI is stored as zero.
                    produtoComparado.ValorIpi = ipi.vIPI ?? 0;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Builds items for a return invoice only when the loaded invoice has none of its own. It
        /// opens no wait screen, and any failure is only logged.
        /// </summary>
        private void GerarProdutosDaNotaDevolucao()
        {
            try
            {
                listaProdutosDaNota = nFeProc?.NFe?.infNFe?.det;

                if (listaProdutosDaNota == null)
                {
                    // The new list holds the same item objects as the sale, and it includes
                    // canceled items because none are filtered out.
                    var produtosVenda = new List<VendasItens>(vendaAtual?.VendasItens);
                    // Selected products are used only when the sale has no items at all. The items
                    // built here carry no other-expense, IPI or ICMS pauta value.
                    if (vendaAtual?.VendasItens.Count <= 0)
                    {
                        foreach (var prod in vendaAtual?.ListaProdutoSelecionados)
                        {
                            produtosVenda.Add(new VendasItens()
                            {
                                Cancelado = false,
                                DescricaoProduto = prod.Produto.Descricao,
                                idCaixa = vendaAtual.Caixa.idCaixa,
                                idProduto = prod.Produto.IdProduto,
                                idProdutoGrade = prod?.GradeSelecionada?.idProdutoGrade,
                                idUsuario = vendaAtual?.Vendas?.IdUsuario,
                                nIten = prod.nIten,
                                PrecoCusto = prod.ProdutoPreco.PrecoCusto,
                                PrecoVenda = prod.ProdutoPreco.PrecoVenda,
                                PercentualDesconto = prod.Desconto,
                                ValorDesconto = prod.ValorDesconto,
                                Quantidade = prod.Quantidade,
                                ValorFrete = prod.ValorFrete,
                                ValorAcrescimo = prod.ValorAcrescimo,
                                PercentualAcrescimo = prod.Acrescimo,
                            });
                        }
                    }
                    listaProdutosDaNota = NFeUtil.NFeUtil.GetDetalhes(produtosVenda, (NFe.Classes.Informacoes.Emitente.CRT)Enum.Parse(typeof(NFe.Classes.Informacoes.Emitente.CRT), vendaAtual.EmpresaSelecionada.Empresa.CRT),
                                                                    ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento,
                                                                    ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF,
                                                                    destinatario?.enderDest?.UF);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills the header, emitter, recipient, transport, billing, products, additional
        /// information and totals. It runs in that order so that AplicarTotais, called last, sets
        /// the final billing and total values.
        /// </summary>
        private void ParseClasseTela()
        {
            try
            {
                if (nFeProc != null)
                {
                    // A return invoice keeps its own series, number, issue date, operation nature
                    // and exit date. Any other case gets a new series and number from the
                    // configuration and today's date.
                    if (nFeProc?.NFe?.infNFe?.ide?.finNFe == FinalidadeNFe.fnDevolucao)
                    {
                        LabelSerieNf.Text = $"{nFeProc?.NFe?.infNFe?.ide?.serie}";
                        LabelNumeroNf.Text = $"{nFeProc?.NFe?.infNFe?.ide?.nNF}";
                        // When ide is missing, the formatted date is null and the label falls back
                        // to an empty string.
                        LabelDataEmissao.Text = nFeProc?.NFe?.infNFe?.ide?.dhEmi.ToString("dd/MM/yyyy") ?? "";
                        LabelNaturezaDeOperacao.Text = nFeProc?.NFe?.infNFe?.ide?.natOp ?? "";
                        // A missing exit date falls back to the current time.
                        dateEditDataSaida.Value = nFeProc?.NFe?.infNFe?.ide?.dhSaiEnt?.DateTime ?? DateTime.Now;
                    }
                    else
                    {
                        LabelSerieNf.Text = $"{ConfiguracaoSistema._configuracoes.SerieNFe}";

                        // The number shown comes from an online lookup keyed by company, NFe model
                        // and configured series.
                        LabelNumeroNf.Text = new VendasNumero().GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, ConfiguracaoSistema._configuracoes.SerieNFe).ToString();

                        // The loaded invoice's totals object is adopted only when it exists, and
                        // AplicarTotais works on it later.
                        if (nFeProc?.NFe?.infNFe?.total != null)
                        {
                            total = nFeProc?.NFe?.infNFe?.total;
                        }

                        LabelDataEmissao.Text = DateTime.Now.Date.ToString("dd/MM/yyyy") ?? "";
                        dateEditDataSaida.Value = DateTime.Now;
                        LabelNaturezaDeOperacao.Text = "VENDA";
                    }
                }
                else
                {
                    LabelSerieNf.Text = $"{ConfiguracaoSistema._configuracoes.SerieNFe}";

                    LabelNumeroNf.Text = new VendasNumero().GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, ConfiguracaoSistema._configuracoes.SerieNFe).ToString();

                    if (nFeProc?.NFe?.infNFe?.total != null)
                    {
                        total = nFeProc?.NFe?.infNFe?.total;
                    }

                    LabelDataEmissao.Text = DateTime.Now.Date.ToString("dd/MM/yyyy") ?? "";
                    dateEditDataSaida.Value = DateTime.Now;
                    LabelNaturezaDeOperacao.Text = "VENDA";
                }

                // For the emitter document, CNPJ is shown when present and CPF otherwise.
                textBoxRazaoSocialEmitente.Text = emitente?.xNome;
                textBoxNomeFantasiaEmitente.Text = emitente?.xFant;
                textBoxCNPJCPFEmitente.Text = emitente?.CNPJ ?? emitente?.CPF;
                textBoxIERGEmitente.Text = emitente?.IE;
                textBoxLogradouroEmitente.Text = emitente?.enderEmit?.xLgr;
                TextBoxMunicipioEmitente.Text = emitente?.enderEmit?.xMun;
                textBoxUFEmitente.Text = emitente?.enderEmit?.UF.GetSiglaUfString();
                textBoxCEPEmitente.Text = emitente?.enderEmit?.CEP;
                textBoxBairroEmitente.Text = emitente?.enderEmit?.xBairro;
                textBoxTelefoneEmitente.Text = emitente?.enderEmit?.fone.ToString();

                // When no recipient was set, one is built from the client selected on the sale.
                if (destinatario == null)
                {
                    destinatario = NFeUtil.NFeUtil.GetDestinatario(vendaAtual?.ClienteSelecionado, ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao, ModeloDocumento.NFe, null);
                }

                if (destinatario != null)
                {
                    // The prompt labels are hidden only for a recipient with a name. A recipient
                    // without a name leaves them as they were and is not drawn on the screen.
                    if (!string.IsNullOrEmpty(destinatario.xNome))
                    {
                        labelCadastrarDestinatario.Visible = false;
                        labelSelecionarDestinatario.Visible = false;
                        ParseDestinatarioTela();
                    }
                }
                else
                {
                    labelCadastrarDestinatario.Visible = true;
                    labelSelecionarDestinatario.Visible = true;
                }

                ParseTransporteTela();

                AplicarVeiculoSelecionado();

                // The billing section is filled only when the loaded invoice has one. Its values
                // come from the invoice's ICMS totals.
                cobranca = nFeProc?.NFe?.infNFe?.cobr;
                if (cobranca != null)
                {
                    textBoxCobrancaNumero.Text = nFeProc?.NFe?.infNFe?.ide?.nNF.ToString();
                    numericUpDownCobrancaValorOriginal.Value = nFeProc?.NFe?.infNFe?.total?.ICMSTot.vProd ?? 0;
                    numericUpDownCobrancaValorDesc.Value = nFeProc?.NFe?.infNFe?.total?.ICMSTot.vDesc ?? 0;
                    numericUpDownCobrancaValorLiq.Value = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? 0;

                    // The installment grid is shown and bound only when there is at least one
                    // duplicate. Otherwise the empty-state label is shown.
                    if (cobranca.dup?.Count > 0)
                    {
                        CalcularParcelas();
                        this.labelNenhumDuplicata.Hide();
                        this.gridControlDuplicatas.Visible = true;
                        if (cobranca.dup != null)
                        {
                            gridControlDuplicatas.DataSource = cobranca.dup;
                            FormatarGridDuplicatas();
                        }
                    }
                    else
                    {
                        this.labelNenhumDuplicata.Show();
                        this.gridControlDuplicatas.Visible = false;
                    }
                }

                // The products grid is bound only when the item list has entries.
                if (listaProdutosDaNota?.Count > 0)
                {
                    DatasourceGridProdutos(null);
                }

                PreencherInformacoesAdicionais();

                AplicarTotais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Recomputes the invoice total from its parts and copies every total into the summary and
        /// billing controls. Nothing happens when total is null.
        /// </summary>
        private void AplicarTotais()
        {
            try
            {
                if (total != null)
                {
                    // The invoice value is products minus discount, plus ICMS ST, FCP ST, freight,
                    // insurance, other expenses, import tax, IPI and returned IPI, with missing
                    // optional parts counted as zero. For example, products 100, discount 10,
                    // freight 5 and the rest zero give 95.
                    total.ICMSTot.vNF = total.ICMSTot.vProd - total.ICMSTot.vDesc + total.ICMSTot.vST + (total.ICMSTot.vFCPST ?? 0) + total.ICMSTot.vFrete + total.ICMSTot.vSeg + total.ICMSTot.vOutro + total.ICMSTot.vII + total.ICMSTot.vIPI + (total.ICMSTot.vIPIDevol ?? 0);

                    numericTotaisValorNota.Value = total.ICMSTot.vNF;
                    numericTotaisValorProduto.Value = total.ICMSTot.vProd;

                    // Tomar cuidado nessa ganbi
                    numericTotaisDesconto.ValueChanged -= numericTotaisDesconto_ValueChanged;
                    numericTotaisDesconto.Value = total.ICMSTot.vDesc;
                    numericTotaisDesconto.ValueChanged += numericTotaisDesconto_ValueChanged;

                    // Tomar cuidado nessa ganbi
                    this.numericTotaisFrete.Validating -= new System.ComponentModel.CancelEventHandler(this.numericTotaisFrete_Validating);
                    numericTotaisFrete.ValueChanged -= numericTotaisDesconto_ValueChanged;
                    numericTotaisFrete.Value = total.ICMSTot.vFrete;
                    numericTotaisFrete.ValueChanged += numericTotaisDesconto_ValueChanged;
                    this.numericTotaisFrete.Validating += new System.ComponentModel.CancelEventHandler(this.numericTotaisFrete_Validating);

                    // Other expenses are loaded with their change handler detached, for the same
                    // reason.
                    numericTotaisOutrasDespesas.ValueChanged -= numericTotaisOutrasDespesas_ValueChanged;
                    numericTotaisOutrasDespesas.Value = total.ICMSTot.vOutro;
                    numericTotaisOutrasDespesas.ValueChanged += numericTotaisOutrasDespesas_ValueChanged;

                    numericTotaisVBCIcms.Value = total.ICMSTot.vBC;
                    numericTotaisVIcms.Value = total.ICMSTot.vICMS;

                    numericVBCIcmsST.Value = total.ICMSTot.vBCST;
                    numericVIcmsST.Value = total.ICMSTot.vST;

                    numericVIPI.Value = total.ICMSTot.vIPI;

                    // Billing values come first from the loaded invoice's totals and fall back to
                    // the working totals object. When no value exists they become zero.
                    numericUpDownCobrancaValorOriginal.Value = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vProd ?? total?.ICMSTot?.vProd ?? 0;
                    numericUpDownCobrancaValorDesc.Value = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vDesc ?? total?.ICMSTot?.vDesc ?? 0;
                    numericUpDownCobrancaValorLiq.Value = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? total?.ICMSTot?.vNF ?? 0;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// When a product row is expanded, every other data row is collapsed, so at most the
        /// focused row stays open.
        /// </summary>
        private void gridViewProdutos_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            try
            {
                var selectedHandle = this.gridViewProdutos.FocusedRowHandle;

                for (var i = 0; i < this.gridViewProdutos.DataRowCount; i++)
                {
                    if (i != selectedHandle)
                    {
                        this.gridViewProdutos.CollapseMasterRow(i);
                    }
                }

                int[] focusedRow = this.gridViewProdutos.GetSelectedRows();

                foreach (var item in focusedRow)
                {
                    if (this.gridViewProdutos.IsGroupRow(item))
                    {
                        continue;
                    }

                    // The first detail view of the expanded row gets BloquearEdicao applied to it.
                    // Group rows in the selection are skipped.
                    if (this.gridViewProdutos.GetDetailView(e.RowHandle, 0) is GridView detail)
                    {
                        detail.BloquearEdicao();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Copies a CFOP edit in the products grid into the matching item of the loaded invoice.
        /// The item is found by the focused row's nItem.
        /// </summary>
        private void gridViewProdutos_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                object nitem = this.gridViewProdutos.GetFocusedRowCellValue("nItem");

                // No nItem means there is no data row in focus, so there is nothing to update.
                if (nitem == null)
                {
                    return;
                }

                if (e.Column.AbsoluteIndex == 11)
                {
                    var pprod = this.nFeProc.NFe.infNFe.det.FirstOrDefault(n => n.nItem.Equals(nitem));
                }
                // The column at absolute index 12 holds the CFOP. A value that cannot be converted
                // to an integer throws, and the catch block only logs it, leaving the invoice item
                // unchanged.
                if (e.Column.AbsoluteIndex == 12)
                {
                    var pwProd = this.nFeProc.NFe.infNFe.det.FirstOrDefault(n => n.nItem.Equals(nitem));

                    pwProd.prod.CFOP = Convert.ToInt32(e.Value);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                var m = e.Clicks;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
