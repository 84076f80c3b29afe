/*
 * Shows a borderless dialog for choosing a print layout (Cupom or A4), a Detalhado/Resumido mode,
 * a printer and a copy count; the caller reads the public fields after the form closes. The
 * constructor seeds these choices from ConfiguracaoSistema._configuracoes. A tipoPadrao other than
 * Nenhum locks the dialog to that layout. Buttons and keys all go through SelecionarImpressao,
 * AlterarQtdCopias, ConfirmarSair or CancelarImpressaoDocumento. Closing through
 * CancelarImpressaoDocumento sets TipoImpressao to Nenhum. The chosen layout and detail mode are
 * written back to the shared configuration.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.ImpressaoDocumento.Ajustes
{
    public partial class FormTipoImpressao : Form
    {
        /// <summary>
        /// Result layout; Nenhum after close means the user left through Escape or Sair.
        /// </summary>
        public TipoImpressao TipoImpressao = TipoImpressao.Cupom;
        /// <summary>
        /// Copy count; AlterarQtdCopias keeps it at 1 or more.
        /// </summary>
        public int Copias = 1;
        private TipoImpressao _tipoPadrao;
        /// <summary>
        /// Set only by ConfirmarSair: true for F6 or the Visualizar button, false for F5, Enter or
        /// Imprimir.
        /// </summary>
        public bool Vizualizar = false;
        /// <summary>
        /// Stays null when the caller passes no detalhado, because the combo is then disabled and
        /// ConfirmarSair skips it.
        /// </summary>
        public bool? Detalhado = null;

        /// <summary>
        /// Filled only by SelectedIndexChanged, so it stays null if no selection event fires.
        /// </summary>
        public string Impressora = null;

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Used with ReleaseCapture to let the title label drag this borderless window.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
            int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        public FormTipoImpressao(string descricao = null, TipoImpressao tipoPadrao = TipoImpressao.Nenhum, bool? detalhado = null)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(descricao))
            {
                labelNumeroOrcamento.Text = descricao;
                labelNumeroOrcamento.Visible = true;
            }
            else
            {
                labelNumeroOrcamento.Visible = false;
            }

            Detalhado = detalhado;

            // The passed detalhado only decides whether the mode can be chosen. The starting index
            // comes from ImpressaoDetalhada: true gives 0 (Detalhado), anything else gives 1
            // (Resumido).
            if (!detalhado.HasValue)
            {
                comboBoxTipo.Enabled = false;
            }
            else
            {
                if (ConfiguracaoSistema._configuracoes.ImpressaoDetalhada == true)
                    comboBoxTipo.SelectedIndex = 0;
                else
                    comboBoxTipo.SelectedIndex = 1;
            }

            labelNumeroCopias.Text = Copias.ToString();
            _tipoPadrao = tipoPadrao;

            // The stored printer name is preselected after the list of installed printers is
            // bound.
            comboBoxImpressoras.DataSource = ImpressoraUtil.ImpressorasInstaladas();
            if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.NomeImpressora))
            {
                comboBoxImpressoras.SelectedItem = ConfiguracaoSistema._configuracoes.NomeImpressora;
            }

            // A fixed layout is selected and the other one hidden. Otherwise the stored layout
            // name is parsed, and a null stored value falls back to Cupom.
            if (_tipoPadrao != TipoImpressao.Nenhum)
            {
                SelecionarImpressao(_tipoPadrao);
                BloquearOutroTipo(_tipoPadrao);
            }
            else
            {
                var tipo = (TipoImpressao)Enum.Parse(typeof(TipoImpressao), ConfiguracaoSistema._configuracoes.TipoImpressao ?? TipoImpressao.Cupom.ToString());
                SelecionarImpressao(tipo);
            }
        }

        /// <summary>
        /// Hides the button and label of the layout that cannot be chosen. It docks the remaining
        /// pair to the top and bottom of groupBoxModelo so they fill the box. Enum values other
        /// than A4, Cupom or Nenhum throw.
        /// </summary>
        private void BloquearOutroTipo(TipoImpressao tipoPadrao)
        {
            switch (tipoPadrao)
            {
                case TipoImpressao.A4:
                    button48Colunas.Visible = false;
                    labelF3.Visible = false;
                    button80Colunas.Dock = DockStyle.Top;
                    labelF4.Dock = DockStyle.Bottom;
                    break;
                case TipoImpressao.Cupom:
                    button80Colunas.Visible = false;
                    labelF4.Visible = false;
                    button48Colunas.Dock = DockStyle.Top;
                    labelF3.Dock = DockStyle.Bottom;
                    break;
                case TipoImpressao.Nenhum:
                    return;
                default:
                    throw new ArgumentOutOfRangeException(nameof(tipoPadrao), tipoPadrao, null);
            }
        }

        private void CancelarImpressaoDocumento()
        {
            TipoImpressao = TipoImpressao.Nenhum;
            Close();
        }

        /// <summary>
        /// Keeps TipoImpressao as it is, which separates confirming from cancelling. The detail
        /// choice is saved only when the combo was enabled.
        /// </summary>
        private void ConfirmarSair(bool viz = false)
        {
            Vizualizar = viz;
            if (comboBoxTipo.Enabled)
            {
                Detalhado = comboBoxTipo.SelectedIndex == 0;
                ConfiguracaoSistema._configuracoes.ImpressaoDetalhada = Detalhado;
            }

            Close();
        }

        private void SelecionarImpressao(TipoImpressao tipo)
        {
            try
            {
                // With a fixed layout, a request for the other one is ignored; for example, with
                // _tipoPadrao A4, pressing F3 changes nothing. A border of 2 marks the selected
                // button. A tipo that matches neither case leaves TipoImpressao unchanged but
                // still writes it to the configuration.
                if (tipo == _tipoPadrao || _tipoPadrao == TipoImpressao.Nenhum)
                {
                    switch (tipo)
                    {
                        case TipoImpressao.A4:
                            button48Colunas.FlatAppearance.BorderSize = 0;
                            button80Colunas.FlatAppearance.BorderSize = 2;
                            TipoImpressao = TipoImpressao.A4;
                            break;
                        case TipoImpressao.Cupom:
                            button48Colunas.FlatAppearance.BorderSize = 2;
                            button80Colunas.FlatAppearance.BorderSize = 0;
                            TipoImpressao = TipoImpressao.Cupom;
                            break;
                    }
                    ConfiguracaoSistema._configuracoes.TipoImpressao = TipoImpressao.ToString();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the dialog stays open with its previous
                // selection.
                LogPdv.Instance.Error(ex);
            }
        }

        private void AlterarQtdCopias(bool Adicionar)
        {
            if (Adicionar == true)
            {
                Copias = Copias + 1;
            }
            else
            {
                Copias = Copias - 1;
            }

            // The count cannot go below 1; for example, 1 followed by a minus click gives 0, which
            // resets to 1. There is no upper limit.
            if (Copias <= 0)
            {
                Copias = 1;
            }
            labelNumeroCopias.Text = Copias.ToString();
        }

        private void button48Colunas_Click(object sender, EventArgs e)
        {
            SelecionarImpressao(TipoImpressao.Cupom);
        }

        private void button80Colunas_Click(object sender, EventArgs e)
        {
            SelecionarImpressao(TipoImpressao.A4);
        }

        /// <summary>
        /// KeyPreview is enabled, so this handler sees keys before the focused control. It is also
        /// wired to both layout buttons. Left and Right mirror F3 and F4, and Return confirms like
        /// F5.
        /// </summary>
        private void FormTipoImpressao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F5))
            {
                ConfirmarSair();
            }
            else if (e.KeyCode.Equals(Keys.F6))
            {
                ConfirmarSair(viz: true);
            }
            else if (e.KeyCode.Equals(Keys.F3))
            {
                SelecionarImpressao(TipoImpressao.Cupom);
            }
            else if (e.KeyCode.Equals(Keys.F4))
            {
                SelecionarImpressao(TipoImpressao.A4);
            }
            else if (e.KeyCode.Equals(Keys.Return))
            {
                ConfirmarSair();
            }
            else if (e.KeyCode.Equals(Keys.Escape))
            {
                CancelarImpressaoDocumento();
            }
            else if (e.KeyCode.Equals(Keys.Left))
            {
                SelecionarImpressao(TipoImpressao.Cupom);
            }
            else if (e.KeyCode.Equals(Keys.Right))
            {
                SelecionarImpressao(TipoImpressao.A4);
            }
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            ConfirmarSair();
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            CancelarImpressaoDocumento();
        }

        private void buttonMaisCopia_Click(object sender, EventArgs e)
        {
            AlterarQtdCopias(true);
        }

        private void buttonMenosCopia_Click(object sender, EventArgs e)
        {
            AlterarQtdCopias(false);
        }

        private void buttonVisualizar_Click(object sender, EventArgs e)
        {
            ConfirmarSair(true);
        }

        private void comboBoxImpressoras_SelectedIndexChanged(object sender, EventArgs e)
        {
            Impressora = (string)comboBoxImpressoras.SelectedValue;
        }

        private void labelCab_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                // The label holds the mouse capture, so it is released first. Sending a non-client
                // left-button-down on the caption then makes Windows move the form as if its title
                // bar were dragged.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void FormTipoImpressao_Load(object sender, EventArgs e)
        {
            // Focuses the button of the fixed layout, or else of the stored layout, so the
            // keyboard starts on the current choice. A stored name that is not a TipoImpressao
            // member makes Enum.Parse throw here as in the constructor.
            Activate();
            Focus();
            if (_tipoPadrao == TipoImpressao.Cupom)
            {
                button48Colunas.Focus();
            }
            else if (_tipoPadrao == TipoImpressao.A4)
            {
                button80Colunas.Focus();
            }
            else
            {
                var tipo = (TipoImpressao)Enum.Parse(typeof(TipoImpressao), ConfiguracaoSistema._configuracoes.TipoImpressao ?? TipoImpressao.Cupom.ToString());
                if (tipo == TipoImpressao.Cupom)
                {
                    button48Colunas.Focus();
                }
                else if (tipo == TipoImpressao.A4)
                {
                    button80Colunas.Focus();
                }
            }
        }
    }
}
