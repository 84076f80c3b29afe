/*
 * Imports supplier product codes from a text file and saves them as supplier code records. Picking
 * a file runs AnalizarDados, which parses each record into _listaCodigos or into a list of error
 * strings, checking the supplier, the product call code and the external code against lookups. It
 * then shows either the errors or the parsed codes in the two grids. BtnSalvar styles the transfer
 * button only when the analysis found codes and no errors. The transfer handler reads
 * _listaCodigos as the last analysis left it, so analysis must run first, and rerunning it after
 * changing the ignore checkboxes rebuilds the list.
 */
using DevExpress.XtraGrid.Columns;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    public partial class FormRepasseDicionario : Form
    {
        /// <summary>
        /// Last file dialog the user confirmed; it stays null until a file is accepted, and
        /// AnalizarDados returns at once while it is null.
        /// </summary>
        private OpenFileDialog _arquivo;
        /// <summary>
        /// Rows accepted by the last analysis. Each analysis clears and refills it, it is bound as
        /// the codes grid's DataSource, and the transfer handler iterates it.
        /// </summary>
        private List<Model.Repasse.Fornecedor.CodigosFornecedorRepasse> _listaCodigos = new List<Model.Repasse.Fornecedor.CodigosFornecedorRepasse>();
        public FormRepasseDicionario()
        {
            InitializeComponent();
            // Both action buttons start in the disabled style because no file has been analysed
            // yet.
            Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
            Estilo.Estilo.BtnDesativado(buttonAnalizar);
        }

        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            SelecionarArquivo();
        }
        private void SelecionarArquivo()
        {
            try
            {
                // A new dialog is built on each call; it replaces _arquivo only when the user
                // confirms, so cancelling keeps the previous file.
                OpenFileDialog arquivo = new OpenFileDialog();
                arquivo.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                if (arquivo.ShowDialog() == DialogResult.OK)
                {
                    _arquivo = arquivo;
                    Estilo.Estilo.BtnAzulEscuro(buttonAnalizar);
                    // Analysis runs right after selection, so choosing a file both loads and
                    // validates it.
                    AnalizarDados();
                }
                else if (_arquivo == null)
                {
                    Estilo.Estilo.BtnDesativado(buttonAnalizar);
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void AnalizarDados()
        {
            try
            {
                if (_arquivo == null)
                {
                    return;
                }

                var uris = new List<string>();
                var linha = 1;
                _listaCodigos.Clear();

                TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...");
                // Records are separated by the literal "||#||", not by line breaks, and the whole
                // file is read at once with the system default encoding.
                var arquivoArray = System.IO.File.ReadAllText(_arquivo.FileName, System.Text.Encoding.Default).Split(new[] { "||#||" }, StringSplitOptions.None);
                // The count shown is the number of separator-delimited records, which includes an
                // empty trailing piece if the file ends with the separator.
                labelInfoArquivo.Text = string.Format("{0}\nLinhas:{1}", _arquivo.SafeFileName, arquivoArray?.Length);

                if (arquivoArray != null && arquivoArray.Length > 0)
                {
                    // Only the first record's field count is checked against 3; later records with
                    // a different count are skipped silently in the loop.
                    var colunas = arquivoArray[0].Split(';').Length;
                    if (colunas.Equals(3))
                    {
                        _listaCodigos.Clear();
                        uris.Clear();
                        int refrash = 0;
                        // refrash is how many records make one percent step. Example: 1000 records
                        // gives 1000 / 100 = 10, so the message moves up 1% every 10 records and
                        // reaches 100% on the last one. With 10 or fewer records it stays 0, and
                        // since the counter starts at 1 it never equals 0, so no progress is
                        // shown.
                        if (arquivoArray.Length > 100)
                        {
                            //CENTÉSIMOS
                            refrash = arquivoArray.Length / 100;
                        }
                        else if (arquivoArray.Length > 10)
                        {
                            //DÉCIMOS
                            refrash = arquivoArray.Length / 10;
                        }
                        var refrachPercent = 0;
                        var refrachPercent2 = 0;
                        foreach (var itemArray in arquivoArray)
                        {
                            linha += 1;
                            refrachPercent += 1;
                            if (refrachPercent == refrash)
                            {
                                // Caps the displayed value at 100%. Once the cap is reached the
                                // counter is no longer reset, so it never matches again.
                                if (refrachPercent2 < 100)
                                {
                                    refrachPercent2 += 1;
                                    TelaEspera.TelaEspera.DefinirMensagem($"{refrachPercent2}%", "Carregando informações...");
                                    refrachPercent = 0;
                                }
                            }

                            // Skips empty records, such as the piece after a trailing separator.
                            if (string.IsNullOrEmpty(itemArray)) { continue; }
                            // Line breaks are stripped so that records written one per line around
                            // the separator still split cleanly into fields.
                            var row = itemArray.Replace("\n", "").Replace("\r", "").Split(';');
                            if (row.Length == 3)
                            {
                                var cnpj = row[0].ApenasNumero();
                                // A document passes if it validates as either a CNPJ or a CPF.
                                // With the ignore box checked the row is still dropped, just
                                // without an error entry.
                                if (!ValidaCPFCNPJ.ValidaCNPJ(cnpj) && !ValidaCPFCNPJ.ValidaCPF(cnpj))
                                {
                                    if (!checkBoxIgnorarCnpj.Checked)
                                    {
                                        uris.Add("CNPJ INVÁLIDO:" + cnpj);
                                    }
                                    continue;
                                }
                                var fornecedor = new PessoaFornecedor().GetCnpj(cnpj);
                                // A valid document with no matching supplier is always an error;
                                // no checkbox suppresses it.
                                if (fornecedor == null)
                                {
                                    uris.Add("FORNECEDOR NÃO ENCONTRADO:" + cnpj);
                                    continue;
                                }
                                // If the second field holds no digits, long.Parse throws. The
                                // outer catch then logs the exception and shows its message, and
                                // the rest of the analysis is abandoned.
                                var chamada = long.Parse(row[1].ApenasNumero());
                                var produtoChamada = new ProdutoChamada().Get(chamada, false);
                                if (produtoChamada == null)
                                {
                                    if (!checkBoxIgnorarProdutos.Checked)
                                    {
                                        uris.Add(string.Format("PRODUTO NÃO ENCONTRADO:{0}", chamada));
                                    }
                                    continue;
                                }
                                var produto = new Model.Produto.Produto().GetProdutoId(produtoChamada.IdProduto);
                                // The external code is taken as written, without trimming, so only
                                // a truly empty field counts as blank.
                                var codigoExterno = row[2];
                                if (string.IsNullOrEmpty(codigoExterno))
                                {
                                    if (!checkBoxIgnorarCodigoExterno.Checked)
                                    {
                                        uris.Add(string.Format("DICIONÁRIO EM BRANCO:{0}", chamada));
                                    }
                                    continue;
                                }

                                // The supplier name comes from a further lookup of the supplier's
                                // person record, so each accepted row costs several lookups.
                                _listaCodigos.Add(new Model.Repasse.Fornecedor.CodigosFornecedorRepasse()
                                {
                                    ChamadaProduto = chamada,
                                    IdProduto = produto.IdProduto,
                                    CodigoFornecedor = codigoExterno,
                                    DescricaoProduto = produto.Descricao,
                                    IdFornecedor = fornecedor.IdFornecedor,
                                    NomeFornecedor = new Pessoa().GetId(fornecedor.IdPessoa).RazaoSocial
                                });
                            }
                        }
                    }
                    else
                    {
                        // The wait screen is closed before the message box so the warning is not
                        // hidden behind it. Execution then falls through to the display section,
                        // where the cleared list shows "Nada para repassar".
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao("Arquivo inválido!");
                    }

                }
                else
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao("Arquivo vazio!");
                }
                // Any error blocks the transfer, even when some rows parsed, because the codes
                // grid is hidden and the button is set back to the disabled style.
                if (uris?.Count > 0)
                {
                    gridControlErros.DataSource = uris;
                    gridControlErros.Visible = true;
                    labelNenhumErro.Visible = false;
                    labelNenhumaLinha.Text = "Alguns erros foram encontrados! Corrija o arquivo antes de continuar!";
                    gridControlCodigos.Visible = false;
                    Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                    labelNenhumaLinha.Visible = true;
                }
                else
                {
                    gridControlErros.Visible = false;
                    labelNenhumErro.Visible = true;
                    labelNenhumErro.Text = "Nenhum erro";
                    if (_listaCodigos?.Count > 0)
                    {
                        gridControlCodigos.DataSource = _listaCodigos;
                        gridControlCodigos.Visible = true;
                        // BloquearEdicao is applied to the codes view, so the analysed rows are
                        // shown for review only.
                        gridViewCodigos.BloquearEdicao();
                        labelNenhumaLinha.Visible = false;
                        Estilo.Estilo.BtnSalvar(buttonEfetuarRepasse);
                    }
                    else
                    {
                        gridControlCodigos.Visible = false;
                        Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                        labelNenhumaLinha.Visible = true;
                        labelNenhumaLinha.Text = "Nada para repassar";
                    }

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
            finally
            {
                // Closes the wait screen on every path, including after an exception thrown
                // mid-loop.
                TelaEspera.TelaEspera.Fechar();
            }
        }
        /// <summary>
        /// Each row is looked up by supplier and supplier code. A record that already exists and is
        /// active is left untouched. An inactive one is pointed at this product and saved with Put.
        /// A missing one is created with Post. The Inativo flag is cleared before the Put.
        /// </summary>
        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty list the handler does nothing, so the form stays open.
                if (_listaCodigos?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir($"0%", "Efetuando repasse...");
                    // Same percent stepping as in AnalizarDados, counted over accepted rows
                    // instead of file records.
                    var refrash = 0;
                    if (_listaCodigos.Count > 100)
                    {
                        //CÉNTESIMOS
                        refrash = _listaCodigos.Count / 100;
                    }
                    else if (_listaCodigos.Count > 10)
                    {
                        //DÉCIMOS
                        refrash = _listaCodigos.Count / 10;
                    }
                    var refrachPercent = 0;
                    var refrachPercent2 = 0;
                    foreach (var codigo in _listaCodigos)
                    {
                        refrachPercent += 1;
                        if (refrachPercent == refrash)
                        {
                            if (refrachPercent2 < 100)
                            {
                                refrachPercent2 += 1;
                                TelaEspera.TelaEspera.DefinirMensagem($"{refrachPercent2}%", "Efetuando repasse...");
                                refrachPercent = 0;
                            }
                        }

                        // Looks up an existing record by supplier and supplier code. The product
                        // is not part of the key, so a code already held by that supplier for
                        // another product counts as found.
                        var codigosFornecedor = new CodigosFornecedor().GetFornecedorCodigo(codigo.IdFornecedor, codigo.CodigoFornecedor, true);
                        if (codigosFornecedor != null)
                        {
                            if (codigosFornecedor.Inativo)
                            {
                                codigosFornecedor.Codigo = codigo.CodigoFornecedor;
                                codigosFornecedor.idFornecedor = codigo.IdFornecedor;
                                codigosFornecedor.idProduto = codigo.IdProduto;
                                codigosFornecedor.Inativo = false;
                                codigosFornecedor.Put();
                            }
                        }
                        else
                        {
                            new CodigosFornecedor()
                            {
                                Codigo = codigo.CodigoFornecedor,
                                idFornecedor = codigo.IdFornecedor,
                                idProduto = codigo.IdProduto
                            }.Post();
                        }
                    }
                    TelaEspera.TelaEspera.Fechar();

                    MessageBoxPDV.Sucesso("Repasse efetuado");
                    // The form closes after success, so a second transfer requires reopening it
                    // and analysing again.
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // On failure the form stays open with _listaCodigos unchanged, and the user sees
                // the exception message.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormRepasseDicionario_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts call the handlers directly. F5 runs only while its button is enabled;
            // F3's handler checks its button's Enabled and Visible state.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    labelInfoArquivo_Click(null, null);
                    break;
                case Keys.F5:
                    if (buttonEfetuarRepasse.Enabled)
                        buttonEfetuarRepasse_Click(null, null);
                    break;
                case Keys.F3:
                    buttonAnalizar_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        private void buttonAnalizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonAnalizar.Enabled) { return; }
                if (!buttonAnalizar.Visible) { return; }
                // Re-reads the file that was last selected, so toggling the ignore checkboxes and
                // pressing F3 refreshes the result without choosing the file again.
                AnalizarDados();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
