/*
 * Loads a file of barcode pairs, keeps the pairs that pass validation, shows them in a grid and,
 * on confirmation, gives each product found by the first code a second barcode record holding the
 * second code. Clicking labelInfoArquivo reads and filters the file into _listaEan. That list is
 * the only state the loading handler shares with buttonEfetuarRepasse_Click, which walks it in
 * order, shows a percentage on the wait screen and closes the form once every pair has been
 * processed. Which style the apply button has, BtnSalvar or BtnDesativado, follows whether the
 * last load left any accepted pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Repasse.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;

namespace OBTETIX.Telas.Cadastros.CadProduto.Repasses
{
    /// <summary>
    /// The designer fields and the event handlers share this one class; InitializeComponent wires
    /// the click handlers to the label and the two buttons.
    /// </summary>
    public class FormRepasseEan : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelInfoArquivo;
        private System.Windows.Forms.Button BtnSair;
        private System.Windows.Forms.Button buttonEfetuarRepasse;
        private DevExpress.XtraGrid.GridControl gridControlProdutos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProdutos;
        private System.Windows.Forms.Label labelNenhumErro;
        private System.Windows.Forms.Label labelCombValida;
        /// <summary>
        /// Holds the accepted pairs in file order. It is bound directly as the grid's DataSource
        /// and is read later by the apply handler, so it survives a cancelled dialog and is only
        /// emptied when a new file is chosen.
        /// </summary>
        List<EanRepasse> _listaEan = new List<EanRepasse>();
        public FormRepasseEan()
        {
            InitializeComponent();
            // The form opens with the apply button styled by BtnDesativado; the apply handler also
            // does nothing while the list is empty.
            Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
        }


        /// <summary>
        /// The label works as the file picker. Each click that picks a file replaces the accepted
        /// pairs, and the grid, labels and button style are then refreshed from the list.
        /// </summary>
        private void labelInfoArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // A single filter entry matches both .csv and .txt files.
                openFileDialog.Filter = @"Arquivos(*.csv)|*.csv;*.txt";
                List<string> ean = new List<string>();
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir("Espere...", "Carregando informações...");
                    // The previous load is cleared once a file is chosen; a cancelled dialog
                    // keeps the old list and it is shown again below.
                    _listaEan.Clear();
                    int numLinha = 1;
                    // Records are split on the literal "||#||", not on line breaks, so each pair
                    // must end with that marker; stray CR/LF inside a record are stripped below.
                    string[] linhas = File.ReadAllText(openFileDialog.FileName, Encoding.Default).Split(new[] { "||#||" }, StringSplitOptions.None);
                    // The count shown is the raw number of pieces from the split, empty ones
                    // included. For example, "A;B||#||C;D||#||" splits into 3 pieces, so the label
                    // reads 3 even though only 2 pairs can be accepted.
                    labelInfoArquivo.Text = String.Format("{0}\nLinhas:{1}", openFileDialog.SafeFileName, linhas?.Length);
                    if (linhas != null && linhas.Length > 0)
                    {
                        // Only the first record decides whether the file is accepted: it must have
                        // exactly two ';'-separated fields. Later records with a different count
                        // are skipped silently.
                        var numColunas = linhas[0].Split(';').Length;
                        // The list was already cleared, so a rejected file also empties the grid
                        // below and shows "Nada para repassar".
                        if (numColunas.Equals(2))
                        {
                            ean.Clear();
                            foreach (var linha in linhas)
                            {
                                // Counts records from 2 upward but is never read.
                                numLinha += 1;
                                if (String.IsNullOrEmpty(linha)) continue;
                                // Removing the line breaks turns a record such as "\r\nA;B" into
                                // "A;B" before it is split into its two fields.
                                var valoresLinha = linha.Replace("\n", "").Replace("\r", "").Split(';');
                                if (valoresLinha.Length != 2) continue;
                                var ean1 = valoresLinha[0].ApenasNumero();
                                var ean2 = valoresLinha[1].ApenasNumero();
                                // Both codes are reduced to digits before validation; a pair is
                                // dropped if either code fails ValidaEAN.
                                if (!ValidaEAN.Validar(ean1) || !ValidaEAN.Validar(ean2)) continue;
                                // A pair is kept only if neither of its codes already appears on
                                // either side of an accepted pair. The first valid pair wins, so
                                // every code appears at most once in the list and passes never
                                // chain (A→B followed by B→C is rejected).
                                if (_listaEan?.Count > 0)
                                {
                                    var eanRepasse = _listaEan.Any(n => n.Ean1.Equals(ean1));
                                    var eanRepasse2 = _listaEan.Any(n => n.Ean2.Equals(ean1));
                                    var eanRepasse21 = _listaEan.Any(n => n.Ean2.Equals(ean2));
                                    var eanRepasse23 = _listaEan.Any(n => n.Ean1.Equals(ean2));
                                    if (!eanRepasse && !eanRepasse2 && !eanRepasse21 && !eanRepasse23)
                                    {
                                        _listaEan.Add(new EanRepasse { Ean1 = ean1, Ean2 = ean2 });
                                    }
                                }
                                else
                                {
                                    _listaEan.Add(new EanRepasse { Ean1 = ean1, Ean2 = ean2 });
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

                // Runs even when the dialog was cancelled, so the grid and button always reflect
                // whatever _listaEan currently holds.
                if (_listaEan?.Count > 0)
                {
                    // The grid is bound to the field's list instance itself, so it shows exactly
                    // what the apply handler will process.
                    gridControlProdutos.DataSource = _listaEan;
                    gridControlProdutos.Visible = true;
                    gridViewProdutos.BloquearEdicao();
                    labelNenhumErro.Visible = false;
                    Estilo.Estilo.BtnSalvar(buttonEfetuarRepasse);
                    // The label shows the number of accepted pairs, not the number of records in
                    // the file.
                    labelCombValida.Text = $@"COMBINAÇÕES VÁLIDAS: {_listaEan?.Count}";
                }
                else
                {
                    gridControlProdutos.Visible = false;
                    Estilo.Estilo.BtnDesativado(buttonEfetuarRepasse);
                    labelNenhumErro.Visible = true;
                    labelNenhumErro.Text = @"Nada para repassar";
                    labelCombValida.Text = $@"COMBINAÇÕES VÁLIDAS: 0";
                }
            }
            catch (Exception ex)
            {
                // If an exception is thrown, the display block above is skipped. The labels and
                // button keep their earlier state while _listaEan may hold only the pairs added
                // before the failure, and the apply handler reads that list as it is.
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
            finally
            {
                // Fechar is also called in the branches above; this ensures the wait screen closes
                // when an exception is thrown.
                TelaEspera.TelaEspera.Fechar();
            }

        }

        /// <summary>
        /// The pairs are applied one at a time, in list order. Nothing happens when the list is
        /// empty, so a click before any file has been loaded has no effect.
        /// </summary>
        private void buttonEfetuarRepasse_Click(object sender, EventArgs e)
        {
            try
            {
                if (_listaEan?.Count > 0)
                {
                    TelaEspera.TelaEspera.Exibir("0%", "Efetuando repasse...");
                    int qtdEnv = 0;
                    // qtdEnv is the number of items per progress step. With 250 items: 250/100 =
                    // 2, so one percent is added every 2 items. With 50 items: 50/10 = 5, so 1%
                    // every 5 items, reaching only 10%. With 10 or fewer items it stays 0, cpt
                    // never equals it, and the display stays at "0%".
                    if (_listaEan.Count > 100)
                    {
                        qtdEnv = _listaEan.Count / 100;
                    }
                    else if (_listaEan.Count > 10)
                    {
                        qtdEnv = _listaEan.Count / 10;
                    }
                    // cpt counts the items since the last progress step and is reset at each step;
                    // cptPersent is the percentage shown on the wait screen.
                    int cpt = 0;
                    int cptPersent = 0;
                    foreach (var ean in _listaEan)
                    {
                        cpt++;
                        // The cap stops the display at 100% when the division leaves a remainder,
                        // e.g. 250 items give 125 steps.
                        if (cpt == qtdEnv && cptPersent < 100)
                        {
                            cptPersent++;
                            TelaEspera.TelaEspera.DefinirMensagem($"{cptPersent}%", "Efetuando repasse...");
                            cpt = 0;
                        }
                        // A pair applies only when Ean1 exists as a product barcode and Ean2 is
                        // not yet in use anywhere.
                        var produtoEanSelecionado = new ProdutoEan().GetEan(ean.Ean1);
                        if (produtoEanSelecionado == null) continue;
                        var produtoEanControl = new ProdutoEan().GetEan(ean.Ean2);
                        // If Ean2 already belongs to any product, the pair is skipped, so running
                        // the same file a second time adds nothing new.
                        if (produtoEanControl != null) continue;
                        // The record fetched for Ean1 is reused as the template, so the new
                        // barcode record keeps its product and other fields and changes only the
                        // code.
                        produtoEanSelecionado.EAN = ean.Ean2;
                        // Clearing the id makes Post write a new barcode record for the same
                        // product instead of overwriting the existing Ean1 record, so the product
                        // keeps both codes.
                        produtoEanSelecionado.IdProdutoEan = null;
                        produtoEanSelecionado.Post();
                    }

                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("Repasse efetuado");
                    // The form closes only after the loop finishes without an exception; a pair
                    // skipped inside the loop does not count as a failure.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // A failure here closes the wait screen and shows the error; pairs posted before
                // the exception stay applied and the form stays open.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form without applying anything; the loaded pairs are discarded together with
        /// the form.
        /// </summary>
        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called from code, which is when
            // disposing is true, and only if the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepasseEan));
            this.labelInfoArquivo = new System.Windows.Forms.Label();
            this.BtnSair = new System.Windows.Forms.Button();
            this.buttonEfetuarRepasse = new System.Windows.Forms.Button();
            this.gridControlProdutos = new DevExpress.XtraGrid.GridControl();
            this.gridViewProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelNenhumErro = new System.Windows.Forms.Label();
            this.labelCombValida = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInfoArquivo
            // 
            this.labelInfoArquivo.AllowDrop = true;
            this.labelInfoArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfoArquivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelInfoArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelInfoArquivo.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelInfoArquivo.ForeColor = System.Drawing.Color.Gray;
            this.labelInfoArquivo.Location = new System.Drawing.Point(111, 380);
            this.labelInfoArquivo.Name = "labelInfoArquivo";
            this.labelInfoArquivo.Size = new System.Drawing.Size(300, 52);
            this.labelInfoArquivo.TabIndex = 2;
            this.labelInfoArquivo.Text = "Selecionar arquivo [F2]";
            this.labelInfoArquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelInfoArquivo.Click += new System.EventHandler(this.labelInfoArquivo_Click);
            // 
            // BtnSair
            // 
            this.BtnSair.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(63)))), ((int)(((byte)(66)))));
            this.BtnSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSair.FlatAppearance.BorderSize = 0;
            this.BtnSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSair.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.BtnSair.ForeColor = System.Drawing.Color.White;
            this.BtnSair.Image = global::OBTETIX.Telas.Properties.Resources.IconRemove11;
            this.BtnSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSair.Location = new System.Drawing.Point(12, 380);
            this.BtnSair.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.BtnSair.Name = "BtnSair";
            this.BtnSair.Padding = new System.Windows.Forms.Padding(10);
            this.BtnSair.Size = new System.Drawing.Size(93, 52);
            this.BtnSair.TabIndex = 3;
            this.BtnSair.Text = "Sair";
            this.BtnSair.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnSair.UseVisualStyleBackColor = false;
            this.BtnSair.Click += new System.EventHandler(this.BtnSair_Click);
            // 
            // buttonEfetuarRepasse
            // 
            this.buttonEfetuarRepasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEfetuarRepasse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.buttonEfetuarRepasse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonEfetuarRepasse.FlatAppearance.BorderSize = 0;
            this.buttonEfetuarRepasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEfetuarRepasse.Font = new System.Drawing.Font("Segoe WP", 10.25F);
            this.buttonEfetuarRepasse.ForeColor = System.Drawing.Color.White;
            this.buttonEfetuarRepasse.Image = global::OBTETIX.Telas.Properties.Resources.IconRepasse;
            this.buttonEfetuarRepasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEfetuarRepasse.Location = new System.Drawing.Point(417, 381);
            this.buttonEfetuarRepasse.Margin = new System.Windows.Forms.Padding(3, 7, 3, 5);
            this.buttonEfetuarRepasse.Name = "buttonEfetuarRepasse";
            this.buttonEfetuarRepasse.Padding = new System.Windows.Forms.Padding(10);
            this.buttonEfetuarRepasse.Size = new System.Drawing.Size(182, 52);
            this.buttonEfetuarRepasse.TabIndex = 4;
            this.buttonEfetuarRepasse.Text = "Iniciar Repasse [F5]";
            this.buttonEfetuarRepasse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEfetuarRepasse.UseVisualStyleBackColor = false;
            this.buttonEfetuarRepasse.Click += new System.EventHandler(this.buttonEfetuarRepasse_Click);
            // 
            // gridControlProdutos
            // 
            this.gridControlProdutos.Location = new System.Drawing.Point(12, 12);
            this.gridControlProdutos.MainView = this.gridViewProdutos;
            this.gridControlProdutos.Name = "gridControlProdutos";
            this.gridControlProdutos.Size = new System.Drawing.Size(587, 318);
            this.gridControlProdutos.TabIndex = 5;
            this.gridControlProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProdutos});
            this.gridControlProdutos.Visible = false;
            // 
            // gridViewProdutos
            // 
            this.gridViewProdutos.Appearance.Row.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.gridViewProdutos.Appearance.Row.Options.UseFont = true;
            this.gridViewProdutos.GridControl = this.gridControlProdutos;
            this.gridViewProdutos.Name = "gridViewProdutos";
            this.gridViewProdutos.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewProdutos.OptionsFilter.AllowFilterEditor = false;
            this.gridViewProdutos.OptionsMenu.EnableColumnMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableFooterMenu = false;
            this.gridViewProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewProdutos.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewProdutos.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewProdutos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridViewProdutos.OptionsMenu.ShowSplitItem = false;
            this.gridViewProdutos.OptionsView.ShowGroupPanel = false;
            // 
            // labelNenhumErro
            // 
            this.labelNenhumErro.AllowDrop = true;
            this.labelNenhumErro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNenhumErro.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelNenhumErro.ForeColor = System.Drawing.Color.Gray;
            this.labelNenhumErro.Location = new System.Drawing.Point(12, 12);
            this.labelNenhumErro.Name = "labelNenhumErro";
            this.labelNenhumErro.Size = new System.Drawing.Size(587, 318);
            this.labelNenhumErro.TabIndex = 6;
            this.labelNenhumErro.Text = "Selecione o arquivo...";
            this.labelNenhumErro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCombValida
            // 
            this.labelCombValida.AllowDrop = true;
            this.labelCombValida.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCombValida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCombValida.Font = new System.Drawing.Font("Segoe WP", 12F);
            this.labelCombValida.ForeColor = System.Drawing.Color.Gray;
            this.labelCombValida.Location = new System.Drawing.Point(12, 333);
            this.labelCombValida.Name = "labelCombValida";
            this.labelCombValida.Size = new System.Drawing.Size(587, 41);
            this.labelCombValida.TabIndex = 7;
            this.labelCombValida.Text = "COMBINAÇÕES VÁLIDAS:0";
            this.labelCombValida.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormRepasseEan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 447);
            this.Controls.Add(this.labelCombValida);
            this.Controls.Add(this.labelNenhumErro);
            this.Controls.Add(this.gridControlProdutos);
            this.Controls.Add(this.buttonEfetuarRepasse);
            this.Controls.Add(this.BtnSair);
            this.Controls.Add(this.labelInfoArquivo);
            this.Font = new System.Drawing.Font("Segoe WP", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRepasseEan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Repasse código de barras";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProdutos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
