/*
 * Starts a new sale on the point-of-sale form, or resumes an interrupted sale from a backup, and
 * also holds an older routine that seeds card brand records. IniciarVenda either restores the
 * backup through ControleVenda, puts it on screen and may go straight to payment, or it clears the
 * backup. In that second case it releases the pre-sale, conditional and budget documents held by
 * the previous sale and opens a new sale tied to the open cash register. It then resets the sale
 * labels and buttons. It shares the form's VendasCompleta, CarregandoBackup, caixa and
 * _valorTotalDaVenda state with the rest of the partial class.
 */
using NFe.Classes.Informacoes.Pagamento;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Backup;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Gertec;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Telas;
using OBTETIX.Telas.Util;
using OBTETIX.Telas.Financeiro;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;
using Comercio.Telas.PDV;
using Comercio.Util;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Assinatura;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Destinatario.EnderecoNacional;
using NFe.Classes.Informacoes.Destinatario.EnderecoNacional.MunicipioExterior;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Ipi;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.Ipi.Tipo;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.PisCofins;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.InformacoesAdicionais;
using NFe.Classes.Informacoes.LocalEntregaRetirada;
using NFe.Classes.Informacoes.RetornoCancelmanetoInutilizacao;
using NFe.Classes.Informacoes.Total;
using NFe.Danfe.Base.Fontes;
using NFe.Utils;
using NFe.Utils.InformacoesSuplementares;
using OBTETIX.SharedModel;
using OBTETIX.TelaEspera;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        #region Obsoleato
        /// <summary>
        /// Fills the card brand table with one record per BandeiraCartao enum value when the table
        /// is empty, and closes the application if the table is still empty after seeding.
        /// </summary>
        void ValidarBandeiraCartao()
        {
            try
            {
                CartaoBandeira bandeiraCartao = new CartaoBandeira();

                var bandeiras = bandeiraCartao.Get();

                // A null result skips seeding entirely; only a non-null, empty list triggers it,
                // so existing brands are never duplicated here.
                if (bandeiras != null && bandeiras.Count <= 0)
                {
                    foreach (BandeiraCartao teste in Enum.GetValues(typeof(BandeiraCartao)))
                    {
                        // Seeded brands are marked non-editable and active, with a 12-installment
                        // limit, and store the enum name as the NF-e brand so they map back to
                        // BandeiraCartao.
                        var bc = new CartaoBandeira
                        {
                            Descricao = ExEnum.Descricao(teste).ToUpper(),
                            IdCartaoBandeira = null,
                            IndicadorPagamento = "ipOutras",
                            DataCadastro = DateTime.Now,
                            BandeiraCartaoNFe = teste.ToString(),
                            Editavel = false,
                            Inativo = false,
                            ParcelasMaximas = 12
                        };

                        bc.Post();
                    }

                    // Re-reads the table to confirm that at least one Post succeeded.
                    if (bandeiraCartao.Get().Count <= 0)
                    {
                        Application.Exit();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, including in Get or Post, is only logged, and the form keeps
                // running.
                LogPdv.Instance.Error(ex);

            }
        }
        #endregion

        /// <summary>
        /// A non-zero troco is shown as the last sale's change in place of the running total, and
        /// carregarBackup asks to resume a saved sale before starting a fresh one.
        /// </summary>
        public void IniciarVenda(decimal troco = 0.00M, bool carregarBackup = false)
        {
            try
            {
                // Cleared first so that a flag left over from the previous sale does not carry
                // into the new one.
                VendaOrcamentoCancelada = false;

                if (carregarBackup)
                {
                    var vendaCompleta = ControleVenda.RestaurarBackup();

                    // A backup whose sale was already finalized must not be reopened, or the same
                    // sale could be completed twice.
                    var cancelarVenda = ControleVenda.ValidarVendaJaFinalizada(vendaCompleta);

                    if (cancelarVenda)
                    {
                        MessageBoxPDV.Info($"A venda de número {vendaCompleta?.VendasNumero?.NumeroOfline} - Série {vendaCompleta?.VendasNumero?.SerieOnline} já foi finalizada.");

                        ControleVenda.LimparBackup();
                        // The recursive call uses the default carregarBackup = false, so it starts
                        // a clean sale and cannot loop back into the backup.
                        this.IniciarVenda();
                        return;
                    }

                    // The backup is resumed only if it has a sale header and either at least one
                    // product or a service order; otherwise control falls through to a fresh sale,
                    // which discards the backup.
                    if (vendaCompleta?.Vendas != null && (vendaCompleta?.ListaProdutoSelecionados?.Count > 0 || vendaCompleta.OrdemDeServico != null))
                    {
                        // CarregandoBackup is true only while AplicarVendaTela rebuilds the screen
                        // from the restored data, and it is reset before any payment step runs.
                        CarregandoBackup = true;

                        VendasCompleta = vendaCompleta;
                        // Discount and surcharge are restored before the sale is shown, so the
                        // totals on screen match the saved values.
                        VendasCompleta.RestaurarDesconto();
                        VendasCompleta.RestaurarAcrescimo();

                        AplicarVendaTela();

                        CarregandoBackup = false;
                        // When the backup already had payments chosen or an original discount, the
                        // sale was in the payment stage, so it reopens FinalizarVenda directly.
                        if (VendasCompleta.PagamentosSelecionados != null || VendasCompleta.DescontoOriginal != null)
                            FinalizarVenda();

                        return;
                    }
                }

                ControleVenda.LimparBackup();

                FinalizandoVenda(false);

                // Releases the in-use markers of the outgoing sale's documents before the sale
                // object is replaced, so other terminals can pick them up again. Only pre-sales
                // also refresh the SignalR pre-sale list.
                if (VendasCompleta?.VendasPreVenda?.EmUso == true)
                {
                    VendasCompleta.VendasPreVenda.MarcarUso(false);
                    ConexaoSignalR_PDV.AtualizarPreVendas();
                }

                if (VendasCompleta?.VendasCondicional?.EmUso == true)
                {
                    VendasCompleta.VendasCondicional.MarcarUso(false);
                }

                VendasCompleta?.VendasOrcamento?.MarcarUso(false);

                // VendasCompleta is replaced again further down by ControleVenda.IniciarVenda,
                // once the cash register is known.
                VendasCompleta = new VendaCompleta();
                ServicoCompleto = null;

                this.DesativarCondicional();
                this.DesativarOrcamento();


                buttonCondicional.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComCondicional == true;

                buttonOrcamento.Visible = ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComOrcamento == true;

                caixa = new Caixa();
                // ValidarCaixaAberto decides the register; a null result means no register is
                // open, which the description label shows as "Caixa Fechado".
                caixa = ValidarCaixa.ValidarCaixaAberto();

                this.RecarregarLabelTeladeVendas();

                // The certificate warning is skipped for MEI companies, and it appears only when a
                // certificate serial is configured but the certificate was not found.
                if (!ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial) && !CertificadoEncontrado)
                    {
                        MessageBoxPDV.Atencao("Certificado digital não validado favor verifique!");
                        ValidarCertificado(false);
                    }
                }

                VendasCompleta = ControleVenda.IniciarVenda(caixa);

                this.textBoxProdutoIncluir.Focus();
                gridControlProdutosVenda.DataSource = DBNull.Value;
                MenuListaDeProdutos();

                labelDescricaoProduto.Text = caixa == null ? "Caixa Fechado" : "Caixa Aberto";

                labelTotalItens.Text = "0";
                labelQtdItens.Text = "0";
                textBoxProdutoIncluir.Clear();

                // Clears any grid search text so the new, empty sale is not shown through the
                // previous filter.
                if (gridViewProdutosVenda != null && !String.IsNullOrEmpty(gridViewProdutosVenda.FindFilterText))
                {
                    gridViewProdutosVenda.FindFilterText = string.Empty;
                }

                // With troco = 0 the label reads "Total da Venda" in red with 0.00. With troco =
                // 5.678, for example, it reads "Último troco" in green with the truncated value
                // formatted to two decimals, and the value is also sent to the customer display.
                if (troco.Equals(0.00M))
                {
                    labelDescTotalVenda.Font = new Font("Segoe WP", 11, FontStyle.Regular);
                    labelDescTotalVenda.Text = $"Total da Venda";
                    labelDescTotalVenda.ForeColor = Color.DarkRed;
                    LabelTotalVenda.ForeColor = Color.DarkRed;
                    LabelTotalVenda.Text = $"0.00";
                }
                else
                {
                    labelDescTotalVenda.Text = $"Último troco";
                    labelDescTotalVenda.ForeColor = Color.DarkGreen;
                    labelDescTotalVenda.Font = new Font("Segoe WP", 13, FontStyle.Bold);
                    LabelTotalVenda.ForeColor = Color.DarkGreen;
                    LabelTotalVenda.Text = $"{troco.Truncar().ToString("N2")}";
                    TecladoDisplay.AtualizarTroco(troco.ToString("N2"));
                }

                // Resets the running total along with the last-product labels. The grid and the
                // sale buttons stay hidden until a product is added.
                _valorTotalDaVenda = 0;
                labelUnidadeProduto.Text = string.Empty;
                labelPrecoTotal.Text = string.Empty;
                labelUnidadeProduto.Text = string.Empty;
                labelPrecoUnitario.Text = string.Empty;
                labelQtdUltProd.Text = string.Empty;
                labelUltimoProduto.Text = string.Empty;
                gridControlProdutosVenda.Visible = false;
                BtnConcluirVenda.Visible = false;
                BtnCancelVenda.Visible = false;
                LabelInfoSuperior.Visible = false;
                labelInfoInferior.Visible = false;
                labelVales.Visible = false;
                buttonPagamentoParcial.Visible = false;

                AjustarLabelCliente();
                ValidarEmpresaMei();

                if (ConfiguracaoSistema.UsuarioLogado != null)
                {
                    RecarregarLabelTeladeVendas();
                }
            }
            catch (Exception ex)
            {
                // Logs the error and closes any open wait screen, so a failure while starting a
                // sale does not leave the form blocked.
                LogPdv.Instance.Error(ex);
                TelaEspera.Fechar();
            }
        }
    }
}
