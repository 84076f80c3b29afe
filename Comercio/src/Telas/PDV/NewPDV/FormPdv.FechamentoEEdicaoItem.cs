/*
 * Guards the closing of the point-of-sale window and, when the user closes it, offers a local SQL
 * Server backup that is zipped and copied to every configured folder. It also handles switching
 * the operator, manual version checks, opening the credit-receipt screen, editing or removing a
 * sale item through a dialog, and loading a quote or pre-sale into the current sale. These methods
 * share the form's sale state (VendasCompleta, StatusFinalizandoVenda) and the static
 * ControleVenda, SignalR and configuration objects. Most actions that would replace the screen
 * first call CancelarVenda and then stop if items remain in the sale.
 */
using Comercio.Properties;
using Comercio.Telas.PDV.NewPDV;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;
using OBTETIX.Gertec;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.Venda;
using OBTETIX.Telas;
using OBTETIX.Telas.Informativas;
using OBTETIX.Telas.PreVenda;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Policy;
using System.Timers;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Conexao = OBTETIX.Conexao.Conexao;
using Ionic.Zip;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Totais.ICMSTot;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Tipos;
using OBTETIX.AcertoFiscal;
using OBTETIX.Backup;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Telas.Util;
using OBTETIX.TelaEspera;
using OBTETIX.Util;

namespace Comercio.Telas.PDV.NewPDV
{
    public partial class FormPdv : Form
    {
        #region Funcoes...

        /// <summary>
        /// Runs a chain of guards in a fixed order: pending saves, a sale being finalized, open
        /// items, then the backup question. Each guard sets e.Cancel and returns, so a blocked
        /// close needs a new close attempt.
        /// </summary>
        private void FormPDV_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (ControleVenda.SalvandoVendasItens != null)
                {
                    // Any entry whose Value is true means a save is still running, so the close is
                    // refused and a notice is armed instead.
                    if (ControleVenda.SalvandoVendasItens.Any(n => n.Value))
                    {
                        MessageBoxPDV.Atencao("Algumas informações ainda estão sendo salvas no banco de dados… Aguarde um momento…");
                        // The callback is assigned before AvisarAoTerminar is raised. It clears
                        // the flag itself, so it shows its notice once per close attempt.
                        ControleVenda.EventoNotificar = (ee, ss) =>
                        {
                            // The callback can arrive after the form is being torn down, and
                            // touching controls then would throw.
                            if (Disposing)
                                return;
                            if (this.IsDisposed)
                                return;
                            // BeginInvoke on one of the form's controls moves the notification
                            // onto the UI thread that owns the form.
                            textBoxDesconto.BeginInvoke(new MethodInvoker(() =>
                            {
                                new NotificacaoPDV(this)
                                {
                                    Click = (eee, sss) =>
                                    {
                                        // Clicking the notice calls Close again, which re-enters
                                        // this handler and repeats every guard.
                                        Close();
                                    },
                                    Corpo = $"O sistema já pode ser encerrado com segurança!",
                                    Titulo = $"Tarefas concluidas!",
                                    Posicao = PosicaoTela.Centro
                                }.Show(5);
                            }));
                            ControleVenda.AvisarAoTerminar = false;
                        };
                        ControleVenda.AvisarAoTerminar = true;
                        e.Cancel = true;
                        return;
                    }
                }


                // Closing during finalization is only logged and refused; no message is shown to
                // the user.
                if (StatusFinalizandoVenda)
                {
                    LogPdv.Instance.Warn($"[UX] Tentativa de encerrar o sistema finalizando uma venda!");
                    e.Cancel = true;
                    return;
                }



                if (VendasCompleta?.ListaProdutoSelecionados != null)
                {
                    // Any item not marked Cancelado starts a sale cancellation. The close is
                    // refused even if the cancellation succeeds, so the user must close again.
                    if (VendasCompleta?.ListaProdutoSelecionados?.Where(x => !x.Cancelado)?.ToList()?.Count(x => !x.Cancelado) > 0)
                    {
                        CancelarVenda();
                        e.Cancel = true;
                        return;
                    }
                }

                // The backup question and the configuration save run only for closes started by
                // the user; other close reasons skip both.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    // Yes runs the backup, No closes without it, and Cancel keeps the system open.
                    switch (MessageBoxPDV.Pergunta(
                        "O backup do banco de dados é de inteira responsabilidade do cliente. \n\nO que você deseja fazer?",
                        "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button2, 10,
                        "Efetuar backup", "Sair do sistema", "Ficar no sistema"))
                    {
                        case DialogResult.Yes:

                            // A failed backup keeps the form open. A successful one lets the close
                            // go on.
                            if (!EfetuarBackupLocal())
                            {
                                e.Cancel = true;
                            }
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                    try
                    {
                        // Runs after the switch for every answer, including "stay", so the
                        // configuration file is written on each user close attempt that reaches
                        // this point.
                        ConfiguracaoSistema._configuracoes?.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao, true);
                    }
                    catch (Exception ex)
                    {
                        LogPdv.Instance.Error(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns true only when the backup is reported as done. When abrir is true, the success
        /// dialog offers to select the zip in Explorer. In every exit path it closes the wait
        /// screen before showing a message.
        /// </summary>
        private static bool EfetuarBackupLocal(bool abrir = false)
        {
            try
            {
                bool status = false;
                TelaEspera.Exibir();
                TelaEspera.DefinirMensagem("Efetuando backup...", "Iniciando backup...");

                if (ConfiguracaoSistema._configuracoes == null)
                {
                    ConfiguracaoSistema._configuracoes = CarregarConfiguracaoSistema.CarregarConfiguracaoArquivo();
                }

                // caminhoBACKUP holds folders separated by ';'. The first entry receives the .bak
                // and .zip, and the rest only get copies of the zip. With "C:\B;D:\B", the files
                // are made in C:\B and copied to D:\B.
                string[] dir = ConfiguracaoSistema._configuracoes.caminhoBACKUP.Split(';');
                TelaEspera.DefinirMensagem("Efetuando backup...", "Conferindo configurações...");
                // When only empty or blank entries are configured, the default becomes the BACKUP
                // folder under the application's startup path.
                if (dir.Length == 0 || dir.All(string.IsNullOrWhiteSpace))
                {
                    ConfiguracaoSistema._configuracoes.caminhoBACKUP = $"{System.Windows.Forms.Application.StartupPath}\\BACKUP\\";
                    dir = ConfiguracaoSistema._configuracoes.caminhoBACKUP.Split(';');
                }

                // Each folder is created when its drive root exists. If any root is missing, the
                // whole backup stops with false before the database is touched.
                foreach (var caminho in dir)
                {
                    var direcetorioInfo = new DirectoryInfo(caminho);
                    if (direcetorioInfo.Root.Exists && !direcetorioInfo.Exists)
                    {
                        Directory.CreateDirectory(caminho);
                        TelaEspera.DefinirMensagem("Efetuando backup...", "Criando diretório...");
                    }

                    if (!direcetorioInfo.Root.Exists)
                    {
                        TelaEspera.Fechar();
                        MessageBoxPDV.Atencao("Diretório ROOT não encontrado\nVerifique a unidade de backup");
                        return false;
                    }
                }
                TelaEspera.DefinirMensagem("Efetuando backup...", "Conectando com o banco...");
                var con = Conexao.CreateConnection(false, 600);
                TelaEspera.DefinirMensagem("Efetuando backup...", "Efetuando backup...");
                var fun = new FuncaoBackupBancodeDados(con, con.Database);

                TelaEspera.DefinirMensagem("Efetuando backup...", "Por favor, aguarde um momento...");
                //Nome arquivo sem extensão
                string name = $"{con.Database}_{DateTime.Now.ToString("ddMMyyhhmmss")}";
                //Nome completo do arquivo que será gerado .BAK
                string caminhoBackup = $"{dir[0]}\\{name}.bak";
                //Nome completo do arquivo compactado
                string zipName = $"{dir[0]}\\{name}.zip";

                // The .bak is written to the first configured folder. Only the local branch below
                // checks that the file exists.
                fun.ExecutarBackupDiretoSqlSalvarArquivo(caminhoBackup);

                //Verificação se o servidor está na mesma máquina
                string dataSource = Conexao.Con.DataSource.Split('\\')[0];
                if (new string[] { "LOCALHOST", "127.0.0.1", "." }.Contains(dataSource.ToUpper()))
                {
                    FileInfo backup = new FileInfo(caminhoBackup);
                    // If the .bak is not found here, status stays false and the error path below
                    // runs.
                    if (backup.Exists)
                    {
                        // Zip64 and compression settings are numeric configuration values cast to
                        // the library's enums, falling back to 1 and 0 when unset.
                        ZipFile backupZip = new ZipFile(zipName)
                        {
                            UseZip64WhenSaving = (Zip64Option)(ConfiguracaoSistema._configuracoes.BackupMetodoZip64 ?? 1),
                            CompressionMethod = (CompressionMethod)(ConfiguracaoSistema._configuracoes.BackupMetodoCompressao ?? 0)
                        };
                        // An empty directory path places the .bak at the root of the archive
                        // instead of recreating its folders.
                        backupZip.AddFile(caminhoBackup, string.Empty);
                        TelaEspera.DefinirMensagem("Efetuando backup...", "Compactando arquivo...");
                        backupZip.Save();

                        if (dir.Length > 1)
                        {
                            int dirCount = 0;
                            TelaEspera.DefinirMensagem("Efetuando backup...", "Criando cópias...");

                            // dirCount skips index 0 because the zip already lives there. Copies
                            // overwrite an existing file of the same name.
                            foreach (var caminho in dir)
                            {
                                if (dirCount != 0)
                                {
                                    string _caminho = Path.Combine(caminho, $"{name}.zip");
                                    File.Copy(backupZip.Name, _caminho, true);
                                }
                                dirCount++;
                            }
                        }
                        //deletar arquivo não compactado
                        File.Delete(backup.FullName);
                        TelaEspera.Fechar();
                        //pergunta ao usuario se deseja abrir o backup .zip
                        if (abrir)
                        {
                            if (MessageBoxPDV.Show($"Backup finalizado com sucesso! \n{name}.zip" +
                                    $"\n\nAbrir local do arquivo?", "Backup", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                Process.Start("explorer.exe", $"/select, \"{zipName}\"");
                            }
                        }
                        else
                        {
                            MessageBoxPDV.Show($"Backup finalizado com sucesso! \n\n{name}.zip", "Backup");
                        }
                        status = true;
                    }
                }
                else
                {
                    //caso o servidor não seja na mesma máquina o backup .bak vai ser feito na máquina do servidor... ou seja o .bak
                    //vai ficar dentro da pasta backup na máquina do server
                    status = true;
                    TelaEspera.Fechar();
                    MessageBoxPDV.Show($"Backup finalizado com sucesso! \n\n{name}.zip", "Backup");
                }

                // Reached with false only when the local .bak was not found after the backup call.
                if (!status)
                {
                    TelaEspera.Fechar();
                    LogPdv.Instance.Error($"[BACKUP] Ocorreu um problema ao efetuar o backup! Caminho: {caminhoBackup} Caminhos Configurados: {dir.Length}");
                    MessageBoxPDV.Atencao("Ocorreu um problema ao efetuar o backup!", "Backup");
                }

                return status;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the directory or zip steps, closes the wait
                // screen and returns false, which keeps the form open when called from closing.
                TelaEspera.Fechar();
                MessageBoxPDV.Erro(ex.Message, "Backup");
                LogPdv.Instance.Error(ex);
                return false;
            }

        }

        private void BtnTrocarUsuario_Click(object sender, EventArgs e)
        {
            SolicitarUsuario();
        }

        /// <summary>
        /// The screen is reset to the idle animation and blank caixa labels before login. If
        /// validation fails, it stays in that idle state.
        /// </summary>
        private void SolicitarUsuario()
        {
            try
            {
                if (StatusFinalizandoVenda)
                    return;
                // CancelarVenda may leave items in place, for example when the operator declines.
                // Any remaining item aborts the operator switch.
                CancelarVenda();
                if (VendasCompleta?.ListaProdutoSelecionados?.Count() > 0)
                    return;
                tableLayoutPanelPDV.Visible = false;
                panelMenuRapido.Visible = false;
                pictureBoxGif.Size = pictureBoxGif.MaximumSize;
                pictureBoxGif.Image = Resources.gifPdv;
                pictureBoxGif.Visible = true;

                /*Definir Padrões Informações do caixa*/
                labelOperador.Text = "Operador: ";
                labelNumeroCaixa.Text = "Número do Caixa: ";
                labelDataAbertura.Text = "Data de Abertura: ";


                if (!ValidarUsuario())
                    return;

                // A new sale and the info panels appear only after a valid user is confirmed.
                IniciarVenda(0, true);
                panelInfoCaixa.Visible = true;
                PanelInfoVenda.Visible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        private void pictureBoxAviso_Click(object sender, EventArgs e)
        {
            var frm = new FormSobreSistema();
            frm.Abrir(this);
        }

        private void LabelValidadeCertificado_Click(object sender, EventArgs e)
        {
            ValidarCertificado(true);
        }

        private void LblVersionInfo_Click(object sender, EventArgs e)
        {
            // Pro and Basic editions try to cancel the open sale first. In other editions an open
            // sale simply blocks the check.
            if (LicencaAtivacao.ProdutoPro || LicencaAtivacao.ProdutoBasico)
            {
                CancelarVenda();
            }
            if (VendasCompleta?.ListaProdutoSelecionados?.Count > 0)
                return;

            // Both flags are reset so this manual check can show its messages again and so
            // Atualizando reflects only this run.
            ConexaoSignalR.MensagemVersaoAtualizadaExibida = false;
            ConexaoSignalR.Atualizando = false;
            ConexaoSignalR.VerificarVersao(true);
            // A second check is made with the company's CNPJ/CPF digits only when that value is
            // non-empty.
            if (!string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero()))
                ConexaoSignalR.VerificarVersao(true, ConfiguracaoSistema.EmpresaSelecionada?.pessoa?.CNPJ_CPF?.ApenasNumero());
            // If neither check set Atualizando, the user is told the version is current.
            if (!ConexaoSignalR.Atualizando)
            {
                MessageBoxPDV.Info("Sua versão está atualizada!", "");
            }
        }

        private void LabelIdComputador_Click(object sender, EventArgs e)
        {
            if (LicencaAtivacao.ProdutoPro || LicencaAtivacao.ProdutoBasico)
            {
                CancelarVenda();
            }
            if (VendasCompleta?.ListaProdutoSelecionados?.Count > 0)
                return;
            ConexaoSignalR.MensagemVersaoAtualizadaExibida = false;
            ConexaoSignalR.Atualizando = false;
            // Same flow as the version label, but the check is keyed by this computer's id and
            // runs once.
            ConexaoSignalR.VerificarVersao(true, ConfiguracaoSistema.idComputador);
            if (!ConexaoSignalR.Atualizando)
            {
                MessageBoxPDV.Info("Nada novo por aqui!", "");
            }
        }

        #region Funcoes Util...

        private void ButtonSair_Click(object sender, EventArgs e)
        {
            if (StatusFinalizandoVenda)
                return;
            // Close fires FormPDV_FormClosing, which applies the remaining guards.
            Close();
        }

        #endregion

        private void LabelPedirQuantidadeF8_Click(object sender, EventArgs e)
        {
            ValidarPedirQuantidade();
        }

        private void ButtonRecebimentoCrediario_Click(object sender, EventArgs e)
        {
            AbrirTelaDeRecebimento();
        }

        private void AbrirTelaDeRecebimento()
        {
            try
            {
                // Checking Enabled here means every caller follows the button's enabled state.
                if (!ButtonRecebimentoCrediario.Enabled)
                    return;

                // caixa is refreshed first. A register still open from a previous day aborts the
                // screen, using the check in ValidarCaixa.
                caixa = ValidarCaixa.ValidarCaixaAberto();
                if (ValidarCaixa.ValidarCaixaDiaAnterior(caixa))
                    return;

                new FormRecebimentoCrediario().Abrir(this);
                // The receipt screen can leave a client on the sale, so the client label is
                // refreshed afterwards.
                if (VendasCompleta?.ClienteSelecionado != null)
                {
                    AjustarLabelCliente();
                }

                textBoxProdutoIncluir.Focus();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Looks up the focused row's item by nIten and keeps its index so the list slot can be
        /// replaced in place. The dialog gets the live item, so the copy taken first is what gets
        /// put back when the edit is abandoned or removal fails.
        /// </summary>
        private void EditarItemDaVenda()
        {
            try
            {
                var linhaAlterar = (ProdutoVenda)gridViewProdutosVenda.GetFocusedRow();
                if (linhaAlterar == null)
                    return;

                if (string.IsNullOrEmpty(linhaAlterar.idProduto))
                    return;

                var itemAlterar = VendasCompleta?.ListaProdutoSelecionados?.FirstOrDefault(n => n.nIten.Equals(linhaAlterar.nIten));
                if (itemAlterar == null)
                    return;

                int index = VendasCompleta?.ListaProdutoSelecionados?.IndexOf(itemAlterar) ?? -1;
                if (index < 0)
                    return;

                var itemBackup = itemAlterar.Copiar();
                if (itemBackup == null)
                {
                    return;
                }

                if (itemAlterar == null)
                    return;

                // Items that belong to a kit are not editable one by one.
                if (itemAlterar?.ProdutoKit != null)
                {
                    MessageBoxPDV.Atencao("Não é possível alterar o item de um kit!");
                    return;
                }

                var listaPromocaoItem = new PromocaoItens().GetidProduto(itemAlterar.Produto.IdProduto, true, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);

                // An item already in a promotion is blocked only when the product has more than
                // one promotion; a single promotion is allowed.
                if (itemAlterar?.PromocaoVenda != null)
                {
                    if (listaPromocaoItem?.Count > 1)
                    {
                        MessageBoxPDV.Atencao("Existe mais de uma promoção para este produto, para editá-lo remova a promoção atual!");
                        return;
                    }
                }

                if (!ValidaEntrega())
                {
                    return;
                }

                var aitem = new AlterarItemNaVenda(itemAlterar, VendasCompleta.GerandoCondicional, VendasCompleta.GerandoOrcamento, VendasCompleta);
                aitem.ShowDialog();

                // Outcomes are checked in priority order: removal, then promotion removal, then a
                // plain change. Anything else restores the copy.
                if (aitem.RemoverProduto)
                {
                    if (!RemoverProdutoDaVenda(linhaAlterar, true))
                    {
                        // Removal refused or failed, so the slot goes back to the state before the
                        // dialog opened.
                        VendasCompleta.ListaProdutoSelecionados[index] = itemBackup;
                    }
                }
                else if (aitem.RemoverPromocao)
                {
                    RemoverPromocaoProduto(linhaAlterar);
                    _produtoAlterado = true;
                }
                else if (aitem.Alterado)
                {
                    bool _alteradaQuantidade = aitem.QuantidadeAlterada;
                    // The dialog's resulting item replaces the slot, and the screen totals are
                    // reloaded. _produtoAlterado records that the sale changed.
                    VendasCompleta.ListaProdutoSelecionados[index] = aitem.ItemAlterar;
                    RecarregarInformacoesProdutoTela();
                    _produtoAlterado = true;
                }
                else
                {
                    VendasCompleta.ListaProdutoSelecionados[index] = itemBackup;
                }

                aitem.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void RemoverPromocaoProduto(ProdutoVenda p)
        {
            try
            {
                // An existing but empty list ends the method before any lookup.
                if (VendasCompleta?.ListaProdutoSelecionados != null)
                {
                    if (VendasCompleta?.ListaProdutoSelecionados?.Count <= 0)
                        return;
                }

                var itemPromocao = VendasCompleta.ListaProdutoSelecionados
                    .FirstOrDefault(n => n.nIten.Equals(p.nIten));

                // The item is found again by nIten in the sale list, so ControleVenda works on the
                // sale's own entry rather than the grid row.
                ControleVenda.RemoverPromocao(VendasCompleta, itemPromocao);

                RecarregarInformacoesProdutoTela();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonInserirProduto_click(object sender, EventArgs e)
        {
            InserirProdutoListaProdutosSelecionado();
        }

        private void buttonBuscarPreVenda_Click(object sender, EventArgs e)
        {
            BuscarPreVenda();
        }

        #region Orçamento

        private void BuscarOrcamento()
        {
            try
            {
                var forb = new FormOrcamento();
                forb.ShowDialog();
                // The quote is applied only when the dialog returned one; closing the dialog
                // without a choice changes nothing.
                if (forb.VendasOrcamento != null)
                {
                    AplicarOrcamento(forb.VendasOrcamento);
                }

                forb.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        private void BuscarPreVenda()
        {
            try
            {
                // Only an explicit false disables this; a null general configuration still lets
                // the pre-sale search open.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComPreVenda == false)
                    return;

                var forb = new FormPreVenda(true, VendasCompleta);
                forb.ShowDialog();
                if (forb?.VendasPreVenda != null)
                {
                    // The pre-sale is read again by id so the EmUso flag reflects the database
                    // now, not the copy held by the dialog.
                    var preVenda = new VendasPreVenda().Get(forb.VendasPreVenda.idPreVenda);
                    if (preVenda?.EmUso != true)
                    {
                        // A pre-sale marked in use on another station is refused; otherwise it is
                        // loaded into the current sale.
                        CarregarPreVenda(preVenda, true);
                    }
                    else
                    {
                        MessageBoxPDV.Atencao("Pré-Venda em uso!");
                    }
                }

                forb.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
