/*
 * Imports customer records from a delimited text file, checks them against default address data
 * and saves them as customers, each with an optional card under the company's agreement and any
 * opening balance. Selecting a file (click or F2) validates the default fields, parses every
 * record into _listaDeClientes and runs the analysis. Analysis (F3) lists error groups whose
 * stored handlers filter the customer grid. The transfer (F5) may ask the user to confirm a sample
 * of balances. It then ensures an agreement record and, when any balance is negative, a financial
 * movement. Finally it updates existing customers or creates new ones. The working list, the
 * selected municipality, the agreement and the movement are form fields shared by these steps, so
 * the file must be loaded before analysis and transfer do anything.
 */
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento.ChequeNota;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Repasse.Cliente;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Valida;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraGrid.Columns;
using DFe.Classes.Flags;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalr;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Telas.Cadastros.PessoaEmpresa;
using OBTETIX.Estilo;
using DevExpress.XtraGrid.Views.Base;

namespace OBTETIX.Telas.Cadastros.CadCliente.Repasse
{
    public partial class FormRepasseClienteLayout : Form
    {
        /// <summary>
        /// Working set of parsed customers; cleared on every successful header check, trimmed by
        /// RemoverCliente and iterated by the transfer loop.
        /// </summary>
        private List<ClienteRepasse> _listaDeClientes = new List<ClienteRepasse>();
        /// <summary>
        /// Fallback municipality used for an address when the file's city and UF are not found; set
        /// by the city picker or by the Ctrl+Shift+H defaults.
        /// </summary>
        private Municipios municipioSelecionado { get; set; }
        /// <summary>
        /// Movement that groups customer credits; created in IniciarRepasse only when some customer
        /// has a negative balance, and its totals grow as SalvarCrediario posts each credit.
        /// </summary>
        public FinanceiroMovimento FinanceiroMovPadrao { get; private set; }
        /// <summary>
        /// Passed to every Post call when saving, and decides in the constructor whether a target
        /// company must be picked.
        /// </summary>
        public bool Integracao { get; }
        /// <summary>
        /// Target company chosen in integration mode; when null, crediário and credit records fall
        /// back to the currently selected company.
        /// </summary>
        public Empresa EmpresaRepasse { get; }
        /// <summary>
        /// Full path of the loaded file, handed to the balance confirmation form.
        /// </summary>
        public string ArquivoSelecionado { get; private set; }
        /// <summary>
        /// Agreement of the current company, looked up or created at the start of the transfer; new
        /// customers with a code get their card under it.
        /// </summary>
        public PessoaConvenio Convenio { get; private set; }

        /// <summary>
        /// In integration mode a company picker is shown first. Its choice is appended to the
        /// title, and the form closes when nothing is chosen. Both action buttons start in the
        /// disabled style until a file is loaded and analysed.
        /// </summary>
        public FormRepasseClienteLayout(bool integracao)
        {
            InitializeComponent();
            this.Integracao = integracao;
            if (this.Integracao)
            {
                FormSelecionarEmpresa form = new FormSelecionarEmpresa(new Model.Pessoa.Pessoa().GetEmpresa());
                form.ShowDialog();
                if (form.empresaSelecionada != null)
                {
                    this.EmpresaRepasse = form.empresaSelecionada;
                    this.Text = this.Text + " - Filial: " + this.EmpresaRepasse.Filial;
                }
                form.Dispose();
                if (this.EmpresaRepasse == null)
                {
                    this.Close();
                }
            }

            Estilo.Estilo.BtnDesativado(this.buttonAnalizar);
            Estilo.Estilo.BtnDesativado(this.buttonEfetuarRepasse);
        }

        #region Drag Files
        private void labelInfoArquivo_DragDrop(object sender, DragEventArgs e)
        {
        }
        /// <summary>
        /// Gives visual feedback while a drag is over the file label; DragOver repeats the same
        /// styling so it persists during the drag.
        /// </summary>
        private void labelInfoArquivo_DragEnter(object sender, DragEventArgs e)
        {
            this.labelInfoArquivo.BackColor = Color.Gray;
            this.labelInfoArquivo.ForeColor = Color.White;
            this.labelInfoArquivo.Text = "Solte o arquivo aqui";
        }
        private void labelInfoArquivo_DragLeave(object sender, EventArgs e)
        {
            this.labelInfoArquivo.BackColor = System.Drawing.Color.Transparent;
            this.labelInfoArquivo.ForeColor = Color.Gray;
            this.labelInfoArquivo.Text = "Selecionar arquivo";
        }
        private void labelInfoArquivo_DragOver(object sender, DragEventArgs e)
        {
            this.labelInfoArquivo.BackColor = Color.Gray;
            this.labelInfoArquivo.ForeColor = Color.White;
            this.labelInfoArquivo.Text = "Solte o arquivo aqui";
        }
        /// <summary>
        /// Sets the copy effect on the form itself so dragged files show a copy cursor over the
        /// whole window.
        /// </summary>
        private void FormRepasseProdutoLayout_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        #endregion

        /// <summary>
        /// Loads the chosen file into _listaDeClientes. Records are separated by the literal
        /// "||#||" token rather than by line breaks, and line breaks inside a record are stripped.
        /// Fields within a record are separated by semicolons. Column count errors are collected in
        /// listaErros instead of stopping the read. Afterwards the result decides which panel is
        /// shown, and any exception clears the list and reports a load failure.
        /// </summary>
        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                // Default address and history are required up front because empty columns in the
                // file are filled from these fields during parsing.
                if (!ValidarInformacaoesPadrao())
                    return;

                OpenFileDialog caixaDialogo = new OpenFileDialog();
                caixaDialogo.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                List<string> listaErros = new List<string>();
                // Records CPF/CNPJ numbers already accepted in this file, keyed by their numeric
                // value, so a later repeat is blanked instead of imported twice.
                Dictionary<long, long> documentos = new Dictionary<long, long>();
                if (caixaDialogo.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("0%", "Carregando informações...", false);

                    int linhaAtual = 0;
                    int progresso = 0;
                    ArquivoSelecionado = caixaDialogo.FileName;

                    // Encoding.Default reads the file with the system's ANSI code page, so
                    // accented characters from files saved that way survive.
                    string[] texto = File.ReadAllText(caixaDialogo.FileName,System.Text.Encoding.Default).Split(new string[] { "||#||" }, StringSplitOptions.None);
                    labelInfoArquivo.Text = $"{caixaDialogo.SafeFileName}\nLinhas:{texto?.Length}";

                    if (texto?.Length > 0)
                    {
                        // The first record is taken as the header; only its column count is
                        // checked, not the names.
                        string[] cabecalhoDoTexto = texto[0].Replace("\n", "").Replace("\r", "").Split(new char[] { ';' });

                        int progressoAnterior = 0;
                        // Every record must have exactly this many semicolon-separated fields; the
                        // positional reads below go up to index 20.
                        int colunasEsperadas = 21;

                        // Comparar se as propriedades do cabeçalho se batem com a primeira linha do arquivo, caso não baterem cancelar leitura do arquivo.
                        if (cabecalhoDoTexto.Length.Equals(colunasEsperadas))
                        {
                            _listaDeClientes.Clear();
                            // The index pos advances once per field, so the order of reads below
                            // must match the file's column order exactly.
                            foreach (string clientesDoTexto in texto)
                            {
                                linhaAtual++;

                                // Integer percentage of records processed; for 200 records the
                                // third gives 300/200 = 1, and the message is refreshed only when
                                // this value rises.
                                int progressoAtual = ((linhaAtual * 100) / texto?.Length) ?? 0;

                                if (progressoAtual > progressoAnterior)
                                {
                                    progressoAnterior = progressoAtual;
                                    TelaEspera.TelaEspera.DefinirMensagem($"{progressoAnterior}%", "Carregando informações...");
                                }

                                // Records that are empty once line breaks are removed, such as
                                // trailing separators, are skipped without counting as errors.
                                if (!string.IsNullOrEmpty(clientesDoTexto.Replace("\n", "").Replace("\r", "")))
                                {
                                    var colunasDoTexto = clientesDoTexto.Replace("\n", "").Replace("\r", "").Split(new char[] { ';' });

                                    // Verifica se a quantidade de colunas do cabeçalho é diferente do texto.
                                    if (colunasDoTexto.Length != colunasEsperadas)
                                    {
                                        // Builds the wording of the error message; a record with
                                        // 19 fields is reported as having too few, one with 23 as
                                        // having too many.
                                        string op = " de menos ";
                                        if (colunasDoTexto.Length > colunasEsperadas)
                                            op = "demais";

                                        TelaEspera.TelaEspera.Fechar();
                                        listaErros.Add($"A linha {linhaAtual} tem colunas {op}!\n");
                                    }
                                    else
                                    {
                                        int pos = 0;
                                        // Only the digits of the code are kept, so a code with
                                        // letters or punctuation keeps just its numeric
                                        // characters.
                                        string Codigo = colunasDoTexto[pos]?.ApenasNumero();
                                        pos++;
                                        string RazaoSocial = colunasDoTexto[pos];
                                        pos++;
                                        string Fantasia = colunasDoTexto[pos];
                                        // When no trade name is given, the first word of the
                                        // company name is used: "JOAO SILVA LTDA" becomes "JOAO",
                                        // and a single word is copied as is.
                                        if (string.IsNullOrEmpty(Fantasia))
                                        {
                                            if (RazaoSocial.Contains(" "))
                                                Fantasia = RazaoSocial.Split(' ')[0];
                                            else
                                                Fantasia = RazaoSocial;
                                        }
                                        pos++;
                                        string Endereco = string.IsNullOrEmpty(colunasDoTexto[pos]) ? textBoxLogradouro.Text.Trim() : colunasDoTexto[pos];
                                        pos++;
                                        // Numbers with no digits at all are stored as "SN";
                                        // otherwise only the digits are kept.
                                        string NumeroEndereco = !colunasDoTexto[pos].ApenasNumero().IsEmpty() ? colunasDoTexto[pos].ApenasNumero() : "SN";
                                        pos++;
                                        string Complemento = colunasDoTexto[pos];
                                        pos++;
                                        string Pontoreferencia = colunasDoTexto[pos];
                                        pos++;
                                        string Bairro = colunasDoTexto[pos].IsEmpty() ? textBoxBairro.Text.Trim() : colunasDoTexto[pos];
                                        pos++;
                                        string Cidade = colunasDoTexto[pos]?.RemoveAccents();
                                        pos++;
                                        string UF = colunasDoTexto[pos]?.RemoveAccents();
                                        pos++;
                                        // CEP falls back to the digits of the default CEP field
                                        // when the file's value has none.
                                        string Cep = !colunasDoTexto[pos].ApenasNumero().IsEmpty() ? colunasDoTexto[pos].ApenasNumero() : maskedTextBoxCEP.Text.ApenasNumero();
                                        pos++;
                                        string CNPJ_CPF = colunasDoTexto[pos].ApenasNumero();
                                        // A document is kept only when it has 11 digits and passes
                                        // the CPF check or 14 digits and passes the CNPJ check,
                                        // and has not appeared earlier in the file; anything else
                                        // is blanked. Such a customer is later always created as
                                        // new, since the lookup by document is skipped.
                                        if (!string.IsNullOrEmpty(CNPJ_CPF))
                                        {
                                            //Repete este cliente
                                            if ((documentos.ContainsKey(long.Parse(CNPJ_CPF))))
                                            {
                                                CNPJ_CPF = string.Empty;
                                            }

                                            if (CNPJ_CPF.Length == 11)
                                            {
                                                if (ValidaCPFCNPJ.ValidaCPF(CNPJ_CPF))
                                                    documentos.Add(long.Parse(CNPJ_CPF), long.Parse(CNPJ_CPF));
                                                else
                                                    CNPJ_CPF = string.Empty;

                                            }
                                            else if (CNPJ_CPF.Length == 14)
                                            {
                                                if (ValidaCPFCNPJ.ValidaCNPJ(CNPJ_CPF))
                                                    documentos.Add(long.Parse(CNPJ_CPF), long.Parse(CNPJ_CPF));
                                                else
                                                    CNPJ_CPF = string.Empty;
                                            }
                                            else
                                                CNPJ_CPF = string.Empty;
                                        }
                                        else
                                            CNPJ_CPF = string.Empty;
                                        pos++;
                                        string IE_RG = colunasDoTexto[pos].ApenasNumero();
                                        pos++;
                                        string Telefone = colunasDoTexto[pos].ApenasNumero();
                                        pos++;
                                        string Email = colunasDoTexto[pos];
                                        pos++;
                                        DateTime dataNascimento = DateTime.MinValue;
                                        // A date that fails to parse becomes DateTime.MinValue,
                                        // which later falls below the cutoff in SalvarCadastro and
                                        // is saved as no birth date.
                                        DateTime? DataNascimento = DateTime.TryParse(colunasDoTexto[pos], out dataNascimento) ? DateTime.Parse(colunasDoTexto[pos]) : dataNascimento;
                                        pos++;
                                        // Only the exact values "S" or "1" mark a customer as
                                        // blocked; any other text, including lowercase "s", does
                                        // not.
                                        bool Bloqueado = (colunasDoTexto[pos].Equals("S") || colunasDoTexto[pos].Equals("1"));
                                        pos++;
                                        string Observacao = colunasDoTexto[pos];
                                        pos++;
                                        // Dots are removed before parsing with the current
                                        // culture, so "1.250" becomes 1250; an empty column takes
                                        // the default limit from the form.
                                        decimal Limite = colunasDoTexto[pos].IsEmpty() ? textBoxLimiteCompra.Value : decimal.Parse(colunasDoTexto[pos].Replace(".", ""));
                                        pos++;
                                        // Positive balances become crediário entries and negative
                                        // ones become customer credits during the transfer; empty
                                        // means zero.
                                        decimal DebitoAtual = colunasDoTexto[pos].IsEmpty() ? 0 : decimal.Parse(colunasDoTexto[pos].Replace(".", ""));
                                        pos++;
                                        string ObservacaoEntrega = colunasDoTexto[pos];
                                        _listaDeClientes.Add(new ClienteRepasse
                                        {
                                            Codigo = Codigo,
                                            RazaoSocial = RazaoSocial,
                                            Fantasia = Fantasia,
                                            Endereco = Endereco,
                                            NumeroEndereco = NumeroEndereco,
                                            Complemento = Complemento,
                                            Pontoreferencia = Pontoreferencia,
                                            Bairro = Bairro,
                                            Cidade = Cidade,
                                            UF = UF,
                                            Cep = Cep,
                                            CNPJ_CPF = CNPJ_CPF,
                                            IE_RG = IE_RG,
                                            Telefone = Telefone,
                                            Email = Email,
                                            DataNascimento = DataNascimento,
                                            Bloqueado = Bloqueado,
                                            Observacao = Observacao,
                                            Limite = Limite,
                                            DebitoAtual = DebitoAtual,
                                            ObservacaoEntrega = ObservacaoEntrega
                                        });
                                    }
                                }
                            }
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Atencao("Arquivo inválido!");
                        }
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao("Arquivo vazio!");
                    }
                }

                // Column count errors take priority: when present, only the error grid is filled
                // and the customer list, though parsed, is not shown.
                if (listaErros?.Count > 0)
                {
                    this.gridControlErros.DataSource = listaErros;
                    this.labelErros.Text = listaErros.Count.ToString();
                    Estilo.Estilo.BtnDesativado(this.buttonEfetuarRepasse);
                    this.labelNenhumErro.Visible = false;
                }
                else if (_listaDeClientes?.Count > 0)
                {
                    this.gridControlClientes.DataSource = _listaDeClientes;
                    this.gridControlClientes.Visible = true;
                    this.labelNenhumProduto.Visible = false;

                    // The grid auto-generates columns from ClienteRepasse, so this column exists
                    // by name and is hidden here.
                    this.gridViewClientes.Columns["DebitoConferido"].Visible = false;
                    this.gridViewClientes.RefreshData();
                    // The delete button column is added only while the grid has no repository
                    // items, so loading a second file does not add another one.
                    if (this.gridControlClientes.RepositoryItems?.Count == 0)
                    {
                        ExGrid.AddButton(this.gridControlClientes, this.gridViewClientes, RemoverCliente, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete);

                    }
                    buttonExportarResultado.Visible = true;
                    Estilo.Estilo.BtnDesativado(this.buttonEfetuarRepasse);
                    this.buttonAnalizar.Visible = true;
                    Estilo.Estilo.BtnAzulEscuro(this.buttonAnalizar);
                    this.panelInfoGrid.Visible = true;
                    this.labelNenhumErro.Visible = false;
                    // Analysis runs straight away after loading, so the user sees errors or the
                    // enabled transfer button without pressing F3.
                    AnalizarClientes();
                    this.labelLinhasFiltradas.Text = $"{_listaDeClientes?.Count}";
                }
                else
                {
                    this.gridControlClientes.Visible = false;
                    this.labelNenhumProduto.Visible = true;
                    this.panelInfoGrid.Visible = false;
                    Estilo.Estilo.BtnDesativado(this.buttonAnalizar);
                    this.labelNenhumErro.Visible = true;
                    this.labelNenhumErro.Text = "Nada analisado";
                    this.labelLinhasFiltradas.Text = "0"; 
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                _listaDeClientes.Clear();
                this.gridViewClientes.RefreshData();
                Estilo.Estilo.BtnDesativado(this.buttonEfetuarRepasse);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Não foi possível carregar o arquivo!");
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Removes the focused customer from the master list. When an error filter is active, its
        /// stored handler is re-run so the filtered view is rebuilt without the removed customer.
        /// </summary>
        private void RemoverCliente(object sender, EventArgs e)
        {
            try
            {
                ClienteRepasse cliente = this.gridViewClientes.GetFocusedRow() as ClienteRepasse;               
                _listaDeClientes.Remove(cliente);
                if (this.eventoAtual != null)
                {
                    this.eventoAtual.Invoke(null, null);
                }
                this.gridViewClientes.RefreshData();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex );
            }
        }

        /// <summary>
        /// Checks each default field in turn and marks every empty one, rather than stopping at the
        /// first. Focus goes to the first failing control in the order checked. A missing city or
        /// UF opens the municipality picker, and the result is false if that picker is cancelled.
        /// </summary>
        private bool ValidarInformacaoesPadrao()
        {
            try
            {
                OBTETIX.ErroProvider.ErroProvider.Limpar(this.Controls);
                bool retorno = true;
                Control ctrFoco = null;

                if (string.IsNullOrEmpty(this.textBoxLogradouro.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(this.LabelLogradouro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (ctrFoco == null)
                        ctrFoco = this.textBoxLogradouro;
                    retorno = false;
                }
                else
                {
                    OBTETIX.ErroProvider.ErroProvider.Remover(this.LabelLogradouro);
                }

                if (string.IsNullOrEmpty(this.textBoxNumero.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(this.LabelNumero, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (ctrFoco == null)
                        ctrFoco = this.textBoxNumero;
                    retorno = false;
                }
                else
                {
                    OBTETIX.ErroProvider.ErroProvider.Remover(this.LabelNumero);
                }

                if (string.IsNullOrEmpty(this.textBoxMunicipios.Text) || string.IsNullOrEmpty(this.textBoxUf.Text))
                {
                    MessageBoxPDV.Show("Selecione a cidade padrao!", "Cadastro de cliente", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                    
                    // The picker's result is combined with earlier checks, so a chosen city cannot
                    // turn an earlier failure into success.
                    retorno = SelecionarCidade() && retorno;
                }
                else
                {
                    OBTETIX.ErroProvider.ErroProvider.Remover(this.LabelCidade);
                }

                if (string.IsNullOrEmpty(this.textBoxBairro.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(this.LabelBairro, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    if (ctrFoco == null)
                        ctrFoco = this.textBoxBairro;
                    retorno = false;
                }
                else
                {
                    OBTETIX.ErroProvider.ErroProvider.Remover(this.LabelBairro);
                }

                // The mask is checked by digit count: "12345-6__" yields 6 digits and is rejected,
                // while a complete value yields 8.
                if (string.IsNullOrEmpty(this.maskedTextBoxCEP.Text) || this.maskedTextBoxCEP.Text.ApenasNumero().Length < 8)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(this.LabelCEP, "Prencha este campo corretamente", true, ErrorIconAlignment.MiddleRight);
                    if (ctrFoco == null)
                        ctrFoco = this.maskedTextBoxCEP;
                    retorno = false;
                }
                else
                {
                    OBTETIX.ErroProvider.ErroProvider.Remover(this.LabelCEP);
                }

                if (string.IsNullOrEmpty(this.textBoxHistoricoCrediario.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(this.labelHistoricoPadrao, "Informe um histórico para o crediário herdado", true, ErrorIconAlignment.MiddleRight);
                    if (ctrFoco == null)
                        ctrFoco = this.textBoxHistoricoCrediario;
                    retorno = false;
                }

                ctrFoco?.Focus();

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the municipality search and copies the chosen name and UF into the read-only
        /// fields. It returns false when the dialog closes with no selection, leaving earlier
        /// values untouched.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                PesquisarMunicipio formMunicipio = new PesquisarMunicipio(null);
                formMunicipio.ShowDialog();
                if (formMunicipio.MunicipioSelecionado == null)
                    return false;

                this.municipioSelecionado = formMunicipio.MunicipioSelecionado;
                this.textBoxMunicipios.Text = this.municipioSelecionado.NomeMunicipio;
                this.textBoxUf.Text = this.municipioSelecionado.UF;
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form from any focused control.
        /// </summary>
        private void FormRepasseProdutoLayout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift)
            {
                switch (e.KeyCode)
                {
                    // Ctrl+Shift+H fills every default field from the current company's address
                    // and municipality. It also writes a history text stamped with the current
                    // date and time, so validation passes without manual typing.
                    case Keys.H:
                        try
                        {
                            this.textBoxBairro.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro;
                            this.textBoxLogradouro.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro;
                            this.maskedTextBoxCEP.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP;
                            this.textBoxNumero.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero;
                            this.textBoxMunicipios.Text = ConfiguracaoSistema.EmpresaSelecionada.municipio.NomeMunicipio;
                            this.textBoxUf.Text = ConfiguracaoSistema.EmpresaSelecionada.municipio.UF;
                            this.textBoxHistoricoCrediario.Text = $"CREDIÁRIO HERDADO NO REPASSE {DateTime.Now:dd/MM/yyyy HH:mm}";
                            this.municipioSelecionado = ConfiguracaoSistema.EmpresaSelecionada.municipio;
                        }
                        catch (Exception ex)
                        {
                            LogPdv.Instance.Error(ex);
                        }
                        break;
                }
            }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    labelInfoArquivo_Click(sender, e);
                    break;
                case Keys.F3:
                    this.AnalizarClientes();
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    this.IniciarRepasse();
                    break;
            }
        }

        private void buttonAnalizar_Click(object sender, EventArgs e)
        {
            this.AnalizarClientes();
        }

        /// <summary>
        /// Returns at once while the analyse button is hidden or disabled, so F3 before a file is
        /// loaded does nothing. Each error found becomes an anonymous row holding a description and
        /// a handler that filters the customer grid to the offending customers. With no errors the
        /// transfer button is styled active and the analyse button hidden.
        /// </summary>
        private void AnalizarClientes()
        {
            try
            {
                if (!this.buttonAnalizar.Visible  || !this.buttonAnalizar.Enabled)
                    return;

                if (!this.ValidarInformacaoesPadrao())
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Analisando dados...", false);
                List<object> listaDeErros = new List<object>();
                OBTETIX.ErroProvider.ErroProvider.Limpar(this.Controls);

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando clientes sem nome...");
                if (_listaDeClientes.Any(n => string.IsNullOrEmpty(n.RazaoSocial)))
                {
                    string descricaoErro = $"Clientes sem razao social :{_listaDeClientes.Where(n => string.IsNullOrEmpty(n.RazaoSocial)).Count()}";
                    // The handler re-queries the current list when invoked, so it reflects
                    // removals made after the analysis.
                    EventHandler acoes = (e, s) => { ValidarErro(_listaDeClientes.Where(n => string.IsNullOrEmpty(n.RazaoSocial)).ToList()); };
                    listaDeErros.Add(new { Descricao = descricaoErro, Funcao = acoes });
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando clientes sem CPF/CNPJ...");

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando clientes com CPF/CNPJ inválidos...");

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando clientes com CPF/CNPJ duplicados...");

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Contando erros...");
                if (listaDeErros?.Count > 0)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Escrevendo erros...");
                    // dynamic is needed because the error rows are anonymous objects.
                    foreach (dynamic erro in listaDeErros)
                    {
                        LogPdv.Instance.Warn($"[REPASSE CLIENTE] Erro:{erro.Descricao}");
                    }
                    this.gridViewErros.Columns.Clear();
                    this.gridControlErros.DataSource = listaDeErros;
                    this.gridControlClientes.DataSource = _listaDeClientes;

                    ExGrid.BloquearEdicao(this.gridViewErros);
                    ExGrid.EfeitoZebra(this.gridViewErros);
                    this.gridViewErros.RefreshData();
                    this.gridViewClientes.RefreshData();
                    this.gridViewErros.Columns[1].Visible = false;
                    this.labelErros.Text = $"Erros: {listaDeErros?.Count}";
                    this.labelNenhumErro.Visible = false;
                    this.gridControlErros.Visible = true;
                    this.labelErros.Visible = true;
                    this.buttonAnalizar.Visible = true;
                    Estilo.Estilo.BtnDesativado(this.buttonEfetuarRepasse);

                    TelaEspera.TelaEspera.Fechar();
                }
                else
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Nenhum erro encontrado...");
                    Estilo.Estilo.BtnVerdeEscuro(this.buttonEfetuarRepasse);

                    this.labelNenhumErro.Visible = true;
                    this.gridControlErros.Visible = false;
                    this.labelErros.Visible = false;
                    // Hiding the button also makes later F3 presses return at the guard above
                    // until a new file is loaded.
                    this.buttonAnalizar.Visible = false;
                    this.labelNenhumErro.BringToFront();
                    this.labelNenhumErro.Text = "Nenhum erro";

                }
                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e );
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Shows the given subset in the customer grid. When the subset is empty, the filter has
        /// nothing left, so the empty message is shown and the analysis is re-run to refresh the
        /// error list.
        /// </summary>
        private void ValidarErro(List<ClienteRepasse> list)
        {
            try
            {
                if (list?.Count > 0)
                {
                    this.gridControlClientes.DataSource = list;
                    this.gridViewClientes.RefreshData();
                    this.labelNenhumProduto.Visible = false;
                    this.gridControlClientes.Visible = true;
                    this.labelLinhasFiltradas.Text = $"{list?.Count}";
                    panelInfoGrid.Visible = true;
                }
                else
                {
                    this.gridControlClientes.Visible = false;
                    this.labelNenhumProduto.Visible = true;
                    this.labelNenhumProduto.Text = "Nada para este erro";
                    this.labelLinhasFiltradas.Text = "0";
                    this.AnalizarClientes(); 
                    this.panelInfoGrid.Visible = false;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e );
            }
        }

        /// <summary>
        /// Holds the handler of the error filter currently applied, so RemoverCliente can reapply
        /// it; cleared when the filter is removed.
        /// </summary>
        private event EventHandler eventoAtual;
        /// <summary>
        /// Runs the double-clicked error's handler, which swaps the customer grid's data source to
        /// the filtered list, and remembers the handler for later refreshes.
        /// </summary>
        private void gridViewErros_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                dynamic item = this.gridViewErros.GetFocusedRow();
                EventHandler Acao = item?.Funcao;
                eventoAtual = Acao;
                Acao?.Invoke(null, null);
                this.gridViewClientes.RefreshData();
                this.labelLinhasFiltradas.Text = $"{this.gridViewClientes.RowCount}";
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Restores the full list as data source and forgets the active filter so removals no
        /// longer re-filter.
        /// </summary>
        private void buttonRemoverFiltro_Click(object sender, EventArgs e)
        {
            this.gridControlClientes.DataSource = this._listaDeClientes;
            eventoAtual = null;
            this.gridViewClientes.RefreshData();
            this.labelLinhasFiltradas.Text = $"{this.gridViewClientes.RowCount}";
        }

        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
           this.IniciarRepasse();
        }

        /// <summary>
        /// Runs the transfer. When required it asks the user to confirm balances, then ensures the
        /// agreement and, if needed, a credit movement. For each customer, an existing customer
        /// found by CPF/CNPJ only receives its balance, and anyone else is created in full. A
        /// summary message and report follow, and the form closes.
        /// </summary>
        private void IniciarRepasse()
        {
            try
            {
                // Ties F5 to the button's state, so the shortcut acts only when the button itself
                // is available.
                if (!this.buttonEfetuarRepasse.Visible || !this.buttonEfetuarRepasse.Enabled)
                    return;

                if (!this.ValidarInformacaoesPadrao())
                {
                    return;
                }


                if (_listaDeClientes?.Count > 0)
                {
                    bool conferirCredito = true;
                    // Balance confirmation is skipped only in the homologation environment when
                    // the support API authorises the current address.
                    if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao && APISuporteIXBETIA.Autorizado(ConexaoSignalR.IpAtual))
                        conferirCredito = false;



                    if (conferirCredito)
                    {
                        // When every balance is zero, the user must explicitly answer Yes to go
                        // on; the default button is No.
                        if (_listaDeClientes.All(n => n.DebitoAtual == 0))
                        {
                            if (MessageBoxPDV.Pergunta("Nenhum valor de crediário encontrado!\nDeseja continuar?",null,MessageBoxButtons.YesNo,MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                                return;
                        }
                        else
                        {
                            // Only customers with a nonzero balance and a code are offered for
                            // confirmation.
                            List<ClienteRepasse> clientesDebitoIcone = _listaDeClientes?.Where(n => n.DebitoAtual != 0 && !string.IsNullOrEmpty(n?.Codigo))?.ToList();

                            List<ClienteRepasse> clientesConferidar = new List<ClienteRepasse>();

                            if (clientesDebitoIcone?.Count > 0)
                            {

                                // With more than 10 candidates, up to 10 customers with distinct codes
                                // are drawn at random. With 10 or fewer, all of them are
                                // confirmed.
                                if (clientesDebitoIcone?.Count > 10)
                                {
                                    Random r = new Random();                                    

                                    int i = 0;
                                    // Limiting the count to distinct codes guarantees the loop
                                    // ends: with 15 candidates sharing only 4 codes, exactly 4
                                    // customers are drawn.
                                    int totalCodigos = Math.Min(10, clientesDebitoIcone.Select(n => n.Codigo).Distinct().Count());
                                    while (i < totalCodigos)
                                    {
                                        int index = r.Next(clientesDebitoIcone.Count);
                                        ClienteRepasse cli = clientesDebitoIcone[index];
                                        if (!clientesConferidar.Any(n => n.Codigo == cli.Codigo))
                                        {
                                            clientesConferidar.Add(cli);
                                            i++;
                                        }
                                        
                                    }
                                }
                                else
                                {
                                    clientesConferidar = clientesDebitoIcone;
                                }

                                FormConferirValores form = new FormConferirValores(clientesConferidar, ArquivoSelecionado);
                                form.ShowDialog();

                                // Closing the confirmation form without confirming aborts the
                                // whole transfer before anything is saved.
                                if (!form.Conferido)
                                {
                                    form.Dispose();
                                    return;
                                }
                                
                                form.Dispose();
                                
                            }
                        }
                    }


                    
                    // Negative balances need an open cash register, because their credits are
                    // attached to a movement tied to that register; without one the transfer stops
                    // before any customer is saved.
                    if (_listaDeClientes.Any(n => n.DebitoAtual < 0))
                    {
                        Caixa caixa = ValidarCaixa.ValidarCaixaAberto();
                        if (caixa == null)
                        {
                            MessageBoxPDV.Atencao("Não é possível efetuar o repasse, pois existem clientes com créditos a serem lançados e é necessário um caixa para isto!");
                            return;
                        }

                        FinanceiroMovimentoTipo tipo = new FinanceiroMovimentoTipo().Get("CREDITO CLIENTE").FirstOrDefault();
                        this.FinanceiroMovPadrao = new FinanceiroMovimento()
                        {
                            idFinanceiroMovimento = null,
                            idCaixa = caixa.idCaixa,
                            idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                            idFinanceiroMovimentoTipo = tipo.idFinanceiroMovimentoTipo,
                            idVendas = null,
                            TotalBruto = 0,
                            TotalLiquido = 0,
                            ValorPago = 0,
                            Descricao = "CRÉDITO DO REPASSE",
                            Data = DateTime.Now
                        };
                        // The movement is posted with zero totals; SalvarCrediario adds each
                        // credit and updates it afterwards.
                        this.FinanceiroMovPadrao.Post();
                    }
                    TelaEspera.TelaEspera.Exibir("0%", "Efetuando repasse...", false);
                    int progressoAnterior = 0;
                    int cont = 0;
                    List<ClienteRepasse> atualizados = new List<ClienteRepasse>();
                    List<ClienteRepasse> cadastrados = new List<ClienteRepasse>();

                    // The agreement is looked up by the company's CNPJ digits and created when
                    // missing, so every card below has an agreement to point at.
                    this.Convenio = new PessoaConvenio().GetCnpj(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero());

                    if (Convenio == null)
                    {
                        this.Convenio = new PessoaConvenio()
                        {
                            DataCadastro = DateTime.Now,
                            IdPessoa = ConfiguracaoSistema.EmpresaSelecionada.pessoa.IdPessoa,
                            Inativo = false,
                            Obs = string.Empty
                        };
                        this.Convenio.Post();
                    }

                    foreach (var cliente in _listaDeClientes)
                    {
                        cont++;                       
                        // Same integer percentage as in loading: with 50 customers, the first one
                        // already reports 2%.
                        int progressoAtual = ((cont * 100) / _listaDeClientes?.Count) ?? 0;

                        if (progressoAtual > progressoAnterior)
                        {
                            progressoAnterior = progressoAtual;
                            TelaEspera.TelaEspera.DefinirMensagem($"{progressoAnterior}%", "Efetuando repasse...");
                        }

                        // An existing customer with the same document only gets its balance
                        // posted; its registration data is not changed, and it counts as updated.
                        if (!string.IsNullOrEmpty(cliente.CNPJ_CPF))
                        {
                            var pessoa = new PessoaCliente().GetCnpj(cliente.CNPJ_CPF.ApenasNumero());
                            if (pessoa != null)
                            {
                                if (cliente.DebitoAtual != 0)
                                {
                                    this.SalvarCrediario(cliente, pessoa);
                                }
                                atualizados.Add(cliente);

                                continue;
                            }
                        }

                        // A failure while saving one customer is logged and skipped so the
                        // remaining customers are still processed; that customer is in neither
                        // count.
                        try
                        {
                            SalvarCadastro(cliente);
                            cadastrados.Add(cliente);
                        }
                        catch (Exception)
                        {
                            LogPdv.Instance.Warn($"[REPASSE CLIENTE] Cliente não cadastrado: {cliente.RazaoSocial}");
                        }
                    }
                    TelaEspera.TelaEspera.Fechar();
                    // The total in the message is the size of the list, so it can exceed updated
                    // plus created when some saves fail.
                    string sulfixo = _listaDeClientes.Count == 1 ? "" : "s";
                    string msg = $"{_listaDeClientes.Count} cadastro{sulfixo} importado{sulfixo}";
                    msg += $"\nAtualizados: {atualizados.Count}";
                    msg += $"\nCadastrados: {cadastrados.Count}";
                    MessageBoxPDV.Sucesso("Repasse concluído!" + $"\n\n{msg}");

                    new ResumoRepasseCliente(cadastrados, atualizados).Preview();
                    this.Close();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e );
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Creates the person, then the customer record, then the agreement card if a code exists,
        /// then the balance, and finally the address. Each step needs the id produced by an earlier
        /// Post, so the order matters. Errors are logged and rethrown so the caller can count the
        /// customer as not created.
        /// </summary>
        private void SalvarCadastro(ClienteRepasse cliente)
        {           
            try
            {
                // Names longer than 90 characters are cut to the first 90 and trimmed, then stored
                // in upper case.
                string RazaoSocial = cliente.RazaoSocial.Length <= 90 ? cliente.RazaoSocial.Trim() ?? "" : cliente.RazaoSocial.Substring(0, 90).Trim() ?? "";

                Model.Pessoa.Pessoa pessoa = new Model.Pessoa.Pessoa()
                {
                    CNPJ_CPF = cliente.CNPJ_CPF.ApenasNumero(),
                    DataCadastro = DateTime.Now,
                    Email = cliente.Email.Trim(),
                    InscricaoEstadual = cliente.IE_RG.ApenasNumero().Length > 15 ? cliente.IE_RG.ApenasNumero().Substring(0, 15) : cliente.IE_RG.ApenasNumero(),
                    NomeFantasia = cliente.Fantasia.Trim(),
                    RazaoSocial = RazaoSocial.ToUpper(),
                    Telefone = cliente.Telefone.ApenasNumero(),
                };
                pessoa.Post(Integracao);

                string observacao = string.Empty;
                // Blocked status is carried over only as a note at the start of the observation.
                if (cliente.Bloqueado)
                    observacao += "(CLIENTE BLOQUEADO NO ANTIGO SISTEMA)\n";
                observacao += cliente.Observacao;

                PessoaCliente pessoaCliente = new PessoaCliente()
                {
                    DataCadastro = DateTime.Now,
                    DataNascimento = cliente.DataNascimento < new DateTime(1953, 3, 1) ? null : cliente.DataNascimento,
                    Observacao = observacao,
                    IdPessoa = pessoa.IdPessoa,
                    LimiteCompra = cliente.Limite,
                    Crediario = true,
                };
                pessoaCliente.Post(Integracao);

                if (!string.IsNullOrEmpty(cliente.Codigo))
                {
                    new PessoaConvenioCliente()
                    {
                        Cartao = cliente.Codigo.Trim(),
                        DataCadastro = DateTime.Now,
                        IdCliente = pessoaCliente.IdCliente,
                        IdPessoaConvenio = Convenio.IdPessoaConvenio
                    }.Post(Integracao);
                }

                this.SalvarCrediario(cliente, pessoaCliente);
                // When the file's city and UF do not match a known municipality, the default
                // chosen on the form is used.
                Municipios municipio = new Municipios().GetNome(cliente.Cidade, cliente.UF) ?? this.municipioSelecionado ;

                PessoaEndereco pessoaEndereco = new PessoaEndereco()
                {
                    Bairro = string.IsNullOrEmpty(cliente.Bairro) ? this.textBoxBairro.Text.Trim() : cliente.Bairro,
                    IdPessoa = pessoa.IdPessoa,
                    CEP = string.IsNullOrEmpty(cliente.Cep) ? this.maskedTextBoxCEP.Text.ApenasNumero() : cliente.Cep.ApenasNumero(),
                    Municipio = municipio.NomeMunicipio,
                    UF = municipio.UF,
                    CodigoMunicipio = municipio.idMunicipio,
                    CodigoPais = "1058",
                    DataCadastro = DateTime.Now,
                    Logradouro = string.IsNullOrEmpty(cliente.Endereco) ? this.textBoxLogradouro.Text.Trim() : cliente.Endereco.Trim(),
                    Numero = string.IsNullOrEmpty(cliente.NumeroEndereco) ? "SN" : cliente.NumeroEndereco.Trim(),
                    Pais = "Brasil",
                    ObservacaoEntrega = cliente?.ObservacaoEntrega,
                };
                pessoaEndereco.Post(Integracao);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// A positive balance becomes one single-instalment crediário entry, due after the
        /// configured days or 30 when no value is set. A negative balance becomes a credit of its
        /// absolute value linked to the repasse movement, whose totals grow by the same amount and
        /// are saved. A zero balance writes nothing, and errors are only logged, so a failed
        /// balance does not stop the customer's save.
        /// </summary>
        private void SalvarCrediario(ClienteRepasse cliente, PessoaCliente pessoaCliente)
        {
            try
            {
                if (cliente.DebitoAtual > 0)
                {
                    VendasCrediario crediario = new VendasCrediario()
                    {
                        IdEmpresa = this.EmpresaRepasse == null ? ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa : this.EmpresaRepasse.IdEmpresa,
                        IdCliente = pessoaCliente.IdCliente,
                        IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        IdVendas = null,
                        DataVenda = DateTime.Now,
                        ValorRestante = cliente.DebitoAtual,
                        ValorPagar = cliente.DebitoAtual,
                        ValorDesconto = 0,
                        ValorDevolvido = 0,
                        ValorJuros = 0,
                        ValorPago = 0,
                        LimiteCompra = cliente.Limite,
                        DataPagamento = null,
                        IdVendasCrediario = null,
                        Historico = textBoxHistoricoCrediario.Text.Trim(),
                        Parcelas = 1,
                        NumeroParcela = 1,
                        DiasVencimento = ConfiguracaoSistema.ConfiguracaoGeralSistema?.DiasVencimentoCrediario ?? 30,
                        RetiradoPor = "Repasse",
                        Cancelado = false
                    };
                    crediario.Post(Integracao);
                }
                else if (cliente.DebitoAtual < 0 && this.FinanceiroMovPadrao != null)
                {

                    VendasCredito credito = new VendasCredito
                    {
                        DataHora = DateTime.Now,
                        Descricao = "REPASSE",
                        IdCliente = pessoaCliente.IdCliente,
                        IdEmpresa = this.EmpresaRepasse == null ? ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa : this.EmpresaRepasse.IdEmpresa,
                        IdFinanceiroMovimento = this.FinanceiroMovPadrao.idFinanceiroMovimento,
                        Valor = cliente.DebitoAtual * -1,
                        ValorRestante = cliente.DebitoAtual * -1,
                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                        Inativo = false,
                        Usado = false,
                        ValorUsado = 0,
                    };
                    credito.Post(Integracao);

                    this.FinanceiroMovPadrao.TotalBruto += cliente.DebitoAtual * -1;
                    this.FinanceiroMovPadrao.TotalLiquido += cliente.DebitoAtual * -1;

                    this.FinanceiroMovPadrao.Put();
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            this.SelecionarCidade();
        }

        /// <summary>
        /// Exports the customer grid as currently shown, including any active filter, to a fixed
        /// file name inside the chosen folder.
        /// </summary>
        private void buttonExportarResultado_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    string[] files = Directory.GetFiles(fbd.SelectedPath);                   
                    this.gridViewClientes.ExportToXlsx(fbd.SelectedPath + "\\RepassePDVClientes.xlsx");
                }
            }
        }
    }
}
