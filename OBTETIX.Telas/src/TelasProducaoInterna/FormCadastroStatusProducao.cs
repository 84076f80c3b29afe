/*
 * Lets the user create and edit production status records, each with a description, an
 * observation, a colour and an active/inactive switch. _statusSelecionado decides what Save does:
 * null means a new record, which is sent with Post, and non-null means a record loaded from the
 * search dialog, which is updated with Put. _descartarAlteracoes works as a dirty flag. One shared
 * change handler sets it, and loading, saving and resetting clear it. It decides whether New and
 * closing the form ask before discarding edits. F2, F3, F5 and Esc run the same handlers as the
 * buttons.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.ProducaoModel;
using OBTETIX.Telas.Properties;
using DevExpress.XtraEditors.Controls;

namespace OBTETIX.Telas.TelasProducaoInterna
{
    public partial class FormCadastroStatusProducao : Form
    {
        /// <summary>
        /// Set only after a successful save, to the dirty flag as it stood at that moment. So it is
        /// true when the saved record had been edited since it was last loaded or reset.
        /// </summary>
        public bool Alterado = false;
        /// <summary>
        /// Dirty flag. textBoxNome_TextChanged sets it to true for changes to the name,
        /// observation, colour picker and toggle. ParseClasseTela, Resetar and a successful save
        /// set it back to false.
        /// </summary>
        private bool _descartarAlteracoes;

        /// <summary>
        /// Null while a new record is being entered. Validar also uses it to let the loaded record
        /// keep its own description.
        /// </summary>
        private StatusProducao _statusSelecionado;

        public FormCadastroStatusProducao()
        {
            InitializeComponent();
            _descartarAlteracoes = false;
            colorPickEditCorStatus.Properties.ShowAutomaticButton = false;
            colorPickEditCorStatus.Properties.ShowMoreColorsButton = false;
            colorPickEditCorStatus.Properties.ShowColorDialog = false;
            colorPickEditCorStatus.Properties.ThemeColors.Clear();
            colorPickEditCorStatus.Properties.StandardColors.Clear();

            // A counter runs from 0 to 5 and is passed as the insert position of each colour. Once
            // it passes 5, the colour is also inserted without a position, and the counter
            // restarts at 0.
            var i = 0;
            foreach (var cor in Estilo.Estilo.ListaDeCores)
            {
                if (i > 5)
                {
                    colorPickEditCorStatus.Properties.ThemeColors.InsertColor(cor);
                    i = 0;
                }

                colorPickEditCorStatus.Properties.ThemeColors.InsertColor(cor, i);
                i++;
            }
        }

        private void FormCadastroStatusProducao_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is checked on its own, before the switch. Because KeyPreview is on in the
            // designer, the form sees these keys before the focused control does.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }

            switch (e.KeyCode)
            {
                case Keys.F5:
                    BtnSalvarGrupo_Click(sender, e);
                    break;
                case Keys.F3:
                    BtnNovo_Click(sender, e);
                    break;
                case Keys.F2:

                    BtnPesquisar_Click(sender, e);
                    break;
            }
        }

        private void BtnSalvarGrupo_Click(object sender, EventArgs e)
        {
            ValidarSalvar();
        }

        private void ValidarSalvar()
        {
            try
            {
                // Validar shows its own error marks. When it fails, or when it catches an
                // exception, nothing is saved and no message appears.
                if (!Validar())
                {
                    return;
                }

                var corStatus = Color.Empty;
                corStatus = colorPickEditCorStatus.Color;

                if (_statusSelecionado == null)
                {
                    var novoStatus = new StatusProducao
                    {
                        Descricao = textBoxNome.Text.Trim(),
                        Inativo = !toggleSwitchStatusProduto.IsOn,
                        Observacao = richTextBoxObservacao.Text.Trim(),
                        Cor = corStatus.Name
                    };
                    novoStatus.Post();
                    _statusSelecionado = novoStatus;
                }
                else
                {
                    _statusSelecionado.Descricao = textBoxNome.Text.Trim();
                    _statusSelecionado.Inativo = !toggleSwitchStatusProduto.IsOn;
                    _statusSelecionado.Observacao = richTextBoxObservacao.Text.Trim();
                    _statusSelecionado.Cor = corStatus.Name;
                    _statusSelecionado.Put();
                }

                MessageBoxPDV.Sucesso("Status salvo com sucesso!");
                // This has to be read before Resetar, because Resetar clears the flag.
                Alterado = _descartarAlteracoes;
                Resetar();
                _descartarAlteracoes = false;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro("Não foi possível salvar o status.");
            }
        }

        private bool Validar()
        {
            try
            {
                var valido = true;
                Control controlSelect = null;
                ErroProvider.ErroProvider.Limpar(Controls);
                if (string.IsNullOrEmpty(textBoxNome.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(LabelNome, "Preencha este campo");
                    valido = false;
                    controlSelect = textBoxNome;
                }
                else
                {
                    // GetDescricao may return loose matches, so FirstOrDefault keeps only an
                    // exact, case-sensitive match on the trimmed text.
                    var status = new StatusProducao()
                        .GetDescricao(textBoxNome.Text.Trim())
                        .FirstOrDefault(n => n.Descricao.Equals(textBoxNome.Text.Trim()));
                    if (status != null)
                    {
                        // With no record loaded, the null chain gives false, so any match counts
                        // as a duplicate. With a record loaded, a match is allowed only when it
                        // has the same id.
                        if (!(_statusSelecionado?.idStatusProducao?.Equals(status.idStatusProducao) ?? false))
                        {
                            ErroProvider.ErroProvider.Exibir(LabelNome, "Já existe um status com esta descrição");
                            valido = false;
                            controlSelect = textBoxNome;
                        }
                    }
                }

                if (colorPickEditCorStatus.Color.Equals(Color.Empty))
                {
                    ErroProvider.ErroProvider.Exibir(labelCorStatus, "Escolha uma cor para esse status");
                    valido = false;
                    // This overrides a focus target chosen for the name. The focus order is
                    // therefore colour, then name, then observation. For example, if the name and
                    // the colour are both empty, the colour picker gets focus.
                    controlSelect = colorPickEditCorStatus;
                }

                if (string.IsNullOrEmpty(richTextBoxObservacao.Text.Trim()))
                {
                    ErroProvider.ErroProvider.Exibir(labelObservacao, "Preencha este campo");
                    valido = false;
                    // The observation field gets focus only if no earlier check picked a control.
                    if (controlSelect == null)
                    {
                        controlSelect = richTextBoxObservacao;
                    }
                }

                controlSelect?.Focus();
                return valido;
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
                return false;
            }
        }

        private void BtnNovo_Click(object sender, EventArgs e)
        {
            if (_descartarAlteracoes)
            {
                // Only Yes goes on to reset. No, Cancel and the timeout result all leave the form
                // as it is.
                if (MessageBoxPDV.Atencao("Descartar alteracoes?", null, 10, "Sim", "Não", "Cancelar") !=
                    DialogResult.Yes)
                {
                    return;
                }
            }

            Resetar();
        }

        private void Resetar()
        {
            try
            {
                _descartarAlteracoes = false;
                // Clearing the selection makes the next save a Post of a new record.
                _statusSelecionado = null;
                ErroProvider.ErroProvider.Resetar(Controls);
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        private void BtnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                var form = new FormSelecionarStatus(false);
                form.ShowDialog();
                // If the dialog closes without a choice, the current record and the fields stay as
                // they were.
                if (form.statusSelecionado != null)
                {
                    _statusSelecionado = form.statusSelecionado;
                    ParseClasseTela();
                }

                form.Dispose();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        //Parse Classe para preencher o formulário - Apenas properties do modelo
        private void ParseClasseTela()
        {
            try
            {
                // Each assignment below raises TextChanged and sets the dirty flag.
                textBoxCodigo.Text = _statusSelecionado.idStatusProducao;
                textBoxNome.Text = _statusSelecionado.Descricao;
                richTextBoxObservacao.Text = _statusSelecionado.Observacao;
                toggleSwitchStatusProduto.IsOn = !_statusSelecionado.Inativo;
                // Cor is stored without a leading '#', so it is added back here before parsing. If
                // the stored value cannot be parsed, the exception is logged and the colour is
                // left as it was.
                colorPickEditCorStatus.Color = System.Drawing.ColorTranslator.FromHtml("#" + _statusSelecionado.Cor);
                // Clears the flag raised by the assignments above, so a freshly loaded record does
                // not prompt on close. If the colour parse throws, this line is skipped and the
                // form stays marked as changed.
                _descartarAlteracoes = false;
            }
            catch (Exception e)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(e);
            }
        }

        //Abre o controle de acesso
        private void LabelAdministrarAcessos_LinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        private void FormCadastroStatusProducao_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }

        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormCadastroStatusProducao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead unless there are unsaved edits and the answer is not Yes. For
            // example, with edits pending, answering No sets Cancel and the form stays open.
            if (!(_descartarAlteracoes &&
                  MessageBoxPDV.Pergunta("Descartar alterações?", null, MessageBoxButtons.YesNo,
                      MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)) return;
            e.Cancel = true;
        }

        /// <summary>
        /// This one handler is wired to the TextChanged events of the name box, observation box,
        /// colour picker and toggle switch.
        /// </summary>
        private void textBoxNome_TextChanged(object sender, EventArgs e)
        {
            _descartarAlteracoes = true;
        }
    }
}
