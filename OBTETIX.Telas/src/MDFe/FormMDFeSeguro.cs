/*
 * Shows a dialog for creating or editing one cargo insurance record (Seguradora) and saving it.
 * The constructor copies an existing record into the fields, and the responsible-party combo can
 * fill the fields from the selected company. BtnOK_Click runs ValidarCampos, which uses
 * ValidarSeguradora, and only then copies the fields into the record and calls Salvar. Every field
 * edit goes through TravarSaidaDaTela to BloquearSaidaForm. The constructor and a successful save
 * call LiberarSaidaForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MDFe.Classes.Flags;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Seguradora;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.ConexoesSignalrCore;
using System.Collections.Generic;
using OBTETIX.Valida;
using OBTETIX.Estilo;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFeSeguro : Form, IFormDescartavel
    {
        public bool Descartar { get; set; }
        /// <summary>
        /// Null when creating a record. BtnOK_Click creates it on save, and ValidarSeguradora
        /// compares against its stored CNPJ so an edited record is not reported as its own
        /// duplicate.
        /// </summary>
        private Seguradora Seguradora;
        /// <summary>
        /// Read only by the duplicate-CNPJ check in ValidarSeguradora.
        /// </summary>
        private List<Seguradora> ListaSeguradoras;

        public FormMDFeSeguro(List<Seguradora> listaSeguradoras, Seguradora seguradora = null)
        {
            InitializeComponent();
            ListaSeguradoras = listaSeguradoras;
            Seguradora = seguradora;
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnOK);
            
            // Binding enum names makes SelectedValue and Text the name strings, which BtnOK_Click
            // stores and ProprioEmitente compares.
            comboBoxRespSeg.DataSource = Enum.GetNames(typeof(MDFeRespSeg));
            // Picks the person type from the digit count: 11 gives index 0 ("Física"), 14 gives
            // index 1 ("Jurídica"). A null record gives a null length and falls to -1. Setting the
            // index runs comboBoxTipo_SelectedIndexChanged, so the mask is set before the document
            // text is assigned below.
            switch (Seguradora?.CnpjCpf.Length)
            {
                case 11:
                    comboBoxTipo.SelectedIndex = 0;
                    break;

                case 14:
                    comboBoxTipo.SelectedIndex = 1;
                    break;

                default:
                    comboBoxTipo.SelectedIndex = -1;
                    break;
            }

            maskedTextBoxCnpjCpf.Text = Seguradora?.CnpjCpf;
            textBoxNumeroApolice.Text = Seguradora?.NumeroApolice;
            TxtBoxNomeSeguradora.Text = Seguradora?.NomeSeguradora;
            maskedTextBoxCnpjSeguradora.Text = Seguradora?.CnpjSeguradora;
            // Detached so that restoring the saved RespSeg does not run the autofill or clear
            // branch and overwrite the values just loaded.
            comboBoxRespSeg.SelectedIndexChanged -= comboBoxRespSeg_SelectedIndexChanged;
            comboBoxRespSeg.SelectedItem = Seguradora?.RespSeg;
            comboBoxRespSeg.SelectedIndexChanged += comboBoxRespSeg_SelectedIndexChanged;

            // Comes after the text assignments because each of them fired a TextChanged handler
            // that called BloquearSaidaForm.
            this.LiberarSaidaForm();
            this.TratarSaidaForm();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidarCampos())
                {
                    // CNPJ and CPF values are stored as digits only. The mask characters are
                    // stripped with ApenasNumero.
                    Seguradora ??= new Seguradora();
                    Seguradora.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                    Seguradora.NomeSeguradora = TxtBoxNomeSeguradora.Text;
                    Seguradora.CnpjSeguradora = maskedTextBoxCnpjSeguradora.Text.ApenasNumero();
                    Seguradora.RespSeg = comboBoxRespSeg.SelectedValue.ToString();
                    Seguradora.CnpjCpf = maskedTextBoxCnpjCpf.Text.ApenasNumero();
                    Seguradora.NumeroApolice = textBoxNumeroApolice.Text;
                    Seguradora.Salvar();

                    MessageBoxPDV.Sucesso("Salvo com sucesso!");
                    this.LiberarSaidaForm();
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The message is shown and the error is logged before the exception is rethrown to
                // the caller.
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar a Seguradora!");
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Checks every rule instead of stopping at the first failure, so each empty field gets its
        /// own icon and focus ends on the last failing control. Limpar first removes icons from an
        /// earlier attempt.
        /// </summary>
        private bool ValidarCampos()
        {
            bool retorno = true;
            ErroProvider.ErroProvider.Limpar(this.Controls);

            if (comboBoxRespSeg.SelectedItem == null)
            {
                ErroProvider.ErroProvider.Exibir(labelRespSeg, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                comboBoxRespSeg.Focus();
                retorno = false;
            }

            // Insurer name, CNPJ and policy are required only when the second RespSeg name is
            // selected.
            if (comboBoxRespSeg.SelectedIndex == 1)
            {
                retorno = ValidarSeguradora(retorno);
            }

            if (string.IsNullOrEmpty(maskedTextBoxCnpjCpf.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelCNPJ_CPF_Resp, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                maskedTextBoxCnpjCpf.Focus();
                retorno = false;
            }

            // The policy number is required here only when the emitter is responsible.
            // ApenasLetrasENumeros means a value made only of punctuation counts as empty.
            if (string.IsNullOrEmpty(textBoxNumeroApolice.Text.ApenasLetrasENumeros()) && ProprioEmitente())
            {
                ErroProvider.ErroProvider.Exibir(labelNumApolice, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                textBoxNumeroApolice.Focus();
                retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Only ever sets the flag to false, so a failure passed in from ValidarCampos is kept.
        /// </summary>
        private bool ValidarSeguradora(bool retorno)
        {
            if (string.IsNullOrEmpty(maskedTextBoxCnpjSeguradora.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelCnpjSeguradora, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                maskedTextBoxCnpjSeguradora.Focus();
                retorno = false;
            }

            if (string.IsNullOrEmpty(TxtBoxNomeSeguradora.Text))
            {
                ErroProvider.ErroProvider.Exibir(LabelNomeSeguradora, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                TxtBoxNomeSeguradora.Focus();
                retorno = false;
            }

            if (string.IsNullOrEmpty(textBoxNumeroApolice.Text))
            {
                ErroProvider.ErroProvider.Exibir(labelNumApolice, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                textBoxNumeroApolice.Focus();
                retorno = false;
            }

            // The duplicate search runs only for a CNPJ that passes the check digits. It fails
            // when any listed record has the same digits, unless the record being edited already
            // had that CNPJ. When creating a record, the left side of the inequality is null, so
            // any match is an error.
            if (!ValidaCPFCNPJ.ValidaCNPJ(maskedTextBoxCnpjSeguradora.Text.ApenasNumero()))
            {
                ErroProvider.ErroProvider.Exibir(labelCnpjSeguradora, "Cnpj inválido!", true, ErrorIconAlignment.MiddleRight);
                maskedTextBoxCnpjSeguradora.Focus();
                retorno = false;
            }
            else if (ListaSeguradoras.Any(a => a.CnpjSeguradora == (maskedTextBoxCnpjSeguradora?.Text?.ApenasNumero() ?? string.Empty)
                                                   && Seguradora?.CnpjSeguradora !=
                                                   (maskedTextBoxCnpjSeguradora?.Text?.ApenasNumero() ??
                                                    string.Empty)))
            {
                ErroProvider.ErroProvider.Exibir(labelCnpjSeguradora, "Seguradora já inclusa.", true, ErrorIconAlignment.MiddleRight);
                maskedTextBoxCnpjSeguradora.Focus();
                retorno = false;
            }

            return retorno;
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The CNPJ/CPF box stays disabled while no type is chosen (index -1).
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            maskedTextBoxCnpjCpf.LayoutPessoa(comboBoxTipo, labelCNPJ_CPF_Resp);
            maskedTextBoxCnpjCpf.Enabled = comboBoxTipo.SelectedIndex >= 0;
            TravarSaidaDaTela();
        }

        private void FormMDFeSeguro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// For the emitter, forces "Jurídica", locks the type and document fields, and copies the
        /// company's CNPJ/CPF and company name into the responsible and insurer fields. Otherwise
        /// it resets the type, which disables the document box through its handler, and clears the
        /// document box. The insurer fields are left as they are.
        /// </summary>
        private void comboBoxRespSeg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ProprioEmitente())
            {
                comboBoxTipo.SelectedIndex = 1;
                comboBoxTipo.Enabled = false;
                maskedTextBoxCnpjCpf.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();
                maskedTextBoxCnpjCpf.Enabled = false;
                maskedTextBoxCnpjSeguradora.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();
                TxtBoxNomeSeguradora.Text = ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial;
            }
            else
            {
                comboBoxTipo.SelectedIndex = -1;
                comboBoxTipo.Enabled = true;
                maskedTextBoxCnpjCpf.Clear();
            }
            TravarSaidaDaTela();
        }

        private bool ProprioEmitente()
        {
            return comboBoxRespSeg.Text.Equals(MDFeRespSeg.EmitenteDoMDFe.ToString());
        }

        private void TxtBoxNomeSeguradora_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        private void maskedTextBoxCnpjSeguradora_TextChanged(object sender, EventArgs e)
        {
            // Text made only of mask characters has no digits, so it does not count as an edit.
            if (string.IsNullOrEmpty(maskedTextBoxCnpjSeguradora.Text.ApenasNumero()) == false)
            {
                TravarSaidaDaTela();
            }
        }

        private void textBoxNumeroApolice_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }

        /// <summary>
        /// Every edit handler calls this one method.
        /// </summary>
        private void TravarSaidaDaTela()
        {
            this.BloquearSaidaForm();
        }

        private void maskedTextBoxCnpjCpf_TextChanged(object sender, EventArgs e)
        {
            TravarSaidaDaTela();
        }
    }
}
