/*
 * Dialog that takes one barcode for a product and puts it into a list of ProdutoEan handed in by
 * the caller and exposed through produtoEan. The constructor limits input length to the EAN column
 * size read from the system schema and adopts the given list, or a new one when null. Adding, by
 * button or F5, runs parseFormularioClasse, which checks the code's format, then duplicates in the
 * list, then stored product EANs and grid EANs. Inactive matches are reactivated instead of
 * rejected. On load, the box is pre-filled from the clipboard when it holds a valid code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Properties;
using OBTETIX.Valida;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class CodigoBarras : Form
    {
        /// <summary>
        /// Holds the very list passed to the constructor, so additions and reactivations here are
        /// seen by anyone holding that reference.
        /// </summary>
        public List<ProdutoEan> produtoEan { get; set; }
        /// <summary>
        /// Schema rows of the ProdutoEan table; used only to find the EAN column's maximum length.
        /// </summary>
        List<Model.SchemaTabelas> schematabelasProdutoEan;

        public CodigoBarras(List<ProdutoEan> prodean)
        {
            InitializeComponent();
            schematabelasProdutoEan = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("ProdutoEan")).ToList();
            // The schema must contain an EAN row for ProdutoEan; otherwise FirstOrDefault yields
            // null and reading the length throws.
            TxtBoxBarras.Properties.MaxLength = schematabelasProdutoEan.Where( a=> a.column_name == "EAN").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
            // A null list is replaced by an empty one so later Any and Add calls always have a
            // target.
            if(prodean==null)
            {
                produtoEan = new List<ProdutoEan>();
                return;
            }

            produtoEan = prodean; 


        }

        private void BtnSairSubGrupo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns the entry to add, or null after showing an error and refocusing the box. Checks
        /// run in order: format, the local list, stored EANs, then grid EANs. A local reactivation
        /// happens before the stored checks, so it stays even if a later check returns null.
        /// </summary>
        private ProdutoEan parseFormularioClasse()
        {
            ProdutoEan produtoEan = new ProdutoEan();


            if (!ValidaEAN.Validar(TxtBoxBarras.Text, ValidaEAN.TipoCodigoBarras.EAN))
            {
                ErroProvider.ErroProvider.Exibir(LabelCodBarra, "Código de barras inválido", true, ErrorIconAlignment.MiddleRight);
                TxtBoxBarras.Focus();
                return null;
            }




            produtoEan.EAN = TxtBoxBarras.Text.Trim();
            if (this.produtoEan != null)
            {
                if (this.produtoEan.Any(a => a.EAN == TxtBoxBarras.Text.Trim()))
                {
                    var eanexistente = this.produtoEan.FirstOrDefault(a => a.EAN == TxtBoxBarras.Text.Trim());

                    // An inactive entry with the same code is switched back to active and written
                    // back at its own index rather than added again.
                    if (eanexistente.Inativo)
                    {
                        var index = this.produtoEan.IndexOf(eanexistente);
                        eanexistente.Inativo = false;
                        this.produtoEan[index] = eanexistente;
                    }
                    else
                    {
                        ErroProvider.ErroProvider.Exibir(LabelCodBarra, "Código de barras já informado", true, ErrorIconAlignment.MiddleRight);
                        TxtBoxBarras.Focus();
                        return null;
                    }
                }
            }

            // An inactive stored EAN has its id copied, so the returned entry refers to that
            // record and marks it active; an active one is rejected with the owning product's
            // Chamada (empty when that lookup is null).
            var produto = new ProdutoEan().GetEan(TxtBoxBarras.Text, false);
            if (produto != null)
            {
                var pCh = new ProdutoChamada().GetIdProduto(produto.IdProduto);
                if (produto.Inativo)
                {
                    produtoEan.IdProdutoEan = produto.IdProdutoEan;
                    produtoEan.Inativo = false;
                }
                else
                {
                    ErroProvider.ErroProvider.Exibir(LabelCodBarra, "Código de barras já existe no produto " + $"{pCh?.Chamada}", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxBarras.Focus();
                    return null;
                }
            }
            else
            {
                // Grid EANs are checked only when no stored ProdutoEan matched, and any match is
                // rejected, with no reactivation.
                var produtoGrade = new ProdutoGrade().GetEanGrade(TxtBoxBarras.Text, true);
                if (produtoGrade != null)
                {
                    var pCh = new ProdutoChamada().GetIdProduto(produtoGrade.IdProduto);
                    ErroProvider.ErroProvider.Exibir(LabelCodBarra, "Código de barras já existe na grade do produto " + $"{pCh?.Chamada}", true, ErrorIconAlignment.MiddleRight);
                    TxtBoxBarras.Focus();
                    return null;
                }
            }


            return produtoEan;
        }

        private void BtnAdicionarCodigoDeBarras_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtBoxBarras.Text.Trim()))
            {
                ErroProvider.ErroProvider.Exibir(LabelCodBarra, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                TxtBoxBarras.Focus();
                return;
            }

            try
            {
                var pEan = parseFormularioClasse();
                if (pEan == null)
                    return;
                // Adds only when no entry has the same EAN. After a local reactivation the code is
                // already present, so nothing is added and the dialog just closes.
                if (!produtoEan.Any(n => n.EAN.Equals(pEan.EAN)))
                    produtoEan.Add(pEan);

                Close();
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown to the caller of the handler.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

     

        private void TxtBoxBarras_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        private void CodigoBarras_Load(object sender, EventArgs e)
        {
            // Clipboard text is used only if it passes the same EAN check; SelectAll lets typing
            // replace it.
            var valor = Clipboard.GetText();
            if (ValidaEAN.Validar(valor, ValidaEAN.TipoCodigoBarras.EAN))
                TxtBoxBarras.Text = valor;

            TxtBoxBarras.SelectAll();
        }

        private void TxtBoxBarras_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the add button, so a second Enter presses it.
            if (e.KeyCode == Keys.Return)
                BtnSalvar.Focus();
        }

        private void CodigoBarras_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the text box has focus.
            if (e.KeyCode == Keys.Escape)
                Close();

            if (e.Control && e.Shift)
            {
                // Ctrl+Shift+R opens FormRepasseEan modally.
                if (e.KeyCode.Equals(Keys.R))
                    new Repasses.FormRepasseEan().ShowDialog();
            }

            // F5 runs the same path as clicking the add button, including the empty-field check.
            if (e.KeyCode.Equals(Keys.F5))
                BtnAdicionarCodigoDeBarras_Click(sender, e);
        }
    }
}
