/*
 * Opens the app's modal dialogs and hands back what the user chose. Show, Pergunta, Sucesso,
 * Atencao, Info and Erro each build a MensagemPDV with fixed buttons and icon, block on ShowDialog
 * and return its DialogResult. Input fills an InputBoxPdv and returns its StringRetorno once the
 * dialog closes. The two string-based Escolha overloads wrap each option in an OpcaoEscolha and
 * pass it to the list overload. Selecionar binds any list to a grid and returns the rows the user
 * picked. The choice, decision, license and selection methods log exceptions through LogPdv and
 * return null or false instead of throwing.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Text;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace OBTETIX.Dialogos
{
    public static class MessageBoxPDV
    {
        public static bool LogAtivo { get; set; }
        /// <summary>
        /// The using block disposes the form only after ShowDialog has returned the button pressed.
        /// With the defaults the user sees one OK button and the Asterisk icon.
        /// </summary>
        public static DialogResult Show(string Mensagem, string Titulo = null, MessageBoxButtons TipoBotao = MessageBoxButtons.OK, MessageBoxIcon TipoIcone = MessageBoxIcon.Asterisk, MessageBoxDefaultButton FocoBotao = MessageBoxDefaultButton.Button1, int FontTamanho = 10 , string TextBtn1 = "Sim", string TextBtn2 = "Não", string TextBtn3 = "Cancelar")
        {
            using (MensagemPDV mensagem = new MensagemPDV(Mensagem, Titulo, TipoBotao, TipoIcone, FocoBotao,FontTamanho, TextBtn1, TextBtn2, TextBtn3))
            {
                return mensagem.ShowDialog();
            }
        }

        /// <summary>
        /// The Question icon is fixed here, and focus defaults to Button2, so with YesNo the "Não"
        /// button is preselected unless the caller passes Button1.
        /// </summary>
        public static DialogResult Pergunta(string Mensagem, string Titulo = null , MessageBoxButtons TipoBotao = MessageBoxButtons.YesNo, MessageBoxDefaultButton FocoBotao = MessageBoxDefaultButton.Button2, int FontTamanho = 10 , string TextBtn1 = "Sim", string TextBtn2 = "Não", string TextBtn3 = "Cancelar")
        {
            using (MensagemPDV mensagem = new MensagemPDV(Mensagem, Titulo, TipoBotao, MessageBoxIcon.Question, FocoBotao, FontTamanho, TextBtn1, TextBtn2, TextBtn3))
            {
                return mensagem.ShowDialog();
            }
        }

        /// <summary>
        /// Always one OK button with MessageBoxIcon.None, unlike Info, which uses Asterisk.
        /// </summary>
        public static DialogResult Sucesso(string Mensagem, string Titulo = null, int FontTamanho = 10 , string TextBtn1 = "Sim", string TextBtn2 = "Não", string TextBtn3 = "Cancelar")
        {
            using (MensagemPDV mensagem = new MensagemPDV(Mensagem, Titulo, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, FontTamanho, TextBtn1, TextBtn2, TextBtn3))
            {
                return mensagem.ShowDialog();
            }
        }

        /// <summary>
        /// Atencao and Erro are the only wrappers that forward DetalheErro to MensagemPDV.
        /// </summary>
        public static DialogResult Atencao(string Mensagem, string Titulo = null, int FontTamanho = 10, string TextBtn1 = "Sim", string TextBtn2 = "Não", string TextBtn3 = "Cancelar", string DetalheErro = null)
        {
            using (MensagemPDV mensagem = new MensagemPDV(Mensagem, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, FontTamanho, TextBtn1, TextBtn2, TextBtn3, DetalheErro))
            {
                return mensagem.ShowDialog();
            }
        }

        public static DialogResult Info(string Mensagem, string Titulo = null, int FontTamanho = 10 , string TextBtn1 = "Sim", string TextBtn2 = "Não", string TextBtn3 = "Cancelar")
        {
            using (MensagemPDV mensagem = new MensagemPDV(Mensagem, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, FontTamanho, TextBtn1, TextBtn2, TextBtn3))
            {
                return mensagem.ShowDialog();
            }
        }

        public static DialogResult Erro(string Mensagem, string Titulo = null, int FontTamanho = 10 , string TextBtn1 = "Sim", string TextBtn2 = "Não", string TextBtn3 = "Cancelar", string DetalheErro = null)
        {
            using (MensagemPDV mensagem = new MensagemPDV(Mensagem, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, FontTamanho, TextBtn1, TextBtn2, TextBtn3, DetalheErro))
            {
                return mensagem.ShowDialog();
            }
        }

        
        /// <summary>
        /// The main box and the confirmation box share the same default text, password masking and
        /// length limit. tamanhoMinimo, Obrigar, confirmar and permitirEspaco go to InputBoxPdv.
        /// The result is whatever that form left in StringRetorno.
        /// </summary>
        public static string Input(string titulo, string label, string textoPadrao = null, bool eSenha = false, int maxLenth = 100, int tamanhoMinimo = 1, bool Obrigar = false, bool confirmar = false, string labelConf = "Confirme", bool permitirEspaco = true , bool numeros = false)
        {
            var inputbox = new InputBoxPdv { TamanhoMinimo = tamanhoMinimo , ForcarPreencher = Obrigar , ConfirmarInformacao = confirmar , PermitirEspaco = permitirEspaco ,  Text = titulo, textBoxInfo = { Text = textoPadrao, UseSystemPasswordChar = eSenha , MaxLength= maxLenth}, textBoxConfInfo = { Text = textoPadrao, UseSystemPasswordChar = eSenha, MaxLength = maxLenth }, LabelInfo = { Text = label }, LabelConfirmarInformacao = { Text = labelConf } };
            if (numeros)
            {
                // Control keys such as backspace and all digits pass. A '.' passes only while the
                // box has none yet. With "12.5" in the box, IndexOf('.') returns 2, so a second
                // '.' is swallowed.
                inputbox.textBoxInfo.KeyPress += (sender, e) =>
                {
                    if(!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                    if(e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                    }
                };
                // The same filter on the confirmation box, so both fields accept the same
                // characters.
                inputbox.textBoxConfInfo.KeyPress += (sender, e) =>
                {
                    if(!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
                    {
                        e.Handled = true;
                    }
                    if(e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
                    {
                        e.Handled = true;
                    }
                };
            }
            // StringRetorno is read before disposing, while the form's fields are still reachable.
            inputbox.ShowDialog(); var result = inputbox.StringRetorno;
            // Dispose runs only if the form has not already been disposed during the dialog.
            if (!inputbox.IsDisposed)
            {
                inputbox.Dispose();
            }
            return result;
        }
        /// <summary>
        /// A null opcao is logged as an empty name. Errors while building or showing
        /// FormTipoLicenca are logged and swallowed.
        /// </summary>
        public static void OpcaoIndisponivel(string opcao = null)
        {
            try
            {
                LogPdv.Instance.Warn($"[PRODUTO PRO] Opção bloqueada: {opcao}");
                FormTipoLicenca licenca = new FormTipoLicenca(opcao);
                licenca.ShowDialog();
                licenca.Dispose();
            }
            catch (Exception ex)
            {
               LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Nunca and Sempre decide without showing anything. Every other value asks a Yes/No
        /// question. Any exception counts as "no".
        /// </summary>
        public static bool DialogoDecisao(TipoDecisaoPDV tipImp , string mensagem)
        {
            try
            {
                if (tipImp == TipoDecisaoPDV.Nunca)
                {
                    return false;
                }
                else if(tipImp == TipoDecisaoPDV.Sempre)
                {
                    return true;
                }
                else
                {
                    // Only PerguntarPadraoSim preselects "Sim". Every other asking value
                    // preselects "Não".
                    MessageBoxDefaultButton bntPadrao = tipImp == TipoDecisaoPDV.PerguntarPadraoSim ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2;
                    if (Pergunta(mensagem,null,MessageBoxButtons.YesNo,bntPadrao) == DialogResult.Yes) return true;
                    else return false;
                }               
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// A null array makes the foreach throw. The exception is logged and the method returns
        /// null.
        /// </summary>
        public static string Escolha(string Titulo, string Cancelar, string[] Opcoes, MessageBoxIcon Tipo = MessageBoxIcon.Question)
        {
            try
            {
                var Escolhas = new List<OpcaoEscolha>();
                foreach (var Opcao in Opcoes) { Escolhas.Add(new OpcaoEscolha() { Opcao = Opcao }); }
              return  Escolha(Titulo, Cancelar, Escolhas, Tipo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return null;
        }

        public static string Escolha(string Titulo, string Cancelar, List<string> Opcoes, MessageBoxIcon Tipo = MessageBoxIcon.Question)
        {
            try
            {
                var Escolhas = new List<OpcaoEscolha>();
                foreach (var Opcao in Opcoes) { Escolhas.Add(new OpcaoEscolha() { Opcao = Opcao }); }
                return Escolha(Titulo, Cancelar, Escolhas, Tipo);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// The selected option is read before Dispose. It is returned as the form set it, including
        /// when the user cancels.
        /// </summary>
        public static string Escolha(string Titulo, string Cancelar, List<OpcaoEscolha> Opcoes, MessageBoxIcon Tipo = MessageBoxIcon.Question)
        {
            try
            {
                FormEscolhaCliente EscolhaCliente = new FormEscolhaCliente(Titulo, Cancelar, Opcoes, Tipo);
                EscolhaCliente.ShowDialog();
                var Lancar = EscolhaCliente.OpcaoSelecionada;
                EscolhaCliente.Dispose();
                return Lancar;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            return null;
        }

        /// <summary>
        /// Returns the chosen rows cast to T when the form reports Selecionado. It returns null on
        /// cancel or on any exception.
        /// </summary>
        public static List<T> Selecionar<T>(SelecaoPDV informacoes, List<T> dados)
        {
            try
            {
                var frm = new FormSelecionarLista(informacoes.Titulo, informacoes.CampoBusca);
                frm.gridControlGrupos.DataSource = dados;

                // With MultiSelect the grid gets a checkbox column, so several rows can be ticked.
                if (informacoes.MultiSelect)
                {
                    frm.gridViewGrupos.OptionsSelection.MultiSelect = true;
                    frm.gridViewGrupos.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                }

                Font fontes = new Font("Segoe WP",12);

                // Every column is made read-only and gets the 12-point font. When Campos is given,
                // each column is also hidden first.
                for (int i = 0;i < frm.gridViewGrupos.Columns.Count; i++)
                {
                    if (informacoes != null && informacoes.Campos?.Length > 0)
                    {
                        frm.gridViewGrupos.Columns[i].Visible = false;
                        
                    }
                    frm.gridViewGrupos.Columns[i].OptionsColumn.AllowEdit = false;
                    frm.gridViewGrupos.Columns[i].AppearanceCell.Font = fontes;
                }
                // Giving a column a VisibleIndex shows it again at that position. For Campos
                // {"Nome","Codigo"}, Nome comes first, Codigo second, and all other columns stay
                // hidden.
                if (informacoes != null  && informacoes.Campos?.Length > 0)
                {
                    for (int i = 0; i < informacoes?.Campos.Length; i++)
                    {
                        frm.gridViewGrupos.Columns[informacoes?.Campos[i]].VisibleIndex = i;
                    }
                    
                }
                   
                frm.ShowDialog();

                if (frm.Selecionado)
                {
                    // GetSelectedRows yields row handles, and GetRow maps each handle back to its
                    // bound item.
                    var selecionados = frm.gridViewGrupos.GetSelectedRows().Select(n => (T)frm.gridViewGrupos.GetRow(n)).ToList();
                    frm.Dispose();
                    return selecionados;
                }


                frm.Dispose();

                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
