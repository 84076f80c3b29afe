/*
 * A Windows Forms screen for creating or editing one CFOP record (numeric code, description,
 * validity start and end) and for bulk-importing such records. Pesquisar opens a search dialog,
 * stores the chosen record in ProdutoCFOPSelecionado and copies it into the fields through
 * ParseClasseForm. Salvar builds a record from the fields through ParseFormClasse, then posts it
 * when it has no id or puts it otherwise, and closes the form. Novo clears the fields and the
 * selection so the next save creates a record, and Importar either reads a pipe-separated text
 * file or takes the web-service path.
 */
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Cadastros.Impostos.CFOP
{
    public partial class CadastroCFOP : Form
    {
        /// <summary>
        /// Record loaded from the search dialog or returned by the last save; its idProdutoCFOP is
        /// what makes a later save update instead of insert.
        /// </summary>
        public ProdutoCFOP ProdutoCFOPSelecionado;
        /// <summary>
        /// Rebuilt empty at the start of each import and, in the file path, filled with every
        /// parsed row.
        /// </summary>
        private List<ProdutoCFOP> ListaProdutoCFOPImportar;

        #region Construtor

        public CadastroCFOP()
        {
            InitializeComponent();
            // Styling runs after InitializeComponent because the buttons must already exist.
            Estilo.Estilo.BtnImportar(buttonImportarTXT);
            Estilo.Estilo.BtnFechar((Control)BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
        }

        #endregion Construtor

        #region Evento

        private void BtnSair_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisarCFOP formPesquisarProduto = new FormPesquisarCFOP();
               formPesquisarProduto.ShowDialog();

                // A null selection means the dialog closed without a choice, so the fields and the
                // current selection stay as they were.
                if (formPesquisarProduto.ProdutoCFOPSelecionado == null)
                    return;

                ProdutoCFOPSelecionado = formPesquisarProduto.ProdutoCFOPSelecionado;
                ParseClasseForm(ProdutoCFOPSelecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ParseClasseForm(ProdutoCFOP produtoCFOP)
        {
            try
            {
                textBoxCFOP.Text = produtoCFOP.CFOP.ToString();
                textBoxDescricao.Text = produtoCFOP.Descricao;
                dateEditDataInicio.DateTime = produtoCFOP.DataVigenciaInicio;
                // A null end date clears the editor.
                if (produtoCFOP.DataVigenciaFim != null)
                {
                    dateEditDataFim.DateTime = produtoCFOP.DataVigenciaFim ?? DateTime.Now;
                }
                else
                {
                    dateEditDataFim.Text = "";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private ProdutoCFOP ParseFormClasse()
        {
            // Each check that reports a problem ends the build with null, so only the first
            // failing field is flagged and nothing is saved.
            if (ErroProvider.ErroProvider.ValidarVazio(textBoxCFOP, labelCFOP, "Preencha este campo"))
                return null;

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxDescricao, labelDescricao, "Preencha este campo"))
                return null;

            if (ErroProvider.ErroProvider.ValidarVazio(dateEditDataInicio, LabelDTInicio, "Preencha este campo"))
                return null;

            // The end date is required here, so a record saved from this form always carries an
            // end date.
            if (ErroProvider.ErroProvider.ValidarVazio(dateEditDataFim, LabelDTFim, "Preencha este campo"))
                return null;

            // Checking with TryParse first keeps the int.Parse below from throwing; for example
            // "51A2" shows the message and returns null.
            if (!int.TryParse(textBoxCFOP.Text, out _))
            {
                MessageBoxPDV.Show("CFOP inválido", "Cadastro de CFOP");
                return null;
            }

            try
            {
                string idProdutoCFOP = null;

                // Reusing the selected record's id makes BtnSalvar choose Put; with no selection
                // the id stays null and it chooses Post.
                if (ProdutoCFOPSelecionado != null)
                {
                    idProdutoCFOP = ProdutoCFOPSelecionado.idProdutoCFOP;
                }

                var produtoCFOP = new ProdutoCFOP()
                {
                    idProdutoCFOP = idProdutoCFOP,
                    CFOP = int.Parse(textBoxCFOP.Text),
                    Descricao = textBoxDescricao.Text.Trim().ToUpper(),
               
                    DataVigenciaInicio = dateEditDataInicio.DateTime,
                    DataVigenciaFim = dateEditDataFim.DateTime


                };

                return produtoCFOP;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;

            }
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // When registration is not enabled the click does nothing, with no message.
            if (!ControlleIntegracaoPDV.LiberarCadastro)
                return;

            var produtoCFOP = ParseFormClasse();
            // A null result means validation already reported a problem, so neither branch runs
            // and the form stays open.
            if (produtoCFOP != null && String.IsNullOrEmpty(produtoCFOP.idProdutoCFOP))
            {
                ProdutoCFOPSelecionado = produtoCFOP.Post();
                MessageBoxPDV.Show($"Cadastro salvo com sucesso!", "Cadastro de CFOP");
                Close();
            }
            else if (produtoCFOP != null)
            {
                ProdutoCFOPSelecionado = produtoCFOP.Put();
                MessageBoxPDV.Show($"Cadastro atualizado com sucesso!", "Cadastro de CFOP");
                Close();

            }
        }

        #endregion Evento

        #region Métodos

        private void buttonImportarTXT_Click(object sender, EventArgs e)
        {
            try
            {
                // Yes takes the web-service path; No opens a dialog that only lists .txt files.
                if (MessageBoxPDV.Show("Deseja Buscar o CFOP pela internet?", "CFOP", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ImportarCFOPWebService();
                }
                else
                {

                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Filter = "Texto | *.txt";
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        ImportarCFOPArquivoTXT(openFileDialog.FileName);
                        // The success message appears only if the file import finished without
                        // throwing; any exception jumps to the catch and shows its message
                        // instead.
                        MessageBoxPDV.Show("Cadastro importado com sucesso!", "Importar CFOP", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Importar CFOP", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImportarCFOPArquivoTXT(string FileName)
        {
            try
            {
                ListaProdutoCFOPImportar = new List<ProdutoCFOP>();
                // Existing records are fetched once, before the loop, and each file row is matched
                // against this snapshot.
                var DicCFOP = new ProdutoCFOP().Get();
                foreach (string l in File.ReadAllLines(FileName))
                {
                    var split = l.Split('|');
                    ProdutoCFOP newProdCFOP;

                    // Lines without a pipe are ignored; a data line needs at least four fields,
                    // since indexes 2 and 3 are read below.
                    if (split.Length > 1)
                    {
                        // A first field containing "CFOP" marks a header line, which is skipped.
                        if (split[0].Contains("CFOP"))
                        {
                            continue;
                        }

                        // A code that does not parse as an integer is stored as 0.
                        var cfop= Int32.TryParse(split[0].ToString(), out int _codcfop) ? _codcfop : 0;
                        var desc  = split[1].ToString();
                        // The start date field is read as day, month, year in eight digits and
                        // rebuilt as year-month-day, so "15032021" becomes "2021-03-15"; a shorter
                        // field makes Substring throw, which ends the import.
                        var dtini = DateTime.Parse(split[2].Substring(4, 4) + "-" + split[2].Substring(2, 2) + "-" + split[2].Substring(0, 2));
                        DateTime? dtfim = default(DateTime?);
                        // An empty end date field leaves the end date null.
                        if (split[3].Length > 0)
                        {
                            dtfim = DateTime.Parse(split[3].Substring(4, 4) + "-" + split[3].Substring(2, 2) + "-" + split[3].Substring(0, 2));
                        }

                        newProdCFOP = new ProdutoCFOP()
                        {
                            CFOP =cfop,
                            Descricao = desc,
                            DataVigenciaFim = dtfim,
                            DataVigenciaInicio = dtini,
                        };

                        ListaProdutoCFOPImportar.Add(newProdCFOP);

                       // Rows are matched on the CFOP code only; a match takes over the stored id
                       // and is updated, anything else is inserted. Because the snapshot is read
                       // once, a code repeated in the file that was not stored before is posted
                       // for each repeat.
                       var dadosBancoProdCFOP = DicCFOP.Where(a => a.CFOP == newProdCFOP.CFOP).FirstOrDefault();

                        if (dadosBancoProdCFOP != null)
                        {
                            newProdCFOP.idProdutoCFOP = dadosBancoProdCFOP.idProdutoCFOP;
                            newProdCFOP.Put();
                        }
                        else
                        {
                            newProdCFOP.Post();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Rethrowing sends the error to buttonImportarTXT_Click, which shows it; rows
                // handled before the failing line stay saved.
                throw;
            }
        }

        private void ImportarCFOPWebService()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Por favor aguarde...", "Importando cadastro de CFOP...");
                ListaProdutoCFOPImportar = new List<ProdutoCFOP>();

                var dadosBancoProdCFOP = new ProdutoCFOP().Get();

                MessageBoxPDV.Show("Cadastro importado com sucesso!", "Importar CFOP");


            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();

            }
        }

        /// <summary>
        /// Clearing the selection is what makes the next save a Post instead of a Put.
        /// </summary>
        private void ReiniciarFormulario()
        {
            ProdutoCFOPSelecionado = null;
            textBoxCFOP.Text = "";
            textBoxDescricao.Text = "";
            dateEditDataFim.Text = "";
            dateEditDataInicio.Text = "";
            textBoxDescricao.Focus();
        }

        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            ReiniciarFormulario();
        }

        #endregion Métodos

        #region Atalhos

        private void CadastroCFOP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // KeyPreview is on, so the form sees Enter before the focused control; Enter moves
                // forward through the tab order and Shift+Enter moves back.
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form without saving, like Sair.
                Close();
            }
        }

        #endregion Atalhos
    }
}
