/*
 * Imports supplier records from a delimited text file, checks them on screen and saves the new
 * ones as person, supplier and address records. Loading a file (label click or F2) first checks
 * the form's default address fields, then parses each record into _listaDeFornecedores and runs
 * AnalisarFornecedores. The analysis builds a list of error entries, and each entry carries a
 * closure that filters the supplier grid. The repasse button is styled green only when the
 * analysis finds no errors. IniciarRepasse (button or F5) then saves each record whose CNPJ/CPF
 * lookup returns nothing. The default address fields fill gaps in parsed rows and saved addresses,
 * municipioSelecionado is the fallback city, and eventoAtual holds the active error filter so that
 * removing a row re-applies it.
 */
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadFornecedor
{
    public partial class FormRepasseFornecedorLayout : Form
    {
        /// <summary>
        /// Fallback city used by SalvarCadastro when a row's Cidade/UF pair is not found. It is set
        /// only by SelecionarCidade or by the Ctrl+Shift+H shortcut.
        /// </summary>
        Model.Municipios municipioSelecionado = null;
        /// <summary>
        /// Master list of parsed rows, shared by every step. A successful file load clears and
        /// refills it. Analysis may remove rows when the ignore checkbox is ticked, RemoverCliente
        /// removes single rows, and IniciarRepasse walks it to save records.
        /// </summary>
        List<Model.Repasse.Fornecedor.FornecedorRepasse> _listaDeFornecedores = new List<Model.Repasse.Fornecedor.FornecedorRepasse>();


        /// <summary>
        /// Both action buttons start styled as disabled, so analysis and repasse wait until a file
        /// has been loaded.
        /// </summary>
        public FormRepasseFornecedorLayout()
        {
            InitializeComponent();

            Estilo.Estilo.BtnDesativado(buttonAnalizar);
            Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
        }

        private void labelInfoArquivo_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// DragEnter, DragOver and DragLeave only restyle the label as a drop hint. Dropped files
        /// are not read here; files are loaded only through labelInfoArquivo_Click.
        /// </summary>
        private void labelInfoArquivo_DragEnter(object sender, DragEventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Gray;
            labelInfoArquivo.ForeColor = System.Drawing.Color.White;

            labelInfoArquivo.Text = "Solte o arquivo aqui";
        }

        private void labelInfoArquivo_DragLeave(object sender, EventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Transparent;
            labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            labelInfoArquivo.Text = "Selecionar arquivo";
        }

        private void labelInfoArquivo_DragOver(object sender, DragEventArgs e)
        {
            labelInfoArquivo.BackColor = Color.Gray;
            labelInfoArquivo.ForeColor = System.Drawing.Color.White;
            labelInfoArquivo.Text = "Solte o arquivo aqui";
        }

        /// <summary>
        /// Sets the Copy effect on the form, which allows the drag cursor to show a drop over the
        /// form's controls.
        /// </summary>
        private void FormRepasseProdutoLayout_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Loads and parses the chosen file, then either lists row errors or shows the suppliers
        /// and starts the analysis. Any exception is logged, and the finally block closes the wait
        /// screen on every path.
        /// </summary>
        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                // Default address fields are required first because parsing copies them into rows
                // whose own address, district or CEP is empty.
                if (!ValidarInformacaoesPadrao())
                {
                    return;
                }
                OpenFileDialog open = new OpenFileDialog();
                // The filter entry accepts both .csv and .txt files, but both are parsed the same
                // way.
                open.Filter = "Arquivos(*.csv)|*.csv;*.txt";

                var mensagemErro = new List<string>();

                // When the dialog is cancelled, nothing is parsed, mensagemErro stays empty, and
                // the code below shows and re-analyses whatever list is already loaded.
                if (open.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...");
                    var linha = 0;
                    // The whole file is read at once and split on "||#||", so records are
                    // separated by that marker and not by line breaks. Any line breaks inside a
                    // record are stripped before its fields are split.
                    string[] fileContent = File.ReadAllText(open.FileName, Encoding.Default).Split(new string[] { "||#||" }, StringSplitOptions.None);
                    // The count shown includes empty pieces, such as one after a trailing
                    // separator, even though the loop skips them.
                    labelInfoArquivo.Text = string.Format("{0}\nLinhas:{1}", open.SafeFileName, fileContent?.Length);
                    if (fileContent != null && fileContent.Length != 0)
                    {
                        // Only the first record's field count decides whether the file is
                        // accepted. If the first record has 14 fields, the whole file gets
                        // "Arquivo inválido!" and the previous list is kept. The first record is
                        // also imported as a data row.
                        if (fileContent[0].Replace("\n", "").Replace("\r", "").Split(';').Length == 15)
                        {
                            // The list is cleared only after the file passes the first-record
                            // check, so a rejected file leaves the earlier import untouched.
                            _listaDeFornecedores.Clear();
                            foreach (string line in fileContent)
                            {
                                // linha counts every piece, empty ones included, so error messages
                                // number records by their position in the file.
                                linha++;
                                if (!string.IsNullOrEmpty(line))
                                {
                                    string[] row = line.Replace("\n", "").Replace("\r", "").Split(';');

                                    // A record with the wrong field count is reported and skipped,
                                    // and parsing goes on. A record with 16 fields gets the
                                    // "demais" message, and one with 14 gets " de menos ".
                                    if (row.Length != 15)
                                    {
                                        var temMais = " de menos ";

                                        if (row.Length > 15)
                                        {
                                            temMais = "demais";
                                        }
                                        TelaEspera.TelaEspera.Fechar();
                                        mensagemErro.Add(string.Format("A linha {0} tem colunas {1}!\n", linha, temMais));

                                        continue;
                                    }
                                    else
                                    {
                                        // Fields are read by position in this fixed order: code,
                                        // legal name, trade name, street, number, complement,
                                        // reference point, district, city, UF, CEP, CNPJ/CPF,
                                        // IE/RG, phone and e-mail. Reordering these reads changes
                                        // which column fills which property.
                                        var indiceColuna = 0;
                                        var Codigo = row[indiceColuna];
                                        indiceColuna++;
                                        var RazaoSocial = row[indiceColuna];
                                        indiceColuna++;

                                        var Fantasia = row[indiceColuna];
                                        // An empty trade name is derived from the legal name's
                                        // first word. For example, "Casa Azul Ltda" gives "Casa",
                                        // and a one-word name is used whole.
                                        if (string.IsNullOrEmpty(Fantasia))
                                        {
                                            if (RazaoSocial.Contains(" "))
                                            {
                                                Fantasia = RazaoSocial.Split(' ')[0];
                                            }
                                            else
                                            {
                                                Fantasia = RazaoSocial;
                                            }
                                        }
                                        indiceColuna++;
                                        // Empty street and district fall back to the form's
                                        // default fields. The number falls back to "SN" when
                                        // ApenasNumero of the field is empty.
                                        var Endereco = row[indiceColuna].IsEmpty() ? textBoxLogradouro.Text.Trim() : row[indiceColuna];
                                        indiceColuna++;
                                        var numeroEndereco = !row[indiceColuna].ApenasNumero().IsEmpty() ? row[indiceColuna].ApenasNumero() : "SN";
                                        indiceColuna++;
                                        var Complemento = row[indiceColuna];
                                        indiceColuna++;
                                        var Pontoreferencia = row[indiceColuna];
                                        indiceColuna++;
                                        var Bairro = row[indiceColuna].IsEmpty() ? textBoxBairro.Text.Trim() : row[indiceColuna];
                                        indiceColuna++;
                                        var Cidade = row[indiceColuna]?.RemoveAccents();
                                        indiceColuna++;
                                        var UF = row[indiceColuna]?.RemoveAccents();
                                        indiceColuna++;
                                        // CEP falls back to the default CEP box, passed through
                                        // ApenasNumero, when the row's value yields nothing.
                                        var Cep = !row[indiceColuna].ApenasNumero().IsEmpty() ? row[indiceColuna].ApenasNumero() : maskedTextBoxCEP.Text.ApenasNumero();
                                        indiceColuna++;
                                        // CNPJ/CPF, IE/RG and phone are kept only as ApenasNumero
                                        // output. Later checks and the duplicate grouping compare
                                        // these stored values.
                                        var CNPJ_CPF = row[indiceColuna].ApenasNumero();
                                        indiceColuna++;
                                        var IE_RG = row[indiceColuna].ApenasNumero();
                                        indiceColuna++;
                                        var Telefone = row[indiceColuna].ApenasNumero();
                                        indiceColuna++;
                                        var Email = row[indiceColuna];

                                        _listaDeFornecedores.Add(new Model.Repasse.Fornecedor.FornecedorRepasse()
                                        {
                                            Codigo = Codigo,
                                            RazaoSocial = RazaoSocial,
                                            Fantasia = Fantasia,
                                            Endereco = Endereco,
                                            NumeroEndereco = numeroEndereco,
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
                                        });
                                    }
                                }
                            }
                        }
                        else
                        {
                            TelaEspera.TelaEspera.Fechar();

                            Dialogos.MessageBoxPDV.Atencao("Arquivo inválido!");
                        }
                    }
                    else
                    {
                        TelaEspera.TelaEspera.Fechar();

                        Dialogos.MessageBoxPDV.Atencao("Arquivo vazio!");
                    }
                }

                // Any row error takes this branch, which hides nothing of the supplier grid but
                // binds only the messages and keeps repasse disabled. Rows that parsed correctly
                // stay in the list but are not shown or analysed here.
                if (mensagemErro?.Count > 0)
                {
                    // These string messages are later replaced in the same grid by ErroRepasse
                    // entries when AnalisarFornecedores runs.
                    gridControlErros.DataSource = mensagemErro;
                    labelErros.Text = mensagemErro.Count.ToString();
                    Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                    labelNenhumErro.Visible = false;
                }
                else
                {
                    if (_listaDeFornecedores?.Count > 0)
                    {
                        gridControlFornecedores.DataSource = _listaDeFornecedores;
                        gridControlFornecedores.Visible = true;
                        labelNenhumProduto.Visible = false;
                        gridViewFornecedores.RefreshData();
                        
                        // The remove button column is added only once, on the first load. A second
                        // load finds a repository item already present and skips this step.
                        if (gridControlFornecedores.RepositoryItems?.Count == 0)
                        {
                            // Each grid row gets a close-style button wired to RemoverCliente.
                            OBTETIX.Util.Extendidos.ExGrid.AddButton(gridControlFornecedores, gridViewFornecedores, RemoverCliente, DevExpress.XtraEditors.Controls.ButtonPredefines.Close);
                        }

                        buttonExportarResultado.Visible = true;
                        // Repasse stays disabled after a new load until AnalisarFornecedores
                        // reports no errors.
                        Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                        // buttonAnalizar is made visible before the analysis runs, because
                        // AnalisarFornecedores returns at once when it is hidden.
                        buttonAnalizar.Visible = true;
                        Estilo.Estilo.BtnAzulEscuro(buttonAnalizar);
                        panelInfoGrid.Visible = true;
                        labelNenhumErro.Visible = false;
                        AnalisarFornecedores();
                        labelLinhasFiltradas.Text = string.Format("{0}", _listaDeFornecedores?.Count);
                    }
                    else
                    {
                        // An empty result hides the grid and disables analysis, so F3 does nothing
                        // until a file with rows is loaded.
                        gridControlFornecedores.Visible = false;
                        labelNenhumProduto.Visible = true;
                        panelInfoGrid.Visible = false;
                        Estilo.Estilo.BtnDesativado(buttonAnalizar);
                        labelNenhumErro.Visible = true;
                        labelNenhumErro.Text = "Nada analisado";
                        labelLinhasFiltradas.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Removes the focused row from the master list, then re-invokes the active error filter so
        /// that the grid shows what is left of that filter.
        /// </summary>
        private void RemoverCliente(object sender, EventArgs e)
        {
            try
            {
                var itemSelecionado = gridViewFornecedores.GetFocusedRow() as Model.Repasse.Fornecedor.FornecedorRepasse;
                _listaDeFornecedores.Remove(itemSelecionado);
                // If the filter now matches nothing, ValidarErro reruns the whole analysis. With
                // no filter active, only the grid is refreshed.
                eventoAtual?.Invoke(null, null);
                gridViewFornecedores.RefreshData();

            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns true only when street, number, city/UF, district and CEP all hold values. Each
        /// check runs even after an earlier one fails, so every missing field is flagged at once.
        /// </summary>
        private bool ValidarInformacaoesPadrao()
        {
            try
            {
                // Earlier error marks are cleared first, so that only the current failures stay
                // marked.
                ErroProvider.ErroProvider.Limpar(this.Controls);

                var campoValido = true;
                // Keeps the first failing text box, which receives focus at the end.
                Control controlFocus = null;

                if (string.IsNullOrEmpty(textBoxLogradouro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelLogradouro, "Preencha este campo");
                    if (controlFocus == null)
                    {
                        controlFocus = textBoxLogradouro;
                    }
                    campoValido = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelLogradouro);
                }

                if (string.IsNullOrEmpty(textBoxNumero.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelNumero, "Preencha este campo");
                    if (controlFocus == null)
                    {
                        controlFocus = textBoxNumero;
                    }
                    campoValido = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelNumero);
                }

                // With no default city chosen, the city picker opens, and a failed selection
                // makes the method's result false.
                if (string.IsNullOrEmpty(textBoxMunicipios.Text) || string.IsNullOrEmpty(textBoxUf.Text))
                {
                    Dialogos.MessageBoxPDV.Show("Selecione a cidade padrao!", "Repasse de fornecedor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    campoValido = SelecionarCidade() && campoValido;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCidade);
                }

                if (string.IsNullOrEmpty(textBoxBairro.Text))
                {
                    ErroProvider.ErroProvider.Exibir(LabelBairro, "Preencha este campo");
                    if (controlFocus == null)
                    {
                        controlFocus = textBoxBairro;
                    }
                    campoValido = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelBairro);
                }

                // The CEP must give at least 8 characters after ApenasNumero. A partly typed mask
                // with 7 gives a failure.
                if (string.IsNullOrEmpty(maskedTextBoxCEP.Text) || maskedTextBoxCEP.Text.ApenasNumero().Length < 8)
                {
                    ErroProvider.ErroProvider.Exibir(LabelCEP, "Prencha este campo corretamente");
                    if (controlFocus == null)
                    {
                        controlFocus = maskedTextBoxCEP;
                    }
                    campoValido = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Remover(LabelCEP);
                }

                // Focus moves only when a field other than the city failed, because the city check
                // never sets controlFocus.
                controlFocus?.Focus();
                return campoValido;
            }
            catch (Exception ex)
            {
                // An exception counts as invalid, which blocks loading, analysis and repasse.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Opens the modal city picker. It returns true and updates municipioSelecionado and the
        /// city/UF boxes only when a city was chosen. Otherwise those fields are left unchanged.
        /// </summary>
        private bool SelecionarCidade()
        {
            try
            {
                var popupBuscaMunicipio = new Cadastros.Municipio.PesquisarMunicipio();
                popupBuscaMunicipio.ShowDialog();

                if (popupBuscaMunicipio.MunicipioSelecionado == null)
                {
                    return false;
                }

                municipioSelecionado = popupBuscaMunicipio.MunicipioSelecionado;
                textBoxMunicipios.Text = municipioSelecionado.NomeMunicipio;
                textBoxUf.Text = municipioSelecionado.UF;
                return true;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard shortcuts. Ctrl+Shift+H fills every default field from the selected company's
        /// address, city included. Without Ctrl, F2 loads, Esc closes, F3 analyses and F5 runs the
        /// repasse.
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
                            // The shortcut also sets municipioSelecionado directly, so the city
                            // fallback is ready without opening the picker.
                            textBoxBairro.Text = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Bairro;
                            textBoxLogradouro.Text = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Logradouro;
                            maskedTextBoxCEP.Text = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.CEP;
                            textBoxNumero.Text = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.Numero;
                            textBoxMunicipios.Text = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.municipio.NomeMunicipio;
                            textBoxUf.Text = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.municipio.UF;
                            municipioSelecionado = Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.municipio;
                            break;

                        default:
                            break;
                    }
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.F2:
                        // F2 and F5 reach the same guarded methods as the buttons. F3 and F5 do
                        // nothing while their buttons are hidden or disabled.
                        labelInfoArquivo_Click(sender, e);
                        break;
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.F3:
                        AnalisarFornecedores();
                        break;
                    case Keys.F5:
                        IniciarRepasse();
                        break;
                    default:
                        break;
                }
            }
        }

        private void buttonAnalizar_Click(object sender, EventArgs e)
        {
            AnalisarFornecedores();
        }

        /// <summary>
        /// Runs the checks in a fixed order: missing legal name, empty CNPJ/CPF, invalid CNPJ/CPF,
        /// then duplicate CNPJ/CPF. With no errors it enables repasse. With errors it lists them,
        /// and each entry filters the supplier grid when double-clicked.
        /// </summary>
        private void AnalisarFornecedores()
        {
            try
            {
                // This guard makes a hidden or disabled button block F3 and the reruns from
                // ValidarErro. After a clean analysis the button is hidden, so later reruns stop
                // until the next file load.
                if (!buttonAnalizar.Visible || !buttonAnalizar.Enabled)
                {
                    return;
                }

                if (!ValidarInformacaoesPadrao())
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Analisando dados...");
                var listaDeErros = new List<Model.ModelRepasse.ErroRepasse>();
                ErroProvider.ErroProvider.Limpar(this.Controls);

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando fornecedores sem nome...");
                // Each error entry stores a closure that re-queries _listaDeFornecedores when it
                // is invoked, so the filter reflects rows removed after the analysis ran.
                if (_listaDeFornecedores.Any(n => string.IsNullOrEmpty(n.RazaoSocial)))
                {

                    var descricao = string.Format("Fornecedores sem razao social :{0}", _listaDeFornecedores.Where(n => string.IsNullOrEmpty(n.RazaoSocial)).Count());

                    EventHandler function = delegate (object e, EventArgs s)
                    {
                        ValidarErro(_listaDeFornecedores.Where(n => string.IsNullOrEmpty(n.RazaoSocial))?.ToList());
                    };
                    listaDeErros.Add(new Model.ModelRepasse.ErroRepasse() { Descricao = descricao, Funcao = function });
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando fornecedores sem CPF/CNPJ...");
                // With the ignore checkbox ticked, rows without CNPJ/CPF are deleted from the
                // master list, not just hidden. The check right after then finds none.
                if (checkBoxIgnorarCPFVazio.Checked)
                {
                    if (_listaDeFornecedores.Any(n => string.IsNullOrEmpty(n.CNPJ_CPF)))
                    {
                        _listaDeFornecedores.RemoveAll(n => string.IsNullOrEmpty(n.CNPJ_CPF));
                    }
                }

                if (_listaDeFornecedores.Any(n => string.IsNullOrEmpty(n.CNPJ_CPF)))
                {
                    var descricao = string.Format("fornecedores sem CPF/CNPJ:{0}", _listaDeFornecedores.Where(n => string.IsNullOrEmpty(n.CNPJ_CPF)).Count());

                    EventHandler function = delegate (object e, EventArgs s)
                    {
                        ValidarErro(_listaDeFornecedores.Where(n => string.IsNullOrEmpty(n.CNPJ_CPF))?.ToList());
                    };
                    listaDeErros.Add(new Model.ModelRepasse.ErroRepasse() { Descricao = descricao, Funcao = function });
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando fornecedores com CPF/CNPJ vazios...");
                // The same removal applies to invalid CNPJ/CPF when the checkbox is ticked. A
                // value counts as invalid only when it fails both the CPF and the CNPJ validators.
                if (checkBoxIgnorarCPFVazio.Checked)
                {
                    if (_listaDeFornecedores.Any(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && !Valida.ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !Valida.ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero())))
                    {
                        _listaDeFornecedores.RemoveAll(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && !Valida.ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !Valida.ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero()));
                    }
                }

                if (_listaDeFornecedores.Any(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && !Valida.ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !Valida.ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero())))
                {
                    var descricao = string.Format("fornecedores com CPF/CNPJ Inválido:{0}", _listaDeFornecedores.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && !Valida.ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !Valida.ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero())).Count());

                    EventHandler function = delegate (object e, EventArgs s)
                    {
                        ValidarErro(_listaDeFornecedores.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && !Valida.ValidaCPFCNPJ.ValidaCPF(n.CNPJ_CPF.Trim().ApenasNumero()) && !Valida.ValidaCPFCNPJ.ValidaCNPJ(n.CNPJ_CPF.Trim().ApenasNumero()))?.ToList());
                    };
                    listaDeErros.Add(new Model.ModelRepasse.ErroRepasse() { Descricao = descricao, Funcao = function });
                }

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando fornecedores com CPF/CNPJ duplicados...");
                // Groups non-empty CNPJ/CPF values by exact string and keeps each key's count. For
                // keys A×2, B×3 and C×1, A and B are duplicates.
                var dataToLoadDuplicated = _listaDeFornecedores.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF)).ToList().GroupBy(n => n.CNPJ_CPF).Select(n => new { Count = n.Count(), CNPJ_CPF = n.FirstOrDefault().CNPJ_CPF })
                        .ToList();
                var hasDuplicate = dataToLoadDuplicated.Any(n => n.Count > 1);
                if (hasDuplicate)
                {
                    var duplicados = dataToLoadDuplicated.Where(n => n.Count > 1).ToList();
                    var listaDuplicada = new List<Model.Repasse.Fornecedor.FornecedorRepasse>();
                    foreach (var item in duplicados)
                    {
                        var itens = _listaDeFornecedores.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && n.CNPJ_CPF.Equals(item.CNPJ_CPF));
                        listaDuplicada.AddRange(itens);
                    }

                    // The count is of rows sharing a duplicated key, not of keys. In the example
                    // above it is 5.
                    var descricao = string.Format("fornecedores com CNPJ/CPF Duplicados:{0}", listaDuplicada?.Count);

                    EventHandler function = delegate (object e, EventArgs s)
                    {
                        // The closure clears and rebuilds the list from the captured keys each
                        // time, so removed rows drop out. A key with only one row left still
                        // brings that row back.
                        listaDuplicada.Clear();
                        foreach (var item in duplicados)
                        {
                            var itens = _listaDeFornecedores.Where(n => !string.IsNullOrEmpty(n.CNPJ_CPF) && n.CNPJ_CPF.Equals(item.CNPJ_CPF));
                            listaDuplicada.AddRange(itens);
                        }
                        ValidarErro(listaDuplicada);
                    };
                    listaDeErros.Add(new Model.ModelRepasse.ErroRepasse() { Descricao = descricao, Funcao = function });
                }


                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Contando erros...");
                // listaDeErros is created in this method, so it is never null here. The check only
                // splits the error and no-error cases.
                if (listaDeErros?.Count > 0)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Escrevendo erros...");
                    foreach (var item in listaDeErros)
                    {
                        ConexoesSignalrCore.LogPdv.Instance.Warn("[REPASSE FORNECEDOR] Erro:" + item.Descricao);
                    }

                    // The old columns are cleared before the ErroRepasse list is bound, then
                    // PadraoPdv is applied and Descricao is shown explicitly.
                    gridViewErros.Columns.Clear();
                    gridControlErros.DataSource = listaDeErros; ;
                    // Rebinding the master list drops any filter still shown from before the
                    // analysis.
                    gridControlFornecedores.DataSource = _listaDeFornecedores;
                    OBTETIX.Util.Extendidos.ExGrid.PadraoPdv(gridViewErros);
                    gridViewErros.Columns["Descricao"].Visible = true;
                    labelErros.Text = string.Format("Erros: {0}", listaDeErros?.Count);
                    labelNenhumErro.Visible = false;
                    gridControlErros.Visible = true;
                    labelErros.Visible = true;
                    buttonAnalizar.Visible = true;
                    gridViewFornecedores.RefreshData();
                    // Repasse stays disabled while any error remains.
                    Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                    TelaEspera.TelaEspera.Fechar();
                }
                else
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Nenhum erro encontrado...");
                    // This is the only place repasse is styled green. Hiding buttonAnalizar here
                    // also makes further F3 presses and reruns return early.
                    Estilo.Estilo.BtnVerdeEscuro(buttonEfetuarRepasse);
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
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Shows one error's rows in the supplier grid. When the list is empty, it hides the grid
        /// and reruns the analysis, so the error list refreshes after the last matching row has
        /// been removed or fixed.
        /// </summary>
        private void ValidarErro(List<Model.Repasse.Fornecedor.FornecedorRepasse> list)
        {
            try
            {
                if (list?.Count > 0)
                {
                    // The grid is bound to this filtered copy, while RemoverCliente removes from
                    // the master list and then rebuilds the copy through eventoAtual.
                    gridControlFornecedores.DataSource = list;
                    gridViewFornecedores.RefreshData();
                    labelNenhumProduto.Visible = false;
                    gridControlFornecedores.Visible = true;

                    labelLinhasFiltradas.Text = string.Format("{0}", list?.Count);
                    panelInfoGrid.Visible = true;
                }
                else
                {
                    gridControlFornecedores.Visible = false;
                    labelNenhumProduto.Visible = true;
                    labelNenhumProduto.Text = "Nada para este erro";

                    labelLinhasFiltradas.Text = "0";

                    // The grid stays hidden after this rerun, because the rerun does not rebind or
                    // show the supplier grid.
                    AnalisarFornecedores();

                    panelInfoGrid.Visible = false;
                }

            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Double-clicking an error makes its closure the active filter and runs it. RemoverCliente
        /// re-invokes the same closure after each removal.
        /// </summary>
        private void gridViewErros_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The focused row is read through dynamic so that its Funcao member can be taken
                // without a cast. Assigning replaces any earlier filter.
                eventoAtual = ((dynamic)gridViewErros.GetFocusedRow())?.Funcao;
                eventoAtual?.Invoke(null, null);

                gridViewFornecedores.RefreshData();

                // The row count is read from the view after the refresh, so it matches what the
                // filter left visible.
                labelLinhasFiltradas.Text = string.Format("{0}", gridViewFornecedores.RowCount);
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows the full master list again and clears the active filter, so RemoverCliente no
        /// longer re-applies one.
        /// </summary>
        private void buttonRemoverFiltro_Click(object sender, EventArgs e)
        {
            gridControlFornecedores.DataSource = _listaDeFornecedores;
            eventoAtual = null;
            gridViewFornecedores.RefreshData();

            labelLinhasFiltradas.Text = string.Format("{0}", gridViewFornecedores.RowCount);
        }

        /// <summary>
        /// Holds at most one handler, the active error filter. It is assigned directly, so each
        /// double-click replaces the previous filter.
        /// </summary>
        private event EventHandler eventoAtual;

        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            IniciarRepasse();
        }

        /// <summary>
        /// Saves every listed record whose CNPJ/CPF lookup returns nothing, updates a percentage on
        /// the wait screen, reports the list size and closes the form.
        /// </summary>
        private void IniciarRepasse()
        {
            try
            {
                // This guard blocks F5 unless a clean analysis has styled the button for use.
                if (!buttonEfetuarRepasse.Visible || !buttonEfetuarRepasse.Enabled)
                {
                    return;
                }

                if (!ValidarInformacaoesPadrao())
                {
                    return;
                }

                TelaEspera.TelaEspera.Exibir("0%", "Efetuando repasse...");
                if (_listaDeFornecedores?.Count > 0)
                {
                    // Sets the progress step size. With 250 rows the step is 250/100 = 2, so the
                    // counter rises every 2 rows, reaches 100 at row 200 and stays there. With 50
                    // rows the step is 5, so it ends at 10. With 10 rows or fewer the step stays
                    // 0.
                    var porCento = 0;
                    if (_listaDeFornecedores.Count > 100)
                    {
                        porCento = _listaDeFornecedores.Count / 100;
                    }
                    else if (_listaDeFornecedores.Count > 10)
                    {
                        porCento = _listaDeFornecedores.Count / 10;
                    }

                    var acc = 0;
                    var porcentoReal = 0;
                    foreach (var cadastro in _listaDeFornecedores)
                    {
                        acc++;
                        // acc is at least 1 here, so a step of 0 never matches and the message
                        // stays "0%". The cap keeps the display from passing 100.
                        if (acc == porCento && porcentoReal < 100)
                        {
                            porcentoReal++;
                            TelaEspera.TelaEspera.DefinirMensagem(string.Format("{0}%", porcentoReal), "Efetuando repasse...");
                            acc = 0;
                        }

                        // Existing suppliers are found by the stored CNPJ/CPF passed through
                        // ApenasNumero. A match is neither saved nor updated.
                        var Fornecedor = new Model.Pessoa.PessoaFornecedor().GetCnpj(cadastro.CNPJ_CPF.ApenasNumero());
                        if (Fornecedor == null)
                        {
                            SalvarCadastro(cadastro);
                        }
                    }
                }
                TelaEspera.TelaEspera.Fechar();
                // The same suffix pluralises both words. One row gives "1 cadastro importado" and
                // three give "3 cadastros importados". The number is the size of the whole list.
                var isPlural = _listaDeFornecedores.Count == 1 ? "" : "s";

                var mensagem = string.Format("{0} cadastro{1} importado{2}", _listaDeFornecedores.Count, isPlural, isPlural);
                Dialogos.MessageBoxPDV.Sucesso("Repasse concluído!\n\n" + mensagem);
                // The form closes only on this path. An exception in the loop jumps to the catch
                // and leaves the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Writes one row as three records in order: person, supplier, then address. The supplier
        /// and address read novoCadastro.IdPessoa after the person's Post, so the person must be
        /// posted first.
        /// </summary>
        private void SalvarCadastro(Model.Repasse.Fornecedor.FornecedorRepasse fornecedor)
        {
            try
            {
                var novoCadastro = new Model.Pessoa.Pessoa();
                novoCadastro.CNPJ_CPF = fornecedor.CNPJ_CPF.ApenasNumero();
                novoCadastro.DataCadastro = DateTime.Now;
                novoCadastro.Email = fornecedor.Email.Trim();
                novoCadastro.InscricaoEstadual = fornecedor.IE_RG.ApenasNumero();
                novoCadastro.NomeFantasia = fornecedor.Fantasia.Trim().ToUpper();
                // Appends the file's code to the legal name in upper case. For example, "Casa
                // Azul" with code 12 becomes "CASA AZUL (12)".
                novoCadastro.RazaoSocial = fornecedor.RazaoSocial.ToUpper().Trim() + " (" + fornecedor.Codigo + ")";
                novoCadastro.Telefone = fornecedor.Telefone.ApenasNumero();
                novoCadastro.Post(integracao: true);


                var novoFornecedor = new Model.Pessoa.PessoaFornecedor();
                novoFornecedor.DataCadastro = DateTime.Now;
                novoFornecedor.IdPessoa = novoCadastro.IdPessoa;

                novoFornecedor.Post(integracao: true);

                // The city comes from the row's name and UF. When no match is found, the form's
                // default city is used, and if that is also null the reads below throw into the
                // catch.
                var municipio = new Model.Municipios().GetNome(fornecedor.Cidade, fornecedor.UF);
                if (municipio == null)
                {
                    municipio = municipioSelecionado;
                }

                var novoEndereco = new Model.Pessoa.PessoaEndereco();
                // District, CEP and street fall back to the default fields again, so rows with
                // empty values still get the current defaults.
                novoEndereco.Bairro = string.IsNullOrEmpty(fornecedor.Bairro) ? textBoxBairro.Text.Trim() : fornecedor.Bairro;
                novoEndereco.IdPessoa = novoCadastro.IdPessoa;
                novoEndereco.CEP = string.IsNullOrEmpty(fornecedor.Cep) ? maskedTextBoxCEP.Text.ApenasNumero() : fornecedor.Cep.ApenasNumero();
                novoEndereco.Municipio = municipio.NomeMunicipio;
                novoEndereco.UF = municipio.UF;
                novoEndereco.CodigoMunicipio = municipio.idMunicipio;
                novoEndereco.CodigoPais = "1058";
                novoEndereco.DataCadastro = DateTime.Now;
                novoEndereco.Logradouro = string.IsNullOrEmpty(fornecedor.Endereco) ? textBoxLogradouro.Text.Trim() : fornecedor.Endereco.Trim();
                // An empty number is saved as "SN", the same default that parsing applies.
                novoEndereco.Numero = string.IsNullOrEmpty(fornecedor.NumeroEndereco) ? "SN" : fornecedor.NumeroEndereco.Trim();
                novoEndereco.Pais = "Brasil";
                novoEndereco.Post(integracao: true);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so IniciarRepasse moves on to the next record
                // and still shows the success message.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The picker's result is not checked here. A cancelled choice leaves the current city
        /// fields as they are.
        /// </summary>
        private void ButtonPesquisarMunicipio_Click(object sender, EventArgs e)
        {
            SelecionarCidade();
        }

        /// <summary>
        /// The info label is visible only while the ignore option is on. Ticking it has no effect
        /// on the list until the next analysis.
        /// </summary>
        private void checkBoxIgnorarCPFVazio_CheckedChanged(object sender, EventArgs e)
        {
            labelInfoCnpjCPF.Visible = checkBoxIgnorarCPFVazio.Checked;
        }

        /// <summary>
        /// Exports the supplier view as it is now, with any active filter applied, to a file with a
        /// fixed name in the chosen folder.
        /// </summary>
        private void buttonExportarResultado_Click(object sender, EventArgs e)
        {
            using (var pasta = new FolderBrowserDialog())
            {
                if (pasta.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(pasta.SelectedPath))
                {
                    var arquivos = System.IO.Directory.GetFiles(pasta.SelectedPath);
                    gridViewFornecedores.ExportToXlsx(pasta.SelectedPath + @"\" + "RepassePDVClientes.xlsx");
                }
            }
        }
    }
}
