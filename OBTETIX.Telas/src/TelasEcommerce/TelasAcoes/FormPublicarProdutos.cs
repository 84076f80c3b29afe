/*
 * Builds a batch of WooCommerce v3 products from the advanced product search, shows them in a
 * read-only grid and sends the whole batch in one publish call. A second action publishes the
 * local product groups and subgroups as store categories. Produtos is the grid's data source, so
 * handlers add to that list and then refresh the view. Both publishing handlers disable the form
 * and show a wait screen. After the awaited call, which uses ConfigureAwait(false), they turn the
 * form back on through BeginInvoke.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Util.Extendidos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WooV2 = WooCommerceNET.WooCommerce.v2;

namespace OBTETIX.Telas.TelasEcommerce.TelasAcoes
{
    public partial class FormPublicarProdutos : Form
    {
        /// <summary>
        /// The grid reads rows from the list instance bound in the constructor, so new products
        /// must be added to this same list for RefreshData to show them.
        /// </summary>
        public List<WooCommerceNET.WooCommerce.v3.Product> Produtos { get; set; }

        public FormPublicarProdutos()
        {
            InitializeComponent();
            Produtos = new List<WooCommerceNET.WooCommerce.v3.Product>();
            this.gridControlProdutos.DataSource = Produtos;
            ExGrid.OcultarColunas(gridViewProdutos);
            ExGrid.BloquearEdicao(gridViewProdutos);
            ExGrid.EfeitoZebra(gridViewProdutos);
            // i starts at 1, so the columns are ordered sku 1, name 2, regular_price 3 and
            // stock_quantity 4. The names are the v3 Product property names picked up from the
            // bound data source.
            int i = 1;
            gridViewProdutos.Columns["sku"].VisibleIndex = i++;
            gridViewProdutos.Columns["name"].VisibleIndex = i++;
            gridViewProdutos.Columns["regular_price"].VisibleIndex = i++;
            gridViewProdutos.Columns["stock_quantity"].VisibleIndex = i++;

            gridViewProdutos.Columns["sku"].Caption = "Código";
            gridViewProdutos.Columns["name"].Caption = "Descrição";
            gridViewProdutos.Columns["regular_price"].Caption = "Preço de Venda";
            gridViewProdutos.Columns["stock_quantity"].Caption = "Estoque Online";
        }



        private void buttonSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonIncluirProdutos_Click(object sender, EventArgs e)
        {
            try
            {
                FormPesquisaProdutoAvancado fPesquisaProduto = new FormPesquisaProdutoAvancado(false);

                fPesquisaProduto.ShowDialog();

                // If ProductosSelecionados is null, the lifted comparison null > 0 is false, so a
                // search closed without a selection adds nothing.
                if (fPesquisaProduto.ProdutosSelecionados?.Count > 0)
                {
                    foreach (ProdutoSelecionado prod in fPesquisaProduto.ProdutosSelecionados)
                    {
                        IncluirProduto(prod);
                    }
                }

                fPesquisaProduto.Dispose();

                // Both include buttons use this handler. Once the list has rows, the centred
                // button and the empty label give way to the grid and the second button in the
                // bottom bar. Otherwise the empty state stays.
                if (Produtos?.Count > 0)
                {
                    this.buttonIncluirProdutos.Visible = false;
                    this.buttonInlcuirProdutos2.Visible = true;
                    this.gridControlProdutos.Visible = true;
                    labelNenhumProduto.Visible = false;
                    gridViewProdutos.RefreshData();
                    this.gridViewProdutos.BestFitColumns();
                }
                else
                {
                    buttonIncluirProdutos.Visible = true;
                    buttonInlcuirProdutos2.Visible = false;
                    gridControlProdutos.Visible = false;
                    this.labelNenhumProduto.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The grade parameter is optional, and the callers shown here do not pass it.
        /// </summary>
        private void IncluirProduto(ProdutoSelecionado prod, ProdutoGrade grade = null)
        {
            try
            {
                if (Produtos == null)
                {
                    this.Produtos = new List<WooCommerceNET.WooCommerce.v3.Product>();
                }

                // The key is the local IdProduto written as text and compared with sku. A product
                // that is already in the list is not added again, so choosing it twice still gives
                // one row.
                var consultaExiste = Produtos?.FirstOrDefault(n => n.sku == $@"{prod.Produto.IdProduto}");

                if (consultaExiste != null)
                {
                    if (grade != null)
                    {

                    }
                }
                else
                {
                    // Preparar turns the search selection into the v3 product that is added to the
                    // grid list.
                    var produto = OBTETIX.eCommerce.Woo.Produtos.Preparar(prod);
                    Produtos.Add(produto);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private async void buttonPublicar_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty or null list the click does nothing and shows no message.
                if (Produtos?.Count>0)
                {
                    this.Enabled = false;
                    TelaEspera.TelaEspera.Exibir("Publicando...","Aguarde...");              
                    TelaEspera.TelaEspera.DefinirMensagem("Publicando...", "Enviando produtos...");
                    // The whole list goes in one call. Because of ConfigureAwait(false) the code
                    // after it may resume off the UI thread, which is why Enabled and Close are
                    // reached through BeginInvoke.
                    await eCommerce.Woo.Produtos.Publicar(Produtos).ConfigureAwait(false);


                    TelaEspera.TelaEspera.DefinirMensagem("Publicando...", "Atualizando código local...");

                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Sucesso("Produtos publicados!");

                    // Mono ignores Close on a disabled form: it is enabled again to be closed. When
                    // publishing throws, the form is only enabled again, after the error is shown.
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        this.Enabled = true;
                        this.Close();
                    }));
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro("Falha ao publicar os produtos!\n" + ex.Message);
                this.BeginInvoke(new MethodInvoker(() => this.Enabled = true));
            }
        }

        /// <summary>
        /// Each time the form opens, the shared Galerias collection is cleared if it exists.
        /// </summary>
        private void FormPublicarProdutos_Load(object sender, EventArgs e)
        {
            eCommerce.Woo.Galeria.Galerias?.Clear();
        }

        private async void buttonCategorias_Click(object sender, EventArgs e)
        {
            try
            {
                // Any answer other than Yes leaves the form untouched.
                if (MessageBoxPDV.Pergunta("Voce quer mesmo publicar todas as categorias?")!=DialogResult.Yes)
                {
                    return;
                }

                this.Enabled = false;

                TelaEspera.TelaEspera.Exibir("Aguarde...","Publicando categorias...");
                // Groups and subgroups map the same way: the name comes from Descricao and the id
                // from id_CategoriaWooCommerce.
                var gruposSql = new ProdutoGrupo().GetLista(false);
                var grupos = gruposSql.Select(n => new WooV2.ProductCategory { name = n.Descricao, id = n.id_CategoriaWooCommerce }).ToList();
                var subGruposSql = new ProdutoSubGrupo().GetLista(false);
                var subGrupos = subGruposSql.Select(n => new WooV2.ProductCategory { name = n.Descricao, id = n.id_CategoriaWooCommerce }).ToList();

                List<WooCommerceNET.WooCommerce.v3.ProductCategory> categorias = new List<WooCommerceNET.WooCommerce.v3.ProductCategory>();

                // Names are de-duplicated with exact, case-sensitive equality, and groups are
                // added before subgroups. A group "Bebidas" with id 5 and a subgroup "Bebidas"
                // with id 9 give one category, "Bebidas", with id 5. A repeated group name
                // likewise keeps its first id.
                foreach (var c in grupos)
                {
                    if (!categorias.Any(n => n.name == c.name))
                        categorias.Add(new WooCommerceNET.WooCommerce.v3.ProductCategory { name = c.name, id = c.id });
                }

                foreach (var c in subGrupos)
                {
                    if (!categorias.Any(n => n.name == c.name))
                        categorias.Add(new WooCommerceNET.WooCommerce.v3.ProductCategory { name = c.name , id = c.id});
                }

                // From here on the code may run off the UI thread, so Enabled is restored through
                // BeginInvoke, also after the error is shown when publishing throws.
                await eCommerce.Woo.Categorias.Publicar(categorias).ConfigureAwait(false);

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.Enabled = true;
                }));

                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("Categorias publicadas com sucesso!");

            }
            catch (Exception ex)
            {
                // The failure is logged, the wait screen is closed and the error text is shown
                // before the form is turned back on.
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro("Falha ao publicar as categorias!\n" + ex.Message);
                this.BeginInvoke(new MethodInvoker(() => this.Enabled = true));
            }
        }
    }
}
