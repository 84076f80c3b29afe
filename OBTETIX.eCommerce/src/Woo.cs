/*
 * Publishes products from the local database to a WooCommerce store and reads categories, stock
 * totals and orders back, through nested static classes that share static state. Produtos.Preparar
 * turns a selected local product into a Product whose two category lines are group then subgroup,
 * and queues its images in Galeria.Galerias. Produtos.Publicar then creates missing categories,
 * uploads the queued images, sends the products in batches of 50, publishes their variations
 * through Grades and stores the returned WooCommerce ids locally by sku. Paging for product and
 * order lists comes from the static PaginaAtual and PorPagina, which Totais.Carregar uses to
 * compute the page count.
 */
using Newtonsoft.Json;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ModelImagemPDV;
using OBTETIX.Model.Produto;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using WooCommerceNET;
using WooCommerceNET.Base;
using WooCommerceNET.WooCommerce.v3;

namespace OBTETIX.eCommerce
{
    /// <summary>
    /// Has no fields of its own; the static properties of the nested classes (paging counters,
    /// totals and pending galleries) belong to the whole process and are shared by every caller.
    /// </summary>
    public static class Woo
    {
        /// <summary>
        /// True only when the WooCommerce key, URL and secret are all non-empty; a null general
        /// configuration yields false through the null-conditional checks. Of the methods here,
        /// only Categorias.Atualizar checks it.
        /// </summary>
        public static bool Habilitado
        {
            get
            {
                return !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.WooCommerceChave) &&
                    !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.WooCommerceURL) &&
                    !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.WooCommerceSegredo);
            }
        }

        public static class Categorias
        {
            /// <summary>
            /// Reads every category page by page and stops at the first page that comes back empty.
            /// With 120 categories, pages 1 and 2 return 50 each, page 3 returns 20 and page 4
            /// returns none, so four requests are made.
            /// </summary>
            public static async Task<List<ProductCategory>> GetAllOnline()
            {
                var continuar = true;
                var page = 1;
                List<ProductCategory> retorno = new List<ProductCategory>();

                while (continuar)
                {
                    // The page size is fixed at 50 here and does not follow Produtos.PorPagina.
                    Dictionary<string, string> parameters = new Dictionary<string, string>
                    {
                        { "per_page", "50" },
                        { "page", $"{page}" }
                    };
                    var categorias = JsonConvert.DeserializeObject<List<ProductCategory>>(await WooApi.Rest.GetRestful("products/categories", parameters).ConfigureAwait(false));

                    // A null deserialization result counts as an empty page, so it ends the loop
                    // instead of throwing.
                    if (categorias?.Count > 0)
                    {
                        retorno.AddRange(categorias);
                        page++;
                    }
                    else
                    {
                        continuar = false;
                    }
                }

                return retorno;
            }

            /// <summary>
            /// Ensures every category named by the products exists online and writes the online ids
            /// into the products' category lines and into the local group and subgroup tables.
            /// Matching is by name, so a local id that is unknown online is replaced by the id of
            /// the online category with the same name.
            /// </summary>
            public static async Task Publicar(List<Product> produtos)
            {
                try
                {
                    // The instance is discarded; only the constructor runs before WooApi.Wc and
                    // WooApi.Rest are used below.
                    new WooApi();
                    var currents = new List<ProductCategory>();
                    // When no product has category lines, nothing is requested and no local ids
                    // are written.
                    if (produtos?.Any(n => n?.categories?.Count > 0) == true)
                    {
                        var todas = await GetAllOnline();

                        foreach (var categoria in produtos.Where(n => n?.categories?.Count > 0).SelectMany(n => n.categories))
                        {
                            ProductCategory c = new ProductCategory
                            {
                                name = categoria.name,
                                id = categoria.id
                            };

                            // A category is queued for creation only when its id is missing or not
                            // found online, no online category already has its name, and it has
                            // not been queued yet, so each new name is created once even when many
                            // products share it.
                            if ((!(categoria.id > 0) || !todas.Any(n => n.id == categoria.id)) && !currents.Any(n => n.name == categoria.name) && !todas.Any(n => n.name == categoria.name))
                            {
                                currents.Add(c);
                            }
                        }

                        // Creations go out in chunks of 50; the created categories are added to
                        // todas so the name matching below also finds them.
                        var batch = new BatchObject<ProductCategory>();
                        batch.create = new List<ProductCategory>();
                        foreach (var current in currents)
                        {
                            batch.create.Add(current);
                            if (batch.create.Count == 50)
                            {
                                var retBatch = await WooApi.Wc.Category.AddRange(batch).ConfigureAwait(false);
                                todas.AddRange(retBatch.create);
                                batch.create.Clear();
                            }
                        }

                        if (batch?.create?.Count > 0)
                        {
                            var retBatch = await WooApi.Wc.Category.AddRange(batch).ConfigureAwait(false);
                            todas.AddRange(retBatch.create);
                        }

                        // Every product category line whose name equals an online name gets that
                        // online id. If two online categories share a name, the one later in todas
                        // wins because its assignment comes last.
                        if (todas?.Count > 0)
                        {
                            foreach (var naCategoria in todas)
                            {
                                foreach (var produto in produtos)
                                {
                                    if (produto?.categories?.Count > 0)
                                    {
                                        foreach (var linkedCategoria in produto?.categories)
                                        {
                                            if (linkedCategoria.name == naCategoria.name)
                                            {
                                                linkedCategoria.id = naCategoria.id;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Reads index 0 as the group and index 1 as the subgroup, the order
                        // Produtos.Preparar builds them in, so each product needs both lines here.
                        foreach (var prod in produtos)
                        {
                            new ProdutoGrupo().AtualizarIdEcommerce(prod.categories[0].name, prod.categories[0].id);
                            new ProdutoSubGrupo().AtualizarIdEcommerce(prod.categories[1].name, prod.categories[1].id);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Creates the given categories online unless a category with the same name already
            /// exists, then copies the online ids into the given objects and into both the local
            /// group and subgroup records with that name.
            /// </summary>
            public static async Task Publicar(List<ProductCategory> categorias)
            {
                try
                {
                    new WooApi();
                    // The full online list is read even when categorias is null or empty.
                    var todascategorias = await GetAllOnline();

                    if (categorias?.Count > 0)
                    {
                        var batch = new BatchObject<ProductCategory>();
                        batch.create = new List<ProductCategory>();
                        batch.update = new List<ProductCategory>();

                        foreach (var categoria in categorias)
                        {
                            // An existing name is not recreated; its id is filled in by the name
                            // lookup after the batches.
                            if (todascategorias.Any(n => n.name == categoria.name))
                            {
                                continue;
                            }
                            else
                            {
                                // The id is cleared so the server assigns one to the new category.
                                categoria.id = null;
                                batch.create.Add(categoria);
                            }

                            if (batch.create.Count == 50)
                            {
                                var ret = await WooApi.Wc.Category.AddRange(batch).ConfigureAwait(false);
                                todascategorias.AddRange(ret.create);
                                batch.create.Clear();
                            }

                            if (batch.update.Count == 50)
                            {
                                var ret = await WooApi.Wc.Category.UpdateRange(batch).ConfigureAwait(false);
                                todascategorias.AddRange(ret.update);
                                batch.update.Clear();
                            }
                        }

                        if (batch?.create?.Count > 0)
                        {
                            var ret = await WooApi.Wc.Category.AddRange(batch).ConfigureAwait(false);
                            todascategorias.AddRange(ret.create);
                        }

                        if (batch?.update?.Count > 0)
                        {
                            var ret = await WooApi.Wc.Category.UpdateRange(batch).ConfigureAwait(false);
                            todascategorias.AddRange(ret.update);
                        }

                        // Uses the first online category with the same name, so both skipped and
                        // newly created categories get an id. A name missing online leaves the
                        // object and the local records untouched.
                        foreach (var c in categorias)
                        {
                            var catOnline = todascategorias.FirstOrDefault(n => n.name == c.name);
                            if (catOnline != null)
                            {
                                c.id = catOnline.id;

                                // The same id goes to the group and to the subgroup table, each
                                // keyed by name.
                                new ProdutoGrupo().AtualizarIdEcommerce(c.name, c.id);
                                new ProdutoSubGrupo().AtualizarIdEcommerce(c.name, c.id);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Renames a single category online; returns without any request when the WooCommerce
            /// settings are incomplete.
            /// </summary>
            public static async Task Atualizar(int id, string descricao)
            {
                try
                {
                    if (!Habilitado)
                        return;

                    WooApi api = new WooApi();
                    ProductCategory cat = new ProductCategory
                    {
                        id = id,
                        name = descricao
                    };
                    await WooApi.Wc.Category.Update(id, cat);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public static class Galeria
        {
            /// <summary>
            /// Images waiting to be uploaded, keyed by the local product id, which
            /// Produtos.Preparar also uses as the sku. Filled by Preparar and emptied by Publicar.
            /// </summary>
            public static Dictionary<string, List<Imagens>> Galerias { get; set; }

            /// <summary>
            /// Gathers the images of one product, main image first and then its active gallery
            /// photos, and queues them under the product id for Galeria.Publicar.
            /// </summary>
            public static void Preparar(ProdutoSelecionado prod)
            {
                try
                {
                    List<Imagens> imagens = new List<Imagens>();
                    // The main image goes first so it keeps first place in the image list sent to
                    // the store.
                    if (!string.IsNullOrEmpty(prod.Produto.idImagens))
                    {
                        Imagens cap = new Imagens().Getid(prod.Produto.idImagens);
                        imagens.Add(cap);
                    }
                    var imgsgal = new ProdutoGaleriaFoto().Get(prod.Produto.IdProduto);
                    if (imgsgal?.Count > 0)
                    {
                        foreach (var img in imgsgal)
                        {
                            // Inactive gallery photos are left out.
                            if (!img.Inativo)
                            {
                                Imagens cap = new Imagens().Getid(img.idImagens);
                                imagens.Add(cap);
                            }
                        }
                    }

                    // A product with no images gets no entry, so Publicar attaches nothing to it.
                    if (imagens?.Count > 0)
                    {
                        if (Galerias == null)
                        {
                            Galerias = new Dictionary<string, List<Imagens>>();
                        }
                        // Dictionary.Add throws ArgumentException when the same product id is
                        // queued twice before Publicar empties the dictionary.
                        Galerias.Add(prod.Produto.IdProduto, imagens);
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Uploads every queued image of the listed products to the image server and appends
            /// the returned URLs to each product's image list, in queue order.
            /// </summary>
            public static void Publicar(List<Product> produtos)
            {
                try
                {
                    if (Galerias?.Count > 0)
                    {
                        foreach (var gal in Galerias)
                        {
                            // Queue keys match products by sku; galleries of products absent from
                            // the list are never uploaded.
                            var produto = produtos.FirstOrDefault(n => n.sku == gal.Key);
                            if (produto != null)
                            {
                                foreach (var img in gal.Value)
                                {
                                    ImagemPDV imgpdv = new ImagemPDV();
                                    // The upload is tagged with the selected company's CNPJ or CPF
                                    // reduced to digits.
                                    imgpdv.CNPJ = ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero();
                                    imgpdv.IdImagem = img.idImagens;
                                    imgpdv.ImagemBase64 = img.Imagen;
                                    // The image server is the appSetting UrlMonitor of the
                                    // program's config file, this machine when absent.
                                    imgpdv.Upload(ConfigurationManager.AppSettings["UrlMonitor"] ?? "http://monitor.example");
                                    // An upload that yields no URL is skipped and the product is
                                    // sent without that image.
                                    if (!string.IsNullOrEmpty(imgpdv.Url))
                                    {
                                        if (produto.images == null)
                                        {
                                            produto.images = new List<ProductImage>();
                                        }

                                        produto.images.Add(new ProductImage
                                        {
                                            src = imgpdv.Url ?? ""
                                        });
                                    }
                                }
                            }
                        }
                        // The queue is emptied after the pass, including galleries whose product
                        // was not in the list.
                        Galerias = new Dictionary<string, List<Imagens>>();
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        public static class Produtos
        {
            /// <summary>
            /// Shared paging state for GetAll and Totais.Carregar; the caller must set PorPagina
            /// before either is used.
            /// </summary>
            public static int PaginaAtual { get; set; }
            public static int PorPagina { get; set; }

            public static class Totais
            {
                public static int Produtos { get; set; }
                public static int Paginas { get; set; }

                /// <summary>
                /// Loads the total of simple products and derives the page count by rounding the
                /// division up, with at least one page.
                /// </summary>
                public static async Task Carregar()
                {
                    try
                    {
                        var paginas = JsonConvert.DeserializeObject<List<ProductsTotals>>(await WooApi.Rest.GetRestful("reports/products/totals").ConfigureAwait(false));
                        // int.Parse throws when the report has no "simple" entry, since the total
                        // then reaches it as null.
                        Produtos = int.Parse(paginas?.FirstOrDefault(n => n.slug == "simple")?.total);
                        // Worked example with PorPagina 50: 120 products give 2, and 2*50=100 is
                        // below 120, so 3 pages; 100 products give 2 with no extra page; 0
                        // products give 0, raised to 1. A PorPagina of 0 makes the division throw.
                        Paginas = (Produtos / Woo.Produtos.PorPagina);
                        if (Paginas == 0)
                        {
                            Paginas = 1;
                        }
                        if ((Paginas * Woo.Produtos.PorPagina) < Produtos)
                        {
                            Paginas += 1;
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }

            /// <summary>
            /// The search text is appended to the query string as given, and the result is one
            /// response page deserialized into products.
            /// </summary>
            public static async Task<List<Product>> Pesquisar(string busca)
            {
                try
                {
                    return JsonConvert.DeserializeObject<List<Product>>(await WooApi.Rest.GetRestful("products?search=" + busca).ConfigureAwait(false));
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Builds the Product to send for one selected local product; as a side effect it
            /// queues the product's images in Galeria, so Galeria.Publicar must run later to attach
            /// them.
            /// </summary>
            public static Product Preparar(ProdutoSelecionado prod)
            {
                try
                {
                    // Group and subgroup are loaded from the database only when the caller has not
                    // supplied them.
                    if (prod?.ProdutoGrupo == null)
                    {
                        prod.ProdutoGrupo = new ProdutoGrupo().GetIdGrupo(prod.Produto.idGrupo);
                    }
                    if (prod?.ProdutoSubGrupo == null)
                    {
                        prod.ProdutoSubGrupo = new ProdutoSubGrupo().GetIdSubGrupo(prod.Produto.idSubGrupo);
                    }

                    Galeria.Preparar(prod);

                    ProdutoQtd prodQtd = new ProdutoQtd();
                    // The stock is read for the company of the product's price record.
                    decimal? qtd = prodQtd?.GetQtd(prod.ProdutoPreco.IdEmpresa, prod?.produtoQtd?.IdProduto);

                    // An id of 0 marks a product never published, which Publicar sends as a
                    // creation. The (int) cast drops the fraction, so 3.9 units become 3, and a
                    // null quantity makes the cast throw. A product with grades is sent as
                    // variable so Grades.Publicar can add its variations.
                    Product produto = new Product
                    {
                        id = prod?.Produto?.id_ProdutoWooCommerce ?? 0,
                        sku = prod.Produto.IdProduto ?? "",
                        name = string.IsNullOrEmpty(prod.DescricaoEcommerce) ? prod.DescricaoProduto : prod.DescricaoEcommerce,
                        short_description = string.IsNullOrEmpty(prod.DescricaoEcommerce) ? prod.DescricaoProduto : prod.DescricaoEcommerce,
                        description = prod.Produto.Apresentacao,
                        manage_stock = true,
                        stock_quantity = (int)qtd,
                        regular_price = prod.PrecoDeVenda,
                        stock_status = qtd > 0 ? "instock" : "outofstock",
                        price = prod.PrecoDeVenda,
                        type = prod?.ProdutoGrade?.Count > 0 ? "variable" : "simple",
                        images = new List<ProductImage>(),
                        categories = new List<ProductCategoryLine>()
                        {
                            new ProductCategoryLine
                            {
                                // Exactly two lines, group first and subgroup second;
                                // Categorias.Publicar relies on this order, and null ids there are
                                // filled in by name.
                                name = prod?.ProdutoGrupo?.Descricao,
                                id = prod?.ProdutoGrupo?.id_CategoriaWooCommerce
                            },
                            new ProductCategoryLine
                            {
                                name = prod?.ProdutoSubGrupo?.Descricao,
                                id = prod?.ProdutoSubGrupo?.id_CategoriaWooCommerce
                            },
                        }
                    };

                    // One attribute holds all grade descriptions as options, named after the first
                    // grade's type. Grades.Publicar gives each variation that same name and one of
                    // these options, which ties variations to the attribute.
                    if (prod.ProdutoGrade?.Count > 0)
                    {
                        List<GradeSelecionada> nomesDasGrades = new GradeSelecionada().GerarLista(prod.ProdutoGrade);

                        produto.attributes = new List<ProductAttributeLine>();
                        produto.attributes.Add(
                            new ProductAttributeLine
                            {
                                name = nomesDasGrades?.FirstOrDefault()?.DescricaoTipo,
                                options = nomesDasGrades?.Select(n => n.Descricao)?.ToList(),
                                variation = true,
                                visible = true
                            });
                    }

                    // Weight and dimensions are sent only when the product has a positive weight.
                    if (prod?.Produto?.Peso > 0)
                    {
                        produto.weight = null;

                        var total = (prod?.Produto?.Peso ?? 0);
                        // Splitting into whole and fractional parts and adding them back gives the
                        // original weight: 1.23456 becomes 1 + 0.23456, rounded to 1.235; 2.0 has
                        // no fraction and is sent as 2.
                        var kgs = Decimal.Truncate(total);
                        var grs = (prod?.Produto?.Peso ?? 0) % 1;
                        if (grs > 0)
                        {
                            total = kgs + grs;
                            produto.weight = decimal.Round(total, 3);
                        }
                        else
                        {
                            produto.weight = kgs;
                        }

                        // Formatting uses the current culture; replacing commas turns "12,50" from
                        // a comma-decimal culture into "12.50".
                        produto.dimensions = new ProductDimension
                        {
                            width = string.Format("{0:N2}", prod.Produto.Largura).Replace(",", "."),
                            height = string.Format("{0:N2}", prod.Produto.Altura).Replace(",", "."),
                            length = string.Format("{0:N2}", prod.Produto.Comprimento).Replace(",", ".")
                        };
                    }

                    return produto;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Reads one page of products using the shared paging state; a PaginaAtual of zero or
            /// below is stored back as 1. Unlike Get, it constructs no WooApi first.
            /// </summary>
            public static async Task<List<Product>> GetAll()
            {
                try
                {
                    if (PaginaAtual <= 0)
                    {
                        PaginaAtual = 1;
                    }
                    Dictionary<string, string> parameters = new Dictionary<string, string>
                    {
                        { "per_page", $"{PorPagina}" },
                        { "page", $"{PaginaAtual}"}
                    };
                    return await WooApi.Wc.Product.GetAll(parameters);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Publishes products in a fixed order: categories first so category ids are set, then
            /// gallery images so URLs are attached, then the products, then variations of the
            /// returned products, and finally the returned ids are saved locally by sku.
            /// </summary>
            public static async Task<List<Product>> Publicar(List<Product> lista)
            {
                try
                {
                    new WooApi();
                    await Woo.Categorias.Publicar(lista);
                    Galeria.Publicar(lista);
                    var batch = new BatchObject<Product>();
                    batch.create = new List<Product>();
                    batch.update = new List<Product>();
                    var novos = new List<Product>();
                    foreach (var prod in lista)
                    {
                        // A positive id means the product already exists online and is updated;
                        // anything else is created.
                        if (prod.id > 0)
                        {
                            batch.update.Add(prod);
                        }
                        else
                        {
                            batch.create.Add(prod);
                        }

                        // When 50 creations are pending they are sent and the returned products,
                        // now with ids, are collected.
                        if (batch.create.Count == 50)
                        {
                            var ret = await WooApi.Wc.Product.AddRange(batch).ConfigureAwait(false);
                            novos.AddRange(ret.create);
                            batch.create.Clear();
                        }

                        // The whole batch object, including any pending creations, goes to
                        // UpdateRange; created items in the response are also collected and both
                        // lists are cleared.
                        if (batch.update.Count == 50)
                        {
                            var ret = await WooApi.Wc.Product.UpdateRange(batch).ConfigureAwait(false);
                            novos.AddRange(ret.update);
                            if (ret.create != null)
                            {
                                novos.AddRange(ret.create);
                            }
                            batch.create.Clear();
                            batch.update.Clear();
                        }
                    }

                    // Remaining creations are sent first and then cleared, so the final
                    // UpdateRange call carries only updates.
                    if (batch?.create?.Count > 0)
                    {
                        var ret = await WooApi.Wc.Product.AddRange(batch).ConfigureAwait(false);
                        novos.AddRange(ret.create);
                        batch.create.Clear();
                    }
                    if (batch?.update?.Count > 0)
                    {
                        var ret = await WooApi.Wc.Product.UpdateRange(batch).ConfigureAwait(false);
                        novos.AddRange(ret.update);
                    }

                    // Grades work on the server's responses, which carry the assigned ids needed
                    // as the parent of each variation.
                    await Grades.Publicar(novos);

                    // atualiza o id do produto atual com o do WooCommerce
                    if (novos?.Count > 0)
                    {
                        foreach (var nov in novos)
                        {
                            new Produto().AtualizarIdEcommerce(nov.sku, nov.id);
                        }
                    }

                    return novos;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Publishes a single product and returns the first product in the response, or null
            /// when none came back.
            /// </summary>
            public static async Task<Product> Publicar(Product prod)
            {
                try
                {
                    var prods = await Publicar(new List<Product>() { prod });
                    return prods?.FirstOrDefault();
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Deletes the listed products online in batches of 50 and then clears their stored
            /// WooCommerce ids, and those of their grades, in the local database.
            /// </summary>
            public static async Task Excluir(List<Product> lista)
            {
                try
                {
                    new WooApi();
                    var batch = new BatchObject<Product>();
                    batch.delete = new List<int>();
                    Dictionary<string, string> options = new Dictionary<string, string>();
                    // force=true asks the WooCommerce API to delete permanently instead of moving
                    // to the trash.
                    options.Add("force", "true");
                    foreach (var prod in lista)
                    {
                        // Null entries and products without a positive id are not sent.
                        if (prod != null && prod.id > 0)
                        {
                            batch.delete.Add(prod?.id ?? 0);
                            if (batch.delete.Count == 50)
                            {
                                await WooApi.Wc.Product.DeleteRange(batch, options);
                                batch.delete.Clear();
                            }
                        }
                    }

                    if (batch?.delete?.Count > 0)
                    {
                        await WooApi.Wc.Product.DeleteRange(batch, options);
                    }

                    // Zera o ID do produto no PDV
                    foreach (Product prod in lista)
                    {
                        // Runs for every listed product, including those never sent, and matches
                        // local records by sku.
                        new Produto().AtualizarIdEcommerce(prod.sku, null);
                        var list = new ProdutoGrade().Get(prod.sku, false);
                        if (list?.Count > 0)
                        {
                            foreach (var grade in list)
                            {
                                grade.AtualizarIdEcommerce(grade.idProdutoGrade, null);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Deletes a single product through the list overload.
            /// </summary>
            public static async Task Excluir(Product p)
            {
                await Excluir(new List<Product>() { p });
            }

            /// <summary>
            /// Reads one product by its WooCommerce id.
            /// </summary>
            public static async Task<Product> Get(int id)
            {
                try
                {
                    new WooApi();
                    return await WooApi.Wc.Product.Get(id);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Looks the product up through the sku query parameter instead of by id.
            /// </summary>
            public static async Task<Product> Get(string idProduto)
            {
                try
                {
                    new WooApi();
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("sku", idProduto);
                    return await WooApi.Wc.Product.Get(null, parameters);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Atualiza um produto e suas grades no e eCommerce com o estoque atual
            /// Se a lista for nula, o sistema vai ler os produtos atualizados.
            /// </summary>
            /// <param name="produtos"></param>
            /// <returns></returns>
            public static async Task<List<Product>> AtualizarEstoque(List<Produto> produtos = null)
            {
                try
                {
                    // prods collects stock-only product updates, grades collects stock-only
                    // variation updates, and parentIds maps each parent's WooCommerce id to the
                    // ids of its variations for the per-parent batch calls.
                    List<Product> prods = new List<Product>();
                    List<Variation> grades = new List<Variation>();
                    Dictionary<int, List<int>> parentIds = new Dictionary<int, List<int>>();

                    // With no list given, the products to update come from Produto.GetWooCommerce.
                    if (produtos == null)
                    {
                        produtos = new Produto().GetWooCommerce();
                    }

                    if (produtos?.Count > 0)
                    {
                        foreach (var produto in produtos)
                        {
                            var gradesdoProduto = new ProdutoGrade().Get(produto.IdProduto, false);
                            if (gradesdoProduto?.Count > 0)
                            {
                                foreach (var grade in gradesdoProduto)
                                {
                                    // Grade stock is read for the selected company, not the
                                    // company of a price record as in Preparar.
                                    var qtdgrade = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, grade.IdProduto, grade.idProdutoGrade, false);
                                    var grv = new Variation
                                    {
                                        id = grade.id_ProdutoWooCommerce,
                                        stock_quantity = (int)qtdgrade,
                                        stock_status = qtdgrade > 0 ? "instock" : "outofstock",
                                    };

                                    // Keys and ids use GetValueOrDefault, so a product or grade
                                    // with no WooCommerce id is recorded under 0.
                                    if (parentIds.ContainsKey(produto.id_ProdutoWooCommerce.GetValueOrDefault()))
                                    {
                                        parentIds[produto.id_ProdutoWooCommerce.GetValueOrDefault()].Add(grade.id_ProdutoWooCommerce.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        parentIds.Add(produto.id_ProdutoWooCommerce.GetValueOrDefault(), new List<int>() { grade.id_ProdutoWooCommerce.GetValueOrDefault() });
                                    }

                                    grades.Add(grv);
                                }
                            }
                            // Only id and stock fields are filled; in Publicar a product with a
                            // null id lands in the create batch.
                            var qtd = new ProdutoQtd().GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, produto.IdProduto);
                            var prod = new Product
                            {
                                id = produto.id_ProdutoWooCommerce,
                                stock_quantity = (int)qtd,
                                stock_status = qtd > 0 ? "instock" : "outofstock"
                            };
                            prods.Add(prod);
                        }

                        // atualiza as grades
                        await Woo.Produtos.Grades.Publicar(parentIds, grades);

                        // Goes through the full Publicar path: these products carry no categories,
                        // so the category step sends nothing, but pending galleries are uploaded
                        // and variable products in the response have their variations republished
                        // by Grades.
                        return await Woo.Produtos.Publicar(prods);
                    }
                    // A null or empty product list returns null without calling the store.
                    return null;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Updates the stock of a single product through the list overload.
            /// </summary>
            public static async Task<List<Product>> AtualizarEstoque(Produto produto)
            {
                return await Woo.Produtos.AtualizarEstoque(new List<Produto>() { produto });
            }

            public static class Grades
            {
                /// <summary>
                /// Creates or updates the variations of each variable product from its local grades
                /// and saves the variation ids back on the grades by sku. Products of other types
                /// are skipped.
                /// </summary>
                public static async Task Publicar(List<Product> produtos)
                {
                    try
                    {
                        foreach (var produto in produtos)
                        {
                            if (produto.type == "variable")
                            {
                                var variacoes = new List<Variation>();
                                var grade = new ProdutoGrade().Get(produto.sku, false);
                                if (grade?.Count > 0)
                                {
                                    List<GradeSelecionada> tiposDeGrade = new GradeSelecionada().GerarLista(grade);
                                    BatchObject<Variation> batch = new BatchObject<Variation>();
                                    batch.create = new List<Variation>();
                                    batch.update = new List<Variation>();
                                    // Variations are numbered 0, 1, 2 in the order GerarLista
                                    // returns the grades, which sets their display order.
                                    int menuOrder = 0;

                                    foreach (var item in tiposDeGrade)
                                    {
                                        // A null quantity counts as zero, so that variation is
                                        // sent out of stock.
                                        decimal qtd = new ProdutoQtd()?.GetQtd(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, produto.sku, item.idProdutoGrade, false) ?? 0;
                                        var variacao = new Variation
                                        {
                                            menu_order = menuOrder++,
                                            backordered = true,
                                            backorders_allowed = true,
                                            purchasable = true,
                                            manage_stock = true,
                                            on_sale = true,
                                            stock_quantity = (int)qtd,
                                            sku = item.idProdutoGrade,
                                            description = item.Descricao,
                                            price = item.PrecoVenda,
                                            regular_price = item.PrecoVenda,
                                            stock_status = qtd > 0 ? "instock" : "outofstock",
                                            weight = produto.weight,
                                            attributes = new List<VariationAttribute>()
                                            {
                                                new VariationAttribute
                                                {
                                                    name = item.DescricaoTipo,
                                                    option = item.Descricao
                                                }
                                            },
                                            dimensions = new VariationDimension
                                            {
                                                height = produto?.dimensions?.height,
                                                length = produto?.dimensions?.length,
                                                width = produto?.dimensions?.width
                                            }
                                        };

                                        // A grade with a stored WooCommerce id updates that
                                        // variation; others are created under the parent product.
                                        if (item.id_ProdutoWooCommerce > 0)
                                        {
                                            variacao.id = item.id_ProdutoWooCommerce;
                                            batch.update.Add(variacao);
                                        }
                                        else
                                        {
                                            batch.create.Add(variacao);
                                        }
                                        // Creations and updates both go through the variations
                                        // batch endpoint of the parent product id, with flushes at
                                        // 50 items.
                                        if (batch?.create?.Count == 50)
                                        {
                                            var ret = await WooApi.Wc.Product.Variations.UpdateRange(produto.id.GetValueOrDefault(), batch).ConfigureAwait(false);
                                            variacoes.AddRange(ret.create);
                                            batch.create.Clear();
                                        }
                                        if (batch?.update?.Count == 50)
                                        {
                                            var ret = await WooApi.Wc.Product.Variations.UpdateRange(produto.id.GetValueOrDefault(), batch).ConfigureAwait(false);
                                            variacoes.AddRange(ret.update);
                                            if (ret.create != null)
                                            {
                                                variacoes.AddRange(ret.create);
                                            }
                                            batch.create.Clear();
                                            batch.update.Clear();
                                        }
                                    }
                                    // Remaining creations are sent and cleared first, so the last
                                    // call carries only updates.
                                    if (batch?.create?.Count > 0)
                                    {
                                        var ret = await WooApi.Wc.Product.Variations.UpdateRange(produto.id.GetValueOrDefault(), batch).ConfigureAwait(false);
                                        variacoes.AddRange(ret.create);
                                        batch.create.Clear();
                                    }
                                    if (batch?.update?.Count > 0)
                                    {
                                        var ret = await WooApi.Wc.Product.Variations.UpdateRange(produto.id.GetValueOrDefault(), batch).ConfigureAwait(false);
                                        variacoes.AddRange(ret.update);
                                    }
                                }

                                // The variation sku is the local grade id, which is how the
                                // returned id finds its grade.
                                if (variacoes?.Count > 0)
                                {
                                    foreach (var gd in variacoes)
                                    {
                                        // atualiza o id do produto atual com o do WooCommerce
                                        new ProdutoGrade().AtualizarIdEcommerce(gd.sku, gd.id);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                /// <summary>
                /// Sends stock updates for already published variations, one parent product at a
                /// time, in batches of 50.
                /// </summary>
                public static async Task Publicar(Dictionary<int, List<int>> parentIds, List<Variation> variacoes)
                {
                    try
                    {
                        new WooApi();
                        BatchObject<Variation> batch = new BatchObject<Variation>();
                        batch.update = new List<Variation>();
                        foreach (var parent in parentIds)
                        {
                            foreach (var i in parent.Value)
                            {
                                // Variations are found by id; a variation whose id is null never
                                // equals i, even when i is 0, so grades never published are
                                // skipped.
                                var grvariation = variacoes.FirstOrDefault(n => n.id == i);
                                if (grvariation != null)
                                {
                                    batch.update.Add(grvariation);
                                }
                                if (batch.update.Count == 50)
                                {
                                    await WooApi.Wc.Product.Variations.UpdateRange(parent.Key, batch).ConfigureAwait(false);
                                    batch.update.Clear();
                                }
                            }
                            // Flushing before moving on keeps each batch under a single parent,
                            // since the endpoint takes the parent id.
                            if (batch?.update?.Count > 0)
                            {
                                await WooApi.Wc.Product.Variations.UpdateRange(parent.Key, batch).ConfigureAwait(false);
                                batch.update.Clear();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// Not static, but all its members are, and its paging state is separate from that of
        /// Produtos.
        /// </summary>
        public class Pedidos
        {
            public static int PaginaAtual { get; set; }
            public static int PorPagina { get; set; }

            /// <summary>
            /// Sends the whole order as an update; a null order becomes an update of id 0.
            /// </summary>
            public static async Task<Order> Atualizar(Order pedido)
            {
                try
                {
                    new WooApi();
                    return await WooApi.Wc.Order.Update(pedido?.id ?? 0, pedido);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            public class Notificacoes
            {
                /// <summary>
                /// Adds the text as a customer note, which WooCommerce shows to the buyer instead
                /// of keeping it private.
                /// </summary>
                public static async Task Enviar(Order pedido, string msg)
                {
                    try
                    {
                        OrderNote pn = new OrderNote
                        {
                            customer_note = true,
                            note = msg
                        };

                        await WooApi.Wc.Order.Notes.Add(pn, pedido.id.GetValueOrDefault());
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                /// <summary>
                /// Returns every note of the order; a missing order id is sent as 0.
                /// </summary>
                public static async Task<List<OrderNote>> Get(Order pedido)
                {
                    try
                    {
                        return await WooApi.Wc.Order.Notes.GetAll(pedido.id.GetValueOrDefault());
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }

            public static class Totais
            {
                public static int Pedidos { get; set; }
                public static int Paginas { get; set; }

                /// <summary>
                /// Counts only pending orders and derives the page count the same way as the
                /// product totals.
                /// </summary>
                public static async Task Carregar()
                {
                    try
                    {
                        var paginas = JsonConvert.DeserializeObject<List<OrdersTotals>>(await WooApi.Rest.GetRestful("reports/orders/totals").ConfigureAwait(false));
                        Pedidos = int.Parse(paginas?.FirstOrDefault(n => n.slug == "pending")?.total);
                        // Worked example with PorPagina 10: 7 pending orders give 0, raised to 1;
                        // 25 give 2, and 20 is below 25, so 3 pages.
                        Paginas = (Pedidos / Woo.Pedidos.PorPagina);
                        if (Paginas == 0)
                        {
                            Paginas = 1;
                        }
                        if ((Paginas * Woo.Pedidos.PorPagina) < Pedidos)
                        {
                            Paginas += 1;
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
            }

            /// <summary>
            /// Reads one page of orders using the shared paging state, adding any extra query
            /// parameters given.
            /// </summary>
            public static async Task<List<Order>> GetAll(Dictionary<string, string> parametros = null)
            {
                try
                {
                    new WooApi();
                    if (PaginaAtual <= 0)
                    {
                        PaginaAtual = 1;
                    }
                    Dictionary<string, string> parameters = new Dictionary<string, string>
                    {
                        { "per_page", $"{PorPagina}" },
                        { "page", $"{PaginaAtual}"}
                    };
                    if (parametros != null)
                    {
                        foreach (var par in parametros)
                        {
                            // Dictionary.Add throws when an extra parameter repeats per_page or
                            // page, which are already set.
                            parameters.Add(par.Key, par.Value);
                        }
                    }
                    return await WooApi.Wc.Order.GetAll(parameters);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Reads one order by its WooCommerce id.
            /// </summary>
            public static async Task<Order> Get(int id)
            {
                try
                {
                    new WooApi();
                    return await WooApi.Wc.Order.Get(id);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }
    }
}
