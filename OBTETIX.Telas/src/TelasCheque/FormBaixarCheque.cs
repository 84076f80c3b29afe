/*
 * Shows how many cheques were selected and their total, and lets the user pick a settlement date,
 * a destination (defaulting to "Banco") and a note. On confirmation and after a permission check,
 * it marks each cheque as settled, saves it and posts a bank movement for it. The list passed to
 * the constructor is kept in a field and read by the confirm handler. Escape closes the dialog,
 * and F5 runs the same confirm path as the button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Cheques;
using OBTETIX.SharedModel.SharedCheque;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasCheque
{
    /// <summary>
    /// Dialog that settles the selected cheques and posts a bank movement for each one.
    /// </summary>
    public class FormBaixarCheque : Form
    {
        /// <summary>
        /// This is the caller's own list. Confirming changes its cheque objects in place, so the
        /// caller sees the new status, date, destination and note.
        /// </summary>
        private List<Cheque> _cheques;
        private IContainer components;
        private Button buttonConfirmar;
        private Button BtnSair;
        private CheckBox checkBoxBanco;
        private TextBox textBoxDestino;
        private Label labelDestino;
        private DateEdit DateEditBaixa;
        private Label label1;
        private Panel panel1;
        private RichTextBox richTextBoxObservacao;
        private Label labelObs;
        private Label labelQtdCheques;
        private Label labelValorTotal;

        public FormBaixarCheque(List<Cheque> _listaSelecionada)
        {
            InitializeComponent();

            _cheques = _listaSelecionada;

            // With a null list both labels show an empty value instead of throwing.
            labelQtdCheques.Text = string.Format($"Cheques: {_listaSelecionada?.Count}");

            // C2 uses the current culture's currency format, so cheques of 100 and 250.35 show
            // "Total: " followed by 350.35 in that format.
            labelValorTotal.Text = string.Format($"Total: {_listaSelecionada?.Sum(n => n.Valor):C2}");
            // Replaces the designer's fixed value with the current date and time, and that time of
            // day ends up in each cheque's DataBaixa.
            DateEditBaixa.DateTime = DateTime.Now;
        }

        private void checkBoxBanco_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts the box checked with the text "Banco", so the checkbox and the
            // text box agree when the dialog opens.
            textBoxDestino.Enabled = !checkBoxBanco.Checked;
            // Clearing the text on uncheck makes the user type a destination rather than keep
            // "Banco".
            textBoxDestino.Text = checkBoxBanco.Checked ? "Banco" : string.Empty;
            labelDestino.Remover();
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            Cheque chequeAtual = null;
            try
            {
                // A blank destination is rejected only when Banco is unchecked; when checked, the
                // box already holds "Banco".
                if (!checkBoxBanco.Checked && string.IsNullOrEmpty(textBoxDestino.Text.Trim()))
                {
                    labelDestino.Exibir("Preencha este campo");
                    return;
                }
    

                var msgText = $"Deseja realmente baixar estes {_cheques?.Count} cheques?";
                // A single cheque gets a singular question; any other count, including zero, uses
                // the plural text.
                if(_cheques?.Count == 1)
                {
                    msgText = "Deseja realmente baixar este cheque?";
                }
                var resultado = MessageBoxPDV.Pergunta(msgText);

                if (resultado != DialogResult.Yes)
                    return;

                // The list must not be null here. A null list throws inside the try, and the catch
                // shows only the exception text.
                var cheques = string.Join(",", _cheques.Select(n => n.Numero));
                // The permission check receives the joined cheque numbers, destination and note as
                // its description; if it is refused, no cheque is changed.
                if (!OBTETIX.ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("BAIXAR-CHEQUE", $"{cheques} Destino:{textBoxDestino.Text.Trim()} Obs:{richTextBoxObservacao.Text.Trim()}", false))
                    return;

                // With an empty list, nothing is saved, but the success message still appears and
                // the dialog closes.
                if (_cheques?.Count > 0)
                {
                    foreach (var cheque in _cheques)
                    {
                        // Recorded before any change, so an error message names the cheque being
                        // processed when the save or the posting failed.
                        chequeAtual = cheque;
                        cheque.DataBaixa = DateEditBaixa.DateTime;
                        cheque.Destino = textBoxDestino.Text.Trim();
                        cheque.ObservacaoBaixa = richTextBoxObservacao.Text.Trim();
                        cheque.Status = StatusCheque.Baixado;
                        // Each cheque is saved on its own, so an exception midway leaves earlier
                        // cheques settled and later ones untouched; the catch logs it, shows the
                        // error with the failing cheque and the dialog stays open.
                        cheque.Put();

                        // Posts the cheque's value as a credit ("C") on the settlement date chosen
                        // in the dialog, right after the cheque is saved; a failure here leaves
                        // that cheque settled with no bank movement.
                        MovimentacaoBancaria.LancarMovimentoBancario(cheque.IdPessoa, cheque.IdEmpresa, cheque.IdFinanceiroMovimento, cheque.IdFinanceiroMovimento ?? "", null, cheque.IdCheque, cheque.Observacao, DateEditBaixa.DateTime, cheque.Valor, "C", Model.MovimentacaoBancaria.EnumOrigemMovimentacao.Cheque);
                    }
                }

                // Reached only after every cheque was saved and posted without an exception.
                MessageBoxPDV.Sucesso("Baixa concluída com sucesso!");
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // When the failure happens before the loop, chequeAtual is still null and only the
                // exception message is shown.
                var msgErro = chequeAtual != null ? $"Falha ao baixar o cheque {chequeAtual.Numero}: {ex.Message}" : ex.Message;
                MessageBoxPDV.Erro(msgErro);
            }
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets the form see keys before the focused control does,
        /// so these shortcuts work from any field.
        /// </summary>
        private void FormBaixarCheque_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
                return;
            }

            if (e.KeyCode.Equals(Keys.F5))
                buttonConfirmar_Click(null, null);
        }

        private void BtnSair_Click(object sender, EventArgs e) => Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor overwrites both header label texts and the date editor's value after
        /// this runs.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FormBaixarCheque));
            buttonConfirmar = new Button();
            BtnSair = new Button();
            checkBoxBanco = new CheckBox();
            textBoxDestino = new TextBox();
            labelDestino = new Label();
            DateEditBaixa = new DateEdit();
            label1 = new Label();
            panel1 = new Panel();
            richTextBoxObservacao = new RichTextBox();
            labelObs = new Label();
            labelQtdCheques = new Label();
            labelValorTotal = new Label();
            ((ISupportInitialize)DateEditBaixa.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)DateEditBaixa.Properties).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // buttonConfirmar
            // 
            buttonConfirmar.BackColor = Color.FromArgb(39, 174, 96);
            buttonConfirmar.BackgroundImageLayout = ImageLayout.None;
            buttonConfirmar.Cursor = Cursors.Default;
            buttonConfirmar.FlatAppearance.BorderSize = 0;
            buttonConfirmar.FlatStyle = FlatStyle.Flat;
            buttonConfirmar.Font = new Font("Segoe WP", 12F);
            buttonConfirmar.ForeColor = Color.White;
            buttonConfirmar.Image = Properties.Resources.IconOk3;
            buttonConfirmar.ImageAlign = ContentAlignment.MiddleLeft;
            buttonConfirmar.Location = new Point(197, 420);
            buttonConfirmar.Margin = new Padding(3, 7, 3, 5);
            buttonConfirmar.Name = "buttonConfirmar";
            buttonConfirmar.Padding = new Padding(10);
            buttonConfirmar.Size = new Size(178, 52);
            buttonConfirmar.TabIndex = 6;
            buttonConfirmar.Text = "Baixar [F5]";
            buttonConfirmar.TextAlign = ContentAlignment.MiddleRight;
            buttonConfirmar.UseVisualStyleBackColor = false;
            buttonConfirmar.Click += buttonConfirmar_Click;
            // 
            // BtnSair
            // 
            BtnSair.BackColor = Color.FromArgb(192, 63, 66);
            BtnSair.BackgroundImageLayout = ImageLayout.None;
            BtnSair.Cursor = Cursors.Default;
            BtnSair.FlatAppearance.BorderSize = 0;
            BtnSair.FlatStyle = FlatStyle.Flat;
            BtnSair.Font = new Font("Segoe WP", 10F);
            BtnSair.ForeColor = Color.White;
            BtnSair.Image = Properties.Resources.IconRemove11;
            BtnSair.ImageAlign = ContentAlignment.MiddleLeft;
            BtnSair.Location = new Point(13, 420);
            BtnSair.Margin = new Padding(3, 7, 3, 5);
            BtnSair.Name = "BtnSair";
            BtnSair.Padding = new Padding(10);
            BtnSair.Size = new Size(88, 52);
            BtnSair.TabIndex = 7;
            BtnSair.Text = "Sair";
            BtnSair.TextAlign = ContentAlignment.MiddleRight;
            BtnSair.UseVisualStyleBackColor = false;
            BtnSair.Click += BtnSair_Click;
            // 
            // checkBoxBanco
            // 
            checkBoxBanco.AutoSize = true;
            checkBoxBanco.Checked = true;
            checkBoxBanco.CheckState = CheckState.Checked;
            checkBoxBanco.Font = new Font("Segoe WP", 13F);
            checkBoxBanco.Location = new Point(297, 186);
            checkBoxBanco.Name = "checkBoxBanco";
            checkBoxBanco.Size = new Size(77, 28);
            checkBoxBanco.TabIndex = 8;
            checkBoxBanco.Text = "Banco";
            checkBoxBanco.UseVisualStyleBackColor = true;
            checkBoxBanco.CheckedChanged += checkBoxBanco_CheckedChanged;
            // 
            // textBoxDestino
            // 
            textBoxDestino.Enabled = false;
            textBoxDestino.Font = new Font("Segoe WP", 12F);
            textBoxDestino.Location = new Point(12, 218);
            textBoxDestino.MaxLength = 100;
            textBoxDestino.Name = "textBoxDestino";
            textBoxDestino.Size = new Size(362, 29);
            textBoxDestino.TabIndex = 2;
            textBoxDestino.Text = "Banco";
            // 
            // labelDestino
            // 
            labelDestino.AutoSize = true;
            labelDestino.Cursor = Cursors.Hand;
            labelDestino.Font = new Font("Segoe WP", 12.5F);
            labelDestino.ForeColor = Color.Black;
            labelDestino.Location = new Point(8, 189);
            labelDestino.Name = "labelDestino";
            labelDestino.Padding = new Padding(2);
            labelDestino.Size = new Size(72, 26);
            labelDestino.TabIndex = 7;
            labelDestino.Text = "Destino";
            // 
            // DateEditBaixa
            // 
            DateEditBaixa.EditValue = new DateTime(2019, 2, 26, 7, 31, 41, 0);
            DateEditBaixa.Location = new Point(12, 135);
            DateEditBaixa.Name = "DateEditBaixa";
            DateEditBaixa.Properties.Appearance.Font = new Font("Segoe WP", 19.15F);
            DateEditBaixa.Properties.Appearance.Options.UseFont = true;
            DateEditBaixa.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            DateEditBaixa.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            DateEditBaixa.Size = new Size(362, 42);
            DateEditBaixa.TabIndex = 1;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Cursor = Cursors.Hand;
            label1.Font = new Font("Segoe WP", 10.5F);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(8, 109);
            label1.Name = "label1";
            label1.Padding = new Padding(2);
            label1.Size = new Size(96, 23);
            label1.TabIndex = 7;
            label1.Text = "Data da Baixa";
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(richTextBoxObservacao);
            panel1.Location = new Point(13, 298);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(2);
            panel1.Size = new Size(362, 94);
            panel1.TabIndex = 4;
            // 
            // richTextBoxObservacao
            // 
            richTextBoxObservacao.BorderStyle = BorderStyle.None;
            richTextBoxObservacao.Dock = DockStyle.Fill;
            richTextBoxObservacao.Font = new Font("Segoe WP", 10F);
            richTextBoxObservacao.Location = new Point(2, 2);
            richTextBoxObservacao.MaxLength = 5000;
            richTextBoxObservacao.Name = "richTextBoxObservacao";
            richTextBoxObservacao.Size = new Size(356, 88);
            richTextBoxObservacao.TabIndex = 5;
            richTextBoxObservacao.Text = "";
            // 
            // labelObs
            // 
            labelObs.AutoSize = true;
            labelObs.Cursor = Cursors.Hand;
            labelObs.Font = new Font("Segoe WP", 12.5F);
            labelObs.ForeColor = Color.Black;
            labelObs.Location = new Point(8, 269);
            labelObs.Name = "labelObs";
            labelObs.Padding = new Padding(2);
            labelObs.Size = new Size(103, 26);
            labelObs.TabIndex = 7;
            labelObs.Text = "Observação";
            // 
            // labelQtdCheques
            // 
            labelQtdCheques.BackColor = Color.FromArgb(52, 73, 94);
            labelQtdCheques.Cursor = Cursors.Hand;
            labelQtdCheques.Dock = DockStyle.Top;
            labelQtdCheques.Font = new Font("Segoe WP", 17.5F);
            labelQtdCheques.ForeColor = Color.White;
            labelQtdCheques.Location = new Point(0, 0);
            labelQtdCheques.Name = "labelQtdCheques";
            labelQtdCheques.Padding = new Padding(2);
            labelQtdCheques.Size = new Size(387, 50);
            labelQtdCheques.TabIndex = 7;
            labelQtdCheques.Text = "Cheques: 32";
            labelQtdCheques.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelValorTotal
            // 
            labelValorTotal.BackColor = Color.FromArgb(52, 73, 94);
            labelValorTotal.Cursor = Cursors.Hand;
            labelValorTotal.Dock = DockStyle.Top;
            labelValorTotal.Font = new Font("Segoe WP", 17.5F);
            labelValorTotal.ForeColor = Color.White;
            labelValorTotal.Location = new Point(0, 50);
            labelValorTotal.Name = "labelValorTotal";
            labelValorTotal.Padding = new Padding(2);
            labelValorTotal.Size = new Size(387, 50);
            labelValorTotal.TabIndex = 7;
            labelValorTotal.Text = "Total: 350,35";
            labelValorTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormBaixarCheque
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(387, 479);
            Controls.Add(panel1);
            Controls.Add(DateEditBaixa);
            Controls.Add(label1);
            Controls.Add(labelObs);
            Controls.Add(labelValorTotal);
            Controls.Add(labelQtdCheques);
            Controls.Add(labelDestino);
            Controls.Add(textBoxDestino);
            Controls.Add(checkBoxBanco);
            Controls.Add(buttonConfirmar);
            Controls.Add(BtnSair);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormBaixarCheque";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Baixar cheques";
            KeyDown += FormBaixarCheque_KeyDown;
            ((ISupportInitialize)DateEditBaixa.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)DateEditBaixa.Properties).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
