/*
 * Lets the user set the stock quantity of a product, or of one of its variants, for a branch. The
 * constructor reads the current stock and the branch name into the labels. Saving can be started
 * by the button, by F5, or by Enter in the quantity box. For a saved product, it asks for
 * confirmation and then posts a stock movement equal to the typed value minus the stored stock,
 * followed by an optional WooCommerce sync. For a product not yet saved, it only writes the values
 * back into the objects the caller passed in. The form closes after a valid save whether or not
 * the user confirmed.
 */
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Properties;
using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.eCommerce;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Valida;
using OBTETIX.ControleDeAcesso.Controls;

namespace OBTETIX.Telas.Cadastros.CadProduto
{
    public partial class FormAlteracaoQtde : Form
    {
        /// <summary>
        /// Quantity object the caller passed in; when IdProduto is empty, saving writes the new
        /// stock back into it instead of posting a movement.
        /// </summary>
        ProdutoQtd _produtoQtd;
        ProdutoUnidade _unidade;

        /// <summary>
        /// Null when product-level stock is being edited; when set, saving works on this variant,
        /// and for an unsaved product its Qtd is overwritten.
        /// </summary>
        public ProdutoGrade _produtoGrade;
        string _descricaoGrade;

        public FormAlteracaoQtde(ProdutoQtd produtoqtd, ProdutoUnidade unidade, ProdutoGrade produtoGrade = null, string descricaoGrade = null)
        {
            InitializeComponent();

            _produtoQtd = produtoqtd;
            _unidade = unidade;
            _produtoGrade = produtoGrade;

            if (_produtoGrade != null && !String.IsNullOrEmpty(_produtoQtd?.IdProduto))
            {
                // For a saved product the variant's stock is loaded here so that the label and the
                // later movement start from this branch's stored quantity for the variant, not
                // whatever value the caller set.
                _produtoGrade.Qtd = new ProdutoQtd().GetQtd(produtoqtd.IdEmpresa, _produtoQtd.IdProduto, _produtoGrade?.idProdutoGrade);
            }

            // The same CasasDecimais count drives the N format strings below, so with 3 decimals
            // both the input and the labels show three places.
            TxtBoxQuantidade.DecimalPlaces = _unidade.CasasDecimais;

            Empresa empresa = new Empresa().GetId(produtoqtd.IdEmpresa);
            // The label shows the branch's Filial and the RazaoSocial of the first person linked
            // to that company.
            Pessoa pessoa = new Pessoa().GetEmpresa(empresa.IdEmpresa).FirstOrDefault();

            labelEmpresa.Text = empresa?.Filial + " - " + pessoa?.RazaoSocial;

            if (_produtoGrade == null)
            {
                LabelQuantidade.Text = "Quantidade";
                labelEstAtual.Text = "Estoque atual: " + _produtoQtd.Qtd.ToString($"N{_unidade.CasasDecimais}");
            }
            else
            {
                _descricaoGrade = descricaoGrade;
                LabelQuantidade.Text = "Quantidade da grade " + _descricaoGrade;
                labelEstAtual.Text = "Estoque atual da Grade: " + _produtoGrade.Qtd.ToString($"N{_unidade.CasasDecimais}");
            }

        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            SalvarQuantidade();
        }

        void SalvarQuantidade()
        {
            // Only negative values are rejected; zero is accepted and saved.
            if (ValidaQtde())
            {
                decimal qtdAtualizar = TxtBoxQuantidade.Value;
                // Starts from the in-memory value; for a saved product it is reread from storage
                // for this branch and variant (a null variant id when there is no variant).
                decimal estoqueAnterior = _produtoQtd.Qtd;

                if (!String.IsNullOrEmpty(_produtoQtd?.IdProduto))
                {
                    estoqueAnterior = new ProdutoQtd().GetQtd(_produtoQtd.IdEmpresa, _produtoQtd.IdProduto, _produtoGrade?.idProdutoGrade);
                }

                if (_produtoGrade == null)
                {
                    if (!String.IsNullOrEmpty(_produtoQtd.IdProduto))
                    {
                        // The movement is a difference: stored 10 and typed 4 give a movement of
                        // -6, and the description records 10 and 4.
                        decimal qtdMovimentacao = qtdAtualizar - estoqueAnterior;

                        ProdutoQtd movProduto = new ProdutoQtd()
                        {
                            IdProduto = _produtoQtd.IdProduto,
                            IdEmpresa = _produtoQtd.IdEmpresa,
                            DataMovimentacao = DateTime.Now,
                            Descricao = "Alteração de estoque feito via cadastro de produto Est. Anterior:" + estoqueAnterior.ToString($"N{_unidade.CasasDecimais}") + " Est. Atual:" + qtdAtualizar.ToString($"N{_unidade.CasasDecimais}"),
                            Qtd = qtdMovimentacao,
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdProdutoGrade = _produtoGrade?.idProdutoGrade
                        };

                        // No is the default button; answering No posts nothing, but the form still
                        // closes below.
                        if (MessageBoxPDV.Pergunta("Estoque atual: " + estoqueAnterior.ToString($"N{_unidade.CasasDecimais}")
                            + "\nEstoque será alterado para: " + qtdAtualizar.ToString($"N{_unidade.CasasDecimais}") + "\n\nProsseguir ? ",
                            "Alteração de estoque", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            movProduto.Post();
                            
                            // The WooCommerce sync runs only after the movement has been posted.
                            AtualizarEstoqueWooCommerce();
                        }
                    }
                    else
                    {
                        // With no saved product there is no movement; the caller reads the new
                        // stock from this object after the form closes.
                        _produtoQtd.Qtd = qtdAtualizar;
                    }

                    Close();
                }
                else
                {
                    // For a saved product this variant stock was loaded in the constructor, while
                    // estoqueAnterior was reread from storage just above.
                    decimal qtdEstoqueGrade = _produtoGrade.Qtd;
                    decimal qtdMovGrade = qtdAtualizar - qtdEstoqueGrade;
                    // For an unsaved product estoqueAnterior is the product total, so with total
                    // 20, variant 5 and typed 8 the variant moves by 3 and the total becomes 23.
                    decimal estoqueAtual = qtdMovGrade + estoqueAnterior;

                    if (!String.IsNullOrEmpty(_produtoQtd.IdProduto))
                    {
                        ProdutoQtd movProduto = new ProdutoQtd()
                        {
                            IdProduto = _produtoQtd.IdProduto,
                            IdEmpresa = _produtoQtd.IdEmpresa,
                            DataMovimentacao = DateTime.Now,
                            Descricao = "Alteração de estoque feito via cadastro de produto Est. Anterior:" + estoqueAnterior.ToString($"N{_unidade.CasasDecimais}") + " Est. Atual:" + estoqueAtual.ToString($"N{_unidade.CasasDecimais}"),
                            Qtd = qtdMovGrade,
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            IdProdutoGrade = _produtoGrade.idProdutoGrade
                        };

                        if (MessageBoxPDV.Pergunta(
                            "Est. Atual: " + estoqueAnterior.ToString($"N{_unidade.CasasDecimais}") + "\n"
                            + "Est. da grade sera alterado para: " + qtdAtualizar.ToString($"N{_unidade.CasasDecimais}") + " \n\nProsseguir ? ",
                            "Alteração de estoque", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            movProduto.Post();
                            
                            AtualizarEstoqueWooCommerce();
                        }
                    }
                    else
                    {
                        _produtoGrade.Qtd = qtdAtualizar;

                        // The product total is shifted by the variant's difference and tagged with
                        // the variant id so the caller can tell which variant changed.
                        _produtoQtd.Qtd = estoqueAtual;
                        _produtoQtd.IdProdutoGrade = _produtoGrade?.idProdutoGrade;
                    }
                    
                    Close();
                }
            }
        }

        private void AtualizarEstoqueWooCommerce()
        {
            try
            {
                // Sync happens only when the integration is enabled, the product has an id and
                // exists, and it has a WooCommerce product id above zero.
                if (Woo.Habilitado)
                {
                    if (!String.IsNullOrEmpty(_produtoQtd?.IdProduto))
                    {
                        Model.Produto.Produto model = new Model.Produto.Produto().GetProdutoId(_produtoQtd.IdProduto);

                        if (model != null)
                        {
                            if (model.id_ProdutoWooCommerce > 0)
                            {
                                Woo.Produtos.AtualizarEstoque(model);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        bool ValidaQtde()
        {
            if (TxtBoxQuantidade.Value < 0)
            {
                // The error is attached to the label, and the typed text is selected so the user
                // can retype it.
                ErroProvider.ErroProvider.Exibir(LabelQuantidade, "Você deve informar uma quantidade antes de continar!");
                TxtBoxQuantidade.Select(0, TxtBoxQuantidade.Value.ToString("N").Length);
                return false;
            }

            return true;
        }

        private void TxtBoxQuantidade_KeyPress(object sender, KeyPressEventArgs e)
        {
            ValidarValoresNumericos.ValidarValorNumericoTextBox(sender, e);
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormAlteracaoQtde_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys first: Return moves focus forward
            // (Shift+Return moves it back), Escape closes the form, and F5 saves just like the
            // button.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SelectNextControl(ActiveControl, !e.Shift, true, true, true);
                    break;

                case Keys.Escape:
                    Close();
                    break;

                case Keys.F5:
                    BtnSalvar_Click(null, null);
                    break;
            }
        }

        private void TxtBoxQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter inside the quantity box saves directly instead of only moving focus.
            if (e.KeyCode == Keys.Return)
            {
                SalvarQuantidade();
            }
        }

        private void TxtBoxQuantidade_Enter(object sender, EventArgs e)
        {
            // Selecting a length of 100 covers any value this box can hold, so the next keystroke
            // replaces the whole number.
            TxtBoxQuantidade.Select(0, 100);
        }

        private void TxtBoxQuantidade_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // A typed period becomes a comma, so the numeric keypad's period is taken as the
                // decimal comma.
                e.KeyChar = ',';
            }
        }

        private void FormAlteracaoQtde_Load(object sender, EventArgs e)
        {
            // Runs the access check for this form when it loads.
            ValidarAcesso.ValidarForm(this);
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens access administration for this form.
            ValidarAcesso.AbrirControleDeAcesso(this);
        }
    }
}
