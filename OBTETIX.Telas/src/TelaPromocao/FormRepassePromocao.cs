/*
 * Reads a text file of old and new EAN-13 code pairs, lists the accepted pairs in a grid, and on
 * request moves each product's old code to its new one. The file handler fills the shared
 * `_listaEan` list and switches the repasse button to its save style. The repasse handler walks
 * that list. For each pair whose old code is found and whose new code is not, it rewrites the old
 * record with the new code, clears its id and posts it. A wait screen covers both steps and is
 * closed before any message box is shown.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.Telas.Properties;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaPromocao
{
    public partial class FormRepassePromocao : Form
    {
        /// <summary>
        /// Holds the pairs from the last accepted file. It is cleared only when a new file passes
        /// the format check, so a rejected or cancelled file leaves the previous pairs listed.
        /// </summary>
        List<EanRepasse> _listaEan = new List<EanRepasse>();

        public FormRepassePromocao()
        {
            InitializeComponent();
            // The button starts with the disabled style until a file yields at least one pair.
            Estilo.Estilo.BtnDesativado(this.buttonEfetuarRepasse);
        }

        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                var file = new OpenFileDialog();
                file.Filter = "Arquivos(*.csv)|*.csv;*.txt";
                List<string> lisEan = new List<string>();
                if (file.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...", false);

                    var i = 1;
                    // Records are separated by the literal marker "||#||", not by line breaks. Any
                    // CR/LF left around a record is stripped further down.
                    var arrLinhas = File.ReadAllText(file.FileName, System.Text.Encoding.Default).Split(new string[] { "||#||" }, StringSplitOptions.None);
                    // The count shown includes empty pieces, such as the one after a trailing
                    // marker.
                    labelInfoArquivo.Text = string.Format("{0}\nLinhas:{1}", file.SafeFileName, arrLinhas?.Length);

                    //Valida se existe linhas
                    if (arrLinhas?.Length > 0)
                    {
                        //Valida se está separado por ponto e vírgula
                        if (arrLinhas[0].Split(new char[] { ';' }).Length.Equals(2))
                        {
                            _listaEan.Clear();
                            lisEan.Clear();
                            //Percorre as linhas do arquivo
                            foreach (var str in arrLinhas)
                            {
                                i++;
                                if (string.IsNullOrEmpty(str))
                                    continue;

                                // Removing CR and LF lets a record that carries line breaks still
                                // split into exactly two fields. Records with any other field
                                // count, or with a code that fails the EAN-13 check, are skipped
                                // without a message.
                                var linha = str.Replace("\n", "").Replace("\r", "").Split(';');
                                if (linha.Length.Equals(2))
                                {
                                    var _ean1 = linha[0].ApenasNumero();
                                    var _ean2 = linha[1].ApenasNumero();

                                    if (ValidaEAN.Validar(_ean1, ValidaEAN.TipoCodigoBarras.EAN_13) &&
                                        ValidaEAN.Validar(_ean2, ValidaEAN.TipoCodigoBarras.EAN_13))
                                    {
                                        // A pair is kept only if neither of its codes already
                                        // appears on either side of an earlier pair, so the first
                                        // occurrence wins. For example, after "A;B", a later "B;C"
                                        // is dropped because B is already a new code.
                                        if (!(_listaEan?.Count > 0) ||
                                            (!_listaEan.Any(n => n.Ean1.Equals(_ean1)) &&
                                            !_listaEan.Any(n => n.Ean2.Equals(_ean1)) &&
                                            !_listaEan.Any(n => n.Ean2.Equals(_ean2)) &&
                                            !_listaEan.Any(n => n.Ean1.Equals(_ean2))))
                                        {
                                            _listaEan.Add(new EanRepasse() { Ean1 = _ean1, Ean2 = _ean2 });
                                        }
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

                // This also runs when the dialog is cancelled, so the grid and button reflect
                // whatever `_listaEan` still holds.
                if (_listaEan?.Count > 0)
                {
                    gridControlProdutos.DataSource = _listaEan;
                    gridControlProdutos.Visible = true;
                    gridViewProdutos.BloquearEdicao();
                    labelNenhumErro.Visible = false;
                    Estilo.Estilo.BtnSalvar(this.buttonEfetuarRepasse);
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    Estilo.Estilo.BtnDesativado(this.buttonEfetuarRepasse);
                    labelNenhumErro.Visible = true;
                    labelNenhumErro.Text = "Nada para repassar";
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
            finally
            {
                // Closing the wait screen here covers the exception path. Each branch above also
                // closes it before its message box so the message is not hidden behind it.
                TelaEspera.TelaEspera.Fechar();
            }
        }

        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            try
            {
                if (_listaEan?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir("0%", "Efetuando repasse...", false);

                    // `razao` is the number of pairs per one-percent step. For 250 pairs it is
                    // 250/100 = 2, so the percentage rises every 2 pairs and stops at 100 after
                    // 200 pairs. For 10 or fewer pairs it stays 0, so `i` never matches it and the
                    // display stays at "0%".
                    var razao = 0;
                    if (_listaEan.Count > 100)
                        razao = _listaEan.Count / 100;
                    else if (_listaEan.Count > 10)
                        razao = _listaEan.Count / 10;

                    var i = 0;
                    var percentual = 0;
                    foreach (var nEan in _listaEan)
                    {
                        i++;
                        if (i == razao && percentual < 100)
                        {
                            percentual++;
                            TelaEspera.TelaEspera.DefinirMensagem($"{percentual}%", "Efetuando repasse...");
                            i = 0;
                        }

                        var eanAntigo = new ProdutoEan().GetEan(nEan.Ean1, true);
                        if (eanAntigo != null)
                        {
                            var eanNovo = new ProdutoEan().GetEan(nEan.Ean2, true);
                            if (eanNovo == null)
                            {
                                // The existing record is reused with the new code and a null
                                // `IdProdutoEan` before `Post(true)`. The record under the old
                                // code is left as it is.
                                eanAntigo.EAN = nEan.Ean2;
                                eanAntigo.IdProdutoEan = null;
                                eanAntigo.Post(true);
                            }
                        }
                    }

                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("Repasse efetuado");
                    // The form closes only after every pair is processed. An exception stops the
                    // loop at the failing pair and keeps the form open.
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
