/*
 * Imports carrier (transportadora) records from a delimited text file, checks them and saves each
 * new one as a Pessoa with its PessoaTransportadora and PessoaEndereco. Loading a file by click or
 * F2 first requires the default address fields to pass ValidarInformacaoesPadrao, then parses each
 * record into _listaDeTransportadoras and runs AnalizarFornecedores. The analysis builds
 * ErroRepasse rows whose Funcao delegates re-filter the shared list when run. Double-clicking one
 * of them stores it in eventoAtual, so later removals re-apply the same filter. The repasse button
 * is styled with BtnVerdeEscuro only after an analysis that finds no errors, and IniciarRepasse
 * then saves every record whose CNPJ_CPF has no existing transporter.
 */
using DevExpress.XtraEditors.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelRepasse;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.Model.Repasse.Transporte;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Transporte.Repasse
{
    public partial class FormRepasseTransporteLayout : Form
    {
        /// <summary>
        /// Master list of parsed records, shared by parsing, analysis, removal, export and saving.
        /// It is cleared and refilled on each accepted file load, and the analysis may remove rows
        /// from it in place when the ignore box is checked.
        /// </summary>
        List<TransportadoraRepasse> _listaDeTransportadoras = new List<TransportadoraRepasse>();
        /// <summary>
        /// Both action buttons start with BtnDesativado. AnalizarFornecedores and IniciarRepasse
        /// return early unless their button is both Visible and Enabled, so the F3 and F5 shortcuts
        /// follow the same state as the buttons.
        /// </summary>
        public FormRepasseTransporteLayout()
        {
            InitializeComponent();
            buttonAnalizar.BtnDesativado();
            buttonEfetuarRepasse.BtnDesativado();
        }

        private void labelInfoArquivo_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// DragEnter and DragOver show the same highlighted drop prompt, and DragLeave restores the
        /// idle look.
        /// </summary>
        private void labelInfoArquivo_DragEnter(object sender, DragEventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Gray;
            labelInfoArquivo.ForeColor = Color.White;
            labelInfoArquivo.Text = "Solte o arquivo aqui";
        }

        /// <summary>
        /// Restores the idle colours; the text set here leaves out the [F2] hint that the designer
        /// gives the label.
        /// </summary>
        private void labelInfoArquivo_DragLeave(object sender, EventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Transparent;
            labelInfoArquivo.ForeColor = Color.Gray;
            labelInfoArquivo.Text = "Selecionar arquivo";
        }

        private void labelInfoArquivo_DragOver(object sender, DragEventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Gray;
            labelInfoArquivo.ForeColor = Color.White;
            labelInfoArquivo.Text = "Solte o arquivo aqui";
        }

        /// <summary>
        /// Setting Copy lets the form accept a drag; without a permitted effect the cursor shows
        /// the drop as not allowed.
        /// </summary>
        private void FormRepasseProdutoLayout_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// The default address is validated before the file dialog opens, because empty logradouro,
        /// bairro and CEP columns are filled from those fields while parsing.
        /// </summary>
        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarInformacaoesPadrao())
                {
                    return;
                }

                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                List<string> listaErros = new List<string>();

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...");
                    int contadorLinha = 0;
                    // The whole file is read at once and split on the "||#||" marker, not on line
                    // breaks, so one record may span several lines. CR and LF are stripped from
                    // every record before its columns are split on ';'.
                    var arquivoRead = File.ReadAllText(dialog.FileName, Encoding.Default);
                    var linhas = arquivoRead.Split(new[] { "||#||" }, StringSplitOptions.None);
                    labelInfoArquivo.Text = $"{dialog.SafeFileName}\nLinhas:{linhas?.Length}";
                    if (linhas != null)

                        if (linhas.Length > 0)
                        {
                            // Only the first record's column count decides whether the file is
                            // accepted: it must have exactly 15 fields, that is 14 semicolons, or
                            // the file is rejected as invalid.
                            var colunaLinha = linhas[0].Replace("\n", "").Replace("\r", "").Split(';')?.Length;
                            if (colunaLinha.Equals(15))
                            {
                                // The previous import is discarded only after the new file passes
                                // the first-record check.
                                _listaDeTransportadoras.Clear();
                                foreach (var linha in linhas)
                                {
                                    // contadorLinha counts every record, blank ones included, so
                                    // the number in an error message is the record's position in
                                    // the file.
                                    contadorLinha++;
                                    if (!string.IsNullOrWhiteSpace(linha))
                                    {
                                        var splitLinha = linha.Replace("\n", "").Replace("\r", "").Split(';');
                                        // A record with the wrong column count is reported and
                                        // skipped, and the loop goes on so that every bad record
                                        // is listed. For example, a third record with 16 fields
                                        // produces "A linha 3 tem colunas demais!".
                                        if (splitLinha.Length != 15)
                                        {
                                            string a = " de menos ";
                                            if (splitLinha.Length > 15)
                                            {
                                                a = "demais";
                                            }
                                            TelaEspera.TelaEspera.Fechar();
                                            listaErros.Add($"A linha {contadorLinha} tem colunas {a}!\n");
                                        }
                                        else
                                        {
                                            // Columns are read in fixed order: código, razão
                                            // social, fantasia, endereço, número, complemento,
                                            // ponto de referência, bairro, cidade, UF, CEP,
                                            // CNPJ/CPF, IE/RG, telefone, e-mail. contador advances
                                            // once per column.
                                            int contador = 0;
                                            var codigo = splitLinha[contador];
                                            contador++;
                                            var RazaoSocial = splitLinha[contador];
                                            contador++;
                                            var fantasia = splitLinha[contador];
                                            // An empty fantasia falls back to the first word of
                                            // the razão social, so "JOAO BATISTA" gives "JOAO".
                                            // When the razão social has no space, the whole value
                                            // is used.
                                            if (string.IsNullOrEmpty(fantasia))
                                            {
                                                if (RazaoSocial.Contains(" "))
                                                {
                                                    fantasia = RazaoSocial.Split(' ')[0];
                                                }
                                                else
                                                {
                                                    fantasia = RazaoSocial;
                                                }
                                            }
                                            contador++;
                                            // Empty endereço and bairro columns take the trimmed
                                            // values of the default fields.
                                            var endereco = splitLinha[contador].IsEmpty() ? textBoxLogradouro.Text.Trim() : splitLinha[contador];
                                            contador++;
                                            // When ApenasNumero of the número column yields
                                            // nothing, "SN" is stored, so a record never carries
                                            // an empty number.
                                            var numeroEndereco = (splitLinha[contador].ApenasNumero()).IsEmpty() != true ? (splitLinha[contador]).ApenasNumero() : "SN";
                                            contador++;
                                            var complemento = splitLinha[contador];
                                            contador++;
                                            var pontoReferencia = splitLinha[contador];
                                            contador++;
                                            var Bairro = splitLinha[contador].IsEmpty() ? textBoxBairro.Text.Trim() : splitLinha[contador];
                                            contador++;
                                            var cidade = splitLinha[contador]?.RemoveAccents();
                                            contador++;
                                            var UF = splitLinha[contador]?.RemoveAccents();
                                            contador++;
                                            // The CEP falls back to ApenasNumero of the masked
                                            // default CEP when the column yields nothing.
                                            var cep = (splitLinha[contador].ApenasNumero()).IsEmpty() != true ? (splitLinha[contador]).ApenasNumero() : maskedTextBoxCEP.Text.ApenasNumero();
                                            contador++;
                                            // CNPJ_CPF, IE_RG and telefone keep only the
                                            // ApenasNumero result. An empty CNPJ_CPF here is what
                                            // the analysis later reports or removes.
                                            var CNPJ_CPF = (splitLinha[contador]).ApenasNumero();
                                            contador++;
                                            var IE_RG = (splitLinha[contador]).ApenasNumero();
                                            contador++;
                                            string telefone = (splitLinha[contador]).ApenasNumero();
                                            contador++;
                                            string email = splitLinha[contador];
                                            _listaDeTransportadoras.Add(new TransportadoraRepasse()
                                            {
                                                Codigo = codigo,
                                                RazaoSocial = RazaoSocial,
                                                Fantasia = fantasia,
                                                Endereco = endereco,
                                                NumeroEndereco = numeroEndereco,
                                                Complemento = complemento,
                                                Pontoreferencia = pontoReferencia,
                                                Bairro = Bairro,
                                                Cidade = cidade,
                                                UF = UF,
                                                Cep = cep,
                                                CNPJ_CPF = CNPJ_CPF,
                                                IE_RG = IE_RG,
                                                Telefone = telefone,
                                                Email = email,
                                            });
                                        }
                                    }
                                }
                            }
                            else
                            {
                                TelaEspera.TelaEspera.Fechar();
                                OBTETIX.Dialogos.MessageBoxPDV.Atencao("Arquivo inválido!");
                            }
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();
                            OBTETIX.Dialogos.MessageBoxPDV.Atencao("Arquivo vazio!");
                        }
                }

                // Column-count errors take priority. The string messages are bound to the error
                // grid, and the valid records already parsed stay in _listaDeTransportadoras
                // without being shown.
                if (listaErros?.Count > 0)
                {
                    gridControlErros.DataSource = listaErros;
                    labelErros.Text = $"{listaErros?.Count}";
                    buttonEfetuarRepasse.BtnDesativado();
                    labelNenhumErro.Visible = false;
                }
                else if (_listaDeTransportadoras?.Count > 0)
                {
                    gridControlFornecedores.DataSource = _listaDeTransportadoras;
                    gridControlFornecedores.Visible = true;
                    labelNenhumProduto.Visible = false;
                    gridViewFornecedores.RefreshData();
                    // AddButton runs only while the grid has no repository items. Its delete
                    // handler, RemoverCliente, acts on the focused row.
                    if (gridControlFornecedores.RepositoryItems?.Count == 0)
                    {
                        gridControlFornecedores.AddButton(gridViewFornecedores, RemoverCliente, ButtonPredefines.Delete);
                    }

                    buttonExportarResultado.Visible = true;
                    buttonEfetuarRepasse.BtnDesativado();
                    buttonAnalizar.Visible = true;
                    buttonAnalizar.BtnAzulEscuro();
                    panelInfoGrid.Visible = true;
                    labelNenhumErro.Visible = false;
                    // Analysis runs straight after loading so the error panel reflects the new
                    // file. Its guard checks the analyse button that was set up just above, and it
                    // also revalidates the defaults.
                    AnalizarFornecedores();
                    labelLinhasFiltradas.Text = $"{_listaDeTransportadoras?.Count}";
                }
                else
                {
                    // Reached when the dialog was cancelled, the file was rejected, or no usable
                    // record was parsed; the result panels return to their empty state.
                    gridControlFornecedores.Visible = false;
                    labelNenhumProduto.Visible = true;
                    panelInfoGrid.Visible = false;
                    buttonAnalizar.BtnDesativado();
                    labelNenhumErro.Visible = true;
                    labelNenhumErro.Text = "Nada analisado";
                    labelLinhasFiltradas.Text = "0";
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged. finally closes the wait screen, which the parsing
                // branches may already have closed.
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Removes the focused row from the master list, then re-invokes eventoAtual. A filtered
        /// grid is bound to a separate list built by ToList, so it has to be rebuilt to drop the
        /// removed record. If the focused row is not a TransportadoraRepasse, the as cast gives
        /// null and Remove finds nothing.
        /// </summary>
        private void RemoverCliente(object sender, EventArgs e)
        {
            try
            {
                TransportadoraRepasse produtoSelecionado = gridViewFornecedores.GetFocusedRow() as TransportadoraRepasse;

                _listaDeTransportadoras.Remove(produtoSelecionado);
                if (eventoAtual != null)
                {
                    eventoAtual(null, null);
                }

                gridViewFornecedores.RefreshData();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Checks the default address in the order logradouro, número, cidade/UF, bairro, CEP,
        /// marking each failing label through ErroProvider. It returns true only when every check
        /// passes, and focus goes to the first failing text field; the city check sets no focus.
        /// </summary>
        private bool ValidarInformacaoesPadrao()
        {
            try
            {
                ErroProvider.ErroProvider.Limpar(Controls);
                bool retorno = true;
                System.Windows.Forms.Control requestFocus = null;

                if (string.IsNullOrEmpty(textBoxLogradouro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelLogradouro, "Preencha este campo", true);
                    if (requestFocus == null) { requestFocus = textBoxLogradouro; }
                    retorno = false;

                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelLogradouro);
                }

                if (string.IsNullOrEmpty(textBoxNumero.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelNumero, "Preencha este campo", true);
                    if (requestFocus == null) { requestFocus = textBoxNumero; }
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelNumero);
                }

                // SelecionarCidade is evaluated before retorno in the &&, so the selector opens
                // even when an earlier field has already failed. Validation fails if no city is
                // picked.
                if (string.IsNullOrEmpty(textBoxMunicipios.Text) || string.IsNullOrEmpty(textBoxUf.Text))
                {
                    MessageBoxPDV.Show("Selecione a cidade padrao!", "Repasse de fornecedor", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    retorno = SelecionarCidade() && retorno;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCidade);
                }

                if (string.IsNullOrEmpty(textBoxBairro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelBairro, "Preencha este campo", true);
                    if (requestFocus == null) { requestFocus = textBoxBairro; }
                    retorno = false;

                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelBairro);

                }

                // The CEP passes only when ApenasNumero of the masked text has at least 8
                // characters, matching the 00000-000 mask.
                if (string.IsNullOrEmpty(maskedTextBoxCEP.Text) || maskedTextBoxCEP.Text.ApenasNumero().Length < 8)
                {
                    ErroProvider.ErroProvider.Exibir(LabelCEP, "Prencha este campo corretamente", true);
                    if (requestFocus == null) { requestFocus = maskedTextBoxCEP; }
                    retorno = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCEP);

                }


                if (requestFocus != null) { requestFocus.Focus(); }
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // An exception counts as failed validation, so every caller stops.
                return false;
            }
        }

        /// <summary>
        /// Default municipality, used by SalvarCadastro when a record's cidade and UF are not
        /// found. SelecionarCidade or Ctrl+Shift+H sets it.
        /// </summary>
        Municipios municipioSelecionado;
        /// <summary>
        /// Opens PesquisarMunicipio modally and copies the choice into the read-only city and UF
        /// boxes. When nothing is selected it returns false and leaves the current values
        /// untouched.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                PesquisarMunicipio pesquisarMunicipio = new PesquisarMunicipio(null);
                pesquisarMunicipio.ShowDialog();

                if (pesquisarMunicipio.MunicipioSelecionado == null)
                    return false;

                municipioSelecionado = pesquisarMunicipio.MunicipioSelecionado;
                textBoxMunicipios.Text = municipioSelecionado.NomeMunicipio;
                textBoxUf.Text = municipioSelecionado.UF;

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
        /// KeyPreview is set in the designer, so these shortcuts reach the form before the focused
        /// control. Ctrl+Shift+H fills every default field, including municipioSelecionado, from
        /// ConfiguracaoSistema.EmpresaSelecionada.
        /// </summary>
        private void FormRepasseProdutoLayout_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.Shift)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.H:
                            textBoxBairro.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro;
                            textBoxLogradouro.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro;
                            maskedTextBoxCEP.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP;
                            textBoxNumero.Text = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero;
                            textBoxMunicipios.Text = ConfiguracaoSistema.EmpresaSelecionada.municipio.NomeMunicipio;
                            textBoxUf.Text = ConfiguracaoSistema.EmpresaSelecionada.municipio.UF;
                            municipioSelecionado = ConfiguracaoSistema.EmpresaSelecionada.municipio;
                            break;
                    }
                }
            }
            else
            {
                // Any key without Ctrl, including Shift combinations, lands here. F3 and F5 call
                // the same methods as the buttons, and those methods check the button state
                // themselves.
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.F2:
                        labelInfoArquivo_Click(sender, e);
                        break;
                    case Keys.F3:
                        AnalizarFornecedores();
                        break;
                    case Keys.F5:
                        IniciarRepasse();
                        break;
                }
            }


        }

        private void buttonAnalizar_Click(object sender, EventArgs e)
        {
            AnalizarFornecedores();
        }
        /// <summary>
        /// Rebuilds the error list from scratch. Each check adds an ErroRepasse whose Descricao
        /// carries a count and whose Funcao, when invoked, re-queries _listaDeTransportadoras at
        /// that moment and shows the matches through ValidarErro.
        /// </summary>
        void AnalizarFornecedores()
        {
            try
            {
                if (!buttonAnalizar.Visible || !buttonAnalizar.Enabled)
                {
                    return;
                }

                if (!ValidarInformacaoesPadrao())
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Analisando dados...");

                // Clears the markers from ValidarInformacaoesPadrao, which has just passed.
                ErroProvider.ErroProvider.Limpar(Controls);

                List<ErroRepasse> listaDeErros = new List<ErroRepasse>();

                //RAZAO SOCIAL VAZIA============================================================
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Buscando transportadoras sem nome...");
                if (_listaDeTransportadoras.Any(n => string.IsNullOrEmpty(n.RazaoSocial)))
                {
                    var descricao = $"Fornecedores sem razao social :{_listaDeTransportadoras.Where(n => string.IsNullOrEmpty(n.RazaoSocial)).Count()}";
                    // The delegate filters again each time it runs instead of capturing this
                    // result, so removals made after the analysis are reflected.
                    EventHandler labelAnalisarSemNomeFantasia = delegate (object e, EventArgs s)
                    {
                        var lista = _listaDeTransportadoras.Where(n => string.IsNullOrEmpty(n.RazaoSocial)).ToList();
                        ValidarErro(lista);
                    };

                    listaDeErros.Add(new ErroRepasse() { Descricao = descricao, Funcao = labelAnalisarSemNomeFantasia });
                }

                //CPF/CNPJ VAZIO============================================================
                //Caso Marque ignorar nao sera adicionado na lista
                var listaSistemaClienteVazio = _listaDeTransportadoras;
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Buscando transportadoras sem CPF/CNPJ...");


                // listaSistemaClienteVazio refers to the same list, not a copy. With the box
                // checked, rows with an empty CNPJ_CPF are removed from the master list first, so
                // the count below reports them only when the box is unchecked.
                if (checkBoxIgnorarCPFVazio.Checked)
                {
                    if (listaSistemaClienteVazio.Any(n => string.IsNullOrEmpty(n.CNPJ_CPF)))
                    {
                        _listaDeTransportadoras.RemoveAll(n => string.IsNullOrEmpty(n.CNPJ_CPF));
                    }
                }

                if (listaSistemaClienteVazio.Any(n => string.IsNullOrEmpty(n.CNPJ_CPF)))
                {
                    var descricao = $"transportadoras sem CPF/CNPJ:{listaSistemaClienteVazio.Where(n => string.IsNullOrEmpty(n.CNPJ_CPF)).Count()}";
                    EventHandler analizarCNPJVazio = delegate (object e, EventArgs s)
                    {
                        var lista = _listaDeTransportadoras.Where(n => string.IsNullOrEmpty(n.CNPJ_CPF)).ToList();
                        ValidarErro(lista);
                    };
                    listaDeErros.Add(new ErroRepasse() { Descricao = descricao, Funcao = analizarCNPJVazio });
                }

                //CPF/CNPJ INVALIDO============================================================
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Buscando transportadoras com CPF/CNPJ vazios...");
                if (checkBoxIgnorarCPFVazio.Checked)
                {
                    // A CNPJ_CPF counts as invalid when it is non-empty and its trimmed
                    // ApenasNumero value fails both ValidaCPF and ValidaCNPJ; empty values are
                    // left to the previous check. With the box checked, such rows are removed
                    // before counting.
                    if (_listaDeTransportadoras.Any(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && (!ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero()))))
                    {
                        _listaDeTransportadoras.RemoveAll(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && (!ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero())));
                    }
                }

                if (_listaDeTransportadoras.Any(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && (!ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero()))))
                {
                    var descricao = $"transportadoras com CPF/CNPJ Inválido:{_listaDeTransportadoras.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && (!ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero()))).Count()}";
                    EventHandler analizarCNPJ = delegate (object e, EventArgs s)
                    {
                        var lista = _listaDeTransportadoras.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && (!ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero()))).ToList();
                        ValidarErro(lista);
                    };
                    listaDeErros.Add(new ErroRepasse() { Descricao = descricao, Funcao = analizarCNPJ });
                }

                //DUPLICADOS============================================================
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Buscando transportadoras com CPF/CNPJ duplicados...");
                // Groups the non-empty CNPJ_CPF values. If "111" appears on three rows and "222"
                // on one, the counts are 3 and 1; only "111" is a duplicate, all three of its rows
                // enter listaDuplicada, and the description shows 3.
                var agrupados = _listaDeTransportadoras.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF)).ToList().GroupBy(n => n.CNPJ_CPF).Select(n => new { count = n.Count(), cnpj = n.FirstOrDefault().CNPJ_CPF }).ToList();

                if (agrupados.Any(n => n.count > 1))
                {
                    var duplicados = agrupados.Where(n => n.count > 1).ToList();
                    var listaDuplicada = new List<TransportadoraRepasse>();
                    foreach (var item in duplicados)
                    {
                        var jsonErros = _listaDeTransportadoras.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && n.CNPJ_CPF.Equals(item.cnpj));
                        listaDuplicada.AddRange(jsonErros);
                    }

                    var descricao = $"transportadoras com CNPJ/CPF Duplicados:{listaDuplicada?.Count}";
                    EventHandler analisarDuplicado = delegate (object e, EventArgs s)
                    {
                        // The shared listaDuplicada is cleared and refilled on each call from the
                        // duplicate keys found at analysis time, so removed rows drop out. The
                        // same list is what ValidarErro binds to the grid.
                        listaDuplicada.Clear();
                        foreach (var item in duplicados)
                        {
                            var jsonErros = _listaDeTransportadoras.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && n.CNPJ_CPF.Equals(item.cnpj));
                            listaDuplicada.AddRange(jsonErros);
                        }

                        ValidarErro(listaDuplicada);
                    };
                    listaDeErros.Add(new ErroRepasse() { Descricao = descricao, Funcao = analisarDuplicado });
                }
                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Contando erros...");

                // When there are errors, each description is logged as a warning, the full list is
                // rebound to the main grid, and the repasse button keeps BtnDesativado.
                if (listaDeErros?.Count > 0)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Escrevendo erros...");
                    foreach (var item in listaDeErros)
                    {
                        LogPdv.Instance.Warn("[REPASSE TRANSPORTADOR] Erro:" + item.Descricao);
                    }
                    // Columns are cleared before rebinding so the error grid builds its columns
                    // for ErroRepasse. After PadraoPdv, Descricao is forced visible.
                    gridViewErros.Columns.Clear();
                    gridControlErros.DataSource = listaDeErros;
                    gridControlFornecedores.DataSource = _listaDeTransportadoras;
                    gridViewErros.PadraoPdv();
                    gridViewErros.Columns["Descricao"].Visible = true;
                    labelErros.Text = $"Erros: {listaDeErros?.Count}";
                    labelNenhumErro.Visible = false;
                    gridControlErros.Visible = true;
                    labelErros.Visible = true;
                    buttonAnalizar.Visible = true;
                    gridViewFornecedores.RefreshData();
                    buttonEfetuarRepasse.BtnDesativado();
                    TelaEspera.TelaEspera.Fechar();
                }
                else
                {
                    // With no errors the analyse button is hidden and the repasse button gets
                    // BtnVerdeEscuro, the only place in this form where that style is applied.
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", $"Nenhum erro encontrado...");
                    buttonEfetuarRepasse.BtnVerdeEscuro();
                    labelNenhumErro.Visible = true;
                    gridControlErros.Visible = false;
                    labelErros.Visible = false;
                    buttonAnalizar.Visible = false;
                    labelNenhumErro.BringToFront();
                    labelNenhumErro.Text = "Nenhum erro";
                }

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                // finally closes the wait screen on every path, including when an exception is
                // only logged.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Binds the given filtered list to the main grid. An empty list, for example after every
        /// matching row was removed, shows "Nada para este erro" and reruns AnalizarFornecedores to
        /// rebuild the error list.
        /// </summary>
        private void ValidarErro(List<TransportadoraRepasse> list)
        {
            try
            {
                if (list?.Count > 0)
                {
                    gridControlFornecedores.DataSource = list;
                    gridViewFornecedores.RefreshData();
                    labelNenhumProduto.Visible = false;
                    gridControlFornecedores.Visible = true;
                    labelLinhasFiltradas.Text = $"{list?.Count}";
                    panelInfoGrid.Visible = true;
                }
                else
                {
                    gridControlFornecedores.Visible = false;
                    labelNenhumProduto.Visible = true;
                    labelNenhumProduto.Text = "Nada para este erro";
                    labelLinhasFiltradas.Text = "0";
                    AnalizarFornecedores();
                    panelInfoGrid.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reads Funcao from the focused row through dynamic because the grid row is untyped,
        /// stores it in eventoAtual and runs it. With no focused row the null-conditional leaves
        /// eventoAtual null. When the grid holds the plain strings from a file load, the member
        /// lookup throws and the exception is only logged.
        /// </summary>
        private void gridViewErros_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                eventoAtual = ((dynamic)gridViewErros.GetFocusedRow())?.Funcao;
                if (eventoAtual != null)
                {
                    eventoAtual(null, null);
                }

                gridViewFornecedores.RefreshData();

                // The count is the grid's RowCount after refresh, so it reflects the rows of the
                // active filter.
                labelLinhasFiltradas.Text = $"{gridViewFornecedores.RowCount}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Rebinds the master list and clears eventoAtual, so later removals no longer re-apply a
        /// filter.
        /// </summary>
        private void buttonRemoverFiltro_Click(object sender, EventArgs e)
        {
            gridControlFornecedores.DataSource = _listaDeTransportadoras;
            eventoAtual = null;
            gridViewFornecedores.RefreshData();
            labelLinhasFiltradas.Text = $"{gridViewFornecedores.RowCount}";
        }

        /// <summary>
        /// Holds the filter delegate last chosen from the error grid. It is assigned with =, so it
        /// keeps at most one handler, and it is null while the full list is shown.
        /// </summary>
        event EventHandler eventoAtual;
        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            IniciarRepasse();
        }
        /// <summary>
        /// Saves every record in the master list that has no existing transporter for its CNPJ_CPF,
        /// then shows a success message and closes the form.
        /// </summary>
        void IniciarRepasse()
        {
            try
            {
                if (!buttonEfetuarRepasse.Visible || !buttonEfetuarRepasse.Enabled)
                {
                    return;
                }
                if (!ValidarInformacaoesPadrao())
                {
                    return;
                }
                TelaEspera.TelaEspera.Exibir("0%", $"Efetuando repasse...");

                if (_listaDeTransportadoras?.Count > 0)
                {
                    var totalmax = 0;
                    // totalmax is the number of records per progress step. For 250 records it is
                    // 2, so every second record raises the percentage by one until it reaches 100
                    // at record 200. With 10 or fewer records totalmax stays 0, and numeroAtual,
                    // which starts at 1, never equals it, so the text stays at 0%.
                    if (_listaDeTransportadoras.Count > 100)
                    {
                        totalmax = _listaDeTransportadoras.Count / 100;
                    }
                    else if (_listaDeTransportadoras.Count > 10)
                    {
                        totalmax = _listaDeTransportadoras.Count / 10;
                    }
                    var numeroAtual = 0;
                    int totalcalculado = 0;
                    foreach (var item in _listaDeTransportadoras)
                    {
                        numeroAtual++;
                        if (numeroAtual == totalmax && totalcalculado < 100)
                        {
                            totalcalculado++;

                            TelaEspera.TelaEspera.DefinirMensagem($"{totalcalculado}%", $"Efetuando repasse...");
                            numeroAtual = 0;
                        }
                        // Existing transporters are looked up through GetCnpj. SalvarCadastro runs
                        // only when that returns null, so records whose CNPJ_CPF is already found
                        // are not saved again.
                        var produto = new PessoaTransportadora().GetCnpj(item.CNPJ_CPF.ApenasNumero());
                        if (produto == null)
                        {
                            SalvarCadastro(item);
                        }
                    }
                }

                TelaEspera.TelaEspera.Fechar();
                // The message uses the size of the whole list and adds "s" for any count other
                // than 1.
                string plural = _listaDeTransportadoras.Count == 1 ? "" : "s";
                string NumeroProduto = $"{_listaDeTransportadoras.Count} cadastro{plural} importado{plural}";
                OBTETIX.Dialogos.MessageBoxPDV.Sucesso($"Repasse concluído!\n\n{NumeroProduto}", null);
                this.Close();
            }
            catch (Exception ex)
            {
                // SalvarCadastro rethrows, so a failure on one record ends the loop here, and the
                // form stays open after the error message.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                OBTETIX.Dialogos.MessageBoxPDV.Atencao("Erro ao efetuar repasse!");
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Writes three records in order: Pessoa first, then PessoaTransportadora and
        /// PessoaEndereco. Both of the later records read pessoa.IdPessoa after the first Post, so
        /// the Pessoa has to be posted before them.
        /// </summary>
        private void SalvarCadastro(TransportadoraRepasse fornecedor)
        {
            try
            {
                // The import code is appended to the razão social: "joao batista " with code 001
                // becomes "JOAO BATISTA (001)", as the note on the form describes.
                Model.Pessoa.Pessoa pessoa = new Model.Pessoa.Pessoa()
                {
                    CNPJ_CPF = fornecedor.CNPJ_CPF.ApenasNumero(),
                    DataCadastro = DateTime.Now,
                    Email = $"{fornecedor.Email.Trim()}",
                    InscricaoEstadual = $"{fornecedor.IE_RG.ApenasNumero()}",
                    NomeFantasia = $"{fornecedor.Fantasia.Trim().ToUpper()}",
                    RazaoSocial = $"{fornecedor.RazaoSocial.ToUpper().Trim()} ({fornecedor.Codigo})",
                    Telefone = $"{fornecedor.Telefone.ApenasNumero()}"
                };
                pessoa.Post(true);

                PessoaTransportadora pessoaTransportadora = new PessoaTransportadora()
                {
                    DataCadastro = DateTime.Now,
                    IdPessoa = pessoa.IdPessoa
                };
                pessoaTransportadora.Post(true);



                // The record's cidade and UF are looked up by name. When GetNome returns null,
                // municipioSelecionado is used instead.
                Municipios municipio = new Municipios().GetNome(fornecedor.Cidade, fornecedor.UF);

                if (municipio == null)
                {
                    municipio = municipioSelecionado;
                }

                // Bairro, CEP, logradouro and número fall back to the defaults again if a field is
                // empty at this point, and an empty número becomes "SN".
                PessoaEndereco pessoaEndereco = new PessoaEndereco()
                {
                    Bairro = $"{(string.IsNullOrEmpty(fornecedor.Bairro) ? textBoxBairro.Text.Trim() : fornecedor.Bairro)}",
                    IdPessoa = pessoa.IdPessoa,
                    CEP = $"{(string.IsNullOrEmpty(fornecedor.Cep) ? maskedTextBoxCEP.Text.ApenasNumero() : fornecedor.Cep.ApenasNumero())}",
                    Municipio = municipio.NomeMunicipio,
                    UF = municipio.UF,
                    CodigoMunicipio = municipio.idMunicipio,
                    CodigoPais = "1058",
                    DataCadastro = DateTime.Now,
                    Logradouro = $"{(string.IsNullOrEmpty(fornecedor.Endereco) ? textBoxLogradouro.Text.Trim() : fornecedor.Endereco.Trim())}",
                    Numero = $"{(string.IsNullOrEmpty(fornecedor.NumeroEndereco) ? "SN" : fornecedor.NumeroEndereco.Trim())}",
                    Pais = "Brasil"
                };

                pessoaEndereco.Post(true);

            }
            catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // Rethrown after logging so that IniciarRepasse reports the failure instead of
                // continuing with the next record.
                throw;
            }
        }
        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            SelecionarCidade();
        }

        /// <summary>
        /// Shows the warning that records with missing or invalid CNPJ/CPF will not be imported
        /// while the ignore box is checked. The removal itself happens in AnalizarFornecedores.
        /// </summary>
        private void checkBoxIgnorarCPFVazio_CheckedChanged(object sender, EventArgs e)
        {
            labelInfoCnpjCPF.Visible = checkBoxIgnorarCPFVazio.Checked;
        }

        /// <summary>
        /// Exports whatever the main grid view currently shows, so an active error filter limits
        /// the file to those rows. The file is written as RepassePDVClientes.xlsx inside the chosen
        /// folder.
        /// </summary>
        private void buttonExportarResultado_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog f = new FolderBrowserDialog())
            {
                // Show the FolderBrowserDialog.  
                DialogResult result = f.ShowDialog();
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(f.SelectedPath))
                {
                    string[] files = Directory.GetFiles(f.SelectedPath);
                    gridViewFornecedores.ExportToXlsx($"{f.SelectedPath}\\RepassePDVClientes.xlsx");
                }
            }
        }
    }
}
