/*
 * Windows Forms dialog for entering, viewing or editing a cheque received as payment. The first
 * constructor loads a stored Cheque, optionally cleared for duplication, and saves it on confirm.
 * The sale constructor takes a fixed amount, a client and the sale's earlier cheques; on confirm
 * it only fills Cheque for the caller. Confirming runs ValidarDados, then ParseTelaClasse, which
 * builds the Cheque and finds or creates its account, then the duplicate checks, then Post, Put or
 * a plain close. The shared TextChanged handler sets _descartarAlteracoes, and FormClosing asks
 * before discarding while it is true. Entering a CPF/CNPJ looks up a registered client, which can
 * fill the issuer and responsible fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using OBTETIX.Configuracao;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Telas.Cadastros.CadBanco;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.Telas.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Apis;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.Cheques;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using System.Threading.Tasks;
using OBTETIX.Util.Funcoes;
using OBTETIX.Valida;
using DevExpress.Utils;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Telas.TelasCheque
{
    public partial class FormCadastroChequeVenda : Form
    {       
        /// <summary>
        /// The cheque being edited. In sale mode it stays null until ParseTelaClasse creates it on
        /// confirm. Callers read it after Confirmado is true.
        /// </summary>
        public Model.Cheques.Cheque Cheque;
        /// <summary>
        /// Registered client that matches the cheque's issuer. It comes from the account holder,
        /// the responsible client's document, or a CPF/CNPJ lookup. When it is null on confirm, the
        /// CHEQUE-SEM-CLIENTE permission is required.
        /// </summary>
        public ClienteSelecionado PessoaChequeExiste { get; private set; }

        /// <summary>
        /// Responsible buyer shown in textBoxResponsavel. buttonSelecionarCLiente sets or clears
        /// it, and ValidarCPF fills it when empty. When it is null on confirm, the
        /// CHEQUE-SEM-RESPONSAVEL permission is required.
        /// </summary>
        private ClienteSelecionado clienteSelecionado;
        /// <summary>
        /// Set by ValidarBanco. ParseTelaClasse needs its IdBanco to find or create the account.
        /// </summary>
        private Banco bancoSelecionado;
        /// <summary>
        /// Account of the cheque. ParseTelaClasse replaces it with the found or newly created
        /// account, and the duplicate-cheque permission text reads its fields.
        /// </summary>
        private Conta contaSelecionada;
        /// <summary>
        /// Company the cheque is recorded under. When it has no IdEmpresa, ParseTelaClasse falls
        /// back to the system's selected company.
        /// </summary>
        private EmpresaSelecionada empresaSelecionada;
        /// <summary>
        /// True once any watched field changes, which makes closing ask for confirmation.
        /// Constructors and successful saves reset it, because filling fields in code also fires
        /// TextChanged.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// Set only by the sale constructor. It makes confirm skip Post/Put and hides the "Sem
        /// fundo" switch.
        /// </summary>
        bool _pdv;
        /// <summary>
        /// True only after a confirm that passed every check, so callers can tell confirm from
        /// cancel.
        /// </summary>
        public bool Confirmado;
        /// <summary>
        /// Cheques already added to the current sale. They supply the next cheque number and block
        /// adding the same number and account twice.
        /// </summary>
        private List<Cheque> _chequesDaVenda { get; set; }

        #region Inicialização
        /// <summary>
        /// Opens a stored cheque, or a blank one when cheque is null. With duplicar, the ids, links
        /// and status are cleared. IdCheque is then empty, so confirm builds a new Cheque from the
        /// screen and posts it as a new record.
        /// </summary>
        public FormCadastroChequeVenda(Cheque cheque, bool duplicar = false)
        {
            InitializeComponent();

            if (cheque != null)
            {
                if (duplicar)
                {
                    // Without a financial movement id, the amount field becomes editable and the
                    // info button reports a manual entry.
                    cheque.IdCheque = null;
                    cheque.IdFinanceiroMovimento = null;
                    cheque.IdFinanceiroPagamento = null;
                    cheque.IdFinanceiroPagamentoDevolucao = null;
                    cheque.IdFinanceiroPagamentoParcial = null;
                    cheque.Status = StatusCheque.Aberto;
                    cheque.TipoMovimento = TipoMovimentoPDV.Entrada;
                }

                // Assigned before ParseClasseTela, so a confirm with IdCheque set goes to Put.
                Cheque = cheque;
                ParseClasseTela(cheque);
            }
            else
            {
                // Blank cheque: index 0 ("Física") sets the CPF mask through the
                // SelectedIndexChanged handler.
                labelExtenso.Text = "Nenhum valor informado";
                comboBoxTipo.SelectedIndex = 0;

                // A new cheque defaults to the company currently selected in the system
                // configuration.
                empresaSelecionada = new EmpresaSelecionada().Get(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                TxtBoxEmpresa.Text = empresaSelecionada?.pessoa?.RazaoSocial ?? "";
            }

            // Filling the fields above fired TextChanged; this clears that, so an untouched form
            // closes without asking.
            _descartarAlteracoes = false;
        }

        /// <summary>
        /// Runs the form's access check when it is shown.
        /// </summary>
        private void FormCadastroChequeVenda_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        /// <summary>
        /// Sale-mode entry. The amount comes from the sale and is read-only. When the sale already
        /// has cheques, the last one's issuer and bank data are copied and the number is advanced
        /// by one.
        /// </summary>
        public FormCadastroChequeVenda(decimal valor = 0, ClienteSelecionado cliente = null, List<Cheque> chequesVenda = null)
        {
            InitializeComponent();
            groupBoxSemFundo.Visible = false;
            _pdv = true;

            // Null or empty lists both skip this branch, because a null Count compares as false.
            if (chequesVenda?.Count > 0)
            {
                _chequesDaVenda = chequesVenda;

                // Count is above zero here, so the last element is used as the template.
                Cheque ultimoChequeVenda = chequesVenda.LastOrDefault();
                long proximoNumero = ultimoChequeVenda.Numero + 1;

                // This also copies the last cheque's number; the next line overwrites it.
                ParseClasseTela(ultimoChequeVenda);

                // For example, a last Numero of 123 gives 124, shown as "000124" to fit the
                // six-digit mask.
                textEditNumeroCheque.Text = string.Format("{0}", proximoNumero).PadLeft(6, '0');
            }
            else if (cliente?.Pessoa != null)
            {
                clienteSelecionado = cliente;
                ParseClienteTela();
            }
            else
            {                
                // Plain default: personal type with the CPF mask.
                comboBoxTipo.SelectedIndex = 0;
            }

            // The decimal is formatted with the current culture, so the numeric mask receives the
            // amount as the culture writes it.
            textEditValor.Text = string.Format("{0}", valor);
            // The amount in words is lower-cased and then given an initial capital.
            string valorExtenso = ValorPorExtenso.EscreverExtenso(valor).ToLower().ToUpperFirstLetter();
            labelExtenso.Text = valorExtenso;
            // Locked so the cheque amount cannot differ from what the sale asked for.
            textEditValor.Enabled = false;

            // Undoes the dirty flag raised by the programmatic fills above.
            _descartarAlteracoes = false;
        }

        /// <summary>
        /// Copies a Cheque into the controls. It loads the linked account, holder and bank first,
        /// then the company, responsible and issuer data, the encoded fields, the amount and the
        /// status display. Any exception is logged, and the fields after the failing step keep
        /// their previous contents.
        /// </summary>
        private void ParseClasseTela(Cheque cheque)
        {
            try
            {
                // The account, bank and holder are looked up only when the cheque references an
                // account.
                if (!string.IsNullOrEmpty(cheque.IdConta))
                {
                    contaSelecionada = new Conta().GetId(cheque.IdConta);

                    if (contaSelecionada != null)
                    {
                        textEditDigitoConta.Text = string.Format("{0}", contaSelecionada.Digito);
                        // Pads to the mask widths. Account 4521 becomes "0000004521", and agency
                        // "12" becomes "0012".
                        textEditConta.Text = string.Format("{0}", contaSelecionada.Numero).PadLeft(10, '0');
                        textEditAgencia.Text = (contaSelecionada.Agencia ?? "").PadLeft(4, '0');

                        if (!string.IsNullOrEmpty(contaSelecionada.IdPessoa))
                        {
                            // The account holder counts as the registered issuer, which satisfies
                            // the CHEQUE-SEM-CLIENTE check on confirm.
                            PessoaChequeExiste = new ClienteSelecionado().GetPessoa(contaSelecionada.IdPessoa);
                        }

                        if (contaSelecionada.IdBanco != null)
                        {
                            bancoSelecionado = new Banco().GetId(contaSelecionada.IdBanco);

                            if (bancoSelecionado != null)
                            {
                                textEditBanco.Text = bancoSelecionado.Codigo;
                                labelNome.Text = bancoSelecionado.Sigla;
                            }
                        }
                    }
                }

                // The DV field accepts one digit or capital letter, per its mask.
                textEditDV.Text = cheque.Digito;

                if (!string.IsNullOrEmpty(cheque.IdEmpresa))
                {
                    empresaSelecionada = new EmpresaSelecionada().Get(cheque.IdEmpresa);
                    TxtBoxEmpresa.Text = empresaSelecionada?.pessoa?.RazaoSocial ?? "";
                }

                // The switch stays hidden in sale mode but still carries the value into SemFundo.
                toggleSwitchSemFundo.IsOn = cheque.SemFundo;

                if (!string.IsNullOrEmpty(cheque.IdPessoa))
                {
                    clienteSelecionado = new ClienteSelecionado().GetPessoa(cheque.IdPessoa);
                    // The stored responsible is shown. The button then switches to its remove
                    // icon, so the next click clears it.
                    textBoxResponsavel.Text = clienteSelecionado.Pessoa.RazaoSocial;

                    Estilo.Estilo.BtnImageRemover(buttonSelecionarCLiente, false);
                }

                // Eleven digits means CPF (index 0), anything else CNPJ. The index is set before
                // the text because the index change clears the masked box.
                comboBoxTipo.SelectedIndex = cheque.CNPJ_CPF.ApenasNumero().Length == 11 ? 0 : 1;
                maskedTextBoxCNPJCPF.Text = cheque.CNPJ_CPF;
                textBoxNome.Text = cheque.Nome;
                maskedTextBoxTelefone.Text = cheque.Telefone;
                // Compensacao 1 shows as "001". cheque is already known to be non-null here, so
                // the ?. only guards nothing.
                textEditCompensasao.Text = string.Format("{0}", cheque?.Compensacao).PadLeft(3, '0');
                textEditC1.Text = string.Format("{0}", cheque?.C1);
                textEditC2.Text = string.Format("{0}", cheque?.C2);
                textEditC3.Text = string.Format("{0}", cheque?.C3);
                // Numero 42 shows as "000042".
                textEditNumeroCheque.Text = string.Format("{0}", cheque?.Numero).PadLeft(6, '0');
                textEditValor.Text = string.Format("{0}", cheque?.Valor);
                dateTimePickerVencimento.Value = cheque.DataVencimento;
                
                // A null Valor produces the words for zero.
                string valorExtenso = ValorPorExtenso.EscreverExtenso(cheque?.Valor ?? 0).ToLower().ToUpperFirstLetter();
                labelExtenso.Text = valorExtenso;
                // The amount stays editable only while the cheque is not tied to a financial
                // movement.
                textEditValor.Enabled = string.IsNullOrEmpty(cheque.IdFinanceiroMovimento);

                // Attaches the info button handler that describes where this cheque came from.
                GerarEventoInformacao(cheque);

                // Any status other than Aberto makes the form read-only: both panels are disabled
                // and the save and reader buttons are deactivated.
                if (cheque.Status != StatusCheque.Aberto)
                {
                    panelDadosCheque.Enabled = false;
                    panelResponsavelCheque.Enabled = false;

                    buttonSalvar.BtnDesativado();
                    buttonLeitor.BtnDesativado();
                    labelStatusCheque.Visible = true;
                }

                // Each closed status shows its name and date in dd/MM/yyyy. Baixado and Devolvido
                // also show the destination or reason in labelObsStatus.
                switch (cheque.Status)
                {
                    case StatusCheque.Baixado:
                        labelStatusCheque.Text = string.Format("Baixado\n{0:dd/MM/yyyy}", cheque.DataBaixa);
                        labelStatusCheque.ForeColor = Estilo.Estilo.VerdeEscuro;
                        labelObsStatus.Text = "Destino: " + cheque.Destino;
                        labelObsStatus.Text += "\n" + cheque.ObservacaoBaixa;
                        labelObsStatus.Visible = true;
                        break;
                    case StatusCheque.Cancelado:
                        labelStatusCheque.Text = string.Format("Cancelado\n{0:dd/MM/yyyy}", cheque.DataCancelamento);
                        labelStatusCheque.ForeColor = Estilo.Estilo.VermelhoEscuro;
                        break;
                    case StatusCheque.Sustado:
                        // Sustado reuses DataCancelamento for its date.
                        labelStatusCheque.Text = string.Format("Sustado\n{0:dd/MM/yyyy}", cheque.DataCancelamento);
                        labelStatusCheque.ForeColor = Estilo.Estilo.LaranjaClaro;
                        break;
                    case StatusCheque.Aberto:
                        break;
                    case StatusCheque.Devolvido:
                        labelStatusCheque.Text = string.Format("Devolvido\n{0:dd/MM/yyyy}", cheque.DataDevolvido);
                        labelStatusCheque.ForeColor = Estilo.Estilo.LaranjaClaro;
                        labelObsStatus.Text = "Motivo: " + cheque.Motivo;
                        labelObsStatus.Visible = true;
                        break;
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            
        }

        /// <summary>
        /// Attaches one Click handler to buttonInfo that tells the origin of the cheque's financial
        /// movement. The origins are tried in this order: sale, service order, top-up sale,
        /// crediário receipt, credit, gift voucher, otherwise manual entry. The button is made
        /// visible only when a movement id exists. Each call adds one more handler.
        /// </summary>
        private void GerarEventoInformacao(Cheque cheque)
        {
            try
            {
                if (!string.IsNullOrEmpty(cheque.IdFinanceiroMovimento))
                {
                    buttonInfo.Visible = true;

                    // The movement is read once at load, and the lambdas capture it. If the lookup
                    // returns null, no handler is attached.
                    var fMov = new Model.Financeiro.FinanceiroMovimento().Getid(cheque.IdFinanceiroMovimento);
                    if (fMov != null)
                    {
                        if (!string.IsNullOrEmpty(fMov.idVendas))
                        {
                            // Opens the item list of the sale that produced the movement.
                            buttonInfo.Click += (ss, ee) => new TelaItensPorVenda(fMov.idVendas).Abrir(this);
                        }
                        else if (!string.IsNullOrEmpty(fMov.idOrdemDeServico))
                        {
                            buttonInfo.Click += (ss, ee) =>
                                {
                                    // The service order is fetched on each click, and only its
                                    // number is shown.
                                    var os = new Model.OrdemDeServicoModel.OrdemDeServico().GetId(fMov.idOrdemDeServico);
                                    MessageBoxPDV.Info("Ordem de Serviço\nNúmero: " + os?.Numero);
                                };
                        }
                        else if (!string.IsNullOrEmpty(fMov.idVendasRecarga))
                        {
                            buttonInfo.Click += (ss, ee) =>
                                {
                                    var vr = new VendasRecarga().Get(fMov.idVendasRecarga);
                                    if (vr != null)
                                    {
                                        MessageBoxPDV.Info("Recarga!\nDescrição: " + vr.Descricao + "\n" + vr.IdentificacaoCliente);
                                    }
                                };
                        }
                        else
                        {
                            // With no direct link, the movement is matched against crediário
                            // receipts; the first receipt found is used.
                            var fCredReceb = new VendasCrediarioRecebido().GetIdFinanceiroMovimento(fMov.idFinanceiroMovimento).FirstOrDefault();
                            if (fCredReceb != null)
                            {
                                buttonInfo.Click += (ss, ee) =>
                                    {
                                        var c = new Model.Pessoa.Pessoa().GetIdCliente(fCredReceb.IdCliente);
                                        MessageBoxPDV.Info("Recebimento de Crediário.\nCliente: " + c.RazaoSocial);
                                    };
                            }
                            else
                            {
                                // Next it tries a credit entry recorded for the same movement.
                                var credito = new VendasCredito().GetIdFinanceiroMovimento(fMov.idFinanceiroMovimento);
                                if (credito != null)
                                {
                                    buttonInfo.Click += (ss, ee) =>
                                        {
                                            var c = new Model.Pessoa.Pessoa().GetIdCliente(credito.IdCliente);
                                            MessageBoxPDV.Info("Lançamento de Crédito.\nCliente: " + c.RazaoSocial);
                                        };
                                }
                                else
                                {
                                    // Then a gift voucher. An empty description is shown as
                                    // "Nenhuma descrição".
                                    var valePresente = new VendasValePresente().GetIdFinanceiroMovimento(fMov.idFinanceiroMovimento);
                                    if (valePresente != null)
                                    {
                                        buttonInfo.Click += (ss, ee) =>
                                            {
                                                var desc = !string.IsNullOrEmpty(valePresente.Descricao) ? valePresente.Descricao : "Nenhuma descrição";
                                                MessageBoxPDV.Info($"Vale presente.\nDescricão: {desc}");
                                            };
                                    }
                                    else
                                    {
                                        // The movement exists but matches none of the known
                                        // origins.
                                        buttonInfo.Click += (ss, ee) =>
                                            {
                                                MessageBoxPDV.Info("Lançamento manual!");
                                            };
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No movement at all. The button stays hidden from the designer setting, so
                    // this handler only runs if something else shows it.
                    buttonInfo.Click += (ss, ee) =>
                        {
                            MessageBoxPDV.Info("Lançamento manual!");
                        };
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Layout
        /// <summary>
        /// Any text other than "Física" selects the company layout.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxTipo.Text == "Física")
            {
                LayoutPessoaFisica();
            }
            else
            {
                LayoutPessoaJuridica();
            }
        }

        /// <summary>
        /// CPF mask with eleven required digits. In a MaskedTextBox, ',' is the culture's thousands
        /// separator, so a culture using '.' shows "000.000.000-00".
        /// </summary>
        private void LayoutPessoaFisica()
        {            
            maskedTextBoxCNPJCPF.Mask = "000,000,000-00";
            labelCNPJCPF.Text = "CPF";
            labelNome.Text = "Nome";
            // Cleared because digits typed under the other mask would not line up with this one.
            maskedTextBoxCNPJCPF.Clear();
        }

        /// <summary>
        /// CNPJ mask with fourteen required digits. The same separator rule applies to ',' and '/'.
        /// </summary>
        private void LayoutPessoaJuridica()
        {
            maskedTextBoxCNPJCPF.Mask = "00,000,000/0000-00";
            labelCNPJCPF.Text = "CNPJ";
            labelNome.Text = "Razão Social";
            maskedTextBoxCNPJCPF.Clear();
        }
        #endregion

        #region Eventos Botões
        /// <summary>
        /// The form has KeyPreview, so these keys work from any field. Esc closes through the
        /// discard prompt, Enter moves focus (Shift+Enter moves back), and F5 confirms.
        /// </summary>
        private void FormCadastroChequeVenda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    // Arguments: direction, tab stops only, nested controls included, and wrap
                    // around at the ends.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    buttonSalvar_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Shared TextChanged handler wired to nearly every input. It only marks the form as
        /// changed.
        /// </summary>
        private void textEditCompensasao_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }

        /// <summary>
        /// Confirm path: validate, build Cheque and account, reject a repeat within the sale, ask
        /// about stored duplicates, then save or hand back. Any exception, including one rethrown
        /// by ParseTelaClasse, is logged and shown as a save failure.
        /// </summary>
        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarDados())
                {
                    return;
                }

                // The account is written here, before the duplicate checks. Returning at those
                // checks leaves the account insert or update in place.
                ParseTelaClasse();

                // Same number on the same account already in this sale is refused outright, with
                // no permission override.
                if (_chequesDaVenda?.Count > 0 && _chequesDaVenda.Any(n => n.Numero == Cheque.Numero && n.IdConta == Cheque.IdConta))
                {
                    MessageBoxPDV.Atencao("Este cheque já foi incluído na venda atual!");
                    return;
                }

                // Stored cheques with the same account and number.
                var chequeMesmoNumeroConta = new Model.Cheques.Cheque().GetChave(Cheque.IdConta, Cheque.Numero);
                if (chequeMesmoNumeroConta?.Count > 0)
                {
                    string pergunta = string.Empty;

                    // No prompt when the only match is this same record being edited. Otherwise
                    // the count shown excludes the current record: three matches including it
                    // gives "Ja existem 2 registros".
                    if (chequeMesmoNumeroConta.Count != 1 || chequeMesmoNumeroConta.FirstOrDefault().IdCheque != Cheque?.IdCheque)
                    {
                        pergunta = $"Ja existe 1 registro deste mesmo cheque no sistema!\nDeseja continuar?";

                        chequeMesmoNumeroConta.RemoveAll(n => n.IdCheque == Cheque?.IdCheque);

                        pergunta = $"Ja existem {chequeMesmoNumeroConta.Count} registros deste mesmo cheque no sistema!\nDeseja continuar?";

                        if (chequeMesmoNumeroConta.Count == 1)
                        {
                            pergunta = $"Ja existe 1 registro deste mesmo cheque no sistema!\nDeseja continuar?";
                        }

                        if (MessageBoxPDV.Pergunta(pergunta) != DialogResult.Yes)
                        {
                            return;
                        }

                        // Continuing past a known duplicate also needs the CHEQUE-JA-CADASTRADO
                        // permission. Its description names the account, agency, account-digit and
                        // cheque number.
                        if (!ValidarAcesso.ValidarFuncao("CHEQUE-JA-CADASTRADO", $"{contaSelecionada.Nome} AG: {contaSelecionada.Agencia} CC: {contaSelecionada.Numero}-{contaSelecionada.Digito} Nº{Cheque.Numero}"))
                        {
                            return;
                        }
                    }
                }

                // Outside sale mode the cheque is persisted here; in sale mode the caller receives
                // Cheque unsaved.
                if (!_pdv)
                {
                    // No id means a new record: it is posted as an entry and stamped with the
                    // logged-in user.
                    if (string.IsNullOrEmpty(Cheque?.IdCheque))
                    {
                        Cheque.TipoMovimento = TipoMovimentoPDV.Entrada;
                        Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        Cheque.Post();
                        Confirmado = true;
                        // Cleared before Close so the closing prompt does not appear after a
                        // successful save.
                        _descartarAlteracoes = false;

                        MessageBoxPDV.Sucesso("Cheque cadastrado com sucesso!");
                        Close();
                    }
                    else
                    {
                        // Put logs its own failure and gives null; the catch below then tells the user.
                        if (Cheque.Put() == null) throw new Exception("Falha ao atualizar o cheque");
                        Confirmado = true;
                        _descartarAlteracoes = false;

                        MessageBoxPDV.Sucesso("Cheque atualizado com sucesso!");
                        Close();
                    }
                }
                else
                {
                    // Sale mode: only signals confirmation; Cheque is left for the caller to
                    // store.
                    Confirmado = true;
                    _descartarAlteracoes = false;
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Não foi possível salvar o cheque!");
            }
        }

        /// <summary>
        /// Moves the screen values into Cheque, then resolves the account. A cheque without
        /// IdCheque is rebuilt from scratch with the current time and status Aberto; an existing
        /// one keeps its fields not shown on screen. Exceptions are logged and rethrown to
        /// buttonSalvar_Click.
        /// </summary>
        private void ParseTelaClasse()
        {
            try
            {
                // The company comes from the chosen company, or from the system's selected company
                // when none was chosen.
                string idEmpresa = "";
                
                if(!string.IsNullOrEmpty(empresaSelecionada?.IdEmpresa))
                {
                    idEmpresa = empresaSelecionada.IdEmpresa ?? ""; 
                }
                else
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                }
                
                if (string.IsNullOrEmpty(Cheque?.IdCheque))
                {
                    Cheque = new Cheque
                    {
                        Data = DateTime.Now,
                        IdEmpresa = idEmpresa,
                        Status = StatusCheque.Aberto,
                    };
                }
                else
                {
                    Cheque.IdEmpresa = idEmpresa;
                }

                Cheque.DataVencimento = dateTimePickerVencimento.Value;
                Cheque.Observacao = richTextBoxObservacao.Text.Trim();
                // Compensation and C1–C3 are optional and become 0 when empty. The cheque number
                // uses Parse, because ValidarDados already required it.
                Cheque.Compensacao = long.TryParse(textEditCompensasao.Text.Trim(), out long compensacao) ? compensacao : 0;
                Cheque.Digito = textEditDV.Text.Trim();
                Cheque.Numero = long.Parse(textEditNumeroCheque.Text.Trim());
                // The text is normalized to a comma decimal separator before parsing. For example,
                // "935.28" becomes "935,28", which reads as 935.28 under a comma-decimal culture.
                Cheque.Valor = decimal.Parse(textEditValor.EditValue.ToString().Replace(".", ","));
                Cheque.C1 = long.TryParse(textEditC1.Text.Trim(), out long c1) ? c1 : 0;
                Cheque.C2 = long.TryParse(textEditC2.Text.Trim(), out long c2) ? c2 : 0;
                Cheque.C3 = long.TryParse(textEditC3.Text.Trim(), out long c3) ? c3 : 0;
                Cheque.Nome = textBoxNome.Text.Trim();
                Cheque.Telefone = maskedTextBoxTelefone.Text.Trim();
                // Only the digits are stored, so the mask separators do not reach the record.
                Cheque.CNPJ_CPF = maskedTextBoxCNPJCPF.Text.ApenasNumero();
                // Null when no responsible is selected.
                Cheque.IdPessoa = clienteSelecionado?.Pessoa?.IdPessoa;
                // The account key is bank, agency, account and digit. An existing account gets the
                // issuer name typed on screen and is saved; otherwise a new one is posted.
                Cheque.SemFundo = toggleSwitchSemFundo.IsOn;

                // The account is looked up by bank, branch, account number and digit. When it is
                // found, its Nome is overwritten with the issuer name typed on this screen and
                // saved.
                // The bank is looked up when its field is left; F5 or a click that keeps the focus there
                // comes here before that, so it is looked up now.
                if (bancoSelecionado == null) textEditBanco_Leave(null, null);
                // bancoSelecionado must be set here. Its IdBanco is read without a null check, so
                // a failed lookup ends in the catch and aborts the save.
                Conta contaExiste = new Conta().GetChave(bancoSelecionado.IdBanco, textEditAgencia.Text.Trim(), textEditConta.Text.Trim(), textEditDigitoConta.Text.Trim());
                if (contaExiste != null)
                {
                    contaSelecionada = contaExiste;
                    Cheque.IdConta = contaExiste.IdConta;
                    contaExiste.Nome = textBoxNome.Text.Trim();
                    contaExiste.Put();
                }
                else
                {
                    // The new account takes the issuer client as holder when one is known. It is
                    // recorded under the system's selected company, not under idEmpresa.
                    contaSelecionada = new Conta
                    {
                        IdBanco = bancoSelecionado.IdBanco,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        Numero = long.Parse(textEditConta.Text.Trim()),
                        Digito = long.Parse(textEditDigitoConta.Text.Trim()),
                        IdPessoa = PessoaChequeExiste?.Pessoa?.IdPessoa,
                        Agencia = textEditAgencia.Text.Trim(),
                        Nome = textBoxNome.Text.Trim()
                    };

                    contaSelecionada.Post();
                    // The cheque is linked to the IdConta the account holds after Post.
                    Cheque.IdConta = contaSelecionada.IdConta;
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Rethrown so the caller shows its warning and does not save.
                throw;
            }
        }
        #endregion

        #region Eventos Componentes
        /// <summary>
        /// Clears earlier error marks, checks each field in screen order, marks the label of each
        /// failing field, and focuses the first failing control. The permission checks run only
        /// when every field passes; they show marks but move no focus. Any exception counts as
        /// invalid.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                bool valido = true;
                Control controle = null;
                ErroProvider.ErroProvider.Limpar(Controls);

                // A CPF/CNPJ is optional, but when digits are present they must be valid. This
                // call also repeats the client lookup.
                if (!string.IsNullOrEmpty(maskedTextBoxCNPJCPF.Text.ApenasNumero()))
                {
                    if (!ValidarCPF(true))
                    {
                        if (controle == null) controle = maskedTextBoxCNPJCPF;
                        valido = false;
                    }
                }

                if (string.IsNullOrEmpty(textBoxNome.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelNome, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textBoxNome;
                    valido = false;
                }

                if (string.IsNullOrEmpty(textEditBanco.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelBanco, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditBanco;
                    valido = false;
                }

                if (string.IsNullOrEmpty(textEditAgencia.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelAgencia, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditAgencia;
                    valido = false;
                }
                else if (textEditAgencia.Text.Trim().Count() <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelAgencia, "Agência inválida!", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditAgencia;
                    valido = false;
                }

                if (string.IsNullOrEmpty(textEditConta.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelConta, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditConta;
                    valido = false;
                }
                else if (long.Parse(textEditConta.Text.Trim()) <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelConta, "Conta inválida!", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditConta;
                    valido = false;
                }

                // A second check on the same field follows, and the later message replaces this
                // one on labelConta.
                if (string.IsNullOrEmpty(textEditDigitoConta.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelConta, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditDigitoConta;
                    valido = false;
                }

                if (string.IsNullOrEmpty(textEditDigitoConta.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelConta, "Preencha o digito", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditDigitoConta;
                    valido = false;
                }

                if (string.IsNullOrEmpty(textEditNumeroCheque.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelNumero, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditNumeroCheque;
                    valido = false;
                }
                else if (long.Parse(textEditNumeroCheque.Text.Trim()) <= 0)
                {
                    ErroProvider.ErroProvider.Exibir(labelNumero, "Número do cheque inválido!", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditNumeroCheque;
                    valido = false;
                }

                // An empty EditValue string means no amount was entered.
                if (string.IsNullOrEmpty(textEditValor.EditValue.ToString()))
                {
                    ErroProvider.ErroProvider.Exibir(labelValor, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (controle == null) controle = textEditValor;
                    valido = false;
                }

                if (valido)
                {
                    // A cheque with no responsible needs the CHEQUE-SEM-RESPONSAVEL permission.
                    if (clienteSelecionado == null && !ValidarAcesso.ValidarFuncao("CHEQUE-SEM-RESPONSAVEL", null))
                    {
                        ErroProvider.ErroProvider.Exibir(labelResponsavel, "Selecione um cliente como responsável por este cheque!", true, ErrorIconAlignment.MiddleRight);
                        valido = false;
                    }

                    // An issuer that is not a registered client needs the CHEQUE-SEM-CLIENTE
                    // permission.
                    if (PessoaChequeExiste == null && !ValidarAcesso.ValidarFuncao("CHEQUE-SEM-CLIENTE", null))
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "O proprietário do cheque deve ser um cliente cadastrado no sistema!", true, ErrorIconAlignment.MiddleRight);
                        valido = false;
                    }
                }

                // Focus goes to the first failing field, not the last.
                controle?.Focus();

                return valido;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Works as a toggle. With no responsible, it opens the client search. With one, it clears
        /// it; when the issuer document equals that client's, the issuer fields are cleared too,
        /// since they were filled from that client.
        /// </summary>
        private void buttonSelecionarCLiente_Click(object sender, EventArgs e)
        {
            try
            {
                if (clienteSelecionado == null)
                {
                    FormPesquisarCliente formPesquisarCliente = new FormPesquisarCliente(true);
                    formPesquisarCliente.ShowDialog();
                    if (formPesquisarCliente.ClienteSelecionado != null)
                    {
                        clienteSelecionado = formPesquisarCliente.ClienteSelecionado;
                        ParseClienteTela();
                    }
                    // The search form is disposed only after its result has been read.
                    formPesquisarCliente.Dispose();
                }
                else
                {                    
                    if (maskedTextBoxCNPJCPF.Text.ApenasNumero() == clienteSelecionado.Pessoa.CNPJ_CPF.ApenasNumero())
                    {
                        maskedTextBoxCNPJCPF.Clear();
                        textBoxNome.Clear();
                        maskedTextBoxTelefone.Clear();

                        // The issuer fields came from the removed client, so that client no longer
                        // counts as the registered issuer.
                        PessoaChequeExiste = null;
                    }

                    clienteSelecionado = null;                    
                    textBoxResponsavel.Clear();

                    // Restores the search icon, so the next click opens the search again.
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarCLiente, false);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows the chosen responsible. When no issuer document is typed yet, it also fills the
        /// issuer from the same client and marks that client as the registered issuer.
        /// </summary>
        private void ParseClienteTela()
        {
            try
            {
                textBoxResponsavel.Text = clienteSelecionado.Pessoa.RazaoSocial;
                Estilo.Estilo.BtnImageRemover(buttonSelecionarCLiente, false);

                // Caso não informou o CPF do emitente popula os dados
                if (string.IsNullOrEmpty(maskedTextBoxCNPJCPF.Text.ApenasNumero()))
                {
                    // The index is set before the text, because changing the index swaps the mask
                    // and clears the box.
                    comboBoxTipo.SelectedIndex = clienteSelecionado.Pessoa.CNPJ_CPF.ApenasNumero().Length == 11 ? 0 : 1;
                    maskedTextBoxCNPJCPF.Text = clienteSelecionado.Pessoa.CNPJ_CPF;
                    textBoxNome.Text = clienteSelecionado.Pessoa.RazaoSocial;
                    maskedTextBoxTelefone.Text = clienteSelecionado.Pessoa.Telefone;

                    PessoaChequeExiste = clienteSelecionado;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Validações de Campos

        /// <summary>
        /// Runs the lookup without showing error marks. e.Cancel is never set, so focus can always
        /// leave the field.
        /// </summary>
        private void maskedTextBoxCNPJCPF_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidarCPF();
        }
        
        /// <summary>
        /// Returns false for an empty or invalid CPF/CNPJ, showing marks only when exibir is true.
        /// For a valid one, it searches registered clients by document. A match becomes
        /// PessoaChequeExiste, fills name and phone, and becomes the responsible when none is set.
        /// No match clears PessoaChequeExiste.
        /// </summary>
        private bool ValidarCPF(bool exibir = false)
        {
            string cpf = null;
            try
            {
                cpf = maskedTextBoxCNPJCPF.Text.ApenasNumero();

                if (string.IsNullOrEmpty(cpf))
                {
                    if (exibir)
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    }

                    return false;
                }

                if (!ValidaCPFCNPJ.CPFouCNPJ(cpf))
                {
                    if (exibir)
                    {
                        ErroProvider.ErroProvider.Exibir(labelCNPJCPF, labelCNPJCPF.Text + " inválido", true, ErrorIconAlignment.MiddleRight);
                    }

                    return false;
                }

                // The lookup uses the digits only, matching how CNPJ_CPF is stored.
                Model.Pessoa.PessoaCliente pessoaEncontrada = new Model.Pessoa.PessoaCliente().GetCnpj(cpf);
                if (pessoaEncontrada != null)
                {
                    // Caso tenha encontrado o CNPJ/CPF na tabela de pessoa_pessoa_cliente busca o cliente dele
                    PessoaChequeExiste = new ClienteSelecionado().Get(pessoaEncontrada.IdCliente);

                    // Caso nenhum cliente/fornecedor foi selecionado atualiza os campos a partir os dados do que foi encontrado
                    if (clienteSelecionado == null)
                    {
                        // Atualiza layout
                        clienteSelecionado = PessoaChequeExiste;
                        textBoxResponsavel.Text = clienteSelecionado.Pessoa.RazaoSocial;
                        Estilo.Estilo.BtnImageRemover(buttonSelecionarCLiente, false);
                    }

                    textBoxNome.Text = PessoaChequeExiste.Pessoa?.RazaoSocial;
                    maskedTextBoxTelefone.Text = PessoaChequeExiste.Pessoa?.Telefone;
                }
                else
                {
                    PessoaChequeExiste = null;

                    // Only a valid CNPJ goes to the external lookup, which runs on a pool thread
                    // so this field is not blocked; a CPF has no external lookup.
                    if (ValidaCPFCNPJ.ValidaCNPJ(cpf))
                    {
                        // Se não encontrou o CNPJ buscar o mesmo nas APIs
                        Task.Factory.StartNew(() => BuscarCnpjNaAPI(cpf));
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        #endregion

        #region API CPF/CNPJ
        /// <summary>
        /// Runs off the UI thread, so the results are posted back with BeginInvoke. Only the first
        /// phone before '/' is kept, with spaces removed: "A B / C" becomes "AB". Errors are logged
        /// only.
        /// </summary>
        private void BuscarCnpjNaAPI(string cpf)
        {
            try
            {
                var receceitaWS = new ReceitaWS().GetCNPJWs(cpf);
                if (receceitaWS != null)
                {
                    // Controls may only be touched on the thread that created them, hence the
                    // marshalling.
                    textBoxNome.BeginInvoke(new MethodInvoker(() =>
                    {
                        textBoxNome.Text = receceitaWS?.nome;
                        string[] telefone = ((string)(receceitaWS?.telefone ?? string.Empty))?.Split('/');
                        maskedTextBoxTelefone.Text = telefone[0].Replace(" ", "");
                    }));
                }
                 
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Pads the bank code to three digits ("1" becomes "001") and resolves it. An empty field
        /// skips the lookup and leaves bancoSelecionado unchanged. ParseTelaClasse also calls this
        /// directly with null arguments.
        /// </summary>
        private void textEditBanco_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textEditBanco.Text))
                {
                    return;
                }

                textEditBanco.Text = textEditBanco.Text.Trim().PadLeft(3, '0');
                ValidarBanco();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Looks up the bank by code and shows its short name, with the full name and website as a
        /// tooltip. An unknown code opens bank registration prefilled with the code. If the user
        /// registers it, that bank is used; otherwise the field and bancoSelecionado are cleared.
        /// </summary>
        private void ValidarBanco()
        {
            try
            {
                bancoSelecionado = new Banco().GetCodigo(textEditBanco.Text.Trim());
                if (bancoSelecionado != null)
                {
                    labelNomeBanco.Text = bancoSelecionado.Sigla;
                    toolTipController1.SetTitle(labelNomeBanco, bancoSelecionado.Nome);
                    toolTipController1.SetToolTip(labelNomeBanco, bancoSelecionado.WebSite);
                    labelNomeBanco.Visible = true;
                }
                else
                {
                    FormCadastroBanco banco = new FormCadastroBanco(textEditBanco.Text.Trim());
                    banco.ShowDialog();
                    if (banco.Banco != null)
                    {
                        bancoSelecionado = banco.Banco;
                        labelNomeBanco.Text = bancoSelecionado.Sigla;
                        toolTipController1.SetTitle(labelNomeBanco, bancoSelecionado.Nome);
                        toolTipController1.SetToolTip(labelNomeBanco, bancoSelecionado.WebSite);
                        labelNomeBanco.Visible = true;
                    }
                    else
                    {
                        bancoSelecionado = null;
                        textEditBanco.ResetText();
                        labelNomeBanco.Visible = false;
                    }
                    // The registration form is disposed after its Banco has been read.
                    banco.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Goes through FormClosing, so unsaved changes still prompt.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing is cancelled only when something changed and the answer to the discard question
        /// is not Yes.
        /// </summary>
        private void FormCadastroChequeVenda_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _descartarAlteracoes && MessageBoxPDV.Pergunta("Descartar alterações?") != DialogResult.Yes;
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
        #endregion

        /// <summary>
        /// Refreshes the amount in words. The text is normalized to a comma decimal before parsing;
        /// a parse failure such as an empty value is logged and the label keeps its old text.
        /// </summary>
        private void textEditValor_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string valorExtenso = ValorPorExtenso.EscreverExtenso(decimal.Parse(textEditValor.EditValue.ToString().Replace(".", ","))).ToLower().ToUpperFirstLetter();
                labelExtenso.Text = valorExtenso;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The guard also covers direct calls while the button is hidden or deactivated. The
        /// reader's data fills bank, agency, compensation, number and account, and the bank is
        /// resolved before the other fields are set.
        /// </summary>
        private void buttonLeitor_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonLeitor.Enabled || !buttonLeitor.Visible)
                {
                    return;
                }

                FormLeituraCheque _formLeituraCheque = new FormLeituraCheque();
                _formLeituraCheque.ShowDialog();
                if (_formLeituraCheque.Dados != null)
                {
                    textEditBanco.Text = _formLeituraCheque.Dados["Banco"];
                    // Resolves the raw code as read, without the three-digit padding done on
                    // Leave.
                    ValidarBanco();
                    textEditAgencia.Text = _formLeituraCheque.Dados["Agencia"];
                    textEditCompensasao.Text = _formLeituraCheque.Dados["Compensasao"];
                    textEditNumeroCheque.Text = _formLeituraCheque.Dados["Numero"];

                    var conta = _formLeituraCheque.Dados["Conta"];
                    // The account read includes its check digit at the end: "0012345" splits into
                    // account "001234" and digit "5".
                    var dv = conta.Substring(conta.Length - 1, 1);
                    conta = conta.Remove(conta.Length - 1, 1);

                    textEditConta.Text = conta;
                    textEditDigitoConta.Text = dv;
                }
                _formLeituraCheque.Dispose();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonPesquisaEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                // TxtBoxEmpresa is disabled, so this search is the only way to change the company
                // on screen. Cancelling keeps the current one.
                FormPesquisarEmpresa formPesquisarEmpresa = new FormPesquisarEmpresa(false, null, false);
                formPesquisarEmpresa.ShowDialog();

                if(formPesquisarEmpresa.EmpresaSelecionada != null)
                {
                    empresaSelecionada = formPesquisarEmpresa.EmpresaSelecionada;
                    TxtBoxEmpresa.Text = formPesquisarEmpresa.EmpresaSelecionada.pessoa.RazaoSocial;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
