/*
 * Lets the user pick a freight modality and a freight amount for a list of products, and spreads
 * that amount across the products that are not cancelled. The constructor binds the grid and seeds
 * the total from the existing per-product freight. Choosing a modality or pressing the inner
 * Confirmar button runs AplicarValor, which writes each product's ValorFrete and raises evento.
 * The form closes cleanly only after Validar passes; any other close asks the user first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DFe.Classes;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.ModelNoDB;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas
{
    public partial class FormValorFrete : Form
    {
        public List<ProdutoSelecionado> Produtos;
        public ModalidadeFrete ModFreteSelecionado;
        /// <summary>
        /// Raised after every distribution. The caller must assign it before a value is applied.
        /// </summary>
        public EventHandler evento;
        /// <summary>
        /// Set only by ConfirmarSair, so the caller can tell a confirmed close from an abort.
        /// </summary>
        public bool Confirmar;

        public FormValorFrete(List<ProdutoSelecionado> listaDeProdutos, ModalidadeFrete modFrete)
        {
            InitializeComponent();
            Produtos = listaDeProdutos;
            ModFreteSelecionado = modFrete;

            // Cancelled products are left out of the grid, and the total below is summed over the
            // same set.
            gridControlProdutos.DataSource = Produtos.Where(n => !n.Cancelado).ToList();
            //Preenche o valor do frete no TextBox (Soma do frete de cada produto)
            numericValorFrete.Value = Produtos.Where(n => !n.Cancelado).Sum(n => n.ValorFrete);

           

            FormatarGrid(true);
        }


        /// <summary>
        /// Hides every column, then shows only the ones picked by index. Only column 18 follows
        /// editavel, so editavel decides whether per-item freight can be typed.
        /// </summary>
        private void FormatarGrid(bool editavel = true)
        {
            try
            {
                gridViewProdutos.RefreshData();
                //Oculta as colunas
                gridViewProdutos.OcultarColunas();
                gridViewProdutos.BloquearEdicao();
                //Formata o texto do grid 
                gridViewProdutos.FontePadrao(new Font("Segoe WP", 13));
                //Exibe a coluna nome do produto
                gridViewProdutos.Columns[19].VisibleIndex = 1;
                //Exibe a coluna Valor do frete
                gridViewProdutos.Columns[18].VisibleIndex = 2;
                gridViewProdutos.Columns[18].Width = 30;
                gridViewProdutos.Columns[18].OptionsColumn.AllowEdit = editavel;

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormValorFrete_Load(object sender, EventArgs e)
        {
            comboBoxModFrete.DataSource = Enum.GetNames(typeof(ModalidadeFrete)).EnumToCombobox("mf");
            int mfSelecionado = (int)ModFreteSelecionado;
            // The handler is attached before SelectedIndex is set, so the first selection already
            // runs it. For mfSemFrete, that first run zeroes and distributes at load.
            comboBoxModFrete.SelectedIndexChanged += comboBoxModFrete_SelectedIndexChanged;
            comboBoxModFrete.SelectedIndex = mfSelecionado;
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while a child control has focus.
        /// Escape still passes through the FormClosing prompt.
        /// </summary>
        private void FormValorFrete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
                Close();

            if (e.KeyCode.Equals(Keys.F5))
                ConfirmarSair();
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            ConfirmarSair();
        }

        private void ConfirmarSair()
        {
            try
            {
                if (!Validar())
                    return;

                // Set before Close so that FormValorFrete_FormClosing skips the abort question.
                Confirmar = true;
                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private bool Validar()
        {
            try
            {
                bool valido = true;
                // Any modality other than mfSemFrete needs a positive total freight.
                if (!ModFreteSelecionado.Equals(ModalidadeFrete.mfSemFrete) && Produtos.TotalFrete() <= 0)
                {
                    MessageBoxPDV.Atencao("Informe o valor do frete!");
                    valido = false;
                }

                return valido;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void comboBoxModFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the combo position directly as the enum value.
            ModFreteSelecionado = (ModalidadeFrete)comboBoxModFrete.SelectedIndex;
            if (ModFreteSelecionado.Equals(ModalidadeFrete.mfSemFrete))
            {
                numericValorFrete.Value = 0;
                numericValorFrete.Enabled = false;
                // Pushes zero freight to every product. It returns early, so the grid keeps the
                // locked layout set by AplicarValor.
                AplicarValor();
                return;
            }
                

            numericValorFrete.Enabled = true;
            FormatarGrid(true);
        }

        private void AplicarValor()
        {
            try
            {
                decimal valorFreteEscolhido = numericValorFrete.Value;
                
                // Example: 100.00 over 3 products gives 33.33 each. The 0.01 left over is added
                // below. Math.Max keeps the divisor at least 1 when every product is cancelled.
                decimal rateio = Valor.Arredondar(valorFreteEscolhido / Math.Max(Produtos.Count(n => !n.Cancelado), 1), 2);

                foreach (var prod in Produtos.Where(n => !n.Cancelado).ToList())
                    prod.ValorFrete = rateio;
                
                var totalFrete = Produtos.TotalFrete();
                
                var diferenca = valorFreteEscolhido - totalFrete;
                
                if (diferenca != 0)
                    Produtos.Where(n => !n.Cancelado).FirstOrDefault(n => n.ProdutoPreco.PrecoVenda * n.Quantidade == Produtos.Where(m => !m.Cancelado).Max(o => o.ProdutoPreco.PrecoVenda * o.Quantidade)).ValorFrete += diferenca;

                // After an even split, the freight column is no longer editable.
                FormatarGrid(false);
                evento.Invoke(null, null);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAddFormaPagamento_Click(object sender, EventArgs e)
        {
            AplicarValor();
        }

        private void gridViewProdutos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Editing a cell makes the box show the new sum of per-item freight, keeping the
                // total and the grid in step.
                numericValorFrete.Value = Produtos.TotalFrete();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormValorFrete_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The default button is No, so anything other than an explicit Yes keeps the form
            // open.
            if (!Confirmar && !MessageBoxPDV.Pergunta("Abortar operação?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
                e.Cancel = true;
        }
    }
}
