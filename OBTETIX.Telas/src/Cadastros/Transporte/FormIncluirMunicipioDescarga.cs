/*
 * Lets the user pick an unloading town and gather NF-e or CT-e access keys for it, copying them
 * into the caller's handle when the user saves. Picking a town through PesquisarMunicipio sets
 * Municipio, empties the pending list and rebuilds the grid. Each typed key is reduced to digits,
 * checked against both handles for duplicates and for validity, and staged in
 * TempDescarregamentoHandle, while ChavesCTe records which staged keys are CT-e. The grid lists
 * the staged keys of the current town with a remove button and a row checkbox. On Concluir,
 * ValidarFormulario and then Adicionar copy the checked keys into DescarregamentoHandle, release
 * the FormDescartavel exit block and close.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.Telas.Cadastros.Municipio;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ErroProvider;
using MDFe.Classes.Informacoes;
using System.Collections.Generic;
using OBTETIX.Model;
using OBTETIX.Model.TransportadoraModel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.Cadastros.Transporte
{
    /// <summary>
    /// Implements IFormDescartavel, so FormDescartavel can block and release closing through the
    /// Descartar property and the FormClosing event forwarded at the end of the class.
    /// </summary>
    public class FormIncluirMunicipioDescarga : Form, IFormDescartavel
    {
        private IContainer components;
        private Button BtnSair;
        private Button BtnSalvar;
        private DevExpress.XtraGrid.GridControl gridControlInfDocs;
        private GridView gridViewInfDocs;
        private TextBox textBoxLocalUF;
        private Label labelMunicipioDescarregamento;
        private Button buttonInclurMunDescarga;
        private TextBox textBoxMun;
        private Label labelUFDescarregamento;
        private Button buttonAddChaveNFe;
        private TextBox textBoxChave;
        private ComboBox comboBoxTipoDoc;
        private Label labelTipoDoc;
        private Label labelChave;
        private Label labelInfDocs;
        private Label labelNenhumDocumentoAdicionado;

        /// <summary>
        /// Every key the user adds lands here. Only the rows still checked on save are copied into
        /// DescarregamentoHandle, so closing without saving leaves the caller's handle untouched.
        /// </summary>
        private OBTETIX.MDFeUtil.IDescarregamentoHandle DescarregamentoHandle { get; }
        /// <summary>
        /// Holds the keys staged in this dialog for the current town. It starts empty and is
        /// emptied again only when a new town is picked; single keys leave it through RemoverChave.
        /// </summary>
        private OBTETIX.MDFeUtil.IDescarregamentoHandle TempDescarregamentoHandle { get; }

        /// <summary>
        /// Stays null until a town is picked in PesquisarMunicipio. FormatarGrid and both
        /// AdicionarCarga calls depend on it being set.
        /// </summary>
        private Municipios Municipio { get; set; }

        /// <summary>
        /// Records which staged keys were added as CT-e. Adicionar uses membership in this set to
        /// choose the document type, and any key not in it is saved as NF-e.
        /// </summary>
        private readonly HashSet<string> ChavesCTe = new HashSet<string>();

        public bool Descartar { get; set; }

        /// <summary>
        /// The handle is kept by reference and receives keys only when the user saves.
        /// InitializeComponent has to run first because the steps below use the combo and the text
        /// boxes it creates.
        /// </summary>
        public FormIncluirMunicipioDescarga(OBTETIX.MDFeUtil.IDescarregamentoHandle descarregamentoHandle)
        {
            InitializeComponent();
            DescarregamentoHandle = descarregamentoHandle;
            TempDescarregamentoHandle = new OBTETIX.MDFeUtil.DescarregamentoHandle();

            // Index 0 is "NF-e", so keys default to that type.
            comboBoxTipoDoc.SelectedIndex = 0;
            // Municipio is still null at this point, so the town and UF boxes stay empty.
            ParseListaTela();
            // Exit stays blocked until a successful save calls LiberarSaidaForm.
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        /// <summary>
        /// Copies the town name and UF into the two disabled boxes, so only code can fill them.
        /// ValidarFormulario and buttonAddChaveNFe read textBoxMun.Text to tell whether a town has
        /// been chosen.
        /// </summary>
        private void ParseListaTela()
        {
            try
            {
                if (Municipio != null)
                {
                    textBoxMun.Text = Municipio.NomeMunicipio;
                    textBoxLocalUF.Text = Municipio.UF;
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Only a double click opens the row; single clicks just move focus or toggle the checkbox.
        /// </summary>
        private void gridViewVeiculos_RowClick(object sender, RowClickEventArgs e)
        {
            MouseEventArgs mouseArgs = (MouseEventArgs)e;

            if (mouseArgs.Clicks == 2)
            {
                EditarLinha();
            }
        }
        private void EditarLinha()
        {
            try
            {
                // Rows here are key strings, so this type test decides whether
                // ParseClasseFormulario runs.
                if (!(gridViewInfDocs.GetFocusedRow() is PessoaTransportadoraVeiculo))
                    return;

                ParseClasseFormulario();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Its only effect is to block exit again, so a double click on such a row leaves the
        /// dialog counted as having pending changes.
        /// </summary>
        private void ParseClasseFormulario()
        {
            try
            {
                FormDescartavel.BloquearSaidaForm(this);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Opens the access-control screen, passing this form.
        /// </summary>
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControleDeAcesso.Controls.ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Both checks run before returning, so a missing town and an empty selection are flagged
        /// together. Any exception yields false, which keeps the save from running.
        /// </summary>
        private bool ValidarFormulario()
        {
            try
            {
                bool ok = true;
                if (String.IsNullOrEmpty(textBoxMun.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMunicipioDescarregamento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    ok = false;
                }
                // SelectedRowsCount counts checked rows, so at least one key must be ticked, not
                // merely present.
                if (gridViewInfDocs.SelectedRowsCount <= 0)
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelInfDocs, "Selecionar ao menos 1 NF-e ou CT-e.", true, ErrorIconAlignment.MiddleRight);
                    ok = false;
                }

                return ok;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return false;
            }
        }
        /// <summary>
        /// When validation fails, the form stays open and exit stays blocked. If Adicionar throws
        /// part way through, the keys it already copied remain in the caller's handle, because
        /// nothing here undoes them.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarFormulario())
                {
                    Adicionar();
                    // Exit is released before Close so the close after a save goes through.
                    FormDescartavel.LiberarSaidaForm(this);
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comporatamento inesperado ao tentar inserir o município!", null, 10, "Sim", "Não", "Cancelar", ex.Message);
            }
        }

        /// <summary>
        /// Example: three staged keys, two of them checked, one of which was added as CT-e, produce
        /// one MDFeInfCTe and one MDFeInfNFe in DescarregamentoHandle, both tied to the current
        /// Municipio.
        /// </summary>
        private void Adicionar()
        {
            // Rows come from the checkbox selection, so unchecked keys are not saved. Every saved
            // key keeps the document type chosen in the combo when it was added.
            foreach (int j in gridViewInfDocs.GetSelectedRows())
            {
                // The grid is bound to a list of key strings, so each row object is the key
                // itself.
                string chave = (string)gridViewInfDocs.GetRow(j);

                if (!String.IsNullOrEmpty(chave))
                {
                    // The type comes from ChavesCTe and not from the combo's current choice, so
                    // changing the combo after adding keys does not change how they are saved.
                    if (!ChavesCTe.Contains(chave))
                    {
                        var informacoes = new MDFeInfNFe()
                        {
                            ChNFe = chave,
                        };

                        DescarregamentoHandle.AdicionarCarga(informacoes, Municipio);
                    }
                    else
                    {
                        var informacoes = new MDFeInfCTe()
                        {
                            ChCTe = chave,
                        };
                        DescarregamentoHandle.AdicionarCarga(informacoes, Municipio);
                    }
                }
            }
        }

        /// <summary>
        /// The constructor selects index 0 and the DropDownList style allows only "NF-e" or "CT-e",
        /// so a false result here means CT-e.
        /// </summary>
        private bool SelecionouNFe()
        {
            return comboBoxTipoDoc.SelectedItem.Equals("NF-e");
        }

        /// <summary>
        /// Unlike the save path, this does not call LiberarSaidaForm before closing.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_keyDown(object sender, KeyEventArgs e)
        {
            // Escape takes the same close path as the Sair button.
            if (e.KeyCode == Keys.Escape)
                Close();

            // Enter moves focus to the next control, and Shift+Enter moves it back. KeyPreview
            // lets the form see the key before the focused control does.
            if (e.KeyCode.Equals(Keys.Enter))
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
        }

        private void buttonInclurMunDescarga_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is disposed when the block ends. Its selection is read from
                // MunicipioSelecionado rather than from the dialog result.
                using (PesquisarMunicipio pesquisarMunicipio = new PesquisarMunicipio(null))
                {
                    pesquisarMunicipio.ShowDialog();
                    // If the search closes without a selection, the previous town and its staged
                    // keys are kept unchanged.
                    if (pesquisarMunicipio.MunicipioSelecionado != null)
                    {
                        textBoxMun.Text = pesquisarMunicipio.MunicipioSelecionado.NomeMunicipio;
                        textBoxLocalUF.Text = pesquisarMunicipio.MunicipioSelecionado.UF;
                        Municipio = pesquisarMunicipio.MunicipioSelecionado;
                        // Keys added so far were attached to the previous town. They are dropped
                        // so that the grid and the save only ever cover the town now shown.
                        TempDescarregamentoHandle.Cargas.Clear();
                        FormatarGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar selecionar uma cidade.", null, 10, "Sim", "Não", "Cancelar", ex.Message);
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// The checks run in this order: duplicate, key validity, town chosen. Only then is the key
        /// staged. Example: a 44-digit key already staged for this town shows "Chave já inclusa"
        /// and clears the box before the validity check runs.
        /// </summary>
        private void buttonAddChaveNFe_Click(object sender, EventArgs e)
        {
            try
            {
                // Duplicates are checked against both this dialog's pending keys and the keys the
                // caller already holds. A key can therefore belong to only one unloading town.
                // This check uses the text as typed, while the validity check below uses the
                // trimmed text.
                if (TempDescarregamentoHandle.ChaveJaInserida(textBoxChave.Text) ||
                    DescarregamentoHandle.ChaveJaInserida(textBoxChave.Text))
                {
                    MessageBoxPDV.Atencao("Chave já inclusa");
                    textBoxChave.Clear();
                    return;
                }

                if (!DFe.Utils.ChaveFiscal.ChaveValida(textBoxChave.Text.Trim()))
                {
                    MessageBoxPDV.Atencao("Chave inválida");
                    textBoxChave.Clear();
                    return;
                }

                // A town must be chosen before any key is added. AdicionarCarga receives
                // Municipio, and FormatarGrid reads Municipio.idMunicipio, which would throw while
                // no town is set.
                if (string.IsNullOrEmpty(textBoxMun.Text))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelMunicipioDescarregamento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    return;
                }

                OBTETIX.ErroProvider.ErroProvider.Remover(labelMunicipioDescarregamento);

                if (SelecionouNFe())
                {
                    var informacoes = new MDFeInfNFe()
                    {
                        ChNFe = textBoxChave.Text,
                    };
                    TempDescarregamentoHandle.AdicionarCarga(informacoes, Municipio);
                    // RemoverChave does not touch ChavesCTe, so a key removed after being added as
                    // CT-e is still in the set. Removing it here means that re-adding it as NF-e
                    // makes Adicionar save it as NF-e.
                    ChavesCTe.Remove(textBoxChave.Text);
                    // Each added key blocks exit again, even after a previous save attempt.
                    FormDescartavel.BloquearSaidaForm(this);
                    textBoxChave.Clear();
                }
                else
                {
                    var informacoes = new MDFeInfCTe()
                    {
                        ChCTe = textBoxChave.Text,
                    };
                    TempDescarregamentoHandle.AdicionarCarga(informacoes, Municipio);
                    ChavesCTe.Add(textBoxChave.Text);
                    FormDescartavel.BloquearSaidaForm(this);
                    textBoxChave.Clear();
                }
                // The grid is rebuilt after either branch so that the new key appears and the
                // empty-list label hides.
                FormatarGrid();
            }
            catch (Exception ex)
            {
                // Any exception while adding is reported as an invalid key, and the typed text is
                // cleared.
                MessageBoxPDV.Atencao("Chave inválida", null, 10, "Sim", "Não", "Cancelar", ex.Message);
                textBoxChave.Clear();
            }
        }

        /// <summary>
        /// Shows only the staged keys of the current town, looked up by Municipio.idMunicipio as a
        /// string. With Municipio null the lookup throws, and the catch below logs the error and
        /// shows a message.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                // Columns and repository items are cleared before rebinding. This lets the grid
                // rebuild its columns from the new source and ensures the remove button is added
                // once, not once per refresh.
                gridViewInfDocs.Columns.Clear();
                gridControlInfDocs.DataSource = TempDescarregamentoHandle.ObterChaves(Municipio.idMunicipio.ToString());
                gridControlInfDocs.RepositoryItems.Clear();
                ExGrid.BloquearEdicao(gridViewInfDocs);

                // The count is always zero here because of the Clear above, so the remove button
                // is added on every rebuild.
                if (gridControlInfDocs.RepositoryItems.Count.Equals(0))
                    ExGrid.AddButton(gridControlInfDocs, gridViewInfDocs, RemoverChave, ButtonPredefines.Glyph, null, 30, null, Telas.Properties.Resources.IconRemoveMessageBox);
                if (TempDescarregamentoHandle.ObterNFes().Any())
                {
                    // The first column holds the key and the last one holds the remove button,
                    // which must stay editable to receive clicks even though BloquearEdicao locked
                    // the grid.
                    gridViewInfDocs.Columns.First().Caption = "Chave";
                    gridViewInfDocs.Columns.Last().OptionsColumn.AllowEdit = true;
                    gridViewInfDocs.RefreshData();
                }
                TratarVisibilidadeDocumentos();
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar formatar o grid da(s) NF-e(s)!", null, 10, "Sim", "Não", "Cancelar", e.Message);
            }
        }

        private void TratarVisibilidadeDocumentos()
        {
            // The grid and the "no documents" label share the same bounds, so exactly one of them
            // is shown. A missing handle or list counts as empty.
            gridControlInfDocs.Visible = TempDescarregamentoHandle?.Cargas?.Any() ?? false;
            labelNenhumDocumentoAdicionado.Visible = !(TempDescarregamentoHandle?.Cargas?.Any() ?? false);
        }

        /// <summary>
        /// Reads the key from the focused row. The confirmation defaults to No (Button2), so
        /// pressing Enter does not remove anything.
        /// </summary>
        private void RemoverChave(object sender, EventArgs e)
        {
            try
            {
                var chave = (string)gridViewInfDocs.GetFocusedRow();

                if (!String.IsNullOrEmpty(chave))
                {
                    DialogResult result =
                        MessageBoxPDV.Pergunta("Deseja realmente remover a chave?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                    if (result.Equals(DialogResult.Yes))
                    {
                        // Removes the key from the staged list only. The caller's handle is not
                        // changed, since keys reach it only on save.
                        TempDescarregamentoHandle.RemoverCarga(chave);
                        FormatarGrid();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar remover a chave!", null, 10, "Sim", "Não", "Cancelar", ex.Message);
            }
            // This runs even when the removal failed, so the visible control always matches the
            // list.
            TratarVisibilidadeDocumentos();
        }

        private void textBoxChave_TextChanged(object sender, EventArgs e)
        {
            // Anything that is not a digit, including pasted spaces or separators, is removed.
            // Reassigning Text stops changing it once only digits remain. MaxLength 44 limits
            // typed input.
            textBoxChave.Text = Regex.Replace(textBoxChave.Text, "[^0-9]", "");
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid view uses checkbox row selection with a header checkbox, and
        /// this is what SelectedRowsCount and GetSelectedRows read. The grid starts hidden, and the
        /// "no documents" label fills the same 688x231 area at (21,155). KeyPreview is on so that
        /// Form_keyDown sees Enter and Escape. The key box is limited to 44 characters and filtered
        /// by textBoxChave_TextChanged. The type combo is a DropDownList holding "NF-e" and "CT-e".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormIncluirMunicipioDescarga));
            BtnSair = new Button();
            BtnSalvar = new Button();
            gridControlInfDocs = new DevExpress.XtraGrid.GridControl();
            gridViewInfDocs = new GridView();
            textBoxLocalUF = new TextBox();
            labelMunicipioDescarregamento = new Label();
            buttonInclurMunDescarga = new Button();
            textBoxMun = new TextBox();
            labelUFDescarregamento = new Label();
            buttonAddChaveNFe = new Button();
            textBoxChave = new TextBox();
            comboBoxTipoDoc = new ComboBox();
            labelTipoDoc = new Label();
            labelChave = new Label();
            labelInfDocs = new Label();
            labelNenhumDocumentoAdicionado = new Label();
            ((ISupportInitialize)gridControlInfDocs).BeginInit();
            ((ISupportInitialize)gridViewInfDocs).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSair
            // 
            BtnSair.Anchor = AnchorStyles.None;
            BtnSair.BackColor = System.Drawing.Color.FromArgb(192, 63, 66);
            BtnSair.BackgroundImageLayout = ImageLayout.None;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25f);
            BtnSair.ForeColor = System.Drawing.Color.White;
            BtnSair.Image = Telas.Properties.Resources.IconRemove11;
            BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtnSair.Location = new System.Drawing.Point(16, 399);
            BtnSair.Margin = new Padding(4, 9, 4, 6);
            BtnSair.Name = "BtnSair";
            BtnSair.Padding = new Padding(7, 6, 7, 6);
            BtnSair.Size = new System.Drawing.Size(147, 64);
            BtnSair.TabIndex = 19;
            BtnSair.Text = "Sair";
            BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSair.UseVisualStyleBackColor = false;
            BtnSair.Click += new EventHandler(BtnSair_Click);
            // 
            // BtnSalvar
            // 
            BtnSalvar.Anchor = AnchorStyles.None;
            BtnSalvar.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            BtnSalvar.BackgroundImageLayout = ImageLayout.None;
            BtnSalvar.FlatAppearance.BorderSize = 0;
            BtnSalvar.FlatStyle = FlatStyle.Flat;
            BtnSalvar.Font = new System.Drawing.Font("Segoe WP", 10.25f);
            BtnSalvar.ForeColor = System.Drawing.Color.White;
            BtnSalvar.Image = Telas.Properties.Resources.IconOk3;
            BtnSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtnSalvar.Location = new System.Drawing.Point(557, 399);
            BtnSalvar.Margin = new Padding(4, 9, 4, 6);
            BtnSalvar.Name = "BtnSalvar";
            BtnSalvar.Padding = new Padding(13, 12, 13, 12);
            BtnSalvar.Size = new System.Drawing.Size(147, 64);
            BtnSalvar.TabIndex = 18;
            BtnSalvar.Text = "Concluir";
            BtnSalvar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            BtnSalvar.UseVisualStyleBackColor = false;
            BtnSalvar.Click += new EventHandler(BtnSalvar_Click);
            // 
            // gridControlInfDocs
            // 
            gridControlInfDocs.EmbeddedNavigator.Margin = new Padding(4);
            gridControlInfDocs.Location = new System.Drawing.Point(21, 155);
            gridControlInfDocs.MainView = gridViewInfDocs;
            gridControlInfDocs.Margin = new Padding(4);
            gridControlInfDocs.Name = "gridControlInfDocs";
            gridControlInfDocs.Size = new System.Drawing.Size(688, 231);
            gridControlInfDocs.TabIndex = 17;
            gridControlInfDocs.TabStop = false;
            gridControlInfDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewInfDocs });
            gridControlInfDocs.Visible = false;
            // 
            // gridViewInfDocs
            // 
            gridViewInfDocs.DetailHeight = 431;
            gridViewInfDocs.GridControl = gridControlInfDocs;
            gridViewInfDocs.Name = "gridViewInfDocs";
            gridViewInfDocs.OptionsMenu.EnableColumnMenu = false;
            gridViewInfDocs.OptionsMenu.EnableFooterMenu = false;
            gridViewInfDocs.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewInfDocs.OptionsSelection.MultiSelect = true;
            gridViewInfDocs.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewInfDocs.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
            gridViewInfDocs.OptionsView.ShowDetailButtons = false;
            gridViewInfDocs.OptionsView.ShowGroupPanel = false;
            gridViewInfDocs.RowClick += new RowClickEventHandler(gridViewVeiculos_RowClick);
            // 
            // textBoxLocalUF
            // 
            textBoxLocalUF.CharacterCasing = CharacterCasing.Upper;
            textBoxLocalUF.Enabled = false;
            textBoxLocalUF.Font = new System.Drawing.Font("Segoe WP", 10.25f);
            textBoxLocalUF.Location = new System.Drawing.Point(637, 37);
            textBoxLocalUF.Margin = new Padding(4);
            textBoxLocalUF.Name = "textBoxLocalUF";
            textBoxLocalUF.Size = new System.Drawing.Size(67, 30);
            textBoxLocalUF.TabIndex = 46;
            // 
            // labelMunicipioDescarregamento
            // 
            labelMunicipioDescarregamento.AutoSize = true;
            labelMunicipioDescarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelMunicipioDescarregamento.Location = new System.Drawing.Point(13, 14);
            labelMunicipioDescarregamento.Margin = new Padding(4, 0, 4, 0);
            labelMunicipioDescarregamento.Name = "labelMunicipioDescarregamento";
            labelMunicipioDescarregamento.Size = new System.Drawing.Size(79, 21);
            labelMunicipioDescarregamento.TabIndex = 42;
            labelMunicipioDescarregamento.Text = "Município";
            // 
            // buttonInclurMunDescarga
            // 
            buttonInclurMunDescarga.BackColor = System.Drawing.Color.White;
            buttonInclurMunDescarga.BackgroundImageLayout = ImageLayout.Zoom;
            buttonInclurMunDescarga.FlatAppearance.BorderSize = 0;
            buttonInclurMunDescarga.FlatStyle = FlatStyle.Flat;
            buttonInclurMunDescarga.Image = Telas.Properties.Resources.IconBuscaTextBox;
            buttonInclurMunDescarga.Location = new System.Drawing.Point(587, 39);
            buttonInclurMunDescarga.Margin = new Padding(4);
            buttonInclurMunDescarga.Name = "buttonInclurMunDescarga";
            buttonInclurMunDescarga.Size = new System.Drawing.Size(41, 30);
            buttonInclurMunDescarga.TabIndex = 44;
            buttonInclurMunDescarga.UseVisualStyleBackColor = false;
            buttonInclurMunDescarga.Click += new EventHandler(buttonInclurMunDescarga_Click);
            // 
            // textBoxMun
            // 
            textBoxMun.CharacterCasing = CharacterCasing.Upper;
            textBoxMun.Enabled = false;
            textBoxMun.Font = new System.Drawing.Font("Segoe WP", 10.25f);
            textBoxMun.Location = new System.Drawing.Point(16, 38);
            textBoxMun.Margin = new Padding(4);
            textBoxMun.Name = "textBoxMun";
            textBoxMun.Size = new System.Drawing.Size(612, 30);
            textBoxMun.TabIndex = 43;
            // 
            // labelUFDescarregamento
            // 
            labelUFDescarregamento.AutoSize = true;
            labelUFDescarregamento.Font = new System.Drawing.Font("Segoe WP", 9.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelUFDescarregamento.Location = new System.Drawing.Point(633, 14);
            labelUFDescarregamento.Margin = new Padding(4, 0, 4, 0);
            labelUFDescarregamento.Name = "labelUFDescarregamento";
            labelUFDescarregamento.Size = new System.Drawing.Size(29, 21);
            labelUFDescarregamento.TabIndex = 45;
            labelUFDescarregamento.Text = "UF";
            // 
            // buttonAddChaveNFe
            // 
            buttonAddChaveNFe.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            buttonAddChaveNFe.BackgroundImage = Telas.Properties.Resources.IconAdd16;
            buttonAddChaveNFe.BackgroundImageLayout = ImageLayout.Center;
            buttonAddChaveNFe.FlatStyle = FlatStyle.Flat;
            buttonAddChaveNFe.Location = new System.Drawing.Point(637, 95);
            buttonAddChaveNFe.Margin = new Padding(0);
            buttonAddChaveNFe.Name = "buttonAddChaveNFe";
            buttonAddChaveNFe.Size = new System.Drawing.Size(68, 30);
            buttonAddChaveNFe.TabIndex = 48;
            buttonAddChaveNFe.UseVisualStyleBackColor = false;
            buttonAddChaveNFe.Click += new EventHandler(buttonAddChaveNFe_Click);
            // 
            // textBoxChave
            // 
            textBoxChave.Font = new System.Drawing.Font("Segoe WP", 9.25f);
            textBoxChave.Location = new System.Drawing.Point(159, 95);
            textBoxChave.Margin = new Padding(4);
            textBoxChave.MaxLength = 44;
            textBoxChave.Name = "textBoxChave";
            textBoxChave.Size = new System.Drawing.Size(469, 28);
            textBoxChave.TabIndex = 47;
            textBoxChave.TextChanged += new EventHandler(textBoxChave_TextChanged);
            // 
            // comboBoxTipoDoc
            // 
            comboBoxTipoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxTipoDoc.Font = new System.Drawing.Font("Segoe WP", 9.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            comboBoxTipoDoc.FormattingEnabled = true;
            comboBoxTipoDoc.Items.AddRange(new object[] { "NF-e", "CT-e" });
            comboBoxTipoDoc.Location = new System.Drawing.Point(17, 95);
            comboBoxTipoDoc.Margin = new Padding(4);
            comboBoxTipoDoc.Name = "comboBoxTipoDoc";
            comboBoxTipoDoc.Size = new System.Drawing.Size(132, 28);
            comboBoxTipoDoc.TabIndex = 49;
            // 
            // labelTipoDoc
            // 
            labelTipoDoc.AutoSize = true;
            labelTipoDoc.Font = new System.Drawing.Font("Segoe WP", 9.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelTipoDoc.Location = new System.Drawing.Point(13, 70);
            labelTipoDoc.Margin = new Padding(4, 0, 4, 0);
            labelTipoDoc.Name = "labelTipoDoc";
            labelTipoDoc.Size = new System.Drawing.Size(40, 21);
            labelTipoDoc.TabIndex = 42;
            labelTipoDoc.Text = "Tipo";
            // 
            // labelChave
            // 
            labelChave.AutoSize = true;
            labelChave.Font = new System.Drawing.Font("Segoe WP", 9.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelChave.Location = new System.Drawing.Point(158, 70);
            labelChave.Margin = new Padding(4, 0, 4, 0);
            labelChave.Name = "labelChave";
            labelChave.Size = new System.Drawing.Size(53, 21);
            labelChave.TabIndex = 42;
            labelChave.Text = "Chave";
            // 
            // labelInfDocs
            // 
            labelInfDocs.AutoSize = true;
            labelInfDocs.Font = new System.Drawing.Font("Segoe WP", 9.25f);
            labelInfDocs.Location = new System.Drawing.Point(17, 130);
            labelInfDocs.Margin = new Padding(4, 0, 4, 0);
            labelInfDocs.Name = "labelInfDocs";
            labelInfDocs.Size = new System.Drawing.Size(147, 21);
            labelInfDocs.TabIndex = 50;
            labelInfDocs.Text = "Documentos Fiscais";
            // 
            // labelNenhumDocumentoAdicionado
            // 
            labelNenhumDocumentoAdicionado.Font = new System.Drawing.Font("Segoe WP", 9.25f);
            labelNenhumDocumentoAdicionado.Location = new System.Drawing.Point(21, 155);
            labelNenhumDocumentoAdicionado.Margin = new Padding(4, 0, 4, 0);
            labelNenhumDocumentoAdicionado.Name = "labelNenhumDocumentoAdicionado";
            labelNenhumDocumentoAdicionado.Size = new System.Drawing.Size(688, 231);
            labelNenhumDocumentoAdicionado.TabIndex = 51;
            labelNenhumDocumentoAdicionado.Text = "Nenhum documento adicionado";
            labelNenhumDocumentoAdicionado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormIncluirMunicipioDescarga
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 469);
            this.Controls.Add(labelInfDocs);
            this.Controls.Add(comboBoxTipoDoc);
            this.Controls.Add(buttonAddChaveNFe);
            this.Controls.Add(textBoxChave);
            this.Controls.Add(textBoxLocalUF);
            this.Controls.Add(labelChave);
            this.Controls.Add(labelTipoDoc);
            this.Controls.Add(labelMunicipioDescarregamento);
            this.Controls.Add(buttonInclurMunDescarga);
            this.Controls.Add(textBoxMun);
            this.Controls.Add(labelUFDescarregamento);
            this.Controls.Add(gridControlInfDocs);
            this.Controls.Add(BtnSair);
            this.Controls.Add(BtnSalvar);
            this.Controls.Add(labelNenhumDocumentoAdicionado);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIncluirMunicipioDescarga";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Incluir município de descarregamento";
            this.KeyDown += new KeyEventHandler(Form_keyDown);
            ((ISupportInitialize)gridControlInfDocs).EndInit();
            ((ISupportInitialize)gridViewInfDocs).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This forwards the interface event to Form.FormClosing so FormDescartavel can hook
        /// closing through the interface.
        /// </summary>
        event FormClosingEventHandler IFormDescartavel.FormClosing
        {
            add { FormClosing += value; }
            remove { FormClosing -= value; }
        }
    }
}
