/*
 * Lets the user create or edit a report parameter and, on a valid confirm, builds a new
 * ParametroRelatorio into Parametro for the caller to read after the form closes. When an existing
 * parameter is passed, ParseClasseTela copies it into the controls. Clicking a type button goes
 * through buttonTipo_Click to AplicarTipo, which picks the rule tab to show. The confirm button
 * and F5 both run ValidarSair, which calls ValidarDados before building the result. The handlers
 * share _tipoSelecionado, _nomeAntes and valorInicial, and several control events fire while
 * ParseClasseTela loads values, so the order of its assignments matters.
 */
using DevExpress.XtraEditors;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ErroProvider;
using OBTETIX.Estilo;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Relatorio
{
    public partial class FormCriarParametro : Form
    {
        /// <summary>
        /// Holds the Text of the clicked type button or the loaded Tipo; AplicarTipo only reacts to
        /// the exact strings "Texto", "Data", "Check", "Número" and "Select".
        /// </summary>
        string _tipoSelecionado;
        /// <summary>
        /// Copied from the loaded parameter and written back unchanged; no control on this form
        /// edits it.
        /// </summary>
        string SQLSelect;
        /// <summary>
        /// Name without "@" currently written in the condition; textBoxNomeParametro_TextChanged
        /// searches for "@" plus this value to rename it.
        /// </summary>
        string _nomeAntes;
        /// <summary>
        /// Indice of the edited parameter, or 0 for a new one, carried into the result.
        /// </summary>
        int _indice;
        /// <summary>
        /// Default for Check type; this form stores CheckState values here, but a loaded value may
        /// be of another type, so it is always read back by parsing its string form.
        /// </summary>
        object valorInicial { get; set; }

        /// <summary>
        /// Stays null unless ValidarSair succeeds, including in edit mode, because the constructor
        /// never assigns it.
        /// </summary>
        public ParametroRelatorio Parametro { get; set; }
        public FormCriarParametro(ParametroRelatorio parametro = null)
        {
            InitializeComponent();

            // The designer creates these disabled; checkBoxEmpresa stays disabled until the Select
            // type is chosen.
            this.checkBoxCheckApenasSimOuNao.Enabled = true;
            this.checkBoxSelectSelecaoMultipla.Enabled = true;

            if (parametro != null)
            {
                Text = "Editar parametro";

                ParseClasseTela(parametro);
            }
        }

        private void ParseClasseTela(ParametroRelatorio parametro)
        {
            try
            {
                // Any exception in this block is logged, and the controls not yet reached keep
                // their designer values.
                _indice = parametro.Indice ?? 0;
                // The condition and _nomeAntes are set before the name box because setting its
                // Text fires TextChanged; with them in place the handler replaces "@name" with
                // itself, while an empty condition would be seeded with "@name".
                richTextBoxCondicao.Text = parametro.Condicao;
                textBoxLabel.Text = parametro.Descricao;
                // Replace removes every "@" in the name, not only the leading one.
                _nomeAntes = parametro.Nome.Replace("@", "");
                textBoxNomeParametro.Text = parametro.Nome.Replace("@", "");
                _tipoSelecionado = parametro.Tipo;
                SQLSelect = parametro.SQL;

                checkBoxEmpresa.Checked = parametro.Empresa;

                // Maximum is loaded first while the minimum is still 0; its ValueChanged then caps
                // the minimum box. With 100 and 10, the minimum box gets Maximum 100, 10 fits, and
                // the maximum box gets Minimum 10. A value outside a box's current range makes
                // NumericUpDown throw.
                numericUpDownMaximoNumero.Value = parametro.RegraNumero_Maximo ?? 999999999;
                numericUpDownMinimoNumero.Value = parametro.RegraNumero_Minimo ?? 0;
                // Decimal places are restored onto the minimum box, which is where ValidarSair
                // reads them from.
                numericUpDownMinimoNumero.DecimalPlaces = parametro.RegraNumero_CasasDecimais ?? 2;

                numericUpDownMaxLenghtTexto.Value = parametro.RegraTexto_Maximo ?? 5000;
                textBoxTextoIfNull.Text = parametro.RegraTexto_IfNull;

                checkBoxSelectSelecaoMultipla.Checked = parametro.RegraSelect_Multiplo ?? true;

                // If this turns the box on, its CheckedChanged advances the Check default one
                // step; valorInicial is assigned after this and the Check block below overwrites
                // that step.
                this.checkBoxCheckApenasSimOuNao.Checked = parametro.RegraCheck_ApenasSimOuNao ?? false;

                // Fires checkBoxDataObrigatoria_CheckedChanged, which updates the box caption.
                this.checkBoxDataObrigatoria.Checked = parametro.RegraDate_Obrigatorio ?? false;
                this.checkBoxDefaultCheckDate.Checked = parametro.RegraDate_CheckInicial == true;


                // The box accepts -365 to 365; anything outside throws.
                this.numericUpDownDiasIniciais.Value = (decimal)(parametro.RegraDate_DiasInicias ?? 0);
                this.valorInicial = parametro.ValorInicial;

                if (parametro.Tipo == "Check")
                {
                    var checkStateEnum = CheckState.Indeterminate;

                    // A null value stays Indeterminate. A non-null value that fails Enum.TryParse
                    // leaves Unchecked, the enum default. "Checked" or "1" parses to Checked, and
                    // "2" to Indeterminate.
                    if (this.valorInicial != null)
                        Enum.TryParse($"{this.valorInicial}", out checkStateEnum);

                    switch (checkStateEnum)
                    {
                        case CheckState.Unchecked:
                            this.valorInicial = CheckState.Unchecked;
                            this.buttonCheckDefault.BackColor = Estilo.Estilo.VermelhoEscuro;
                            this.buttonCheckDefault.Text = "Não";
                            break;
                        case CheckState.Checked:
                            this.valorInicial = CheckState.Checked;
                            this.buttonCheckDefault.BackColor = Estilo.Estilo.VerdeEscuro;
                            this.buttonCheckDefault.Text = "Sim";
                            break;
                        case CheckState.Indeterminate:
                            // When only yes or no is allowed, an Indeterminate default is turned
                            // into Checked so "Ambos" is never shown.
                            if(parametro?.RegraCheck_ApenasSimOuNao??false)
                            {
                                this.valorInicial = CheckState.Checked;
                                this.buttonCheckDefault.BackColor = Estilo.Estilo.VerdeEscuro;
                                this.buttonCheckDefault.Text = "Sim";
                            }
                            else
                            {
                                this.valorInicial = CheckState.Indeterminate;
                                this.buttonCheckDefault.BackColor = Estilo.Estilo.CinzaEscuro;
                                this.buttonCheckDefault.Text = "Ambos";
                            }
                            break;
                    }
                }

                // Clears every highlight before AplicarTipo marks the loaded type.
                ResetarBordaBotoes();
                AplicarTipo(parametro.Tipo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The tab headers are hidden, so this switch is the only way the rule page changes. An
        /// unknown type leaves everything as it was. Only the Select case enables checkBoxEmpresa,
        /// and nothing here disables it.
        /// </summary>
        private void AplicarTipo(string tipo)
        {
            switch (tipo)
            {
                case "Texto":
                    this.buttonTipoTexto.FlatAppearance.BorderSize = 1;
                    this.xtraTabControlRegras.SelectedTabPage = xtraTabPageTexto;
                    this.groupBoxRegrasEdicao.Text = "Regras de edição de Texto";
                    break;
                case "Data":
                    buttonTipoData.FlatAppearance.BorderSize = 1;
                    xtraTabControlRegras.SelectedTabPage = xtraTabPageData;
                    this.groupBoxRegrasEdicao.Text = "Regras de edição de Data";
                    break;
                case "Check":
                    this.buttonTipoCheck.FlatAppearance.BorderSize = 1;
                    this.xtraTabControlRegras.SelectedTabPage = xtraTabPageCheck;
                    this.groupBoxRegrasEdicao.Text = "Regras de edição de Check";
                    break;
                case "Número":
                    this.buttonTipoNumero.FlatAppearance.BorderSize = 1;
                    this.xtraTabControlRegras.SelectedTabPage = xtraTabPageNumero;
                    this.groupBoxRegrasEdicao.Text = "Regras de edição de Número";
                    break;
                case "Select":
                    this.buttonTipoSelect.FlatAppearance.BorderSize = 1;
                    this.checkBoxEmpresa.Enabled = true;
                    this.xtraTabControlRegras.SelectedTabPage = xtraTabPageSelect;
                    this.groupBoxRegrasEdicao.Text = "Regras de edição de Select";
                    break;
                default:
                    break;
            }
        }

        private void buttonTipo_Click(object sender, EventArgs e)
        {
            try
            {
                ResetarBordaBotoes();

                // The cast assumes the sender is one of the five type buttons; their captions must
                // match the strings in AplicarTipo.
                var btnTipo = (Button)sender;
                btnTipo.FlatAppearance.BorderSize = 1;

                _tipoSelecionado = btnTipo.Text;

                // Enables the company filter only for Select and disables it for every other type.
                checkBoxEmpresa.Enabled = _tipoSelecionado.Equals("Select");

                AplicarTipo(_tipoSelecionado);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void ResetarBordaBotoes()
        {
            buttonTipoNumero.FlatAppearance.BorderSize = 0;
            buttonTipoData.FlatAppearance.BorderSize = 0;
            buttonTipoSelect.FlatAppearance.BorderSize = 0;
            buttonTipoTexto.FlatAppearance.BorderSize = 0;
            buttonTipoCheck.FlatAppearance.BorderSize = 0;
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            ValidarSair();
        }

        /// <summary>
        /// Shared by the confirm button and F5. When validation fails, nothing is built and the
        /// form stays open.
        /// </summary>
        private void ValidarSair()
        {
            try
            {
                if (!ValidarDados())
                    return;

                Parametro = new ParametroRelatorio()
                {
                    Indice = _indice,
                    Condicao = richTextBoxCondicao.Text.Trim(),
                    Descricao = textBoxLabel.Text.Trim(),
                    Tipo = _tipoSelecionado,
                    Nome = $"@{textBoxNomeParametro.Text.Trim()}",
                    SQL = SQLSelect,
                    Empresa = checkBoxEmpresa.Checked,
                    RegraNumero_Maximo = numericUpDownMaximoNumero.Value,
                    RegraNumero_Minimo = numericUpDownMinimoNumero.Value,
                    RegraNumero_CasasDecimais = numericUpDownMinimoNumero.DecimalPlaces,
                    RegraTexto_Maximo = (int)numericUpDownMaxLenghtTexto.Value,
                    RegraTexto_IfNull = textBoxTextoIfNull.Text.ToString(),
                    ValorInicial = this.valorInicial,
                    RegraCheck_ApenasSimOuNao = this.checkBoxCheckApenasSimOuNao.Checked,
                    RegraSelect_Multiplo = checkBoxSelectSelecaoMultipla.Checked,
                    RegraDate_DiasInicias = (int)this.numericUpDownDiasIniciais.Value,
                    RegraDate_CheckInicial = this.checkBoxDefaultCheckDate.Checked,
                    RegraDate_Obrigatorio = this.checkBoxDataObrigatoria.Checked
                };
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears earlier error marks, then runs every check so that all problems show at once.
        /// Focus goes to the first failing control in the order type, label, name, condition. Any
        /// exception is logged and counts as invalid.
        /// </summary>
        private bool ValidarDados()
        {
            try
            {
                OBTETIX.ErroProvider.ErroProvider.Limpar(this.Controls);
                bool retorno = true;
                Control focus = null;

                if (string.IsNullOrEmpty(_tipoSelecionado))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(groupBoxTipo, "Selecione um tipo", true);
                    if (focus == null)
                        focus = groupBoxTipo;
                    retorno = false;
                }

                if (string.IsNullOrEmpty(textBoxLabel.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelLabelCliente, "Preencha este campo", true);
                    if (focus == null)
                        focus = textBoxLabel;
                    retorno = false;
                }

                if (string.IsNullOrEmpty(textBoxNomeParametro.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelNomeParametro, "Preencha este campo", true);
                    if (focus == null)
                        focus = textBoxNomeParametro;
                    retorno = false;
                }

                if (string.IsNullOrEmpty(richTextBoxCondicao.Text.Trim()))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelCondicaoSql, "Preencha este campo", true);
                    if (focus == null)
                        focus = richTextBoxCondicao;
                    retorno = false;
                }
                else if (!richTextBoxCondicao.Text.Trim().Contains($"@{textBoxNomeParametro.Text.Trim()}"))
                {
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelCondicaoSql, "A sua condição deve conter o nome do parâmetro", true);
                    if (focus == null)
                        focus = richTextBoxCondicao;
                    retorno = false;
                }
                focus?.Focus();
                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void textBoxNomeParametro_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(richTextBoxCondicao.Text.Trim()))
            {
                richTextBoxCondicao.Text = $"@{textBoxNomeParametro.Text.Trim()}";
                _nomeAntes = textBoxNomeParametro.Text.Trim();
                return;
            }

            richTextBoxCondicao.Text = richTextBoxCondicao.Text.Replace($"@{_nomeAntes}", $"@{textBoxNomeParametro.Text.Trim()}");
            _nomeAntes = textBoxNomeParametro.Text.Trim();
        }
         
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does. Escape
        /// closes without a result, and F5 confirms like the button.
        /// </summary>
        private void FormCriarParametro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
            if (e.KeyCode.Equals(Keys.F5))
            {
                ValidarSair();
            }
        }

        private void numericUpDownCasasDecimaisNumero_ValueChanged(object sender, EventArgs e)
        {
            // Both bounds show the same number of decimals as the chosen count, from 0 to 6.
            numericUpDownMaximoNumero.DecimalPlaces = (int)numericUpDownCasasDecimaisNumero.Value;
            numericUpDownMinimoNumero.DecimalPlaces = (int)numericUpDownCasasDecimaisNumero.Value;
        }

        private void numericUpDownMinimoNumero_ValueChanged(object sender, EventArgs e)
        {
            // Together with the handler below, keeps minimum ≤ maximum: each bound becomes the
            // other box's limit, so neither box can pass the other's value.
            numericUpDownMaximoNumero.Minimum = numericUpDownMinimoNumero.Value;
        }

        private void numericUpDownMaximoNumero_ValueChanged(object sender, EventArgs e)
        {
            numericUpDownMinimoNumero.Maximum = numericUpDownMaximoNumero.Value;
        }
        /// <summary>
        /// Cycles the Check default: Ambos → Sim → Não → Ambos, or Não → Sim when only yes or no is
        /// allowed, so that mode just toggles Sim and Não. Also called with null arguments from
        /// checkBoxCheckApenasSimOuNao_CheckedChanged.
        /// </summary>
        private void buttonCheckDefault_Click(object sender, EventArgs e)
        {
            try
            {
                var checkStateEnum = CheckState.Indeterminate;

                if (this.valorInicial != null)
                    Enum.TryParse($"{this.valorInicial}", out checkStateEnum);

                switch (checkStateEnum)
                {
                    case CheckState.Unchecked:
                        if (checkBoxCheckApenasSimOuNao.Checked)
                        {
                            this.valorInicial = CheckState.Checked;
                            this.buttonCheckDefault.BackColor = Estilo.Estilo.VerdeEscuro;
                            this.buttonCheckDefault.Text = "Sim";
                        }
                        else
                        {
                            this.valorInicial = CheckState.Indeterminate;
                            this.buttonCheckDefault.BackColor = Estilo.Estilo.CinzaEscuro;
                            this.buttonCheckDefault.Text = "Ambos";
                        }
                    break;
                    case CheckState.Checked:
                        this.valorInicial = CheckState.Unchecked;
                        this.buttonCheckDefault.BackColor = Estilo.Estilo.VermelhoEscuro;
                        this.buttonCheckDefault.Text = "Não";
                    break;
                    case CheckState.Indeterminate:
                        this.valorInicial = CheckState.Checked;
                        this.buttonCheckDefault.BackColor = Estilo.Estilo.VerdeEscuro;
                        this.buttonCheckDefault.Text = "Sim";
                        break;
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void checkBoxCheckApenasSimOuNao_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCheckApenasSimOuNao.Checked)
            {
                checkBoxCheckApenasSimOuNao.Text = "Sim e Não";
            }
            else
            {
                checkBoxCheckApenasSimOuNao.Text = "Sim, Não e Ambos";
            }
            // Advances the default one step as well. Turning the option on from Ambos gives Sim,
            // so the Ambos state is always left; turning it off from Sim gives Não.
            buttonCheckDefault_Click(null, null);
        }

        private void checkBoxDataObrigatoria_CheckedChanged(object sender, EventArgs e)
        {
            // Updates only the caption; the checked state itself is what ValidarSair saves.
            this.checkBoxDataObrigatoria.Text = this.checkBoxDataObrigatoria.Checked ? "Obrigatória":"Opcional";
        }
    }
}
