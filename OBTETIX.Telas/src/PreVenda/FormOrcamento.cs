/*
 * Lets the user pick a quote either by typing its number or by choosing it on a search screen, and
 * exposes the result through VendasOrcamento, which is set only on success. Typed numbers are
 * looked up with GetNumero, restricted to the currently selected company, and the form closes only
 * when a quote is found. The Confirm button, Enter in the number box and F5 all run the same
 * lookup, while the search button and F2 open the search screen. Exceptions are logged and the
 * form stays open.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.PreVenda
{
    public partial class FormOrcamento : Form
    {
        public int NumeroOrcamento { get; set; }
        public string IdCliente { get; set; }
        public OBTETIX.Model.Venda.VendasOrcamento VendasOrcamento { get; set; }
        private bool _abrirPrevenda;
        /// <summary>
        /// idCliente is kept for ConsultarPreVenda, which passes it to the search screen.
        /// </summary>
        public FormOrcamento(string idCliente = null)
        {
            InitializeComponent();
            this.IdCliente = idCliente;
        }
        #region Eventos

        private void FormPreVenda_Load(object sender, EventArgs e)
        {
            textBoxNumeroOrcamento.Focus();
        }
        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            SelercionarOrçamento();
        }
        private void SelercionarOrçamento()
        {
            try
            {
                // The number box starts at 0, so zero means nothing was typed and only an error
                // marker on the label is shown. The box maximum of 999999 keeps the Int32
                // conversion in range.
                if (textBoxNumeroOrcamento.Value > 0)
                {
                    NumeroOrcamento = Convert.ToInt32(textBoxNumeroOrcamento.Value);
                     
                    VendasOrcamento = new Model.Venda.VendasOrcamento().GetNumero(NumeroOrcamento, Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    if (VendasOrcamento == null)
                    {
                        MessageBoxPDV.Show("Orçamento não encontrado!","", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                        this.textBoxNumeroOrcamento.Focus();
                        // Selecting the whole text means the next digits typed replace the number
                        // that was not found.
                        this.textBoxNumeroOrcamento.Select(0, 15);
                        return;
                    }
                    this.Close();
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(LabelNumeroPreVenda,"Digite o número do Orçamento", true, ErrorIconAlignment.MiddleRight);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return;
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonPesquisarPreVenda_Click(object sender, EventArgs e)
        {
            ConsultarPreVenda();
        }

        private void ConsultarPreVenda()
        {
            try
            {
              
                Informativas.Especiais.TelaOrcamento frmPesquisaO = new Informativas.Especiais.TelaOrcamento(false, true, IdCliente);
                frmPesquisaO.ShowDialog();           
                // A search screen that is already disposed is not read from.
                if (frmPesquisaO.IsDisposed) return;               
                // OrcamentoSelecionado is used only when Selecionado is true; otherwise it counts
                // as no choice.
                OBTETIX.Model.Venda.VendasOrcamento orcamento = frmPesquisaO.Selecionado ? frmPesquisaO.OrcamentoSelecionado : null;               
                frmPesquisaO.Dispose();
                // With no choice this form stays open and VendasOrcamento keeps its previous
                // value.
                if (orcamento == null) return;
                VendasOrcamento = orcamento;
           
                this.Close();

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return;
            }
        }     
        private void textBoxNumeroPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                SelercionarOrçamento();
            }
        }

        private void textBoxNumeroPreVenda_Enter(object sender, EventArgs e)
        {           
            // Selects all digits on entry so typing overwrites rather than appends.
            this.textBoxNumeroOrcamento.Select(0, 15);
        }

        /// <summary>
        /// KeyPreview is on, so these keys work whichever control has focus; Escape closes without
        /// selecting anything.
        /// </summary>
        private void FormPreVenda_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if(e.KeyCode == Keys.F5)
            {
                SelercionarOrçamento();
            }
            if (e.KeyCode == Keys.F2)
            {
                ConsultarPreVenda();
            }
        }
        #endregion
    }
}
