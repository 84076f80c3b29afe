/*
 * Edits a single NCM record and bulk-imports NCM and IBPT tax rows, either from a web layout or
 * from a JSON file. Searching fills the fields and remembers the chosen record in
 * ProdutoNCMSelecionado, whose id later decides whether saving inserts or updates. ParseFormClasse
 * validates the fields and builds the object that BtnSalvar_Click sends with Post or Put. The web
 * import runs ImportarNCMWebService, then AtualizarNCMBanco, which compares each downloaded row
 * against the local lists and writes only new or changed rows. "Novo" clears the selection, so the
 * next save inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;

namespace OBTETIX.Telas.Cadastros.Impostos.NCM
{
    public partial class CadastroNCM : Form
    {
        /// <summary>
        /// Set by a search or by a successful save, and cleared by ReiniciarFormulario; its
        /// idProdutoNCM is copied into the object built by ParseFormClasse, so a non-null value
        /// turns the next save into an update.
        /// </summary>
        public ProdutoNCM ProdutoNCMSelecionado;
        #region Propriedades
        private List<ProdutoNCM> ListaProdutoNCMImportar;
        #endregion


        /// <summary>
        /// Cadastro de Ncm.
        /// </summary>
        public CadastroNCM()
        {
            // The style helpers below need the buttons that InitializeComponent creates, so they
            // must run after it.
            InitializeComponent();
            Estilo.Estilo.BtnImportar(buttonImportarTXT);
            Estilo.Estilo.BtnNovo(ButtonNovo);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarNcm);
        }
        #region Eventos
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
        // Salva um novo cadastro ou, caso o NCM já exista, atualiza o cadastro existente
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // When this flag is false the click does nothing: no validation markers appear and no
            // message is shown.
            if (!ControlleIntegracaoPDV.LiberarCadastro)
                return;
            // Null here means validation failed; the markers are already shown, and both branches
            // below skip the save.
            var produtoNCM = ParseFormClasse();
            if (produtoNCM != null && string.IsNullOrEmpty(produtoNCM.idProdutoNCM))
            {
                // An empty id means the form was never filled from a search, so a new record is
                // posted; the returned object becomes the selection the caller can read after
                // Close.
                this.ProdutoNCMSelecionado = produtoNCM.Post(true);

                MessageBoxPDV.Show("Cadastro salvo com sucesso!", "Cadastro de NCM", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");

                Close();
            }
            else
            {
                if (produtoNCM != null)
                {
                    // A non-empty id came from ProdutoNCMSelecionado, so the existing record is
                    // replaced with the form values.
                    ProdutoNCMSelecionado = produtoNCM.Put();
                    MessageBoxPDV.Show("Cadastro atualizado com sucesso!", "Cadastro de NCM", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    Close();
                }
            }

        }
        #endregion

        #region Métodos

        // Pesquisa NCM
        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // Markers from a previous failed save are cleared before the fields are
                // overwritten.
                ErroProvider.ErroProvider.Limpar(Controls);
                FormPesquisarNCM formPesquisar = new FormPesquisarNCM(null);
                formPesquisar.ShowDialog();

                // Closing the search dialog without choosing leaves the current fields and
                // selection as they were.
                if (formPesquisar.ProdutoNCMSelecionado == null)
                    return;
                ProdutoNCMSelecionado = formPesquisar.ProdutoNCMSelecionado;
                 ParseClasseForm(ProdutoNCMSelecionado);

            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, "BtnPesquisarProduto", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
        }

        private void ParseClasseForm(ProdutoNCM produtoNCM)
        {

            try
            {
                // Any exception while copying values, such as a null record reaching this line, is
                // logged rather than shown.
                textBoxNCM.Text = produtoNCM.NCM;
                textBoxDescricao.Text = produtoNCM.Descricao;
                // A record with no start date shows the current date and time instead.
                dateEditDataInicio.DateTime = produtoNCM?.DataVigenciaInicio ?? DateTime.Now;

                // The end-date editor is set when a date exists and cleared when the record has
                // none.
                if (produtoNCM.DataVigenciaFim != null)
                    dateEditDataFim.DateTime = produtoNCM.DataVigenciaFim ?? DateTime.Now;
                else
                    dateEditDataFim.Text = "";

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private ProdutoNCM ParseFormClasse()
        {
            // Every check runs, even after one fails, so every faulty field gets its marker at
            // once rather than only the first.
            bool passou = true;

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxNCM, labelNCM, "Preencha este campo", true))
                passou = false;

            if (ErroProvider.ErroProvider.ValidarVazio(textBoxDescricao, labelDescricao, "Preencha este campo",
                true))
                passou = false;

            if (ErroProvider.ErroProvider.ValidarVazio(dateEditDataInicio, LabelDTInicio, "Preencha este campo",
                true))
                passou = false;

            // The mask allows up to eight digits but not fewer; a partial entry such as "1234" has
            // length 4 and is rejected.
            if (textBoxNCM.Text.Trim().Length != 8)
            {
                ErroProvider.ErroProvider.Exibir(labelNCM, "O NCM deve conter 8 dígitos.", true, ErrorIconAlignment.MiddleRight);
                passou = false;
            }

            if (!passou)
                return null;

            try
            {
                // With no selection the id stays null, which BtnSalvar_Click reads as a new
                // record.
                string id = null;
                if (ProdutoNCMSelecionado != null)
                {
                    id = ProdutoNCMSelecionado.idProdutoNCM;
                }

                return new ProdutoNCM
                {
                    idProdutoNCM = id,
                    NCM = textBoxNCM.Text.Trim(),
                    Descricao = textBoxDescricao.Text.Trim().ToUpper(),
                    DataVigenciaInicio = dateEditDataInicio.DateTime,
                    DataVigenciaFim = dateEditDataFim.DateTime
                };

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            throw ex;
            }
        }

        private void buttonImportarTXT_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes opens the file chooser instead of the web download.
                if ((MessageBoxPDV.Show("Deseja Buscar o NCM pela internet?", "NCM",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes))
                {

                    ImportarNCMWebService();

                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    ProdutoNCM produtoNCM = new ProdutoNCM();
                    openFileDialog.Filter = "JSON | *.JSON";

                    if (openFileDialog.ShowDialog() != DialogResult.OK)
                        return;

                    // The extension check is case-sensitive, so only names ending in lowercase
                    // ".json" go on; any other name gets the format message.
                    if (openFileDialog.FileName.EndsWith(".json"))
                    {
                        // The company's UF is passed along with the path; reading it needs a
                        // selected company with an address.
                        ProdutoNCMJSON produtosNCM_JSON = produtoNCM.FileToProdutoNCMJSON(openFileDialog.FileName,
                            (ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF));
                        produtoNCM.AtualizarNCMBanco(produtosNCM_JSON);
                    }
                    else
                    {
                        MessageBoxPDV.Info("Formato do arquivo invalido. Somente formato JSON é aceito.");
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors from either import path end up here and are only logged; the user sees no
                // message.
                LogPdv.Instance.Error(ex);
            }

        }

        private void ImportarNCMWebService()
        {
            try
            {
                // The UF from the address forms the layout name below, so without an address the
                // import stops with a warning.
                if (ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco == null)
                {
                    MessageBoxPDV.Show("Verifique o endereço no cadastro de empresa", "Importar NCM Web Service", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                    return;
                }

                // The layout name is "IBPT" followed by the UF, e.g. "IBPTSP" for a company in SP.
                var impostosIBPT = new Apis.ApiVelvaTo().GetLayout<List<ImpostosIBPT>>(("IBPT" + ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF), ConfiguracaoSistema.Programa,ConfiguracaoSistema.EmpresaSelecionada.Producao);

                // A null or empty list ends the import silently, with no success message.
                if (!(impostosIBPT?.Count > 0))
                    return;

                AtualizarNCMBanco(impostosIBPT);

                MessageBoxPDV.Show("Cadastro importado com sucesso!", "Importar NCM", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
            catch (Exception ex)
            {
                // AtualizarNCMBanco also closes the wait screen before rethrowing; this second
                // close covers failures before it was opened.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Loads all local NCM and IBPT rows once, then walks the downloaded rows in order,
        /// inserting missing ones and updating those whose end date changed.
        /// </summary>
        private void AtualizarNCMBanco(List<ImpostosIBPT> impostosIBPT)
        {
            try
            {
                OBTETIX.TelaEspera.TelaEspera.Exibir();
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Por favor aguarde...", "Salvando");
                ListaProdutoNCMImportar = new List<ProdutoNCM>();

                // Both full lists are read once before the loop, so lookups inside it search
                // memory rather than the database.
                var listaProdutoNCM = new ProdutoNCM().Get();
                var listaNCMIBPT = new ImpostosIBPT().Get();

                int contar = 0;
                int qMaximo = impostosIBPT.Count();
                foreach (var ibpt in impostosIBPT)
                {

                    contar++;
                    // Shows progress such as "Salvando 3/120" for the third of 120 rows.
                    OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Por favor aguarde...", $"Salvando {contar}/{qMaximo}");

                    // Codes shorter than eight characters are skipped with no NCM or IBPT write.
                    if (ibpt?.codigo.Length < 8)
                        continue;

                    // A local NCM matches when its code contains the downloaded code; for
                    // eight-digit codes that usually means equal codes.
                    var produtoNCMLocal = listaProdutoNCM.Where(a => a.NCM.Contains(ibpt.codigo)).FirstOrDefault();
                    var impostoIBPTLocal = listaNCMIBPT.FirstOrDefault(a => a.codigo.Contains(ibpt.codigo));

                    // The start date must parse; a bad value throws out of the loop, leaving
                    // earlier rows saved.
                    DateTime vigenciainicio = DateTime.Parse(ibpt.vigenciainicio);


                    // Stays null when the service sends no end date; otherwise it is parsed for
                    // both new and updated records.
                    DateTime ? datafim = string.IsNullOrEmpty(ibpt.vigenciafim) ? (DateTime?)null : DateTime.Parse(ibpt.vigenciafim.Trim());


                    if (produtoNCMLocal != null)
                    {
                        var itemIndex = listaProdutoNCM.IndexOf(produtoNCMLocal);

                        if (!string.IsNullOrEmpty(ibpt.vigenciafim))
                        {
                            datafim = DateTime.Parse(ibpt.vigenciafim.Trim());
                        }
                        // An existing NCM is rewritten only when its end date differs, e.g. a
                        // stored null against a downloaded date; otherwise the row is left as is.
                        if (!produtoNCMLocal.DataVigenciaFim.Equals(datafim))
                        {
                            // The Put result replaces the list entry, so a later row with the same
                            // code compares against the new end date.
                            listaProdutoNCM[itemIndex] = new ProdutoNCM
                            {
                                NCM = ibpt.codigo,
                                DataVigenciaInicio = vigenciainicio,
                                DataVigenciaFim = datafim,
                                Descricao = ibpt.descricao.Replace("\"", ""),
                                idProdutoNCM = produtoNCMLocal.idProdutoNCM
                            }.Put();
                        }


                    }
                    else
                    {
                        var produtoNCM = new ProdutoNCM
                        {
                            NCM = ibpt.codigo,
                            DataVigenciaInicio = vigenciainicio,
                            DataVigenciaFim = datafim,
                            Descricao = ibpt.descricao.Replace("\"", ""),
                            idProdutoNCM = null
                        }.Post(true);

                        // The inserted record joins the in-memory list, so a repeated code later
                        // in the same batch is treated as existing instead of posted twice.
                        listaProdutoNCM.Add(produtoNCM);
                    }

                    if (impostoIBPTLocal != null)
                    {
                        var impostosIBPTNovo = new ImpostosIBPT
                        {
                            idImpostosIBPT = impostoIBPTLocal.idImpostosIBPT,
                            chave = ibpt.chave,
                            codigo = ibpt.codigo,
                            descricao = ibpt.descricao,
                            Estado = ibpt.Estado,
                            estadual = ibpt.estadual,
                            ex = ibpt.ex,
                            fonte = ibpt.fonte,
                            importadosfederal = ibpt.importadosfederal,
                            municipal = ibpt.municipal,
                            nacionalfederal = ibpt.nacionalfederal,
                            tipo = ibpt.tipo,
                            versao = ibpt.versao,
                            vigenciafim = ibpt.vigenciafim,
                            vigenciainicio = ibpt.vigenciainicio
                        };
                        // IBPT rows are compared by their raw end-date strings, so a changed rate
                        // with the same end date is not rewritten.
                        if (!string.Equals(impostoIBPTLocal.vigenciafim, impostosIBPTNovo.vigenciafim))
                            impostosIBPTNovo.Put();
                    }
                    else
                    {
                        new ImpostosIBPT
                        {
                            idImpostosIBPT = null,
                            chave = ibpt.chave,
                            codigo = ibpt.codigo,
                            descricao = ibpt.descricao,
                            Estado = ibpt.Estado,
                            estadual = ibpt.estadual,
                            ex = ibpt.ex,
                            fonte = ibpt.fonte,
                            importadosfederal = ibpt.importadosfederal,
                            municipal = ibpt.municipal,
                            nacionalfederal = ibpt.nacionalfederal,
                            tipo = ibpt.tipo,
                            versao = ibpt.versao,
                            vigenciafim = ibpt.vigenciafim,
                            vigenciainicio = ibpt.vigenciainicio
                        }.Post();
                    }
                }

                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                // The wait screen is closed before rethrowing so it is never left open; the caller
                // logs the error.
                throw ex;
            }
        }

        #endregion

        #region Métodos

        private void ReiniciarFormulario()
        {
            ErroProvider.ErroProvider.Limpar(Controls);
            // Dropping the selection makes the next save a Post instead of an update to the last
            // searched record.
            ProdutoNCMSelecionado = null;
            textBoxNCM.Text = "";
            textBoxDescricao.Text = "";
            dateEditDataFim.Text = "";
            dateEditDataInicio.Text = "";
            this.textBoxDescricao.Focus();
        }

        #endregion

        #region Método Buttons
        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            ReiniciarFormulario();
        }
        #endregion

        private void CadastroNCM_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Enter before the focused control; Enter moves
            // focus forward and Shift+Enter moves it back.
            if (e.KeyCode == Keys.Return)
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);

            // Escape closes the form without saving, just like the Sair button.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
