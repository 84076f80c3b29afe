/*
 * Edits one product unit record (code, description, decimal places). The search dialog loads an
 * existing record into the fields, and Save either posts a new ProdutoUnidade or puts the loaded
 * one, after ValidarUnidade checks both the code and the description against every stored unit.
 * DescartarAlteracoes is raised by every field change and checked before Novo, search and closing,
 * so pending edits are only thrown away after a Yes. Leaving the description field fills the code
 * with an abbreviation built from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model;
using OBTETIX.Model.Produto;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.ErroProvider;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Estilo;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;

namespace OBTETIX.Telas.Cadastros.Unidade
{
    public partial class CadastrodeUnidade : Form
    {
        /// <summary>
        /// The record currently being edited; null means Salvar creates a new unit instead of
        /// updating one.
        /// </summary>
        private ProdutoUnidade ProdutoUnidade;
        /// <summary>
        /// The search result that was loaded; ValidarUnidade uses its id so that a record is not
        /// flagged as a duplicate of itself.
        /// </summary>
        private UnidadeSelecionada unidadeselecionada;
        private FormPesquisarUnidade frmPesquisarUnidade;
        private List<SchemaTabelas> schematabelasProdutoUnidade;
        /// <summary>
        /// True once any field has changed since the last load or reset; it drives the "Descartar
        /// alterações?" prompts.
        /// </summary>
        private bool DescartarAlteracoes = false;
        /// <summary>
        /// The description the form last derived an abbreviation from, or the one loaded from a
        /// record; textBoxDescricao_Validating only rebuilds the code when the text differs from
        /// it.
        /// </summary>
        private string descricaoInicial = string.Empty;
        public CadastrodeUnidade()
        {
            InitializeComponent();
            // The schema list is filtered to the ProdutoUnidade table, so the description box's
            // MaxLength follows the database column length (the code box is capped at 3 in the
            // designer).
            schematabelasProdutoUnidade = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoUnidade")).ToList();
            textBoxDescricao.MaxLength = schematabelasProdutoUnidade.Where(a => a.column_name == "Descricao").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
            Estilo.Estilo.BtnNovo(ButtonNovo);
            Estilo.Estilo.BtnFechar(BtnSair);
            Estilo.Estilo.BtnSalvar(BtnSalvar);
            Estilo.Estilo.BtnPesquisar(BtnPesquisarUnidade);
            
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();

        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused
        /// control.
        /// </summary>
        private void CadastrodeUnidade_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Closing goes through CadastrodeUnidade_FormClosing, so Esc with pending
                    // edits still asks for confirmation.
                    Close();
                    return;
                case Keys.Enter:
                    // Enter moves focus forward; Shift+Enter moves it backward because the
                    // direction argument is the negation of Shift.
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;
                case Keys.F5:
                    BtnSalvar_Click(sender, e);
                    break;
                case Keys.F3:
                    ButtonNovo_Click(sender, e);
                    break;
                case Keys.F2:
                    BtnPesquisarProduto_Click(sender, e);
                    break;
            }
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // ValidarUnidade shows its own error icons, so a failed validation just skips the
            // save.
            if (ValidarUnidade())
                Salvar();                         
        }

        private void Salvar()
        {
            try
            {
                // A null ProdutoUnidade means no record was loaded, so a new one is posted with
                // Editavel true; otherwise the loaded instance is changed in place and put.
                if (ProdutoUnidade == null)
                {
                    var novaUnidade = new ProdutoUnidade
                    {
                        Unidade = textBoxUnidade.Text.Trim(),
                        Descricao = textBoxDescricao.Text.Trim(),
                        CasasDecimais = (int)numericCasasDecimais.Value,
                        Editavel = true
                    };
                    novaUnidade.Post();
                    ProdutoUnidade = novaUnidade;
                }                 
                else
                {
                    ProdutoUnidade.Unidade = textBoxUnidade.Text.Trim().ToUpper();
                    ProdutoUnidade.Descricao = textBoxDescricao.Text.Trim();
                    ProdutoUnidade.CasasDecimais = (int)numericCasasDecimais.Value;                    
                    ProdutoUnidade.Put();
                }

                MessageBoxPDV.Show("Unidade salva com sucesso!", "Cadastro de Unidade"
                        , MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                // After a successful save the form is cleared, ready for the next entry.
                ReiniciarFormulario();

            }
            catch (Exception ex)
            {

                MessageBoxPDV.Show(ex.Message, "Cadastro Unidade"
                       , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
        }

      
        /// <summary>
        /// Returns true only when both the code check and the description check pass; both run
        /// every time, so both error icons can appear together.
        /// </summary>
        private bool ValidarUnidade()
        {
            bool erro = true;
            // When LiberarCadastro is false, validation fails at once without any message.
            if(!ControlleIntegracaoPDV.LiberarCadastro)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(textBoxUnidade.Text.Trim()))
            {
                bool CredenciaisIguais = false;

                // All units are fetched and filtered by exact code. When editing, a match counts
                // as a duplicate only if none of the matches has the loaded record's id. Example:
                // editing id 7 with code KG, the only match is id 7 itself, so Any is true,
                // CredenciaisIguais is false and the check passes.
                var filtraUnidade = new ProdutoUnidade().Get(null).Where(a => a.Unidade == textBoxUnidade.Text);
                if (filtraUnidade.Count() > 0)
                {
                    if (unidadeselecionada != null)
                    {
                        CredenciaisIguais = !filtraUnidade.Any(a => a.idProdutoUnidade == unidadeselecionada.ProdutoUnidade.idProdutoUnidade);
                    }                        
                    else
                        CredenciaisIguais = true;
                }

                if (CredenciaisIguais)
                {
                    ErroProvider.ErroProvider.Exibir(LabelUnidade, "Unidade já cadastrada", true, ErrorIconAlignment.MiddleRight);
                    textBoxUnidade.Focus();
                    erro = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelUnidade);
            }
            else
            {
                ErroProvider.ErroProvider.Exibir(LabelUnidade,"Informe uma unidade", true, ErrorIconAlignment.MiddleRight);
                textBoxUnidade.Focus();
                erro = false;
            }
           
            if (!string.IsNullOrEmpty(textBoxDescricao.Text.Trim()))
            {
                bool CredenciaisIguais = false;

                // Same duplicate rule as the code check, applied to the description.
                var filtraDescricao = new ProdutoUnidade().Get(null).Where(a => a.Descricao == textBoxDescricao.Text);
                if (filtraDescricao.Count() > 0)
                {
                    if (unidadeselecionada != null)
                    {
                        CredenciaisIguais = !filtraDescricao.Any(a => a.idProdutoUnidade == unidadeselecionada.ProdutoUnidade.idProdutoUnidade);
                    }
                    else
                        CredenciaisIguais = true;
                }

                if (CredenciaisIguais)
                {
                    ErroProvider.ErroProvider.Exibir(LabelDescricao, "Descrição já cadastrada", true, ErrorIconAlignment.MiddleRight);
                    textBoxUnidade.Focus();
                    erro = false;
                }
                else
                    ErroProvider.ErroProvider.Remover(LabelDescricao);
            }
            else
            {
                ErroProvider.ErroProvider.Exibir(LabelDescricao, "Informe uma descricao", true, ErrorIconAlignment.MiddleRight);
                textBoxUnidade.Focus();
                erro = false;
            }
              
            return erro;
        }

        private void BtnPesquisarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is modal; a cancelled or empty selection returns without
                // touching the form.
                frmPesquisarUnidade = new FormPesquisarUnidade(null);
                frmPesquisarUnidade.ShowDialog();

                if (frmPesquisarUnidade.UnidadeSelecionada == null)
                    return;
                
                if (string.IsNullOrEmpty(frmPesquisarUnidade.UnidadeSelecionada.ProdutoUnidade.idProdutoUnidade))
                    return;

                // With pending edits the user is asked first; answering No leaves the flag true
                // and the block below is skipped, keeping the current edits.
                if (DescartarAlteracoes)
                {
                    if (MessageBoxPDV.Show("Descartar alterações?", Text
                   , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                    {
                        DescartarAlteracoes = false;
                    }

                }
                if (!DescartarAlteracoes)
                {

                    // The reset must run before the new values are filled in, and the flag is
                    // cleared last because filling the fields fires TextChanged and ValueChanged,
                    // which set it again.
                    ReiniciarFormulario();
                    unidadeselecionada = frmPesquisarUnidade.UnidadeSelecionada;
                    ParseClasseFormulario(frmPesquisarUnidade.UnidadeSelecionada);
                    DescartarAlteracoes = false;
                }
               
                

            }
            catch (Exception ex)
            {
                MessageBoxPDV.Show(ex.Message, ""
                       , MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
            }
        }

        /// <summary>
        /// Any failure while copying is logged and replaced by a generic exception, which the
        /// calling search handler shows in a message box.
        /// </summary>
        private void ParseClasseFormulario(UnidadeSelecionada unidadeselecionada)
        {
            try
            {
                ProdutoUnidade = unidadeselecionada.ProdutoUnidade;
                textBoxUnidade.Text = unidadeselecionada.ProdutoUnidade.Unidade;
                textBoxDescricao.Text = unidadeselecionada.ProdutoUnidade.Descricao;
                // Storing the loaded description stops the Validating handler from overwriting the
                // stored code unless the user actually changes the description.
                descricaoInicial = unidadeselecionada.ProdutoUnidade.Descricao;
                numericCasasDecimais.Value = unidadeselecionada.ProdutoUnidade.CasasDecimais;
                // Records whose Editavel is false open with all three fields disabled.
                InativarCampos(unidadeselecionada.ProdutoUnidade.Editavel);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw new Exception("Erro na criação o objeto");
            }
        }

        private void InativarCampos(bool editavel)
        {
            textBoxDescricao.Enabled = editavel;
            numericCasasDecimais.Enabled = editavel;
            textBoxUnidade.Enabled = editavel;
        }

        /// <summary>
        /// The clearing assignments fire the change handlers, so DescartarAlteracoes is reset at
        /// the end, after them.
        /// </summary>
        private void ReiniciarFormulario()
        {
            unidadeselecionada = null;
            ErroProvider.ErroProvider.Remover(LabelUnidade);
            ErroProvider.ErroProvider.Remover(LabelDescricao);
            InativarCampos(true);
            textBoxDescricao.Text = string.Empty;
            textBoxUnidade.Text = string.Empty;
            numericCasasDecimais.Value = 0;
            descricaoInicial = string.Empty;
            ProdutoUnidade = null;
            DescartarAlteracoes = false;
        }


        private void ButtonNovo_Click(object sender, EventArgs e)
        {
            // Only asks when there are pending edits; anything but Yes keeps the current form.
            if(DescartarAlteracoes)
            {
                if (MessageBoxPDV.Pergunta("Descartar alterações?", Text
              , MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                {
                    return;
                }
            }
            

            ReiniciarFormulario();
        }

        private void textBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BtnSalvar.Focus();
        }

        private void textBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void textBoxUnidade_TextChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        private void numericCasasDecimais_ValueChanged(object sender, EventArgs e)
        {
            DescartarAlteracoes = true;
        }

        /// <summary>
        /// Any answer other than Yes cancels the close while edits are pending.
        /// </summary>
        private void CadastrodeUnidade_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DescartarAlteracoes)
            {
                if (MessageBoxPDV.Show("Descartar alterações?", Text
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

            }
        
        }

        private void textBoxUnidade_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ' && char.IsDigit(e.KeyChar))            
                e.Handled = true;            
        }

       

        private void CadastrodeUnidade_Load(object sender, EventArgs e)
        {
            // Runs once the form loads; ValidarAcesso receives the form itself.
            ValidarAcesso.ValidarForm(this);
        }

       

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Builds the code from the description: its first character, plus the first non-vowel
        /// among the remaining characters. Example: METRO gives M, then ETRO without vowels is TR,
        /// so T, giving MT. UNIDADE gives U then NDD, so UN. A one-letter description yields just
        /// that letter.
        /// </summary>
        private void textBoxDescricao_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if(!string.IsNullOrEmpty(textBoxDescricao.Text.Trim()) && descricaoInicial != textBoxDescricao.Text)
            { 
                    // Recorded before deriving, so leaving the field again with the same text does
                    // not rebuild the code.
                    descricaoInicial = textBoxDescricao.Text;
                    // Pega o primeiro caractéro do nome
                    string PrimeiroCaractero = textBoxDescricao.Text.Trim().Substring(0, 1);

                    // Pega o resto do nome para pegar a 2º letra que não é vogal.
                    string SegundoCaractero = textBoxDescricao.Text.Substring(1, textBoxDescricao.Text.Length - 1);

                    // Remove todos os caractéres das vogais
                    SegundoCaractero = SegundoCaractero.Replace("A", "").Replace("a", "").Replace("E", "").Replace("e", "").Replace("I", "").Replace("i", "").Replace("O", "").Replace("o", "").Replace("U", "").Replace("u", "");

                    // When the remaining characters are all vowels, nothing is added and the code
                    // is the first character alone.
                    SegundoCaractero = SegundoCaractero.Length > 0 ? SegundoCaractero.Substring(0, 1) : string.Empty;

                    string NomeFormatado = PrimeiroCaractero + SegundoCaractero;

                    if (NomeFormatado != textBoxUnidade.Text)
                    {
                        // Writing the code fires textBoxUnidade_TextChanged, which marks the form
                        // as changed.
                        textBoxUnidade.Text = NomeFormatado;
                    }
            }
            

        }
    }
}
