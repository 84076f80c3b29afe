/*
 * Edits a single CEST record, made of a code, a description and a validity start and end date, and
 * can bulk-import such records from a text file. Choosing a record in the search dialog fills the
 * fields through ParseClasseForm. Saving builds a fresh object through ParseFormClasse and then
 * either posts it or puts it. ProdutoCESTSelecionado is the state that decides which: its id is
 * copied into the saved object, and the Novo button clears it. The import path reads
 * pipe-separated lines and inserts or updates each one against the list returned by Get.
 */
using OBTETIX.Telas.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using OBTETIX.ErroProvider;
using OBTETIX.Dialogos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ConexoesSignalr;
using OBTETIX.TelaEspera;
using OBTETIX.Model.Produto;

namespace OBTETIX.Telas.Cadastros.Impostos.CEST
{
    public partial class CadastroCEST : Form
    {
        FormPesquisarCEST frmCEST;
        /// <summary>
        /// Holds the record chosen in the search or returned by Post/Put; while set, its
        /// IdProdutoCEST makes the next save an update instead of an insert.
        /// </summary>
        public ProdutoCEST ProdutoCESTSelecionado;
        /// <summary>
        /// Replaced with a new list on each import and filled with one object per parsed line.
        /// </summary>
        List<ProdutoCEST> ListaProdutoCESTImportar;

        public CadastroCEST()
        {
            InitializeComponent();

            Estilo.Estilo.BtnImportar(buttonImportarTXT);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarProduto);
            Estilo.Estilo.BtnNovo(ButtonNovo);

            frmCEST = new FormPesquisarCEST(null);
        }


        void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Clears error markers left by an earlier failed save; closing the search without a choice
        /// leaves the form and the current selection unchanged.
        /// </summary>
        void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                ErroProvider.ErroProvider.Limpar(this.Controls);

                FormPesquisarCEST pesquisa = new FormPesquisarCEST(null);
                pesquisa.ShowDialog();
                if (pesquisa.ProdutoCESTSelecionado == null)
                    return;

                ProdutoCESTSelecionado = pesquisa.ProdutoCESTSelecionado;

                ParseClasseForm(ProdutoCESTSelecionado);

            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "BtnPesquisarProduto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        /// <summary>
        /// Does nothing while ControlleIntegracaoPDV.LiberarCadastro is false. ParseFormClasse
        /// returns null when a field is empty, so neither branch runs and the form stays open with
        /// its error markers. An empty id means a new record (Post); any other id updates (Put).
        /// Both paths close the form after the message.
        /// </summary>
        void BtnSalvar_Click(object sender, EventArgs e)
        {
            if (!ControlleIntegracaoPDV.LiberarCadastro)
                return;

            ProdutoCEST cest = ParseFormClasse();
            if (cest != null && string.IsNullOrEmpty(cest.IdProdutoCEST))
            {
                ProdutoCESTSelecionado = cest.Post(true);
                MessageBoxPDV.Show("Cadastro salvo com sucesso!", "Cadastrar CEST", MessageBoxButtons.OK, MessageBoxIcon.None);

                this.Close();

            }
            else if (cest != null)
            {
                ProdutoCESTSelecionado = cest.Put();

                MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Cadastrar CEST", MessageBoxButtons.OK, MessageBoxIcon.None);

                this.Close();

            }
        }

        #region Metodos

        
        /// <summary>
        /// Copies a record into the controls; any exception is only logged, so a failure can leave
        /// the fields partly filled.
        /// </summary>
        void ParseClasseForm(ProdutoCEST produtoCEST)
        {
            try
            {
                textBoxCEST.Text = produtoCEST.CEST;
                textBoxDescricao.Text = produtoCEST.Descricao;
                dateEditDataInicio.DateTime = produtoCEST?.DataVigenciaInicio ?? DateTime.Now;

                // When the record has no end date, the end-date editor is cleared.
                if (produtoCEST.DataVigenciaFim != null)
                    dateEditDataFim.DateTime = produtoCEST.DataVigenciaFim ?? DateTime.Now;
                else
                    dateEditDataFim.Text = "";

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        /// <summary>
        /// Checks the four fields in order and stops at the first empty one, returning null. Here
        /// the end date is required, even though ParseClasseForm can show a record with a blank end
        /// date. The id comes from the current selection, and is null for a new record. The CEST is
        /// only trimmed, because its textbox already forces upper case. The description is trimmed
        /// and upper-cased.
        /// </summary>
        ProdutoCEST ParseFormClasse()
        {
            if (ErroProvider.ErroProvider.ValidarVazio(textBoxCEST, labelCEST, "Preencha este campo"))
                return null;

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxDescricao, labelDescricao, "Preencha este campo"))
                return null;

            if (ErroProvider.ErroProvider.ValidarVazio(dateEditDataInicio, LabelDTInicio, "Preencha este campo"))
                return null;


            if (ErroProvider.ErroProvider.ValidarVazio(dateEditDataFim, LabelDTFim, "Preencha este campo"))
                return null;

            try
            {
                string id = null;
                if (ProdutoCESTSelecionado != null)
                    id = ProdutoCESTSelecionado.IdProdutoCEST;


                ProdutoCEST cest = new ProdutoCEST()
                {
                    IdProdutoCEST = id,
                    CEST = textBoxCEST.Text.Trim(),
                    Descricao = textBoxDescricao.Text.Trim().ToUpper(),
                    DataVigenciaInicio = dateEditDataInicio.DateTime,
                    DataVigenciaFim = dateEditDataFim.DateTime,

                };

                return cest;

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                throw erro;
            }
        }



        #endregion

        /// <summary>
        /// Yes fetches from the web service; No asks for a .txt file, and cancelling that dialog
        /// does nothing. Errors from either path are logged and shown here.
        /// </summary>
        private void buttonImportarTXT_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = OBTETIX.Dialogos.MessageBoxPDV.Show("Deseja Buscar o CEST pela internet?", "CEST", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    ImportarCESTWebService();
                }
                else
                {
                    System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog();

                    fileDialog.Filter = "Texto | *.txt";
                    if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ImportarCESTArquivoTXT(fileDialog.FileName);
                        MessageBoxPDV.Show("Cadastro importado com sucesso!", "Importar CEST", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }




            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Show(ex.Message, "Importar CEST", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the existing records once, then reads the whole file into memory.
        /// </summary>
        void ImportarCESTArquivoTXT(string FileName)
        {
            try
            {
                ListaProdutoCESTImportar = new List<ProdutoCEST>();

                List<ProdutoCEST> listaProdCEST = new ProdutoCEST().Get();

                string[] linhas = System.IO.File.ReadAllLines(FileName);

                // Only the first line is checked for the header text. The header line itself is
                // skipped by the loop below.
                if (!linhas[0].Contains("CEST"))
                    return;

                foreach (var item in linhas.Skip(1))
                {
                    // Lines with fewer than two fields, such as blank lines, are skipped.
                    string[] itens = item.Split('|');
                    if (itens.Length > 1)
                    {
                        string codCest = itens[0].ToString();
                        string descCEST = itens[1].ToString();
                        // Dates are ddMMyyyy; for example "01062017" becomes "2017" + "-" + "06" +
                        // "-" + "01", which parses as 2017-06-01.
                        DateTime dtIni = DateTime.Parse(itens[2].Substring(4, 4) + "-" + itens[2].Substring(2, 2) + "-" + itens[2].Substring(0, 2));
                        DateTime? dtFim = null;
                        // An empty fourth field leaves the end date null, meaning an open-ended
                        // validity.
                        if (itens[3].Length > 0)
                            dtFim = DateTime.Parse(itens[3].Substring(4, 4) + "-" + itens[3].Substring(2, 2) + "-" + itens[3].Substring(0, 2));

                        
                        ProdutoCEST prodCEST = new ProdutoCEST()
                        {
                            CEST = codCest,
                            Descricao= descCEST,
                            DataVigenciaFim= dtFim,
                            DataVigenciaInicio = dtIni

                        };

                        ListaProdutoCESTImportar.Add(prodCEST);

                        // Matches the first existing record whose code contains the imported code,
                        // then updates that record under its id.
                        ProdutoCEST existProdCEST = listaProdCEST.Where(a => a.CEST.Contains(prodCEST.CEST)).FirstOrDefault();

                        if (existProdCEST != null)
                        {
                            prodCEST.IdProdutoCEST = existProdCEST.IdProdutoCEST;
                            prodCEST.Put();
                        }
                        else
                        {
                            prodCEST.Post(true);
                            // The new object is added to the local list so that a later line with
                            // the same code matches it instead of posting again.
                            listaProdCEST.Add(prodCEST);
                        }
                    }
                    

                }

            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                // Rethrows so the click handler can show the message to the user.
                throw;
            }

        }

        /// <summary>
        /// Shows the wait screen while the record list is fetched, then closes it. On error the
        /// wait screen is closed and the exception is only logged, with no message to the user.
        /// </summary>
        void ImportarCESTWebService()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();

                TelaEspera.TelaEspera.DefinirMensagem("Por favor aguarde...", "Importando cadastro de CEST...");

                ListaProdutoCESTImportar = new List<ProdutoCEST>();

                List<ProdutoCEST> listaProdCEST = new ProdutoCEST().Get();

                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Show("Cadastro importado com sucesso!", "Importar CEST", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clearing the selection makes the next save post a new record instead of updating the old
        /// one.
        /// </summary>
        void ReiniciarFormulario()
        {
            ProdutoCESTSelecionado = null;
            textBoxCEST.Text = "";
            textBoxDescricao.Text = "";
            this.dateEditDataFim.Text = "";
            this.dateEditDataInicio.Text = "";

            this.textBoxDescricao.Focus();
        }

        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            ReiniciarFormulario();
        }

        private void CadastroCEST_KeyDown(object sender, KeyEventArgs e)
        {
            // The form sees keys before its controls. Enter moves focus to the next control,
            // Shift+Enter to the previous one, wrapping at the ends; Escape closes the form.
            if (e.KeyCode == Keys.Return) { this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true); }
            if (e.KeyCode == Keys.Escape) { this.Close(); }
        }
    }
}
