/*
 * Lists the NF-e records of the selected company in a DevExpress grid and runs the actions on
 * them: filtering, creating or cloning, sending to SEFAZ, cancelling, correction letters, returns,
 * XML export, DANFE printing and e-mail. FiltrarNFes is the hub: it builds Dapper parameters from
 * the date, number, series, recipient and legend-status filters, binds the result list to the grid
 * and restyles the buttons, and most actions call it again afterwards so the grid shows what they
 * saved. Selection changes drive EstilizarBotoes, which picks button styles and swaps BtnEnviar's
 * click handler between sending and e-mailing, and CalcularTotais, which sums ValorLiquido. Number
 * and series edits live only in the grid's row objects until Enviar or a double-click copies them
 * onto the record reloaded from the database. The stored EmUso flag, set on double-click and
 * cleared from the context menu, keeps a second machine from opening a note that is being edited.
 */
using Dapper;
using DFe.Classes.Flags;
using DFe.Utils;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NFe.Classes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Servicos.Evento;
using NFe.Servicos.Retorno;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Telas.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormConsultaNFeAvulsa : Form
    {
        private string _statusConsultar;

        private Model.ModelNoBD.PessoaSelecionada destinatarioSelecionado;

        public FormConsultaNFeAvulsa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup order: totals visibility from configuration, then the MEI and certificate checks,
        /// then the form access check, then button styles, default date range, legend highlight and
        /// context menu, and last the first query. A failed access check returns before any of the
        /// later setup, so the grid is never filled.
        /// </summary>
        private void FormConsultaNFeDevolucao_Load(object sender, EventArgs e)
        {
            try
            {

                // A missing general configuration counts as false, so the total group boxes start
                // hidden behind the "Mostrar totais" label.
                bool exibir = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ExibirTotalListaVenda ?? false;
                ExibirTotais(exibir);

                // A MEI company and a missing certificate serial each show a warning and request
                // Close.
                if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    MessageBoxPDV.Atencao("Empresa Cadastrada como MEI", "Empresa MEI");
                    Close();
                }

                // The test covers a null anywhere in the configuration chain as well as an empty
                // serial.
                if (ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial is null || string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                {
                    MessageBoxPDV.Atencao("Certificado digital não informado!\n\n\nVerifique!", "Certificado digital");
                    Close();
                }

                if (!ValidarAcesso.ValidarForm(this))
                {
                    return;
                }

                ControleNFeAvulca.LimparArquivoBackup();

                // The six selection-dependent buttons start with the BtnDesativado style;
                // buttonNovo is not touched here. EstilizarBotoes restyles them once rows are
                // selected.
                Estilo.Estilo.BtnFechar(BtnSair);
                Estilo.Estilo.BtnDesativado(BtnEnviar);
                Estilo.Estilo.BtnDesativado(buttonGerarXML);
                Estilo.Estilo.BtnDesativado(BtnCancelar);
                Estilo.Estilo.BtnDesativado(buttonCartaCorrecao);
                Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
                Estilo.Estilo.BtnDesativado(buttonRetorno);

                panelTotalizador.Visible = true;

                // Default range is the last month up to today. Example: on the 15th of a month the
                // start is the 15th of the previous month and the end is today. Setting
                // DateEditFim's value below fires DateEditFim_EditValueChanged, which caps
                // DateEditInicio at the same day.
                DateEditInicio.EditValue = DateTime.Now.Date.AddMonths(-1);
                // The end date cannot go past today.
                DateEditFim.Properties.MaxValue = DateTime.Now.Date;

                DateEditFim.EditValue = DateTime.Now.Date;

                // Todas is highlighted because _statusConsultar starts null, which means no status
                // filter.
                AcertarBordaLabel(labelLegendaTodas);

                // Right-click menu with a single item at index 0; OpcoesDoGrid shows or hides it
                // on each Popup, and clicking it runs DesmarcarEmUso.
                ContextMenu RightClickMenu = new ContextMenu();
                RightClickMenu.MenuItems.Add("Desmarcar EM USO", new EventHandler(DesmarcarEmUso));
                RightClickMenu.Popup += new EventHandler(OpcoesDoGrid);

                gridControlNFe.ContextMenu = RightClickMenu;


                // First query, run with the default range and no other filters.
                FiltrarNFes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Runs just before the context menu opens. It reloads the focused row's record from the
        /// database instead of trusting the grid copy, so the item appears only when the stored
        /// EmUso flag is true right now. With no focused row the item keeps whatever visibility it
        /// had last time.
        /// </summary>
        private void OpcoesDoGrid(object sender, EventArgs e)
        {
            try
            {

                ContextMenu context = (ContextMenu)sender;
                NFeLivreViewModel notaAvulsa = (NFeLivreViewModel)gridViewNFe.GetFocusedRow();

                if (notaAvulsa == null)
                {
                    return;
                }

                // A record that cannot be loaded is treated as not in use.
                bool emUso = new NFeAvulsaNFeProc().GetId(notaAvulsa.idNFeAvulsaNFeProc)?.EmUso ?? false;
                if (emUso)
                {
                    context.MenuItems[0].Visible = true;
                }
                else
                {
                    context.MenuItems[0].Visible = false;
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears the in-use lock of the focused note. The warning and the Yes/No confirmation come
        /// first, then the CRIACAO-NFE-DESMARCAR-EM-USO permission check; only when both pass is
        /// the note reloaded, EmUso cleared, the record saved and the list refreshed.
        /// </summary>
        private void DesmarcarEmUso(object sender, EventArgs e)
        {
            try
            {
                MessageBoxPDV.Info("Antes de desmarcar o EM USO desta NF-e valide se a mesma não está sendo editada em outro computador!");
                DialogResult result = MessageBoxPDV.Pergunta("Deseja desmarcar o EM USO?");
                if (result == DialogResult.Yes)
                {
                    NFeLivreViewModel notaAvulsa = (NFeLivreViewModel)gridViewNFe.GetFocusedRow();

                    if (notaAvulsa == null)
                    {
                        return;
                    }

                    if (!ValidarAcesso.ValidarFuncao("CRIACAO-NFE-DESMARCAR-EM-USO", "Criação NF-e - Desmarcar em uso"))
                    {
                        return;
                    }

                    // Reloaded from the database so the save writes the stored record, with EmUso
                    // as the only value this method changes.
                    NFeAvulsaNFeProc nota = new NFeAvulsaNFeProc().GetId(notaAvulsa.idNFeAvulsaNFeProc);
                    nota.EmUso = false;
                    nota.Salvar();
                    FiltrarNFes();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the database. Each filter adds a parameter only when it is set:
        /// non-empty dates, a number or series above 0, a chosen recipient and at most one status
        /// flag, while the company id is always sent. With results the list is bound and formatted;
        /// with none the grid is hidden and the empty-result label shown, which through
        /// gridControlNFe_VisibleChanged also hides the totals panel. EstilizarBotoes runs at the
        /// end in both cases. Errors are logged and the wait screen is closed.
        /// </summary>
        private void FiltrarNFes()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Buscando notas...");

                DynamicParameters p = new DynamicParameters();

                p.Add("IdEmpresa", ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);

                // The editor text is checked rather than the value, so clearing a date editor
                // drops that bound from the query.
                if (!string.IsNullOrEmpty(DateEditInicio.Text))
                {
                    p.Add("@DataInicio", DateEditInicio.DateTime);
                }
                if (!string.IsNullOrEmpty(DateEditFim.Text))
                {
                    p.Add("@DataFim", DateEditFim.DateTime);
                }
                // NumericUpDown cannot be left empty and its Minimum keeps the default of 0, so 0
                // in the number or series box means any value.
                if (TextBoxNumeroNota.Value > 0)
                {
                    p.Add("@nNF", TextBoxNumeroNota.Value);
                }
                if (TextBoxSerieNota.Value > 0)
                {
                    p.Add("@serie", TextBoxSerieNota.Value);
                }
                if (destinatarioSelecionado != null)
                {
                    p.Add("@idPessoa", destinatarioSelecionado.pessoa.IdPessoa);
                }
                // At most one status parameter is sent. Example: clicking Rejeitada(s) stores
                // "Rejeitada", which adds @Rejeitada = true; Todas stores an empty string and
                // nothing is added. An unrecognized value falls to default and also adds nothing.
                if (!string.IsNullOrEmpty(_statusConsultar))
                {
                    switch (_statusConsultar)
                    {
                        case "Autorizada":
                            p.Add("@Autorizada", true);
                            break;
                        case "Devolvida":
                            p.Add("@Devolvida", true);
                            break;
                        case "Pendentes":
                            p.Add("@Pendente", true);
                            break;
                        case "Rejeitada":
                            p.Add("@Rejeitada", true);
                            break;
                        case "Cancelada":
                            p.Add("@Cancelada", true);
                            break;
                        case "EmUso":
                            p.Add("@EmUso", true);
                            break;
                        default:
                            break;
                    }
                }

                // This list becomes the grid's DataSource, and CalcularTotais later casts
                // DataSource back to List<NFeLivreViewModel>, so the binding must stay a list of
                // that type.
                List<NFeLivreViewModel> db = new NFeLivreViewModel().GetParam(p);

                if (db?.Count > 0)
                {
                    gridControlNFe.DataSource = db;
                    gridControlNFe.Visible = true;
                    labelNadaEncontrado.Visible = false;
                    // FormatarGrid runs after binding because it addresses the columns created
                    // from the bound type by name.
                    FormatarGrid();
                    labelQuantidadeListada.Text = $"{db.Count}";
                }
                else
                {
                    gridControlNFe.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelQuantidadeListada.Text = "0";
                    // In this branch the grid keeps its previous DataSource; only the visibility
                    // and the count label change.
                    Estilo.Estilo.BtnDesativado(BtnEnviar);
                }

                TelaEspera.TelaEspera.Fechar();

                // Restyles the buttons for whatever selection survived the new binding.
                EstilizarBotoes();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Totals first, then columns. The guard stops before any named column is addressed when
        /// the view has one column or none. Only NNF and Serie are made editable here; whether an
        /// editor actually opens is limited further by gridViewNFe_ShowingEditor.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                CalcularTotais();

                gridViewNFe.OcultarColunas();

                gridViewNFe.FontePadrao(tamanho: 11);
                if (gridViewNFe.Columns.Count <= 1)
                {
                    return;
                }
                // Column positions are assigned from 1 upward for the six columns shown.
                gridViewNFe.Columns["NNF"].VisibleIndex = 1;
                gridViewNFe.Columns["Serie"].VisibleIndex = 2;
                gridViewNFe.Columns["dhEmi"].VisibleIndex = 3;
                gridViewNFe.Columns["DescricaoMotivo"].VisibleIndex = 4;
                gridViewNFe.Columns["Descricao"].VisibleIndex = 5;
                gridViewNFe.Columns["ChaveNFe"].VisibleIndex = 6;

                gridViewNFe.Columns["NNF"].Caption = "Número";
                gridViewNFe.Columns["Serie"].Caption = "Série";
                gridViewNFe.Columns["dhEmi"].Caption = "Emissão";
                gridViewNFe.Columns["DescricaoMotivo"].Caption = "Motivo";
                gridViewNFe.Columns["Descricao"].Caption = "Nat Op";
                gridViewNFe.Columns["ChaveNFe"].Caption = "Chave";

                gridViewNFe.Columns["NNF"].Width = 30;
                gridViewNFe.Columns["Serie"].Width = 30;
                gridViewNFe.Columns["dhEmi"].Width = 80;
                gridViewNFe.Columns["DescricaoMotivo"].Width = 100;
                gridViewNFe.Columns["Descricao"].Width = 50;
                gridViewNFe.Columns["ChaveNFe"].Width = 80;

                // Edits in these two columns are checked by gridViewNFe_ValidatingEditor and kept
                // only in the row objects until Enviar or a double-click copies them onto the
                // stored note.
                gridViewNFe.Columns["NNF"].OptionsColumn.AllowEdit = true;
                gridViewNFe.Columns["Serie"].OptionsColumn.AllowEdit = true;


                gridViewNFe.Columns["dhEmi"].OptionsColumn.AllowEdit = false;
                gridViewNFe.Columns["DescricaoMotivo"].OptionsColumn.AllowEdit = false;
                gridViewNFe.Columns["Descricao"].OptionsColumn.AllowEdit = false;
                gridViewNFe.Columns["ChaveNFe"].OptionsColumn.AllowEdit = false;

                // Emission is shown as day/month/year followed by 24-hour time with seconds.
                gridViewNFe.Columns["dhEmi"].DisplayFormat.FormatType = FormatType.DateTime;
                gridViewNFe.Columns["dhEmi"].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";



            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Opens a new note or clones the selection. Certificate serial and company state
        /// registration are checked first. With rows selected, each selected note is reloaded from
        /// the database and passed to FormNFeAvulsa as a clone source; otherwise an empty form
        /// opens. Either way the list is refreshed after the modal dialog closes.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
            {
                MessageBoxPDV.Atencao("Certificado digital não informado.", "Certificado");
                return;
            }
            if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual))
            {
                MessageBoxPDV.Atencao("Informe a Inscricao Estadual no cadastro de Empresa", "IE");
                return;
            }
            if (gridViewNFe.SelectedRowsCount > 0)
            {
                List<NFeAvulsaNFeProc> notasClonar = new List<NFeAvulsaNFeProc>();
                NFeAvulsaNFeProc notaBase = new NFeAvulsaNFeProc();
                bool exibirCfops = false;
                foreach (int i in gridViewNFe.GetSelectedRows())
                {
                    NFeLivreViewModel notaGrid = (NFeLivreViewModel)gridViewNFe.GetRow(i);
                    NFeAvulsaNFeProc nota = notaBase.GetId(notaGrid.idNFeAvulsaNFeProc);
                    notasClonar.Add(nota);
                }
                // exibirCfops becomes true when every source moves stock, or when there are
                // several sources and at least one does. Examples: one note with MovimentaEstoque
                // false gives false; two notes, one true and one false, give true; one note with
                // true gives true.
                if (notasClonar.All(x => x.MovimentaEstoque == true))
                {
                    exibirCfops = true;
                }
                else
                {
                    if (notasClonar.Count > 1)
                    {
                        if (notasClonar.Where(a => a.MovimentaEstoque == true)?.Any() == true)
                        {
                            exibirCfops = true;
                        }
                    }
                }
                FormNFeAvulsa formNFe = new FormNFeAvulsa(notasClonar, exibirCfops);
                formNFe.ShowDialog();
                formNFe.Dispose();
            }
            else
            {
                FormNFeAvulsa formNFe = new FormNFeAvulsa();
                formNFe.ShowDialog();
                formNFe.Dispose();
            }
            // ShowDialog blocks, so this query sees whatever the dialog saved.
            FiltrarNFes();
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// E-mails the selected notes; EstilizarBotoes wires it to BtnEnviar only when every
        /// selected row has a protocol. Recipients come from each note's dest CPF or CNPJ matched
        /// to registered people, and notes whose document no longer matches anyone are left out.
        /// The user then picks client, configured addresses or both. For each matched person, that
        /// person's notes are written as XML plus a DANFE PDF into a new folder and sent in one
        /// message; people whose send failed are listed at the end.
        /// </summary>
        private void EnviarEmail(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Gerando emails");
                List<NFeLivreViewModel> nfes = new List<NFeLivreViewModel>();
                gridViewNFe.GetSelectedRows().ForEach(x =>
                {
                    nfes.Add((NFeLivreViewModel)gridViewNFe.GetRow(x));
                });
                string emailOrigem = ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_email;
                var clientes = new List<dynamic>();

                nfes.ForEach(x =>
                {
                    // The XML is parsed only to read the recipient block; CPF takes precedence
                    // over CNPJ when both are present.
                    var clientePicpay = ExtNfeProc
                                              .CarregarDeXmlString(new nfeProc(), x.XML_NFeProc)
                                              .NFe?.infNFe?.dest;

                    clientes.Add(new { CPFCNPJ = clientePicpay.CPF ?? clientePicpay.CNPJ, XML = x.XML_NFeProc, Email = string.Empty });
                });
                // One lookup per note, so the list keeps a null for each document not found; those
                // nulls set clientesIgnorados.
                var pessoasEncontradas = clientes.Select<dynamic, Pessoa>(x => new Pessoa().GetCnpj(x.CPFCNPJ)).ToList();
                // Distinct people by CNPJ_CPF, so a customer with three notes gets one message.
                // Example: notes for documents A, A and B give two people.
                var pessoas = pessoasEncontradas.Where(x => x != null).GroupBy(x => x.CNPJ_CPF).Select(g => g.First()).ToList();

                var pessoasSEmail = pessoas.Where(x => string.IsNullOrEmpty(x.Email)).ToList();
                // Configured batch addresses are a comma-separated list; a null setting gives a
                // null array and configuracaoEmails false.
                var emailsDestino = ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_EmailEnvioLote?.Split(',');

                bool clientesIgnorados = pessoasEncontradas.Any(x => x == null);
                bool clientesSemEmail = pessoasSEmail.Any();
                bool configuracaoEmails = emailsDestino?.Any() == true;

                // A missing sender address stops the method before any choice is offered or any
                // file written.
                if (string.IsNullOrEmpty(emailOrigem))
                {
                    LogPdv.Instance.Warn("Email não configurado");
                    MessageBoxPDV.Erro("Configuração de Email inválida!", "Envio Email");
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                // Unmatched people only produce a warning; the matched ones still go ahead.
                if (clientesIgnorados)
                {
                    LogPdv.Instance.Warn("Nem todos os destinatários de notas foram localizados no banco com base no documento.");
                    MessageBoxPDV.Atencao("Alguns destinatários foram ignorados por terem seus documentos alterados no cadastro.");
                }

                var opcoes = new string[] { "Enviar para Cliente", "Enviar para Destino Configurado", "Enviar para Ambos" };
                string opcaoEscolhida = string.Empty;

                // The second argument is the cancel caption; an empty or null answer ends the
                // method with nothing written.
                opcaoEscolhida = MessageBoxPDV.Escolha("Quais serão os destino dos email(s)?", "Cancelar", opcoes);

                if (string.IsNullOrEmpty(opcaoEscolhida) || opcaoEscolhida == null)
                {
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                List<string> emailDestinatario = new List<string>();

                /// Cliente
                if (opcaoEscolhida.Equals("Enviar para Cliente") || opcaoEscolhida.Equals("Enviar para Ambos"))
                {
                    // Offering registration does not stop the flow; a person still without an
                    // e-mail simply gets no client address added below.
                    if (clientesSemEmail)
                    {
                        string texto = "";
                        if (pessoasSEmail.Count == 1)
                        {
                            texto = $"Existe um cliente sem email cadastrado.  Deseja cadastrar?";
                        }
                        else
                        {
                            texto = $"Existem {pessoasSEmail.Count} clientes sem email cadastrado.  Deseja cadastrar?";
                        }

                        var result = MessageBoxPDV.Pergunta(texto);
                        if (result == DialogResult.Yes)
                        {
                            using (FormManutencaoCliente form = new FormManutencaoCliente(pessoasSEmail))
                            {
                                form.Abrir(this);
                            }
                        }
                    }
                }

                /// Configura
                if (opcaoEscolhida.Equals("Enviar para Ambos") || opcaoEscolhida.Equals("Enviar para Destino Configurado"))
                {
                    // Choosing configured or both with no configured addresses aborts; choosing
                    // client only never reads them.
                    if (!configuracaoEmails)
                    {
                        LogPdv.Instance.Warn("Não existem emails de destino configurados.");
                        MessageBoxPDV.Erro("Não existem emails de destino configurados.", "Envio Email");
                        TelaEspera.TelaEspera.Fechar();
                        return;
                    }
                    else
                    {
                        emailDestinatario.AddRange(emailsDestino);
                    }
                }



                // The folder sits next to the configuration file under XML\Email and is named from
                // the current time to the second, with culture-dependent day and month names, so
                // each run gets its own folder unless two start in the same second.
                var di = new DirectoryInfo(new FileInfo(DiretoriosConfiguracao.ArquivoConfiguracao).DirectoryName + @"\XML\Email\" + DateTime.Now.ToString("dddd dd MMMM yyyy HH mm ss"));

                if (!di.Exists)
                {
                    di.Create();
                }

                var pessoas2 = new List<Pessoa>();
                foreach (Pessoa pessoa in pessoas)
                {
                    // Documents are compared as digits only: the stored CNPJ_CPF is reduced with
                    // ExString.ApenasNumero before it is matched against the value read from the
                    // XML.
                    var xmls = clientes.Where(x => x.CPFCNPJ.Equals(ExString.ApenasNumero(pessoa.CNPJ_CPF))).Select<dynamic, string>(x => x.XML);

                    var paths = new List<string>();
                    foreach (string xml in xmls)
                    {
                        var nfe = ExtNfeProc
                                        .CarregarDeXmlString(new nfeProc(), xml);

                        // File names come from infNFe.Id, and both the XML and the PDF path go
                        // into the same attachment list.
                        string chave = nfe.NFe.infNFe.Id;
                        string path = $"{di.FullName}\\{chave}.XML";
                        string pathPdf = $"{di.FullName}\\{chave}.PDF";

                        ExtNfeProc.SalvarArquivoXml(nfe, path);
                        NFeUtil.NFeUtil.ImprimirDanfenfCe(nfe, pathPdf.Replace(".XML", ".PDF"));

                        paths.Add(path);
                        paths.Add(pathPdf);
                    }

                    // A fresh copy of the configured list per person keeps one person's address
                    // from carrying over to the next. The client address is lower-cased and
                    // duplicates are removed before sending.
                    var destinatariosPessoa = new List<string>(emailDestinatario);
                    if ((opcaoEscolhida.Equals("Enviar para Cliente") || opcaoEscolhida.Equals("Enviar para Ambos")) && !string.IsNullOrEmpty(pessoa.Email))
                    {
                        destinatariosPessoa.Add(pessoa.Email.ToLower());
                    }
                    var result = new EnviarEmail().EnviarEmailParaDestinatario(destinatariosPessoa.Distinct().ToList(), paths);
                    // Failures are collected rather than thrown, so the loop continues with the
                    // remaining people.
                    if (!result.Enviado)
                    {
                        pessoas2.Add(pessoa);
                    }
                }

                TelaEspera.TelaEspera.Fechar();

                if (pessoas2.Any())
                {
                    MessageBoxPDV.Atencao("Os emails a seguir não foram enviados com sucesso.");
                    MessageBoxPDV.Selecionar(new SelecaoPDV()
                    {
                        Campos = new string[] { "Nome", "Documento" },
                        Titulo = "Emails não enviados"
                    }, pessoas2.Select(x =>
                         new
                         {
                             Nome = x.RazaoSocial,
                             Documento = x.CNPJ_CPF,
                         }).ToList());
                }
                else
                {
                    MessageBoxPDV.Sucesso("Todos os emails foram enviados com sucesso.");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Sends the selected pending notes. Nothing is sent without a selection or a certificate
        /// serial, but the finally block still re-queries, re-enables the grid and closes the wait
        /// screen on every path, including after an exception from Enviar, which stops the notes
        /// not yet sent.
        /// </summary>
        private void BtnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewNFe.GetSelectedRows().Length > 0)
                {
                    if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                    {
                        MessageBoxPDV.Atencao("Certificado digital não informado!\n\n\nVerifique!", "Certificado digital");
                        return;
                    }
                    gridControlNFe.Enabled = false;
                    Enviar();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar enviar a(s) nota(s)!");
            }
            finally
            {
                FiltrarNFes();
                gridControlNFe.Enabled = true;
                gridViewNFe.RefreshData();

                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Sends each selected note in selection order. Each is reloaded from the database with its
        /// items, and a number or series edited in the grid overwrites the stored value before
        /// EnviarNfe receives it. Example: stored series 1 and grid series 2 after an approved
        /// edit, so the note is sent with series 2. The wait message shows progress such as
        /// "Enviando... 2/5", with i counting from 1. Exceptions propagate to BtnEnviar_Click.
        /// </summary>
        private void Enviar()
        {
            int i = 1;
            TelaEspera.TelaEspera.Exibir();
            TelaEspera.TelaEspera.DefinirMensagem("Enviando...");
            NFeAvulsaNFeProc notaBase = new NFeAvulsaNFeProc();
            foreach (int linha in gridViewNFe.GetSelectedRows())
            {
                NFeLivreViewModel notaGrid = (NFeLivreViewModel)gridViewNFe.GetRow(linha);

                var notaProc = notaBase.GetId(notaGrid.idNFeAvulsaNFeProc);

                if (!notaProc.NNF.Equals(notaGrid.NNF))
                {
                    notaProc.NNF = notaGrid.NNF;
                }

                if (!notaProc.Serie.Equals(notaGrid.Serie))
                {
                    notaProc.Serie = notaGrid.Serie;
                }

                // The item list is assigned from its own query before the note is handed to
                // EnviarNfe.
                notaProc.ListaNFeAvulsaNFeItens = new NFeAvulsaNFeProcItens().GetIdNFeAvulsaNfeProc(notaProc.idNFeAvulsaNFeProc);

                TelaEspera.TelaEspera.DefinirMensagem($"Enviando... " + $"{i}/{gridViewNFe.GetSelectedRows().Length}", null);

                new NFeUtil.NFeAvulsa().EnviarNfe(notaProc);

                ++i;
            }
        }

        /// <summary>
        /// Double-click handler. For a note without a protocol it checks the SEFAZ service, then
        /// whether SEFAZ already holds the note, then refuses if another machine holds EmUso;
        /// otherwise it marks the note in use, copies the grid's number and series and opens the
        /// editor modally, refreshing afterwards. A note with a protocol is printed instead. The
        /// grid is disabled throughout, and the early returns rely on ValidarStatusSefaz and
        /// ValidarNotaExisteSefaz re-enabling it.
        /// </summary>
        private void gridViewNFe_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (e.Clicks == 2)
                {
                    gridControlNFe.Enabled = false;
                    NFeLivreViewModel notaAvulsa = (NFeLivreViewModel)gridViewNFe.GetFocusedRow();
                    if (notaAvulsa != null)
                    {
                        if (string.IsNullOrEmpty(notaAvulsa.ProtocoloNFe))
                        {
                            if (!ValidarStatusSefaz())
                            {
                                return;
                            }
                            if (ValidarNotaExisteSefaz(notaAvulsa.idNFeAvulsaNFeProc))
                            {
                                return;
                            }

                            var nota = new NFeAvulsaNFeProc().GetId(notaAvulsa.idNFeAvulsaNFeProc);

                            // The lock only blocks other machines: the same machine name may
                            // reopen a note it already marked. The user name falls back to "NAO
                            // INFORMADO" when no user or login is found.
                            if (nota?.EmUso is true && nota.NomeComputadorEmUso != Environment.MachineName)
                            {
                                string usuario = new PessoaUsuario().GetId(nota?.IdUsuarioEmUso, false)?.Login ?? "NAO INFORMADO";
                                MessageBoxPDV.Atencao("Esta nota já está em uso por " + usuario + " em " + nota.NomeComputadorEmUso);
                                gridControlNFe.Enabled = true;
                                return;
                            }

                            // Marked before the dialog opens so other machines see the note as in
                            // use for the whole edit.
                            nota?.MarcarUso(true);
                            nota.NNF = notaAvulsa.NNF;
                            nota.Serie = notaAvulsa.Serie;
                            using (FormNFeAvulsa form = new FormNFeAvulsa(nota))
                            {
                                form.ShowDialog();
                            }


                            FiltrarNFes();
                        }
                        else
                        {
                            Imprimir(notaAvulsa);
                        }
                    }

                    gridControlNFe.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro(ex.Message);
                LogPdv.Instance.Error(ex);
                gridControlNFe.Enabled = true;
            }
        }

        /// <summary>
        /// Asks SEFAZ about the note stored under this id. A non-null nfeProc means it already
        /// exists there: the list is refreshed, the user told, the grid re-enabled and true
        /// returned so the caller stops. Any exception counts as not found and returns false,
        /// letting the edit continue.
        /// </summary>
        private bool ValidarNotaExisteSefaz(string idNFeAvulsaNFeProc)
        {
            try
            {
                NFeAvulsaNFeProc notaAvulsaDB = new NFeAvulsaNFeProc().GetId(idNFeAvulsaNFeProc);
                TelaEspera.TelaEspera.Exibir("Validando status da NF-e...", "Aguarde...");
                nfeProc nfeProc = NFeUtil.NFeAvulsa.VerificarSeNotaExisteSefaz(notaAvulsaDB);
                TelaEspera.TelaEspera.Fechar();

                if (nfeProc != null)
                {
                    FiltrarNFes();
                    MessageBoxPDV.Info("Esta NF-e já está autorizada na base de dados da sefaz!");
                    gridControlNFe.Enabled = true;
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false both when the service reports down and when the check throws. The grid is
        /// re-enabled on both paths.
        /// </summary>
        private bool ValidarStatusSefaz()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Validando status sefaz...", "Aguarde...");
                bool status = NFeUtil.NFeAvulsa.ValidarStatusServico();
                if (!status)
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("O serviço de autorização da SEFAZ está indisponível!");
                    gridControlNFe.Enabled = true;
                    return false;
                }
                TelaEspera.TelaEspera.Fechar();
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                gridControlNFe.Enabled = true;
                return false;
            }
        }

        /// <summary>
        /// Also reached through F3 in the KeyDown handler.
        /// </summary>
        private void ButtonFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarNFes();
        }

        /// <summary>
        /// Each legend handler follows the same three steps: store the status text, move the
        /// highlight border, re-query.
        /// </summary>
        private void labelLegendaAutorizadas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Autorizada";
            AcertarBordaLabel(labelLegendaAutorizadas);
            FiltrarNFes();
        }

        private void labelLegendaDevolvidas_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Devolvida";
            AcertarBordaLabel(labelLegendaDevolvidas);
            FiltrarNFes();
        }

        private void labelLegendaPendentes_Click(object sender, EventArgs e)
        {
            // Plural text here; FiltrarNFes matches this exact string.
            _statusConsultar = "Pendentes";
            AcertarBordaLabel(labelLegendaPendentes);
            FiltrarNFes();
        }

        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            _statusConsultar = string.Empty;
            AcertarBordaLabel(labelLegendaTodas);
            FiltrarNFes();
        }

        private void labelLegendaRejeicao_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Rejeitada";
            AcertarBordaLabel(labelLegendaRejeicao);
            FiltrarNFes();
        }

        /// <summary>
        /// Clears the borders of all seven legend labels and draws one around the given label, so
        /// only the active filter is outlined.
        /// </summary>
        private void AcertarBordaLabel(Label label)
        {
            labelLegendaAutorizadas.BorderStyle = BorderStyle.None;
            labelLegendaRejeicao.BorderStyle = BorderStyle.None;
            labelLegendaTodas.BorderStyle = BorderStyle.None;
            labelLegendaPendentes.BorderStyle = BorderStyle.None;
            labelLegendaCancelada.BorderStyle = BorderStyle.None;
            labelLegendaDevolvidas.BorderStyle = BorderStyle.None;
            labelLegendaEmUso.BorderStyle = BorderStyle.None;
            label.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Keeps the start date from passing the end date. Example: choosing the 10th as the end
        /// sets DateEditInicio's MaxValue to the 10th.
        /// </summary>
        private void DateEditFim_EditValueChanged(object sender, EventArgs e)
        {
            DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
        }

        /// <summary>
        /// Colours each row by status in this priority: in use gray and bold, no protocol and no
        /// motive gray, no protocol with a motive orange, cancelled red, anything else green. These
        /// mirror the legend colours. The cancelled test is only reached once a note has a
        /// protocol.
        /// </summary>
        private void gridViewDevolucao_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                var nota = (NFeLivreViewModel)gridViewNFe.GetRow(e.RowHandle);
                if (nota?.EmUso == true)
                {
                    e.Appearance.ForeColor = Color.Gray;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
                else if (string.IsNullOrEmpty(nota.ProtocoloNFe))
                {
                    if (string.IsNullOrEmpty(nota.DescricaoMotivo))
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Orange;
                    }
                }
                else if (nota.Cancelado == true)
                {
                    e.Appearance.ForeColor = Color.FromArgb(192, 57, 43);
                }
                else
                {
                    e.Appearance.ForeColor = Color.Green;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Both depend on the current selection: button styles and the selected totals.
        /// </summary>
        private void gridViewNFe_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            EstilizarBotoes();
            CalcularTotais();
        }

        /// <summary>
        /// Chooses button styles from the selected rows. Any row in use styles everything through
        /// DesativarBotoes. Otherwise BtnEnviar becomes "Enviar Email" when all rows have a
        /// protocol, "Enviar" with the send handler when none do, and is styled inactive for a mix.
        /// A single row then gets its own pass for Cancelar, carta de correção and Retorno, which
        /// runs after and overrides the earlier BtnCancelar style. With no selection buttonNovo
        /// reads "Nova NF-e".
        /// </summary>
        private void EstilizarBotoes()
        {
            try
            {
                if (gridViewNFe.GetSelectedRows().Length > 0)
                {
                    buttonNovo.Text = "Clonar NF-e(s)";
                    var notas = new List<NFeLivreViewModel>();
                    foreach (int i in gridViewNFe.GetSelectedRows())
                    {
                        NFeLivreViewModel notaGrid = (NFeLivreViewModel)gridViewNFe.GetRow(i);

                        notas.Add(notaGrid);
                    }
                    if (notas != null)
                    {
                        if (notas.Any(n => n.EmUso == true))
                        {
                            DesativarBotoes();
                        }
                        else
                        if (notas.Count > 0)
                        {
                            // Both handlers are removed before one is added back so repeated
                            // selection changes never stack subscriptions; a stacked
                            // BtnEnviar_Click would send the same notes more than once per click.
                            BtnEnviar.Click -= BtnEnviar_Click;
                            BtnEnviar.Click -= EnviarEmail;
                            if (notas.All(n => !string.IsNullOrEmpty(n.ProtocoloNFe)))
                            {
                                BtnEnviar.Text = "Enviar Email";
                                BtnEnviar.Click -= BtnEnviar_Click;
                                BtnEnviar.Click += EnviarEmail;
                                Estilo.Estilo.BtnSalvar(BtnEnviar);
                                Estilo.Estilo.BtnSelecionar(buttonGerarXML);
                                Estilo.Estilo.BtnSelecionar(buttonImprimirDANFE);
                                Estilo.Estilo.BtnFechar(BtnCancelar);
                            }
                            else if (notas.All(n => string.IsNullOrEmpty(n.ProtocoloNFe)))
                            {
                                BtnEnviar.Text = "Enviar";
                                BtnEnviar.Click += BtnEnviar_Click;
                                BtnEnviar.Click -= EnviarEmail;
                                Estilo.Estilo.BtnSalvar(BtnEnviar);
                                Estilo.Estilo.BtnDesativado(buttonGerarXML);
                                Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
                                Estilo.Estilo.BtnDesativado(BtnCancelar);
                            }
                            else
                            {
                                Estilo.Estilo.BtnDesativado(BtnEnviar);
                                BtnEnviar.Text = "Enviar";
                                BtnEnviar.Click += BtnEnviar_Click;
                                BtnEnviar.Click -= EnviarEmail;
                                Estilo.Estilo.BtnDesativado(buttonGerarXML);
                                Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
                                Estilo.Estilo.BtnDesativado(BtnCancelar);
                            }

                            // Example: one uncancelled note with a protocol and TpNF equal to the
                            // tnSaida name gets Cancelar, carta de correção and Retorno styled
                            // active; with another TpNF it gets no Retorno style; a cancelled one
                            // gets Cancelar inactive.
                            if (notas.Count == 1)
                            {
                                buttonNovo.Text = "Clonar NF-e";
                                var nota = notas.FirstOrDefault();
                                if (nota.Cancelado == null || nota.Cancelado == false)
                                {
                                    Estilo.Estilo.BtnFechar(BtnCancelar);


                                    if (!string.IsNullOrEmpty(nota.ProtocoloNFe))
                                    {
                                        Estilo.Estilo.BtnAmareloEscuro(buttonCartaCorrecao);

                                        // TpNF is held as text, so it is compared against the enum
                                        // member's name.
                                        if (nota.TpNF == TipoNFe.tnSaida.ToString())
                                        {
                                            Estilo.Estilo.BtnAmareloEscuro(buttonRetorno);
                                        }
                                    }
                                }
                                else
                                {
                                    Estilo.Estilo.BtnDesativado(BtnCancelar);
                                }
                            }
                            else
                            {
                                Estilo.Estilo.BtnDesativado(BtnCancelar);
                                Estilo.Estilo.BtnDesativado(buttonCartaCorrecao);
                                Estilo.Estilo.BtnDesativado(buttonRetorno);
                            }
                        }
                    }
                }
                else
                {
                    buttonNovo.Text = "Nova NF-e";
                    DesativarBotoes();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Applies BtnDesativado to the six selection-dependent buttons; buttonNovo is left alone.
        /// </summary>
        private void DesativarBotoes()
        {
            Estilo.Estilo.BtnDesativado(BtnEnviar);
            Estilo.Estilo.BtnDesativado(buttonGerarXML);
            Estilo.Estilo.BtnDesativado(BtnCancelar);
            Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
            Estilo.Estilo.BtnDesativado(buttonCartaCorrecao);
            Estilo.Estilo.BtnDesativado(buttonRetorno);
        }

        private void buttonGerarXML_Click(object sender, EventArgs e)
        {
            GerarXML();
        }
        /// <summary>
        /// Saves the stored XML of the selected notes. Several rows ask for a folder and write one
        /// ChaveNFe.XML per note; one row asks for a file, with ChaveNFe.xml suggested. Rows with
        /// empty XML are skipped. After a confirmed save the user may open Explorer, which selects
        /// the file when caminhoPasta is a file or opens it when it is a folder.
        /// </summary>
        private void GerarXML()
        {
            try
            {
                if (gridViewNFe.GetSelectedRows().Length > 0)
                {
                    var notas = new List<NFeLivreViewModel>();
                    int[] selected = gridViewNFe.GetSelectedRows();
                    foreach (int i in selected)
                    {
                        NFeLivreViewModel notaGrid = (NFeLivreViewModel)gridViewNFe.GetRow(i);
                        notas.Add(notaGrid);

                    }
                    string caminhoPasta = "";
                    string msg = "";
                    bool caminho = false;
                    // The folder branch also needs a non-blank path; cancelling either dialog
                    // leaves caminho false and no prompt appears.
                    if (selected.Count() > 1)
                    {
                        using (var fldDialog = new FolderBrowserDialog())
                        {
                            if (fldDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fldDialog.SelectedPath))
                            {
                                caminhoPasta = fldDialog.SelectedPath;
                                msg = "Arquivos salvos com sucesso! \n\nAbrir pasta?";
                                TelaEspera.TelaEspera.Exibir();
                                TelaEspera.TelaEspera.DefinirMensagem("Salvando...");
                                foreach (var nota in notas)
                                {
                                    string arquivo = fldDialog.SelectedPath + @"\" + nota.ChaveNFe + ".XML";

                                    if (!string.IsNullOrEmpty(nota.XML_NFeProc))
                                    {
                                        FuncoesXml.SalvarStringXmlParaArquivoXml(nota.XML_NFeProc, arquivo);
                                    }
                                }
                                caminho = true;
                            }
                        }
                    }
                    else
                    {
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.FileName = notas[0].ChaveNFe + ".xml";
                        saveFileDialog1.Filter = "xml Sefaz | *.xml";
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            msg = "Arquivo salvo com sucesso! \n\nAbrir local do arquivo?";
                            TelaEspera.TelaEspera.Exibir();
                            TelaEspera.TelaEspera.DefinirMensagem("Salvando...");
                            foreach (var nota in notas)
                            {
                                FileInfo fileInfo = new FileInfo(saveFileDialog1.FileName);
                                var arquivo = fileInfo.DirectoryName + @"\" + fileInfo.Name;

                                if (!string.IsNullOrEmpty(nota.XML_NFeProc))
                                {
                                    FuncoesXml.SalvarStringXmlParaArquivoXml(nota.XML_NFeProc, arquivo);
                                    // caminhoPasta stays empty when the single note has no XML, so
                                    // neither File.Exists nor Directory.Exists matches and
                                    // Explorer is not opened.
                                    caminhoPasta = saveFileDialog1.FileName;
                                }
                            }
                            caminho = true;
                        }
                    }

                    // Closed on both branches, even when no dialog was confirmed and the wait
                    // screen was never shown.
                    TelaEspera.TelaEspera.Fechar();

                    if (caminho)
                    {
                        if (MessageBoxPDV.Show(msg, "Salvar XML", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (File.Exists(caminhoPasta))
                            {
                                string argument = "/select, " + caminhoPasta;
                                Process.Start("explorer.exe", argument);
                            }
                            else if (Directory.Exists(caminhoPasta))
                            {
                                Process.Start("explorer.exe", caminhoPasta);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs Cancelar under a wait screen, then re-queries. Exceptions are logged and shown as a
        /// generic cancellation failure; the wait screen is closed in finally and the list is
        /// refreshed once more afterwards.
        /// </summary>
        private void BtnCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewNFe.GetSelectedRows().Length > 0)
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Enviando...");
                    Cancelar();
                    FiltrarNFes();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show("Ocorreu um comportamento inesperado ao tentar cancelar a(s) nota(s)!",
                    "Cancelamento", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
            FiltrarNFes();
        }

        /// <summary>
        /// Walks the selected rows, reloading each note. A note already cancelled or lacking a
        /// protocol shows a warning and returns, so no later selected row is processed. For the
        /// rest the user confirms, then gives a reason in FormMotivoCancelamento; an empty reason
        /// stops, and one under 15 characters is refused and logged. Example: "cliente desistiu"
        /// has 16 characters and passes.
        /// </summary>
        private void Cancelar()
        {
            foreach (int i in gridViewNFe.GetSelectedRows())
            {
                NFeLivreViewModel notaGrid = (NFeLivreViewModel)gridViewNFe.GetRow(i);

                NFeAvulsaNFeProc nota = new NFeAvulsaNFeProc().GetId(notaGrid.idNFeAvulsaNFeProc);

                if (nota != null)
                {
                    if (nota?.Cancelado == true)
                    {
                        MessageBoxPDV.Atencao("NFe já cancelada!", "Cancela NFe");
                        return;
                    }

                    if (string.IsNullOrEmpty(nota.ProtocoloNFe))
                    {
                        MessageBoxPDV.Atencao("NFe não autorizada para cancelar!", "Cancela NFe");
                        return;
                    }

                    DialogResult dialogResult = MessageBoxPDV.Pergunta("Deseja realmente cancelar esta NF-e?", this.Text);
                    if (dialogResult == DialogResult.Yes)
                    {
                        FormMotivoCancelamento form = new FormMotivoCancelamento(null, null);
                        form.Abrir(this);
                        if (string.IsNullOrEmpty(form.Motivo))
                        {
                            return;
                        }
                        if (form.Motivo.Length < 15)
                        {
                            MessageBoxPDV.Show("O motivo de cancelamento deve conter no minimo 15 caracteres!", "Cancelamento NF-e",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            LogPdv.Instance.Warn("Motivo cancelamento menor tamanho definido " + form.Motivo);
                            return;
                        }

                        // The local Cancelado flag is saved only when the first retEvento entry
                        // has cStat 135; any other status shows that entry's xMotivo, and a null
                        // return shows nothing.
                        RetornoRecepcaoEvento retorno = new NFeUtil.NFeAvulsa().CancelarNFe(nota, form.Motivo);

                        if (retorno != null)
                        {
                            if (retorno.Retorno?.retEvento?.FirstOrDefault()?.infEvento.cStat == 135)
                            {
                                nota.Cancelado = true;
                                nota.Salvar();
                                MessageBoxPDV.Sucesso("NFe cancelada com sucesso!", "Cancelamento");
                            }
                            else
                            {
                                MessageBoxPDV.Atencao(retorno.Retorno?.retEvento?.FirstOrDefault()?.infEvento.xMotivo ?? "", "Cancelamento");
                            }
                        }
                    }
                }
            }
            return;
        }

        private void labelLegendaCancelada_Click(object sender, EventArgs e)
        {
            _statusConsultar = "Cancelada";
            AcertarBordaLabel(labelLegendaCancelada);
            FiltrarNFes();
        }

        /// <summary>
        /// Opens the access-control screen for this form.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so these keys reach the form even while a child
        /// control has focus. F3 matches the label on the filter button.
        /// </summary>
        private void FormConsultaNFeDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F3))
            {
                ButtonFiltrar_Click(sender, e);
            }
        }

        /// <summary>
        /// Prints only the first selected row, even when several are selected.
        /// </summary>
        private void buttonImprimirDANFE_Click(object sender, EventArgs e)
        {
            try
            {
                int[] indices = gridViewNFe.GetSelectedRows();
                if (indices.Length > 0)
                {
                    NFeLivreViewModel notaAvulsa = (NFeLivreViewModel)gridViewNFe.GetRow(indices[0]);
                    if (notaAvulsa == null)
                    {
                        return;
                    }
                    Imprimir(notaAvulsa);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Parses the stored nfeProc XML and tidies infCpl before the DANFE is printed; only this
        /// in-memory copy changes. The loop repeats while the text, ignoring whitespace, still
        /// holds ";;": line breaks become ";", whitespace after ";" is dropped and ";;" pairs
        /// collapse. Example: "A;\n;B" becomes "A;;B" after one pass and "A;B" after the second,
        /// when the loop stops. Text without ";;" is printed unchanged.
        /// </summary>
        private static void Imprimir(NFeLivreViewModel notaAvulsa)
        {
            var nfeProc = FuncoesXml.XmlStringParaClasse<nfeProc>(notaAvulsa.XML_NFeProc);

            if (nfeProc.NFe.infNFe.infAdic?.infCpl != null)
            {
                while (Regex.Replace(nfeProc.NFe.infNFe.infAdic.infCpl, @"\s+", string.Empty).Contains(";;"))
                {
                    nfeProc.NFe.infNFe.infAdic.infCpl = Regex.Replace(nfeProc.NFe.infNFe.infAdic.infCpl.Replace("\n", ";").Replace("\r", ";"), @";\s+", ";").Replace(";;", ";").Trim();
                }
            }

            NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeProc);
        }

        /// <summary>
        /// Uses the focused row, not the checkbox selection, and hands its parsed XML to the
        /// correction-letter list. Certificate serial and state registration are checked first, and
        /// the list refreshes after the dialog closes.
        /// </summary>
        private void buttonCartaCorrecao_Click(object sender, EventArgs e)
        {
            try
            {
                NFeLivreViewModel item = (NFeLivreViewModel)gridViewNFe.GetFocusedRow();

                if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
                {
                    MessageBoxPDV.Atencao("Certificado digital não informado.", "Certificado");
                    return;
                }
                if (string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual))
                {
                    MessageBoxPDV.Atencao("Informe a Inscricao Estadual no cadastro de Empresa", "IE");
                    return;
                }
                new NFe_NFCe.CartaCorrecao.FormListaCartaCorrecao(FuncoesXml.XmlStringParaClasse<nfeProc>(item.XML_NFeProc)).ShowDialog();
                FiltrarNFes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Toggle: with no recipient chosen it opens the person search and keeps the choice; with
        /// one chosen it clears it. The button image is swapped to match. The filter takes effect
        /// at the next FiltrarNFes, not here.
        /// </summary>
        private void ButtonPesquisarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                if (destinatarioSelecionado is null)
                {
                    FormPesquisarPessoa form = new FormPesquisarPessoa();
                    form.ShowDialog();
                    if (form.PessoaSelecionada?.pessoa != null)
                    {
                        destinatarioSelecionado = form.PessoaSelecionada;
                        TextBoxDestinatario.Text = destinatarioSelecionado.pessoa.RazaoSocial;

                        ButtonPesquisarCliente.BtnImageRemover(false);
                    }
                }
                else
                {
                    destinatarioSelecionado = null;
                    TextBoxDestinatario.Text = string.Empty;

                    ButtonPesquisarCliente.BtnImageBuscar(false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Ties the totals panel to the grid, so an empty result hides both.
        /// </summary>
        private void gridControlNFe_VisibleChanged(object sender, EventArgs e)
        {
            panelTotalizador.Visible = gridControlNFe.Visible;
        }

        /// <summary>
        /// Totals over the whole bound list and over the selected rows. Also rewrites the listed
        /// count and attaches the same three-line tooltip to the three money labels. Nothing is
        /// updated while no list is bound.
        /// </summary>
        private void CalcularTotais()
        {
            try
            {
                if (gridControlNFe.DataSource != null)
                {
                    var notas = (List<NFeLivreViewModel>)gridControlNFe.DataSource;

                    // ValorLiquido is split by Cancelado; a null Cancelado counts as not
                    // cancelled, since only true matches the first filter.
                    decimal totalCancel = notas.Where(x => x.Cancelado == true)?.Sum(n => n.ValorLiquido) ?? 0;
                    decimal total = notas.Where(x => x.Cancelado != true)?.Sum(n => n.ValorLiquido) ?? 0;

                    // Cancelled value is added to the rest for the gross total. Example: 300.00 not
                    // cancelled and 50.00 cancelled gives a general total of 350.00 and a cancelled
                    // label of -50.00. The tooltip's last line shows the 300.00.
                    decimal valorTotal = total + totalCancel;

                    string valorFormatado = valorTotal.ToString("C");
                    string valorCancelado = (totalCancel * -1).ToString("C");

                    labelQuantidadeListada.Visible = true;
                    labelQuantidadeListada.Text = notas.Count.ToString();

                    labelTotalGeral.Text = valorFormatado;
                    labelTotalCancelado.Text = valorCancelado;

                    string tooltip = $"Total Bruto: {valorFormatado} " + $"\nTotal Cancelado: {valorCancelado} " + $"\nTotal Liquido: {total:C}";

                    ToolTip toolTip1 = new ToolTip();

                    toolTip1.SetToolTip(this.labelTotalSelecionado, tooltip);
                    toolTip1.SetToolTip(this.labelTotalGeral, tooltip);
                    toolTip1.SetToolTip(this.labelTotalCancelado, tooltip);

                    int[] selecionados = gridViewNFe.GetSelectedRows();

                    // With no selection the selected labels go back to their zero text.
                    if (selecionados.Length > 0)
                    {
                        var selecionadosNfe = new List<NFeLivreViewModel>();
                        foreach (int i in selecionados)
                        {
                            NFeLivreViewModel notaGrid = (NFeLivreViewModel)gridViewNFe.GetRow(i);
                            selecionadosNfe.Add(notaGrid);
                        }
                        if (selecionadosNfe?.Count > 0)
                        {
                            // Uses the same split as the full list, but only over the selected
                            // rows. Example: selecting 100.00 active and 20.00 cancelled shows
                            // 120.00.
                            decimal totalCancelSel = selecionadosNfe.Where(x => x.Cancelado == true)?.Sum(n => n.ValorLiquido) ?? 0;
                            decimal totalSel = selecionadosNfe.Where(x => x.Cancelado != true)?.Sum(n => n.ValorLiquido) ?? 0;

                            labelTotalSelecionado.Text = (totalSel + totalCancelSel).ToString("C");
                            labelVendasSelecionadas.Text = selecionadosNfe.Count.ToString();
                        }
                    }
                    else
                    {
                        labelTotalSelecionado.Text = "R$0,00";
                        labelVendasSelecionadas.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Only number and series are editable columns, and this limits editing further to rows
        /// with a motive and no protocol, the orange rows. Gray, green and red rows refuse the
        /// editor. Errors, such as no focused row, are logged as warnings only.
        /// </summary>
        private void gridViewNFe_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                NFeLivreViewModel notaAvulsa = (NFeLivreViewModel)gridViewNFe.GetFocusedRow();

                if (string.IsNullOrEmpty(notaAvulsa.DescricaoMotivo) || !string.IsNullOrEmpty(notaAvulsa.ProtocoloNFe))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Warn(ex.Message);
            }
        }

        /// <summary>
        /// Behind the Retorno button. Reloads the focused note and opens FormNFeAvulsa with it and
        /// its MovimentaEstoque flag, where null counts as false, then refreshes the list.
        /// </summary>
        private void buttonDevolucao_Click(object sender, EventArgs e)
        {
            try
            {
                NFeLivreViewModel item = (NFeLivreViewModel)gridViewNFe.GetFocusedRow();
                var item1 = new NFeAvulsaNFeProc().GetId(item.idNFeAvulsaNFeProc);
                FormNFeAvulsa formNFe = new FormNFeAvulsa(item1, item1.MovimentaEstoque.GetValueOrDefault());
                formNFe.ShowDialog();
                formNFe.Dispose();
                FiltrarNFes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checks an edited number or series before it is committed. Any column other than Serie is
        /// treated as the number. When the typed value differs from the current one,
        /// ValidarEdicaoDFe asks for confirmation and permission, and a refusal puts the old value
        /// back into e.Value. Example: series 1 edited to 2 and answered No leaves 1. The series
        /// passed for the lookup is the row's current series.
        /// </summary>
        private void gridViewNFe_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                NFeLivreViewModel notaAvulsa = (NFeLivreViewModel)gridViewNFe.GetFocusedRow();
                string campo = gridViewNFe.FocusedColumn.FieldName == "Serie" ? "SÉRIE" : "NÚMERO";
                long valorAtual = campo == "SÉRIE" ? notaAvulsa.Serie : notaAvulsa.NNF;
                // e.Value is formatted to text and parsed as long; a non-numeric entry throws and
                // is only logged.
                long novoValor = long.Parse($"{e.Value}");

                if (novoValor != valorAtual)
                {
                    if (!ValidarEdicaoDFe(campo, notaAvulsa.Serie, $"idNFeAvulsaNFeProc: {notaAvulsa.idNFeAvulsaNFeProc}", novoValor, notaAvulsa.ModeloDocumento, valorAtual))
                    {
                        e.Value = valorAtual;
                    }

                    gridViewNFe.RefreshRow(gridViewNFe.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Cria mensagem para confirmar a alteração do numero e série da nota selecionada.
        /// </summary>
        /// <param name="coluna">Determina a coluna alterada que ira aparecer na mensagem</param>
        /// <param name="refe">Esta variável serve apenas para informações nos logs, para identificar qual nota foi alterada.</param>
        /// <param name="valor">O valor novo informado pelo usuario</param>
        /// <param name="oldVal">O valor antigo da coluna</param>
        private bool ValidarEdicaoDFe(string coluna, long serie, string refe, long valor, string modeloStr, object oldVal)
        {
            // Shows the last number issued for the row's model and series, asks for confirmation,
            // then requires the DFE-EDITAR-NUMERO-SERIE permission, logging the old and new values
            // and the reference. Returns true only when both pass; any exception returns false, so
            // the caller reverts the edit.
            try
            {
                // The row's ModeloDocumento text is parsed into the enum used for the lookup.
                ModeloDocumento modelo = ModeloDocumento.NFCe;
                Enum.TryParse(modeloStr, out modelo);

                // The lookup is per company, model and series.
                long ultimoNumeroEmitido = new VendasNumero()
                            .GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, modelo, Convert.ToInt32(serie)) - 1; //o -1 aqui é pois encontro dentro da query o primeiro numero livre.. não o último emitido... por isso temos que retirar 1 do numero válido. 

                // Example: if the lookup returns 101, the message reports 100 as the last note
                // issued.
                var t = $"A última {modelo} emitida foi a {ultimoNumeroEmitido}" + "\n";
                t += $"Você quer mesmo alterar a {coluna} desta nota para para {valor}?";

                bool controle = true;

                controle = MessageBoxPDV.Pergunta(t) == DialogResult.Yes;

                if (controle)
                {
                    controle = ValidarAcesso.ValidarFuncao("DFE-EDITAR-NUMERO-SERIE", $"Campo: {coluna} Antigo Valor: {oldVal} Novo Valor: {valor} {refe}");
                }

                return controle;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelLegendaEmUso_Click(object sender, EventArgs e)
        {
            // Selects notes flagged in use, the same rows drawn gray and bold.
            _statusConsultar = "EmUso";
            AcertarBordaLabel(labelLegendaEmUso);
            FiltrarNFes();
        }

        /// <summary>
        /// Hidden totals are revealed only after the LISTA-NFE-MOSTRAR-TOTAIS permission check; a
        /// refusal leaves them hidden.
        /// </summary>
        private void labelTotalOculto_Click(object sender, EventArgs e)
        {
            if (!ValidarAcesso.ValidarFuncao("LISTA-NFE-MOSTRAR-TOTAIS", "Visualizar totais"))
            {
                return;
            }

            ExibirTotais(true);
        }


        /// <summary>
        /// The fill-docked "Mostrar totais" label and the five total group boxes are shown in
        /// opposition: when totals are visible the label is hidden, and the reverse.
        /// </summary>
        private void ExibirTotais(bool exibir)
        {
            try
            {
                labelTotalOculto.Visible = !exibir;
                groupBoxTotalVendas.Visible = exibir;
                groupBoxVendasSelecionadas.Visible = exibir;
                groupBoxTotalCancelado.Visible = exibir;
                groupBoxTotalSelecionado.Visible = exibir;
                groupBoxTotalGeral.Visible = exibir;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
