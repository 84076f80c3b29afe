/*
 * Handles the sale screen's keyboard and grid setup: it lays out the product grid's columns, moves
 * focus with Enter between the quantity and discount boxes, and maps shortcut keys to sale
 * actions. The other methods here are reached from those shortcuts: toggling delivery, reprinting
 * the last sale, running a batch of test sales and opening price lookup. They share the form's
 * sale state, mainly VendasCompleta, _listaDeProdutos, prodselecionado and the entry controls. The
 * test run fills those same controls and then calls InserirProdutoListaProdutosSelecionado, the
 * call that the discount box's Enter key makes.
 */
using Comercio.TelaTesteVenda;
using DevExpress.Utils;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Telas.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Comercio.Telas.PDV.NewPDV {
    public partial class FormPdv : Form {
        /// <summary>
        /// Orders the grid by giving each shown column the next value of indiceVisivel, so the
        /// order of the assignments below is the left-to-right order on screen. Optional columns go
        /// between price and total. For example, with freight and discount but no surcharge the
        /// order is Chamada 0, Descrição 1, Quantidade 2, Preço 3, Frete 4, Desconto 5, Total 6.
        /// Any exception is logged, and the formatting steps after it are skipped.
        /// </summary>
        private void FormatarGridProdutos() {
            try {
                ExGrid.OcultarColunas(gridViewProdutosVenda);
                ExGrid.BloquearEdicao(gridViewProdutosVenda);
                ExGrid.EfeitoZebra(gridViewProdutosVenda);
                // Counter for the next visible position, incremented after each use.
                int indiceVisivel = 0;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ProdChamada)].VisibleIndex = indiceVisivel++;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Descricao)].VisibleIndex = indiceVisivel++;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Quantidade)].VisibleIndex = indiceVisivel++;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.PrecoVenda)].VisibleIndex = indiceVisivel++;
                // The freight column is shown only when the sale's freight mode is anything other
                // than no freight; C2 shows it as currency with two decimals.
                if (VendasCompleta.ModalidadeFreteSelecionado != ModalidadeFrete.mfSemFrete) {
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ValorFrete)].VisibleIndex = indiceVisivel++;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ValorFrete)].Width = 70;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ValorFrete)].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ValorFrete)].DisplayFormat.FormatString = "C2";
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ValorFrete)].AppearanceCell.Font = fontPadrao;
                }

                // The lifted ?. makes this a sum of nullable values, and Enumerable.Sum skips
                // nulls, so null items or values count as zero. An empty list sums to 0 and a null
                // list yields null; both fail the > 0 test and leave the column hidden. The test
                // reads ValorAcrescimo, but the column shown is Acrescimo, formatted as a plain
                // number with a percent caption.
                if (_listaDeProdutos?.Sum(a => a?.ValorAcrescimo) > 0) {
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Acrescimo)].VisibleIndex = indiceVisivel++;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Acrescimo)].Width = 80;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Acrescimo)].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Acrescimo)].DisplayFormat.FormatString = "N2";
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Acrescimo)].AppearanceCell.Font = fontPadrao;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Acrescimo)].Caption = "Acréscimo (%)";
                }

                // Same rule as the surcharge column: ValorDesconto decides whether the Desconto
                // column appears, with a percent caption.
                if (_listaDeProdutos?.Sum(a => a?.ValorDesconto) > 0) {
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Desconto)].VisibleIndex = indiceVisivel++;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Desconto)].Width = 80;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Desconto)].DisplayFormat.FormatType = FormatType.Numeric;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Desconto)].DisplayFormat.FormatString = "N2";
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Desconto)].AppearanceCell.Font = fontPadrao;
                    gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Desconto)].Caption = "Desconto (%)";
                }

                // Total always takes the last index, after whichever optional columns were added.
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Total)].VisibleIndex = indiceVisivel++;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ProdChamada)].Width = 100;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Descricao)].Width = 250;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Quantidade)].Width = 100;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.PrecoVenda)].Width = 100;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Total)].Width = 100;

                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ProdChamada)].AppearanceCell.Font = fontPadrao;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Descricao)].AppearanceCell.Font = fontPadrao;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Quantidade)].AppearanceCell.Font = fontPadrao;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.PrecoVenda)].AppearanceCell.Font = fontPadrao;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Total)].AppearanceCell.Font = fontPadrao;

                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.ProdChamada)].Caption = "Chamada";
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Descricao)].Caption = "Descrição Produto";
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Quantidade)].Caption = "Quantidade";
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.PrecoVenda)].Caption = "Preço Unitário";
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Total)].Caption = "Total";

                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.PrecoVenda)].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.PrecoVenda)].DisplayFormat.FormatString = "C2";
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Total)].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Total)].DisplayFormat.FormatString = "C2";

                // Description is the one column set editable here, after the BloquearEdicao call,
                // with textEditDescricao as its in-cell editor.
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Descricao)].OptionsColumn.AllowEdit = true;
                gridViewProdutosVenda.Columns[nameof(ProdutoVenda.Descricao)].ColumnEdit = textEditDescricao;
            } catch (Exception erroGrid) {
                LogPdv.Instance.Error(erroGrid);
            }
        }
        /// <summary>
        /// Handled and SuppressKeyPress keep the Enter from also producing a KeyPress. Focus then
        /// goes to the discount box when its panel is visible, or to the insert button otherwise.
        /// </summary>
        private void textBoxQtdIncluir_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (panelDesconto.Visible) {
                    textBoxDesconto.Focus();
                    return;
                }

                ButtonInserirProduto.Focus();
            }
        }

        /// <summary>
        /// Enter in the discount box inserts the current product at once, with no stop on the
        /// insert button.
        /// </summary>
        private void textBoxDesconto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                InserirProdutoListaProdutosSelecionado();
            }
        }

        /// <summary>
        /// Central shortcut dispatcher; each matching branch returns, so the first match wins.
        /// Several checks test KeyCode only and ignore modifiers, so the specific combinations must
        /// stay above the general ones. For example, Alt+F8 is checked before plain F8 and Alt+F3
        /// before F3; swapping them would make the Alt variants unreachable.
        /// </summary>
        private void FormPDV_KeyDown(object sender, KeyEventArgs e) {
            // Keys are ignored while the screen is loading or a sale is being finalised, so a
            // keystroke cannot start a second action in the middle of one.
            if (_carregandoPDV)
                return;

            if (StatusFinalizandoVenda)
                return;

            // In these two modes the embedded module form gets every key. Escape closes this form
            // first and is still passed on to the module afterwards. The comparison is the
            // case-sensitive string Equals.
            if (Modulo.Equals("RETAGUARDA")) {
                if (e.KeyCode == Keys.Escape) {
                    Close();
                }

                _frmRetaguarda.Atalhos(sender, e);
                return;
            }
            
            if (Modulo.Equals("MDFe")) {
                if (e.KeyCode == Keys.Escape) {
                    Close();
                }

                _frmModuloMDFe.AtalhosMDFe(sender, e);
                return;
            }

            // Ctrl+F1 to Ctrl+F12 are payment shortcuts. A key with no payment mapped to it is
            // still consumed here, so none of the F-key checks below see it with Ctrl held, except
            // Ctrl+F5, which goes on to partial finalisation.
            if (e.Control && !e.Shift) {
                if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12) {
                    // KeyCode has the modifiers stripped, so Ctrl+F2 gives the text "F2", and that
                    // bare name is the lookup key. FrmPagamento is created only to ask whether a
                    // payment is mapped to it.
                    string teclaTecnica = $"{e.KeyCode}";
                    FrmPagamento fp = new FrmPagamento();
                    if (fp.GetAtalho(teclaTecnica) != null) {
                        FinalizarVenda(false, teclaTecnica);
                        return;
                    }

                    if (e.KeyCode != Keys.F5)
                        return;
                }
            }

            // There is no return here: Escape hides the quick menu if it is open, or else closes
            // the form, and then runs through the remaining checks, none of which match a bare
            // Escape.
            if (e.KeyCode == Keys.Escape) {
                if (panelMenuRapido.Visible) {
                    panelMenuRapido.Visible = false;
                } else {
                    Close();
                }
            }

            if (e.Alt && e.KeyCode == Keys.P) {
                NovoValePresente();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.A) {
                SolicitarUsuario();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.M) {
                AbrirMenu();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.C) {
                AtivarDesativarCondicional();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.O) {
                IniciarOrdemDeServico();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.F6) {
                AtivarDesativarOrcamento();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.S) {
                AbrirSangriaSuprimento();
                return;
            }

            // Only Ctrl+F11 without Shift was consumed by the payment block, so Ctrl+Shift+F11 and
            // Shift+F11 also reach this branch and toggle delivery.
            if (e.KeyCode == Keys.F11 && !e.Alt) {
                AtivarDesativarEntrega();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.F11) {
                FormListaEntregas telaLancEntrega = new FormListaEntregas();
                telaLancEntrega.Abrir(this);
                return;
            }

            if (e.Alt && e.KeyCode == Keys.R) {
                IniciarRecarga();
                return;
            }

            // F12 works as a toggle: it removes the client when one with a Pessoa is selected, or
            // opens client selection otherwise. KeyCode is tested alone, so Alt+F12 and Shift+F12
            // land here too.
            if (e.KeyCode == Keys.F12) {
                if (VendasCompleta?.ClienteSelecionado?.Pessoa != null) {
                    RemoverClienteSelecionado();
                } else {
                    SelecionarCliente(false);
                }

                return;
            }

            if (e.Alt && e.KeyCode == Keys.F8) {
                AbrirTelaConsultaPreco();
                return;
            }

            // Takes F8 with any modifiers not already handled, such as Shift+F8; Alt+F8 was caught
            // just above.
            if (e.KeyCode == Keys.F8) {
                ValidarPedirQuantidade();
                return;
            }

            if (e.KeyCode == Keys.F3 && e.Alt) {
                EditarItemDaVenda();
                return;
            }

            if (e.KeyCode == Keys.F3) {
                AbrirTelaConsultaNfeNfCe(false);
                return;
            }

            if (e.KeyCode == Keys.F10) {
                AbriEncerramentoDeCaixa();
                return;
            }

            if (e.KeyCode == Keys.F4) {
                CancelarVenda();
                return;
            }

            // From here, KeyData comparisons need the exact modifier set. Plain F5 matches only
            // with no modifiers, so Shift+F5 matches none of the F5 branches. Ctrl+F5 reaches
            // partial finalisation only when no payment is mapped to F5.
            if (e.KeyData == Keys.F5) {
                FinalizarVenda(false, null);
                return;
            }

            if (e.KeyData == (Keys.F5 | Keys.Control)) {
                FinalizarVendaParcial();
                return;
            }

            if (e.KeyData == (Keys.U | Keys.Control)) {
                ImprimirUltimaVenda();
                return;
            }

            // Ctrl+Shift+F5 gets past the payment block because Shift is held. It passes true as
            // the first argument, the same flag the test run fills from NotaManual.
            if (e.KeyData == (Keys.F5 | Keys.Shift | Keys.Control)) {
                FinalizarVenda(true, null);
                return;
            }

            if (e.KeyData == (Keys.B | Keys.Shift | Keys.Control)) {
                EfetuarBackupLocal(true);
                return;
            }

            // The accountant email runs through Task.Factory.StartNew and is not awaited, so the
            // notice appears at once and says only that the task started. Any exception inside the
            // task is not observed here.
            if (e.KeyData == (Keys.X | Keys.Shift | Keys.Control)) {
                Task.Factory.StartNew(() => {
                    EnviarEmail enviarEmail = new EnviarEmail(false);
                    enviarEmail.EnviarEmailMensalContabilidade();
                });

                new NotificacaoPDV(this) {
                    Titulo = "XMLs ao Contador",
                    Corpo = "A tarefa de envio de email para o contador foi iniciada!",
                    Posicao = PosicaoTela.TopoCentro
                }.Show(5);
                return;
            }

            if (e.KeyData == (Keys.T | Keys.Shift | Keys.Control)) {
                IniciarTeste();
                return;
            }

            // F6 with no modifiers fetches a budget; Alt+F6 was handled earlier.
            if (e.KeyData == Keys.F6 && !e.Shift) {
                BuscarOrcamento();
                return;
            }

            if (e.KeyData == Keys.F2) {
                AbriPesquisa();
                return;
            }

            // Plain F2 uses KeyData, so it does not catch Alt+F2. Ctrl+Alt+F2 never gets here,
            // because the payment block consumed it.
            if (e.Alt && e.KeyCode == Keys.F2 && !e.Shift) {
                IncluirKit();
                return;
            }

            // F7 without Shift, Alt+F7 included, fetches a pre-sale; Ctrl+F7 was consumed earlier
            // and Shift+F7 cancels one below.
            if (e.KeyCode == Keys.F7 && !e.Shift) {
                BuscarPreVenda();
                return;
            }

            if (e.Shift && e.KeyCode == Keys.F7) {
                CancelamentoDePrevenda();
                return;
            }

            if (e.KeyCode == Keys.F9) {
                AbrirTelaDeRecebimento();
                return;
            }

            // The drawer opens only when ValidarAcesso approves the ABRIR-GAVETA function; a
            // refusal returns without opening it.
            if (e.Control && e.KeyCode == Keys.G) {
                if (!ValidarAcesso.ValidarFuncao("ABRIR-GAVETA", "Abertura direta", false)) return;
                ImpressaoDireta.AbrirGaveta(ConfiguracaoSistema._configuracoes.NomeImpressora);
                return;
            }

            // Ctrl+Shift combinations are split into two switches. N returns at once, while P only
            // breaks, which is harmless because it is the last check in the method.
            if (e.Control && e.Shift) {
                switch (e.KeyCode) {
                    case Keys.N:
                        BuscarNotificacoes(true);
                        return;
                }
            }

            if (e.Alt && e.KeyCode == Keys.I) {
                SelecionarClienteSemCadastrar();
                return;
            }

            if (e.Alt && e.KeyCode == Keys.T) {
                TrocaDeMercadoria();
                return;
            }

            if (e.Control && e.Shift) {
                switch (e.KeyCode) {
                    case Keys.P:
                        BuscarPropagandas();
                        break;
                }
            }
        }

        /// <summary>
        /// Toggles the delivery flag on the selected client and the truck icon together. Turning it
        /// off also clears the delivery fee and each product's freight, then refreshes the screen,
        /// but only when the fee was above zero. Turning it on needs a client with PessoaCliente;
        /// without one it opens client selection, and the flag is not set in this method. Two
        /// settings can then undo the switch-on. A missing configuration counts as allowed (??
        /// true), while a missing user counts as not a cashier (?? false), which undoes it.
        /// </summary>
        private void AtivarDesativarEntrega() {
            try {
                if (!ValidaEntrega())
                    return;

                if (VendasCompleta?.ClienteSelecionado?.Entrega ?? false) {
                    VendasCompleta.ClienteSelecionado.Entrega = false;
                    pictureBoxCaminhaoEntrega.Visible = false;
                    if (VendasCompleta?.VendasEntrega?.Taxa > 0) {
                        VendasCompleta.VendasEntrega.Taxa = decimal.Zero;
                        foreach (ProdutoSelecionado produto in VendasCompleta.ListaProdutoSelecionados) {
                            produto.ValorFrete = 0;
                        }

                        RecarregarInformacoesProdutoTela();
                    }
                } else {
                    if (VendasCompleta?.ClienteSelecionado?.PessoaCliente != null) {
                        VendasCompleta.ClienteSelecionado.Entrega = true;
                        pictureBoxCaminhaoEntrega.Visible = true;
                    } else {
                        SelecionarCliente(true);
                    }

                    // A budget in progress cannot keep delivery when PermitirEntrega_Orcamento is
                    // off.
                    if (VendasCompleta?.GerandoOrcamento ?? false) {
                        if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.PermitirEntrega_Orcamento ?? true)) {
                            VendasCompleta.ClienteSelecionado.Entrega = false;
                            pictureBoxCaminhaoEntrega.Visible = false;
                        }
                    }

                    // When PermitirEntrega_PreVenda is off, only a user flagged as Caixa keeps
                    // delivery on.
                    if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.PermitirEntrega_PreVenda ?? true)) {
                        if (!(ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Caixa ?? false)) {
                            VendasCompleta.ClienteSelecionado.Entrega = false;
                            pictureBoxCaminhaoEntrega.Visible = false;
                        }
                    }
                }
            } catch (Exception erroEntrega) {
                LogPdv.Instance.Error(erroEntrega);
            }
        }

        /// <summary>
        /// Reprints using the sale id stored in the local configuration. It loads the sale, then
        /// its full record, crediário entries and service order, and prints them. crediario?.Count
        /// &gt; 0 is false for both a null and an empty list, so either one prints with that flag
        /// false.
        /// </summary>
        private void ImprimirUltimaVenda() {
            try {
                if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.IdUltimaVenda)) {
                    Vendas vendaSelecionada = new Vendas().Get(ConfiguracaoSistema._configuracoes.IdUltimaVenda);
                    if (vendaSelecionada != null) {
                        VendaCompleta listaSelecionado = new VendaCompleta().Get(vendaSelecionada.IdVendas);
                        List<VendasCrediario> crediario = new VendasCrediario().GetidVendas(vendaSelecionada.IdVendas, false);
                        ServicoCompleto servicoSelecionado = new ServicoCompleto().Get(vendaSelecionada?.IdOrdemDeServico);
                        ControleVenda.Imprimir(listaSelecionado, false, crediario?.Count > 0, servicoSelecionado);
                    } else {
                        MessageBoxPDV.Atencao($"A venda não foi encontrada. Ref: {ConfiguracaoSistema._configuracoes?.IdUltimaVenda}");
                    }
                } else {
                    MessageBoxPDV.Atencao("Nenhuma venda gravada neste computador.");
                }
            } catch (Exception erroImpressaoDireta) {
                LogPdv.Instance.Error(erroImpressaoDireta);
            }
        }

        /// <summary>
        /// Runs a series of automated sales behind a password prompt, with TesteAtivado set while
        /// the loop runs. Each sale loads random products and fills the price, discount and
        /// quantity controls for each one. It then calls the normal insert routine, as a user
        /// would, removes a random number of items and finalises.
        /// </summary>
        private void IniciarTeste() {
            try {
                string senhaInformada = MessageBoxPDV.Input("IXBETIA PDV - Teste venda", "Informe a senha para iniciar o teste", eSenha: true);
                if (senhaInformada != Senhas.SenhaTesteVenda()) {
                    MessageBoxPDV.Erro("Senha inválida!");
                    return;
                }

                FormTesteVenda telaTeste = new FormTesteVenda();
                telaTeste.ShowDialog();
                if (telaTeste.ConfigTeste != null) {
                    IniciarVenda(0, false);
                    TesteAtivado = true;
                    int qtdVendaAtual = 1;
                    OBTETIX.Model.ModelNoBD.ModelTeste.TesteVenda configTeste = telaTeste.ConfigTeste;
                    for (int i = 0; i < configTeste.Qtd; i++) {
                        OBTETIX.TelaEspera.TelaEspera.Exibir($"Venda teste: {qtdVendaAtual}/{configTeste.Qtd}...", "Iniciando venda...", false);
                        Random rnd = new Random();
                        // Random.Next excludes its upper bound, so ProdIni 1 with ProdFim 5 gives
                        // 1 to 4 products. Equal bounds return that value, and a minimum above the
                        // maximum throws, which the catch logs, ending the run.
                        int qtdProdutos = rnd.Next(configTeste.ProdIni, configTeste.ProdFim);
                        OBTETIX.TelaEspera.TelaEspera.DefinirMensagem($"Venda teste: {qtdVendaAtual}/{configTeste.Qtd}", $"Carregando {qtdProdutos} produtos...");
                        List<Produto> produtos = new Produto().GetRandom(qtdProdutos);
                        OBTETIX.TelaEspera.TelaEspera.DefinirMensagem($"Venda teste: {qtdVendaAtual}/{configTeste.Qtd}", $"Incluindo {qtdProdutos} produtos...");
                        if (produtos?.Count > 0) {
                            int sequenciaProdutoVenda = 1;
                            foreach (Produto produto in produtos) {
                                // prodselecionado is the form field the insert routine reads, so
                                // it must be set before the controls below. nIten numbers the
                                // items 1, 2, 3 in order of insertion.
                                prodselecionado = new ProdutoSelecionado().Get(produto);
                                numericUpDownPrUnitario.Value = prodselecionado.PrecoDeVenda;
                                prodselecionado.nIten = sequenciaProdutoVenda;
                                textBoxDesconto.Value = rnd.Next(configTeste.DescMin, configTeste.DescMax);
                                numericUpDownQtdIncluir.Value = rnd.Next(configTeste.QtdProdIni, configTeste.QtdProdFim);
                                InserirProdutoListaProdutosSelecionado();
                                ++sequenciaProdutoVenda;
                            }
                        }

                        // Removals run only when more than one product was requested.
                        if (qtdProdutos > 1) {
                            int qtdRemover = rnd.Next(configTeste.QtdProdCancIni, configTeste.QtdProdCancFim);
                            if (qtdRemover > 0) {
                                for (int remover = 0; remover < qtdRemover; remover++) {
                                    OBTETIX.TelaEspera.TelaEspera.Exibir($"Venda teste: {qtdVendaAtual}/{configTeste.Qtd}", $"Removendo produto {qtdRemover}...", false);
                                    // With the upper bound excluded, a list of 4 items gives a
                                    // pick from 1 to 3. If no item has that nIten, for example
                                    // because it was already removed, the null check skips the
                                    // removal.
                                    int prodParaRemover = rnd.Next(1, _listaDeProdutos.Count);
                                    ProdutoVenda prodRemover = _listaDeProdutos.FirstOrDefault(n => n.nIten == prodParaRemover);
                                    if (prodRemover != null)
                                        RemoverProdutoDaVenda(prodRemover, false);
                                }
                            }
                        }

                        // Each test sale is finalised with the configured NotaManual flag.
                        // qtdVendaAtual counts from 1 and is used only in the progress messages.
                        FinalizarVenda(configTeste.NotaManual, null);
                        ++qtdVendaAtual;
                    }
                }

                TesteAtivado = false;
            } catch (Exception erroTeste) {
                LogPdv.Instance.Error(erroTeste);
            }
        }

        /// <summary>
        /// Opens the price lookup with this form passed to Abrir; any error is only logged.
        /// </summary>
        private void AbrirTelaConsultaPreco() {
            try {
                OBTETIX.Telas.TelaConsultaPreco.FormConsultaPreco telaConsultaPreco = new OBTETIX.Telas.TelaConsultaPreco.FormConsultaPreco();
                telaConsultaPreco.Abrir(this);
            } catch (Exception erroAberturaTelaConsultaPreco) {
                LogPdv.Instance.Error(erroAberturaTelaConsultaPreco);
            }
        }
    }
}
