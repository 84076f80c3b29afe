/*
 * Loads one product together with the records that a sale, transfer, goods-in entry or product
 * registration needs, and writes them back. The related records include per-company tax links,
 * price, EAN codes, grade variants, stock, collections and promotions. The Get* loaders fill
 * fields on the instance they are called on and return it, or return null when the product lookup
 * finds nothing. GetListaPorFiltro and GetFiltroAvancado instead use the instance as scratch space
 * and return new ProdutoSelecionado copies. The computed totals and percentages derive from
 * ProdutoPreco.PrecoVenda, Quantidade and the addition, freight, other and discount amounts, so
 * the price must be loaded first for a non-zero result. Salvar writes the product and its child
 * lists in a fixed order, and FromVendasItens rebuilds an instance from a stored sale line.
 */
using OBTETIX.Model.Comissao;
using OBTETIX.Model.ModelBeneficio;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelNoBD.PromocaoNoDB;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.Model.Venda;
using Dapper;
using System;
using System.Linq;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using System.Collections.Generic;
using OBTETIX.SharedModel.Orcamento.ViewModels;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.TelaEspera;
using OBTETIX.ImageUtil;
using OBTETIX.Model.ImagensModel;
using NFe.Classes;
namespace OBTETIX.Model.ModelNoBD
{
    public class ProdutoSelecionado
    {

        /// <summary>
        /// Base product record. DescricaoProduto reads and writes its Descricao, and AplicarGrade
        /// appends the grade text to that same field.
        /// </summary>
        public Produto.Produto Produto { get; set; }
        public ProdutoImpostoSelecionado ProdutoImpostoSelecionado { get; set; }
        public ProdutoImpostoEmpresa ProdutoImpostoEmpresa { get; set; }
        /// <summary>
        /// Tax links of this product for every company. The loaders pick ProdutoImpostoEmpresa out
        /// of this list for one company, and Salvar copies it into a row per company when
        /// ListaPrecoLoja is empty.
        /// </summary>
        public List<Model.Produto.ProdutoImpostoEmpresa> listaProdutoImpostoEmpresa { get; set; }
        public ProdutoPreco ProdutoPreco { get; set; }
        public List<ProdutoEan> ProdutoEan { get; set; }
        /// <summary>
        /// Stock row of one company. Salvar uses its IdEmpresa and Qtd to seed that company's
        /// initial stock when ListaProdutoQtdEmpresa is empty, and uses its idUsuario for the first
        /// price history rows.
        /// </summary>
        public ProdutoQtd produtoQtd { get; set; }
        /// <summary>
        /// Stock rows of the product in all companies. Get, Get(string) and GetIdProduto fill it
        /// from GetListaQtdProdutoEmpresa.
        /// </summary>
        public List<ProdutoQtd> produtoQtdFiliais { get; set; }
        public ProdutoFabricante ProdutoFabricante { get; set; }
        public ProdutoGrupo ProdutoGrupo { get; set; }
        public ProdutoSubGrupo ProdutoSubGrupo { get; set; }
        public det detProdutoNFe { get; set; }
        public ProdutoUnidade ProdutoUnidade { get; set; }
        public ProdutoChamada ProdutoChamada { get; set; }
        public List<CodigosFornecedor> CodigosFornecedor { get; set; }
        public List<ProdutoReferencia> ProdutoReferencia { get; set; }
        /// <summary>
        /// All grade variants of the product. Salvar writes each one, and the first one's
        /// idProdutoGrade is stamped on new stock rows.
        /// </summary>
        public List<ProdutoGrade> ProdutoGrade { get; set; }
        /// <summary>
        /// Grades tied to one sale. Only GetIdProdutoDevolucao fills this, and only when it gets a
        /// sale id.
        /// </summary>
        public List<ProdutoGrade> ProdutoGradeVenda { get; set; }
        public KitProdutos ProdutoKit { get; set; }
        public List<ProdutoColecao> ProdutoColecao { get; set; }
        public ProdutoColecao colecaoselecionada { get; set; }
        /// <summary>
        /// True when both items have the same product id and the same grade id, and the other item
        /// either has no seller or has the same seller id. A missing grade on both sides compares
        /// as null == null, which matches. The seller test is one-sided: a seller on this item and
        /// none on produtoNovo still counts as equal. Any exception is logged through LogPdv and
        /// gives false.
        /// </summary>
        public bool Igual(ProdutoSelecionado produtoNovo)
        {
            try
            {
                if (produtoNovo?.Produto?.IdProduto == Produto?.IdProduto)
                    if (produtoNovo?.GradeSelecionada?.idProdutoGrade == GradeSelecionada?.idProdutoGrade)
                        if (produtoNovo?.Vendedor == null || produtoNovo?.Vendedor?.IdUsuario == Vendedor?.IdUsuario)
                        {
                            return true;
                        }
                return false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        public bool Identico(ProdutoSelecionado produtoComparar)
        {
            if (!produtoComparar.nIten.Equals(nIten))
            {
                if (!Cancelado)
                    if (produtoComparar?.Produto?.IdProduto == Produto?.IdProduto)
                        if (produtoComparar?.Desconto == Desconto)
                            if (produtoComparar?.ValorAcrescimo == ValorAcrescimo)
                                if (produtoComparar == null || (produtoComparar.Vendedor?.IdUsuario == null || produtoComparar?.Vendedor?.IdUsuario == Vendedor?.IdUsuario))
                                    if (produtoComparar?.PromocaoVenda?.PromocaoItens?.idPromocaoItens == PromocaoVenda?.PromocaoItens?.idPromocaoItens)
                                        if ((produtoComparar?.GradeSelecionada?.idProdutoGrade ?? "").Equals(GradeSelecionada?.idProdutoGrade ?? ""))
                                            return true;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Puts the selected grade's sale and cost price into ProdutoPreco and appends the grade
        /// description to Produto.Descricao. It returns true even when no grade is selected. It is
        /// not idempotent: a second call appends the grade text again. A missing ProdutoPreco or
        /// Produto throws inside the try, and the error is logged and false is returned.
        /// </summary>
        public bool AplicarGrade()
        {
            try
            {
                if (GradeSelecionada != null)
                {
                    ProdutoPreco.PrecoVenda = GradeSelecionada.PrecoVenda;
                    // A grade with no cost price leaves the product cost at 0.
                    ProdutoPreco.PrecoCusto = GradeSelecionada.PrecoCusto ?? 0;
                    Produto.Descricao += " " + GradeSelecionada.GetDescricao();
                }
                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        public ProdutoGrade ProdutoGradeEntrada { get; set; }
        public List<ProdutoGradeLinha> ProdutoGradeLinha { get; set; }
        public List<ProdutoGradeColuna> ProdutoGradeColuna { get; set; }
        public List<ProdutoPromocaoViewModel> PromocoesViewModel { get; set; }
        public List<PromocaoItens> PromocaoItens { get; set; }
        public ProdutoNCM ProdutoNCM { get; set; }
        public ProdutoCEST ProdutoCEST { get; set; }
        public ProdutoANP ProdutoAnP { get; set; }
        public Comissao.ComissaoProduto ComissaoProduto { get; set; }
        public List<ProdutoQtd> ListaProdutoQtdEmpresa { get; set; }
        public List<ProdutoPreco> ListaPrecoLoja { get; set; }
        public List<HistoricoProdutoPreco> ListaHistPrecoLoja { get; set; }
        public List<ProdutoImpostoEmpresa> ListaImpostoLoja { get; set; }
        public string cProd { get; set; }
        public string xProd { get; set; }
        public decimal Quantidade { get; set; }
        /// <summary>
        /// Only GetTransferencia sets this, from the accepted quantity of the transfer item.
        /// Quantidade holds the quantity sent.
        /// </summary>
        public decimal QuantidadeTransf { get; private set; }
        public decimal Desconto { get; set; }
        public decimal ValorDesconto { get; set; }
        public ProdutoGrade GradeSelecionada { get; set; }
        public VendasValeTroca ValeTroca { get; set; }
        /// <summary>
        /// Position of the item in its document. Identico treats two items at the same position as
        /// the same item.
        /// </summary>
        public int nIten { get; set; }
        public bool Cancelado { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorOutro { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal QtdEstoque { get; set; }
        /// <summary>
        /// Reads and writes Produto.Descricao with no null check, so Produto must be loaded first.
        /// DescricaoEcommerce below tolerates a null Produto only when reading.
        /// </summary>
        public string DescricaoProduto
        {
            get { return Produto.Descricao; }
            set { Produto.Descricao = value; }
        }

        public string DescricaoEcommerce
        {
            get { return Produto?.DescricaoEcommerce; }
            set { Produto.DescricaoEcommerce = value; }
        }

        /// <summary>
        /// 0 when no ProdutoChamada record is loaded.
        /// </summary>
        public long ChamadaProduto
        {
            get
            {
                return ProdutoChamada?.Chamada ?? 0;
            }
        }

        /// <summary>
        /// The getter falls back to 0 without a price record. The setter writes straight into
        /// ProdutoPreco, so it needs one to be loaded.
        /// </summary>
        public decimal PrecoDeVenda
        {
            get { return ProdutoPreco?.PrecoVenda ?? 0; }
            set { ProdutoPreco.PrecoVenda = value; }
        }

        public decimal PrecoDeCusto
        {
            get { return ProdutoPreco?.PrecoCusto ?? 0; }
            set { ProdutoPreco.PrecoCusto = value; }
        }

        public string GrupoDoProduto
        {
            get
            {
                if (ProdutoGrupo != null)
                {
                    return ProdutoGrupo.Descricao;
                }
                else { return null; }
            }
        }

        public string SubGrupoDoProduto
        {
            get { return ProdutoSubGrupo?.Descricao; }
        }

        public string DescricaoFabricante
        {
            get
            {
                return ProdutoFabricante?.Descricao;
            }
        }

        /// <summary>
        /// Comes from ProdutoPreco.PrecoDesconto, and is 0 when that or the price record is
        /// missing.
        /// </summary>
        public decimal DescontoMaximo
        {
            get { return ProdutoPreco?.PrecoDesconto ?? 0; }
        }

        /// <summary>
        /// Net line value: price × Quantidade + ValorAcrescimo + ValorFrete + ValorOutro −
        /// ValorDesconto, passed through Valor.Arredondar with 2 places. Example: price 10.00,
        /// quantity 3, addition 1.50, freight 2.00, other 0 and discount 3.00 give 30.00 + 1.50 +
        /// 2.00 − 3.00 = 30.50. vICMS and pAcrescimo/pDesconto all build on this value.
        /// </summary>
        public decimal TotalProduto
        {
            get
            {
                var certo = Valor.Arredondar(((ProdutoPreco?.PrecoVenda ?? 0) * this.Quantidade) + this.ValorAcrescimo + this.ValorFrete + this.ValorOutro - this.ValorDesconto, 2);
                return certo;
            }
        }

        /// <summary>
        /// Per-unit net value: price plus each of addition, freight and other divided by quantity,
        /// minus discount divided by quantity. The divisor is QtdVendasItens when FromVendasItens
        /// set it above zero, and Quantidade otherwise. A zero divisor returns 0 before any
        /// division. Example: price 10.00, quantity 4, addition 2.00 and discount 4.00 give 10.00 +
        /// 0.50 − 1.00 = 9.50.
        /// </summary>
        public decimal TotalUnitario
        {
            get
            {
                var quantidade = this.QtdVendasItens > 0 ? this.QtdVendasItens : this.Quantidade;
                if (quantidade == 0) return 0;
                var certo = Valor.Arredondar(((ProdutoPreco?.PrecoVenda ?? 0) + (this.ValorAcrescimo / quantidade) + (this.ValorFrete / quantidade) + (this.ValorOutro / quantidade)) - (this.ValorDesconto / quantidade), 2);
                return certo;
            }
        }

        /// <summary>
        /// TotalUnitario has already gone through Valor.Arredondar before this multiply, so the
        /// result can differ by cents from TotalProduto when the per-unit share is not exact at two
        /// places. The divisor inside TotalUnitario may also be QtdVendasItens while this
        /// multiplies by Quantidade. Example: QtdVendasItens 4, Quantidade 2, price 10.00 and
        /// discount 4.00 give a unit value of 9.00 and a total of 18.00.
        /// </summary>
        public decimal TotalGeral
        {
            get
            {
                var certo = Valor.Arredondar((this.TotalUnitario * this.Quantidade), 2);
                return certo;
            }
        }

        /// <summary>
        /// Gross value, price × Quantidade, with no addition, freight, other or discount. The
        /// percentage properties below use it as their base.
        /// </summary>
        public decimal TotalPrecoVenda
        {
            get
            {
                var calc = Valor.Arredondar(((ProdutoPreco?.PrecoVenda ?? 0) * this.Quantidade), 2);
                return calc;
            }
        }

        /// <summary>
        /// Same formula as TotalPrecoVenda.
        /// </summary>
        public decimal TotalBrutoProduto
        {
            get
            {
                var calc = Valor.Arredondar(((ProdutoPreco?.PrecoVenda ?? 0) * this.Quantidade), 2);
                return calc;
            }
        }

        /// <summary>
        /// How far TotalProduto exceeds the gross value, as a percentage of the gross value. It is
        /// 0 when TotalProduto is not above the gross. A gross of 0 is replaced by 1 as the
        /// divisor. Example: gross 30.00 and TotalProduto 31.50 give 1.50 / 30.00 × 100 = 5.00.
        /// </summary>
        public decimal pAcrescimo
        {
            get
            {
                var calc = this.TotalProduto - this.TotalPrecoVenda;
                if (calc <= 0)
                {
                    return 0;
                }
                calc = calc / (this.TotalPrecoVenda == 0 ? 1 : this.TotalPrecoVenda) * 100;
                return Valor.Arredondar(calc, 2);
            }
        }

        /// <summary>
        /// How far TotalProduto falls below the gross value, as a percentage of the gross value,
        /// passed through Valor.ArredondarParaBaixo instead of Valor.Arredondar. It is 0 when there
        /// is no shortfall. Example: gross 30.00 and TotalProduto 27.00 give 3.00 / 30.00 × 100 =
        /// 10.
        /// </summary>
        public decimal pDesconto
        {
            get
            {
                var calc = TotalPrecoVenda - TotalProduto;
                if (calc <= 0)
                {
                    return 0;
                }
                calc = (calc / this.TotalPrecoVenda) * 100;
                return Valor.ArredondarParaBaixo(calc, 2);
            }
        }

        /// <summary>
        /// Cost price × Quantidade. Unlike the sale totals, it is returned without
        /// Valor.Arredondar.
        /// </summary>
        public decimal TotalProdutoCusto
        {
            get
            {
                var calc = (ProdutoPreco?.PrecoCusto ?? 0) * this.Quantidade;
                return calc;
            }
        }

        /// <summary>
        /// Purchase price × Quantidade, also returned without Valor.Arredondar.
        /// </summary>
        public decimal TotalProdutoCompra
        {
            get
            {
                var calc = (ProdutoPreco?.PrecoCompra ?? 0) * this.Quantidade;
                return calc;
            }
        }

        /// <summary>
        /// Like TotalProduto but leaves out ValorFrete and ValorOutro, and is not passed through
        /// Valor.Arredondar. Example: price 10.00, quantity 3, addition 1.50 and discount 3.00 give
        /// 28.50.
        /// </summary>
        public decimal TotalProdutoSemfrete
        {
            get
            {
                var calc = ((ProdutoPreco?.PrecoVenda ?? 0) * this.Quantidade) + this.ValorAcrescimo - this.ValorDesconto;
                return calc;
            }
        }

        /// <summary>
        /// TotalProduto × ICMS_pICMS / 100, through Valor.Arredondar with 2 places. A rate that is
        /// missing or not above 0 gives 0. Example: TotalProduto 100.00 at rate 18 gives 18.00.
        /// </summary>
        public decimal vICMS
        {
            get
            {
                if ((this.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS ?? 0) > 0)
                {
                    var certo = Valor.Arredondar(this.TotalProduto * ((this.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS ?? 0) / 100), 2);
                    return certo;
                }
                return 0;
            }

        }

        public decimal vICMSST
        {
            get
            {
                if ((this.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS ?? 0) > 0)
                {
                    var certo = Valor.Arredondar(this.TotalProduto * ((this.ProdutoImpostoSelecionado?.ProdutoImposto?.ICMS_pICMS ?? 0) / 100), 2);
                    return certo;
                }
                return 0;
            }
        }

        public string Observacao { get; set; }

        public decimal PrecoPromocao { get; set; }

        public PromocaoVenda PromocaoVenda { get; set; }
        public bool ExistePromocao { get; set; }
        public bool PromocaoIgnoradaAnteriormente { get; set; }

        /// <summary>
        /// Only FromVendasItens sets this, together with QtdVendasItens, which TotalUnitario
        /// prefers over Quantidade as its divisor.
        /// </summary>
        public VendasItens VendasItens { get; private set; }
        public decimal QtdVendasItens { get; private set; }
        public bool ExisteGrade { get; set; }
        public PessoaUsuario Vendedor { get; set; }
        public bool Modificado { get; set; }
        public ProdutoLocalizacao ProdutoLocalizacao { get; set; }
        public bool QtdBalanca { get; set; }
        public List<ProdutoGaleriaFoto> Galeria { get; set; }
        public PessoaClientePrecoGrupo PrecoGrupo { get; set; }

        /// <summary>
        /// Campo criado para evitar que alguem altere o preco de venda sem precisão e gerar algum prejuizo.
        /// </summary>
        public decimal PrecoVendaCadastro { get; set; }

        public ImpostoBeneficio ImpostoBeneficio { get; set; }

        public bool TrocaEntrando { get; set; }
        public List<ComissaoProduto> ComissaoProdutos { get; set; }
        public decimal DescontoPromocao { get; set; }

        public decimal ValorPrecoPraticado { get; set; }
        public decimal ValorPrecoBeneficio { get; set; }

        public BeneficiosProdutos Beneficio { get; set; }

        public int Pacotes { get; set; }
        public string PacotesDescricao { get; set; }


        /// <summary>
        /// Valida campos
        /// </summary>
        /// <returns>retorna true quando todos os campos estao preenchidos</returns>
        public bool Validar()
        {
            try
            {
                bool teste = true;
                //Pegar todas as variaveis da classe
                foreach (var prop in this.GetType().GetProperties())
                {
                    if (prop == null)
                    {
                        teste = false;
                    }
                }
                return teste;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna uma ProdutoSelecionado com todos os objetos de ProdutoSelecionado
        /// </summary>
        public ProdutoSelecionado GetTransferencia(TransferenciaItens item, Transferencia _transferenciaAtual)
        {
            try
            {
                // Fills a new instance, not this one, so the caller's object is left unchanged.
                ProdutoSelecionado produto = new ProdutoSelecionado();


                // The product is fetched with item?.idProduto before the null checks on item and
                // the transfer. Each of those nulls then ends with a null result.
                produto.Produto = new Model.Produto.Produto().GetProdutoId(item?.idProduto);
                if (produto?.Produto == null) { return null; }
                if (item == null) { return null; }
                if (_transferenciaAtual == null) { return null; }

                produto.ProdutoNCM = new ProdutoNCM().GetidNCM(produto.Produto.idProdutoNCM);
                produto.ProdutoCEST = new ProdutoCEST().GetidCEST(produto.Produto.idProdutoCEST);
                produto.ProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().Get(item.idProduto);
                // Needs a tax link for the product. Without one, the access to idImposto throws,
                // and the catch logs the error and returns null.
                produto.ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().Get(produto.ProdutoImpostoEmpresa.idImposto);
                produto.ProdutoChamada = new ProdutoChamada().GetIdProduto(item.idProduto);
                // The price is read for the transfer's company, not the company selected in
                // ConfiguracaoSistema.
                produto.ProdutoPreco = new ProdutoPreco().Get(produto.Produto, _transferenciaAtual?.idEmpresa);
                produto.ProdutoUnidade = new ProdutoUnidade().GetIdProduto(item.idProduto);
                // The transfer item's own description replaces the registered description on the
                // loaded product.
                produto.Produto.Descricao = item.Descricao;
                produto.Cancelado = item.Cancelado;
                produto.nIten = item.nIten;
                // Quantidade holds the quantity sent and QuantidadeTransf the quantity accepted,
                // so the two can differ on one item.
                produto.Quantidade = item.QtdTransferida;
                produto.QuantidadeTransf = item.QtdAceita;

                return produto;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public override string ToString()
        {
            // Returns the same fixed text for every instance, regardless of the product.
            return "ProdutoSelecionado";
        }

        /// <summary>
        /// Get objetos somente do produto
        /// </summary>
        public ProdutoSelecionado Get(Produto.Produto produto, string idProdutoGrade = null, string idEmpresa = null)
        {
            try
            {
                // With no company given, the company selected in ConfiguracaoSistema is used for
                // the tax link and stock lookups.
                if (string.IsNullOrEmpty(idEmpresa))
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                }
                this.Produto = produto;
                this.listaProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().GetListaEmpresaProduto(produto.IdProduto);
                // Picks the tax link of this product for the chosen company from all of the
                // product's links.
                ProdutoImpostoEmpresa = listaProdutoImpostoEmpresa.FirstOrDefault(x => x.idProduto == produto.IdProduto && x.idEmpresa.Equals(idEmpresa));
                // Loading has a side effect: when the company has no tax link, one is built with
                // the tax returned by GetPadrao and stored with Post(true) before it is used.
                if (ProdutoImpostoEmpresa == null)
                {
                    ProdutoImpostoEmpresa = new ProdutoImpostoEmpresa { idProdutoImpostoEmpresa = null, idEmpresa = idEmpresa, idProduto = produto.IdProduto, idImposto = new ProdutoImposto()?.GetPadrao()?.idImposto };
                    ProdutoImpostoEmpresa.Post(true);
                }
                this.ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().Get(ProdutoImpostoEmpresa?.idImposto);

                // The price is read with a null company, not with idEmpresa, unlike the stock
                // lookup below.
                this.ProdutoPreco = new ProdutoPreco().Get(produto, null);
                // Keeps the registered sale price as it was when loaded, before any grade or
                // manual change to ProdutoPreco.
                this.PrecoVendaCadastro = ProdutoPreco?.PrecoVenda ?? 0;
                this.ProdutoEan = new ProdutoEan().Get(produto, true);
                this.ProdutoFabricante = new ProdutoFabricante().Get(produto);
                this.ProdutoGrupo = new ProdutoGrupo().Get(produto);
                this.ProdutoSubGrupo = new ProdutoSubGrupo().Get(produto);
                this.ProdutoUnidade = new ProdutoUnidade().Get(this.Produto.idProdutoUnidade).FirstOrDefault();
                this.ProdutoChamada = new ProdutoChamada().GetIdProduto(this.Produto.IdProduto);
                this.ProdutoGrade = new ProdutoGrade().Get(this.Produto.IdProduto, false);
                // The stock row is looked up for the chosen company and, when given, the grade.
                this.produtoQtd = new ProdutoQtd().GetQtdProdutoEmpresa(idEmpresa, produto.IdProduto, true, idProdutoGrade);
                this.ProdutoNCM = new ProdutoNCM().GetidNCM(produto.idProdutoNCM);
                this.ProdutoCEST = new ProdutoCEST().GetidCEST(produto.idProdutoCEST);
                this.CodigosFornecedor = new CodigosFornecedor().GetIdProduto(produto.IdProduto);
                this.produtoQtdFiliais = new ProdutoQtd().GetListaQtdProdutoEmpresa(produto.IdProduto);

                this.ProdutoAnP = new ProdutoANP().GetId(produto.idProdutoANP);
                this.ProdutoLocalizacao = new ProdutoLocalizacao().GetId(produto?.idProdutoLocalizacao);
                this.ImpostoBeneficio = new ImpostoBeneficio().GetId(produto?.idImpostoBeneficio);

                // GradeSelecionada is only set when a grade id is passed. Otherwise any earlier
                // value on this instance stays.
                if (!string.IsNullOrEmpty(idProdutoGrade))
                {
                    this.GradeSelecionada = new ProdutoGrade().GetId(idProdutoGrade);
                }

                this.ProdutoColecao = new ProdutoColecao().Get(Produto.IdProduto);

                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Retorna produto selecionado de um id
        /// </summary>
        /// <param name="idProduto"></param>
        /// <returns></returns>
        public ProdutoSelecionado Get(string idProduto)
        {
            // Same loading as Get(Produto, ...) for the selected company, but starting from a
            // product id. It returns null when no product has that id. It does not set
            // PrecoVendaCadastro, GradeSelecionada or ProdutoColecao.
            try
            {
                Produto.Produto produto = new Produto.Produto().GetProdutoId(idProduto);
                if (produto == null)
                {
                    return null;
                }
                this.Produto = produto;
                this.listaProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().GetListaEmpresaProduto(produto.IdProduto);
                // The link is matched on EmpresaSelecionada.IdEmpresa, and a missing link is
                // created below for the same selected company, also stored with Post(true).
                ProdutoImpostoEmpresa = listaProdutoImpostoEmpresa.FirstOrDefault(x => x.idProduto == produto.IdProduto && x.idEmpresa.Equals(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa));
                if (ProdutoImpostoEmpresa == null)
                {
                    ProdutoImpostoEmpresa = new ProdutoImpostoEmpresa { idProdutoImpostoEmpresa = null, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idProduto = produto.IdProduto, idImposto = new ProdutoImposto()?.GetPadrao()?.idImposto };
                    ProdutoImpostoEmpresa.Post(true);
                }
                this.ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().Get(ProdutoImpostoEmpresa?.idImposto);

                this.ProdutoPreco = new ProdutoPreco().Get(produto, null);
                this.ProdutoEan = new ProdutoEan().Get(produto, true);
                this.ProdutoFabricante = new ProdutoFabricante().Get(produto);
                this.ProdutoGrupo = new ProdutoGrupo().Get(produto);
                this.ProdutoSubGrupo = new ProdutoSubGrupo().Get(produto);
                // Stock of the selected company, without a grade.
                this.produtoQtd = new ProdutoQtd().GetQtdProdutoEmpresa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, produto.IdProduto, true);
                this.ProdutoUnidade = new ProdutoUnidade().Get(this.Produto.idProdutoUnidade).FirstOrDefault();
                this.ProdutoChamada = new ProdutoChamada().GetIdProduto(this.Produto.IdProduto);
                this.ProdutoGrade = new ProdutoGrade().Get(this.Produto.IdProduto, false);

                this.ProdutoNCM = new ProdutoNCM().GetidNCM(produto.idProdutoNCM);
                this.ProdutoCEST = new ProdutoCEST().GetidCEST(produto.idProdutoCEST);

                this.CodigosFornecedor = new CodigosFornecedor().GetIdProduto(produto.IdProduto);
                this.produtoQtdFiliais = new ProdutoQtd().GetListaQtdProdutoEmpresa(produto.IdProduto);

                this.ProdutoAnP = new ProdutoANP().GetId(produto.idProdutoANP);
                this.ProdutoLocalizacao = new ProdutoLocalizacao().GetId(produto?.idProdutoLocalizacao);
                this.ImpostoBeneficio = new ImpostoBeneficio().GetId(produto?.idImpostoBeneficio);
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Retorna produto selecionado de um id
        /// </summary>
        /// <param name="idProduto"></param>
        /// <returns></returns>
        public ProdutoSelecionado GetCriarNFe(string idProduto)
        {
            // Reduced load for building an NFe item: tax (through GetResumido), price, EAN, unit,
            // NCM, CEST and ANP only. It still creates the missing company tax link the same way
            // Get does.
            try
            {
                Produto.Produto produto = new Produto.Produto().GetProdutoId(idProduto);
                if (produto == null)
                {
                    return null;
                }
                this.Produto = produto;
                this.listaProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().GetListaEmpresaProduto(produto.IdProduto);
                ProdutoImpostoEmpresa = listaProdutoImpostoEmpresa.FirstOrDefault(x => x.idProduto == produto.IdProduto && x.idEmpresa.Equals(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa));
                if (ProdutoImpostoEmpresa == null)
                {
                    ProdutoImpostoEmpresa = new ProdutoImpostoEmpresa { idProdutoImpostoEmpresa = null, idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idProduto = produto.IdProduto, idImposto = new ProdutoImposto()?.GetPadrao()?.idImposto };
                    ProdutoImpostoEmpresa.Post(true);
                }
                this.ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().GetResumido(ProdutoImpostoEmpresa?.idImposto);

                this.ProdutoPreco = new ProdutoPreco().Get(produto, null);
                this.ProdutoEan = new ProdutoEan().Get(produto, true);
                this.ProdutoUnidade = new ProdutoUnidade().Get(this.Produto.idProdutoUnidade).FirstOrDefault();
                this.ProdutoNCM = new ProdutoNCM().GetidNCM(produto.idProdutoNCM);
                this.ProdutoCEST = new ProdutoCEST().GetidCEST(produto.idProdutoCEST);
                this.ProdutoAnP = new ProdutoANP().GetId(produto.idProdutoANP);
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Retorna produto selecionado de um id
        /// </summary>
        /// <param name="idProduto"></param>
        /// <returns></returns>
        public ProdutoSelecionado GetBasico(string idProduto, string idEmpresa = null, string idProdutoGrade = null)
        {
            // Quick load for listings: price for one company, with the grade's values when a grade
            // is given, plus manufacturer, group, subgroup and chamada. It leaves out tax, EAN and
            // stock.
            try
            {
                Produto.Produto produto = new Produto.Produto().GetProdutoId(idProduto);
                if (produto == null)
                {
                    return null;
                }
                this.Produto = produto;
                if (string.IsNullOrEmpty(idEmpresa))
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                }

                // The price is read for the resolved company, unlike Get, which passes null.
                this.ProdutoPreco = new ProdutoPreco().Get(produto, idEmpresa);
                if (!string.IsNullOrEmpty(idProdutoGrade))
                {
                    // The grade's prices and stock limits overwrite the loaded price record, with
                    // null numbers becoming 0. A grade id that is not found makes grade null, and
                    // the exception is rethrown.
                    ProdutoGrade grade = new ProdutoGrade().GetId(idProdutoGrade);
                    ProdutoPreco.PrecoVenda = grade.PrecoVenda;
                    ProdutoPreco.PrecoCusto = grade.PrecoCusto ?? 0;
                    ProdutoPreco.PrecoCompra = grade.PrecoCompra ?? 0;
                    ProdutoPreco.EstoqueMaximo = grade.EstoqueMaximo ?? 0;
                    ProdutoPreco.EstoqueMinimo = grade.EstoqueMinimo ?? 0;
                }

                this.ProdutoFabricante = new ProdutoFabricante().Get(produto);
                this.ProdutoGrupo = new ProdutoGrupo().Get(produto);
                this.ProdutoSubGrupo = new ProdutoSubGrupo().Get(produto);
                this.ProdutoChamada = new ProdutoChamada().GetIdProduto(this.Produto.IdProduto);
                // Only counts the grades to set ExisteGrade. ProdutoGrade stays unloaded.
                this.ExisteGrade = new ProdutoGrade().ContarProduto(this.Produto.IdProduto) > 0;
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Retorna produto selecionado para a venda
        /// </summary>
        public ProdutoSelecionado GetnaVenda(Produto.Produto produto, ProdutoGrade produtogradeinformada = null)
        {
            try
            {
                // Returns null for a null product instead of throwing.
                if (produto == null)
                {
                    return null;
                }
                this.Produto = produto;
                this.listaProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().GetListaEmpresaProduto(produto.IdProduto);
                // Null-safe match for the selected company. Unlike Get, no tax link is created
                // when none is found, so the tax lookup below gets a null id.
                ProdutoImpostoEmpresa = listaProdutoImpostoEmpresa?.FirstOrDefault(x => x?.idProduto == produto?.IdProduto && (x?.idEmpresa?.Equals(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa) ?? false));
                this.ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().GetNaVenda(ProdutoImpostoEmpresa?.idImposto);
                this.ProdutoPreco = new ProdutoPreco().Get(produto, null);
                this.ProdutoEan = new ProdutoEan().Get(produto, true);
                this.ProdutoUnidade = new ProdutoUnidade().Get(produto?.idProdutoUnidade).FirstOrDefault();
                this.ProdutoChamada = new ProdutoChamada().GetIdProduto(produto?.IdProduto);
                this.ProdutoGrade = new ProdutoGrade().Get(produto?.IdProduto, false);
                this.ProdutoNCM = new ProdutoNCM().GetidNCM(produto?.idProdutoNCM);
                this.ProdutoSubGrupo = new ProdutoSubGrupo().GetIdSubGrupo(produto?.idSubGrupo);
                this.ProdutoGrupo = new ProdutoGrupo().GetIdGrupo(produto?.idGrupo);
                this.ProdutoLocalizacao = new ProdutoLocalizacao().GetId(produto?.idProdutoLocalizacao);
                this.ImpostoBeneficio = new ImpostoBeneficio().GetId(produto?.idImpostoBeneficio);
                this.ProdutoColecao = new ProdutoColecao().Get(produto?.IdProduto);


                // BuscarPromocao receives this instance, so the product, price, grade and group
                // fields set above must already be filled before this call.
                this.PromocaoItens = new PromocaoItens().BuscarPromocao(this, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                // Needs a loaded price record. A null ProdutoPreco here throws, and the exception
                // is rethrown.
                this.PrecoVendaCadastro = ProdutoPreco.PrecoVenda;


                // A grade passed in by the caller becomes GradeSelecionada, and its line and
                // column records are loaded alongside it.
                if (produtogradeinformada != null)
                {
                    GradeSelecionada = produtogradeinformada;
                    this.ProdutoGradeLinha = new ProdutoGradeLinha().Get(produtogradeinformada.idProdutoGradeLinha);
                    this.ProdutoGradeColuna = new ProdutoGradeColuna().Get(produtogradeinformada.idProdutoGradeColuna);
                }
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Retorna produto selecionado de um id
        /// </summary>
        /// <param name="idproduto"></param>
        /// <returns></returns>
        public ProdutoSelecionado GetnaVendaidProduto(string idproduto)
        {
            // Minimal sale load by id used by FromVendasItens. An unknown id leaves Produto null,
            // and the later non-null-safe accesses then throw and rethrow.
            try
            {
                this.Produto = new Produto.Produto().Get(idproduto).FirstOrDefault();
                this.listaProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().GetListaEmpresaProduto(this.Produto?.IdProduto);
                ProdutoImpostoEmpresa = listaProdutoImpostoEmpresa.FirstOrDefault(x => x.idProduto == this.Produto?.IdProduto && x.idEmpresa.Equals(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa));
                this.ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().GetNaVenda(ProdutoImpostoEmpresa?.idImposto);
                this.ProdutoPreco = new ProdutoPreco().Get(Produto, null);
                this.ProdutoEan = new ProdutoEan().Get(Produto, true);
                this.ProdutoUnidade = new ProdutoUnidade().Get(this.Produto.idProdutoUnidade).FirstOrDefault();
                this.ProdutoChamada = new ProdutoChamada().GetIdProduto(this.Produto.IdProduto);
                this.ProdutoGrade = new ProdutoGrade().Get(this.Produto.IdProduto, false);
                this.ProdutoSubGrupo = new ProdutoSubGrupo().GetIdSubGrupo(this.Produto.idSubGrupo);
                this.ProdutoColecao = new ProdutoColecao().Get(this.Produto.IdProduto);
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Retorna lista de produtos destinados a venda.
        /// </summary>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        public List<ProdutoSelecionado> GetListaPorFiltro(DynamicParameters Parametro)
        {
            try
            {
                List<ProdutoSelecionado> ret = new List<ProdutoSelecionado>();

                IEnumerable<Produto.Produto> produtos;
                // The parameter names choose the lookup: a parameter "id" uses GetEntradaNf,
                // "Chamada" uses GetProdutoEAN, and anything else uses GetPorParametro. The
                // "Chamada" branch reads the value of the "EAN" parameter, so callers of that
                // branch must also supply EAN.
                if (Parametro.ParameterNames.Any(x => x.Equals("id")))
                {
                    produtos = new Produto.Produto().GetEntradaNf(Parametro);
                }
                else if (Parametro.ParameterNames.Any(x => x.Equals("Chamada")))
                {
                    produtos = new Produto.Produto().GetProdutoEAN(Parametro.Get<string>("EAN"));
                }
                else
                {
                    produtos = new Produto.Produto().GetPorParametro(Parametro);
                }

                // This instance is scratch space. Each pass overwrites its fields and then copies
                // the references into a new ProdutoSelecionado, so after the loop this instance
                // holds the last product's data.
                foreach (Produto.Produto produto in produtos)
                {
                    this.Produto = produto;
                    ProdutoPreco = new ProdutoPreco().Get(produto, null);
                    ProdutoGrade = new ProdutoGrade().Get(produto.IdProduto, false);
                    ProdutoEan = new ProdutoEan().Get(Produto, true);
                    ProdutoChamada = new ProdutoChamada().GetIdProduto(Produto.IdProduto);


                    ProdutoFabricante = new ProdutoFabricante().GetidFabricante(Produto.idFabricante);
                    ProdutoGrupo = new ProdutoGrupo().GetIdGrupo(produto.idGrupo);
                    ProdutoSubGrupo = new ProdutoSubGrupo().GetIdSubGrupo(produto.idSubGrupo);
                    ProdutoUnidade = new ProdutoUnidade().GetIdProduto(produto.IdProduto);
                    produtoQtd = new ProdutoQtd().GetQtdProdutoEmpresa(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, produto.IdProduto, true);
                    ProdutoColecao = new ProdutoColecao().Get(this.Produto.IdProduto);

                    // The copy shares its related objects with this instance's fields for that
                    // pass. The next pass assigns new objects to the fields rather than changing
                    // them, so earlier copies keep their own data.
                    ret.Add(new ProdutoSelecionado
                    {
                        Produto = Produto,
                        ProdutoPreco = ProdutoPreco,
                        ProdutoGrade = ProdutoGrade,
                        ProdutoChamada = ProdutoChamada,
                        ProdutoFabricante = ProdutoFabricante,
                        ProdutoSubGrupo = ProdutoSubGrupo,
                        ProdutoGrupo = ProdutoGrupo,
                        ProdutoUnidade = ProdutoUnidade,
                        produtoQtd = produtoQtd,
                        ProdutoEan = ProdutoEan,
                        ProdutoColecao = ProdutoColecao
                    });
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna lista de produtos destinados a venda.
        /// </summary>
        /// <param name="Parametro"></param>
        /// <returns></returns>
        public List<ProdutoSelecionado> GetFiltroAvancado(DynamicParameters Parametro, string idEmpresa = null, bool buscaBasica = false, bool apenasEstoqueNegativo = false, bool apenasAtivo= false)
        {
            try
            {
                List<ProdutoSelecionado> ret = new List<ProdutoSelecionado>();
                // A missing company falls back to the one selected in ConfiguracaoSistema for
                // price and stock.
                if (string.IsNullOrEmpty(idEmpresa))
                {
                    idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                }
                IEnumerable<Produto.Produto> produtos = new Produto.Produto().GetParamAvancado(Parametro);
                foreach (Produto.Produto produto in produtos)
                {
                    // When the waiting screen reports cancellation, it is closed and null is
                    // returned, not the partial list.
                    if (TelaEspera.TelaEspera.Cancelado)
                    {
                        TelaEspera.TelaEspera.Fechar();
                        return null;
                    }
                    Produto = produto;
                    // With apenasAtivo, inactive products are skipped. Otherwise every product
                    // passes.
                    if (apenasAtivo ? !Produto.Inativo : true)
                    {
                        // The basic path builds each item through GetBasico on a new instance. It
                        // skips the negative-stock filter and the grade and EAN selection below.
                        if (buscaBasica)
                        {
                            ProdutoSelecionado selecionado = new ProdutoSelecionado().GetBasico(produto.IdProduto, idEmpresa);
                            ret.Add(selecionado);
                        }
                        else
                        {
                            produtoQtd = new ProdutoQtd().GetQtdProdutoEmpresa(idEmpresa, produto.IdProduto, true);
                            // With apenasEstoqueNegativo, only stock below zero is kept. A missing
                            // stock row counts as 0 and is skipped.
                            if (apenasEstoqueNegativo)
                            {
                                if ((produtoQtd?.Qtd ?? 0) >= 0)
                                {
                                    continue;
                                }
                            }
                            ProdutoPreco = new ProdutoPreco().Get(produto, idEmpresa);
                            ProdutoGrade = new ProdutoGrade().Get(produto.IdProduto, false);
                            ExisteGrade = (ProdutoGrade?.Count > 0);
                            // Reset on each pass so a grade chosen for an earlier product is not
                            // copied onto this one.
                            GradeSelecionada = null;
                            if (ProdutoGrade?.Count>0)
                            {
                                // When the search has an EAN, the grade with that EAN is selected.
                                // With apenasAtivo, a matching inactive grade removes the product
                                // from the result.
                                if(Parametro.ParameterNames.Contains("EAN"))
                                {
                                    string ean = Parametro.Get<string>("EAN");
                                    GradeSelecionada = ProdutoGrade.FirstOrDefault(n => n.EAN == ean);
                                    if (apenasAtivo && GradeSelecionada != null && GradeSelecionada.Inativo)
                                    {
                                        continue;
                                    }
                                }
                            }
                            ProdutoEan = new ProdutoEan().Get(Produto, true);
                            ProdutoChamada = new ProdutoChamada().GetIdProduto(Produto.IdProduto);
                            ProdutoFabricante = new ProdutoFabricante().GetidFabricante(Produto.idFabricante);
                            ProdutoGrupo = new ProdutoGrupo().GetIdGrupo(produto.idGrupo);
                            ProdutoLocalizacao = new ProdutoLocalizacao().GetId(Produto?.idProdutoLocalizacao);
                            ProdutoSubGrupo = new ProdutoSubGrupo().GetIdSubGrupo(produto.idSubGrupo);
                            ProdutoUnidade = new ProdutoUnidade().GetIdProduto(produto.IdProduto);
                        
                            this.ProdutoColecao = new ProdutoColecao().Get(produto.IdProduto);

                            // QtdEstoque and Quantidade both get the company's stock, 0 when no
                            // stock row exists.
                            ret.Add(new ProdutoSelecionado
                            {
                                Produto = Produto,
                                ProdutoPreco = ProdutoPreco,
                                ProdutoGrade = ProdutoGrade,
                                ProdutoChamada = ProdutoChamada,
                                ProdutoFabricante = ProdutoFabricante,
                                ProdutoSubGrupo = ProdutoSubGrupo,
                                ProdutoGrupo = ProdutoGrupo,
                                ProdutoUnidade = ProdutoUnidade,
                                produtoQtd = produtoQtd,
                                ProdutoEan = ProdutoEan,
                                GradeSelecionada = GradeSelecionada,
                                ExisteGrade = ExisteGrade,
                                ProdutoColecao = ProdutoColecao,
                                QtdEstoque = produtoQtd?.Qtd ?? 0,
                                Quantidade = produtoQtd?.Qtd ?? 0
                            });
                        }
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public ProdutoSelecionado GetIdProduto(string idProduto, string idEmpresa)
        {
            try
            {
                // An empty product id or company id returns null before any lookup.
                if (string.IsNullOrEmpty(idProduto) || string.IsNullOrEmpty(idEmpresa))
                {
                    return null;
                }
                Produto = new Model.Produto.Produto().Get(idProduto).FirstOrDefault();
                listaProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().GetListaEmpresaProduto(Produto?.IdProduto);
                // The tax link is taken for the selected company, while price and stock below use
                // the idEmpresa argument.
                ProdutoImpostoEmpresa = listaProdutoImpostoEmpresa.FirstOrDefault(x => x.idProduto == Produto?.IdProduto && x.idEmpresa.Equals(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa));
                ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().Get(ProdutoImpostoEmpresa?.idImposto);
                ProdutoPreco = new ProdutoPreco().Get(Produto, idEmpresa);
                ProdutoEan = new ProdutoEan().Get(Produto, true);
                ProdutoFabricante = new ProdutoFabricante().Get(Produto);
                ProdutoGrupo = new ProdutoGrupo().Get(Produto);
                ProdutoSubGrupo = new ProdutoSubGrupo().Get(Produto);
                produtoQtd = new ProdutoQtd().GetQtdProdutoEmpresa(idEmpresa, Produto.IdProduto, true);
                produtoQtdFiliais = new ProdutoQtd().GetListaQtdProdutoEmpresa(Produto.IdProduto);
                ProdutoUnidade = new ProdutoUnidade().Get(Produto.idProdutoUnidade).FirstOrDefault();
                ProdutoChamada = new ProdutoChamada().GetIdProduto(Produto.IdProduto);
                ProdutoGrade = new ProdutoGrade().Get(idProduto, false);
                // Fresh lists, filled in the loop below with one line and one column per grade, in
                // grade order.
                ProdutoGradeLinha = new List<ProdutoGradeLinha>();
                ProdutoGradeColuna = new List<ProdutoGradeColuna>();
                // Promotions are searched only after price, grade and the other fields are set,
                // because BuscarPromocao reads this instance. GetPromocoes then needs the
                // PromocaoItens list just assigned.
                PromocaoItens = new PromocaoItens().BuscarPromocao(this, ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                PromocoesViewModel = GetPromocoes(true);
                ProdutoColecao = new ProdutoColecao().Get(idProduto);

                ProdutoNCM = new ProdutoNCM().GetidNCM(Produto?.idProdutoNCM);
                ProdutoCEST = new ProdutoCEST().GetidCEST(Produto?.idProdutoCEST);

                // Each grade adds the first line and first column found for its ids, which can be
                // null, so index i of both lists belongs to grade i.
                foreach (ProdutoGrade grade in ProdutoGrade)
                {
                    if (ProdutoGrade != null)
                    {
                        ProdutoGradeLinha.Add(new ProdutoGradeLinha().Get(grade.idProdutoGradeLinha).FirstOrDefault());
                        ProdutoGradeColuna.Add(new ProdutoGradeColuna().Get(grade.idProdutoGradeColuna).FirstOrDefault());
                    }
                }
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lighter load for the mobile screens: product, EAN, manufacturer, unit, chamada, grades
        /// and collections. It has no null check, so an unknown id throws and the exception is
        /// rethrown.
        /// </summary>
        public ProdutoSelecionado GetIdProdutoMobile(string idProduto, string idEmpresa)
        {
            try
            {
                Produto = new Model.Produto.Produto().Get(idProduto).FirstOrDefault();
                ProdutoEan = new ProdutoEan().Get(Produto, true);
                ProdutoFabricante = new ProdutoFabricante().Get(Produto);
                ProdutoUnidade = new ProdutoUnidade().Get(Produto.idProdutoUnidade).FirstOrDefault();
                ProdutoChamada = new ProdutoChamada().GetIdProduto(Produto.IdProduto);
                ProdutoGrade = new ProdutoGrade().Get(idProduto, false);
                ProdutoColecao = new ProdutoColecao().Get(idProduto);
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Loads only what the sale info needs: product, unit, chamada and price. An unknown id
        /// throws on Produto.idProdutoUnidade and is rethrown.
        /// </summary>
        public ProdutoSelecionado GetIdProdutoInfoVenda(string idProduto)
        {
            try
            {
                Produto = new Model.Produto.Produto().Get(idProduto).FirstOrDefault();
                ProdutoUnidade = new ProdutoUnidade().Get(Produto.idProdutoUnidade).FirstOrDefault();
                ProdutoChamada = new ProdutoChamada().GetIdProduto(Produto.IdProduto);
                ProdutoPreco = new ProdutoPreco().Get(Produto, null);
                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Loads tax and unit for a return. The sale's grades are read into ProdutoGradeVenda only
        /// when a sale id is passed.
        /// </summary>
        public ProdutoSelecionado GetIdProdutoDevolucao(string idProduto, string idVenda = null)
        {
            try
            {
                Produto = new Model.Produto.Produto().GetProdutoId(idProduto);
                listaProdutoImpostoEmpresa = new ProdutoImpostoEmpresa().GetListaEmpresaProduto(Produto?.IdProduto);
                ProdutoImpostoEmpresa = listaProdutoImpostoEmpresa.FirstOrDefault(x => x.idProduto == Produto?.IdProduto && x.idEmpresa.Equals(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa));
                ProdutoImpostoSelecionado = new ProdutoImpostoSelecionado().Get(ProdutoImpostoEmpresa?.idImposto);
                ProdutoUnidade = new ProdutoUnidade().Get(Produto?.idProdutoUnidade).FirstOrDefault();
                if (idVenda != null)
                {
                    this.ProdutoGradeVenda = new ProdutoGrade().GetVenda(idProduto, idVenda);
                }

                return this;
            }
            catch (Exception ex) { throw ex; }
        }

        public ProdutoSelecionado GetProdutoEntrada(string idFornecedor, det prod)
        {
            try
            {
                // cEAN is upper-cased and the text "SEM GTIN" removed before the lookups, so the
                // removal works on any letter case.
                string ean = prod.prod.cEAN.ToUpper().Replace("SEM GTIN", "");
                // Matching order for an incoming NFe item: grade EAN first, then product EAN, then
                // the supplier's own product code. The first hit is loaded through Get on this
                // instance. No hit gives null.
                ProdutoGrade produtoGrade = new ProdutoGrade().GetEanGrade(ean, true);
                if (produtoGrade != null)
                {
                    // A grade hit passes its grade id, so Get selects that grade and reads stock
                    // for it.
                    return Get(new Produto.Produto().GetProdutoId(produtoGrade.IdProduto), produtoGrade?.idProdutoGrade);
                }

                ProdutoEan produtoEan = new ProdutoEan().GetEan(ean, true);
                if (produtoEan != null)
                {
                    return Get(new Produto.Produto().Get(produtoEan.IdProduto).FirstOrDefault());
                }

                CodigosFornecedor produtoFornecedor = new CodigosFornecedor().GetFornecedorCodigo(idFornecedor, prod.prod.cProd, true);
                if (produtoFornecedor != null)
                {
                    return Get(new Produto.Produto().GetProdutoId(produtoFornecedor.idProduto));
                }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Builds display rows from PromocaoItens, which must already be loaded, for example by
        /// BuscarPromocao in GetIdProduto. A null list throws.
        /// </summary>
        public List<ProdutoPromocaoViewModel> GetPromocoes(bool agrupar)
        {
            var promocoes = new List<ProdutoPromocaoViewModel>();
            foreach (var iten in PromocaoItens)
            {
                var promocaoFormaPagamentos = new PromocaoFormaPagamento().GetIdPromocao(iten.idPromocao);
                string desc = "";
                // Joins the payment method descriptions of the promotion with " - ", with no
                // separator after the last one. Example: methods A and B give "A - B".
                foreach (var p in promocaoFormaPagamentos)
                {
                    if (promocaoFormaPagamentos.Last() != p)
                    {
                        desc += p.DescricaoFormaPagamento + " - ";
                    }
                    else
                    {
                        desc += p.DescricaoFormaPagamento;
                    }
                }
                // Without grouping, every promotion item gives a row. With grouping, only the
                // first item of each idPromocao is kept. Example: two items of promotion X with
                // quantities 1 and 3 give a single row with quantity 1.
                if (!agrupar)
                {
                    promocoes.Add(new ProdutoPromocaoViewModel
                    {
                        idPromocao = iten.idPromocao,
                        Quantidade = iten.Quantidade,
                        Descricao = new Promocao().GetID(iten.idPromocao).Descricao,
                        DescricaoFormaPagamento = desc,
                        PrecoVenda = iten.PrecoVenda,
                        PrecoPromocao = iten.PrecoPromocao,
                        Desconto = iten.PercentualPromocao,
                    });
                }
                else
                {
                    if (!promocoes.Any(x => x.idPromocao.Equals(iten.idPromocao)))
                    {
                        promocoes.Add(new ProdutoPromocaoViewModel
                        {
                            idPromocao = iten.idPromocao,
                            Quantidade = iten.Quantidade,
                            Descricao = new Promocao().GetID(iten.idPromocao).Descricao,
                            DescricaoFormaPagamento = desc,
                            PrecoVenda = iten.PrecoVenda,
                            PrecoPromocao = iten.PrecoPromocao,
                            Desconto = iten.PercentualPromocao,
                        });
                    }
                }
            }
            return promocoes;
        }

        public ProdutoSelecionado Salvar()
        {
            try
            {
                ProdutoSelecionado prodAtual = this;
                // When Produto.GetDescricao returns a product, nothing is written: that product is
                // loaded into this instance through Get and returned.
                Produto.Produto testeDescFound = prodAtual.Produto.GetDescricao();
                if (testeDescFound != null)
                {
                    return prodAtual.Get(testeDescFound);
                }

                // Post(true) is only called when the product does not exist yet. Its result
                // replaces Produto, and a null result stops the save with null before any child
                // records are written.
                if (!prodAtual.Produto.Existe())
                {
                    prodAtual.Produto = prodAtual.Produto.Post(true);
                }

                if (prodAtual.Produto == null)
                {
                    return null;
                }
                // A missing chamada id creates a chamada with value 0 for the selected company. An
                // existing id is posted when its record is not found, or updated with Put(false)
                // when it is.
                if (string.IsNullOrEmpty(prodAtual?.ProdutoChamada?.IdProdutoChamada))
                {
                    prodAtual.ProdutoChamada = new ProdutoChamada
                    {
                        IdProduto = prodAtual.Produto.IdProduto,
                        IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                        Chamada = 0,
                    };
                    prodAtual.ProdutoChamada.Post(true);
                }
                else
                {
                    if (!prodAtual.ProdutoChamada.Existe())
                    {
                        prodAtual.ProdutoChamada.IdProduto = prodAtual.Produto.IdProduto;
                        prodAtual.ProdutoChamada.Post();
                    }
                    else
                    {
                        prodAtual.ProdutoChamada.Put(false);
                    }
                }

                // The price record takes the product id when it has none, because the per-company
                // price copies below reuse its IdProduto.
                if (string.IsNullOrEmpty(prodAtual.ProdutoPreco.IdProduto))
                {
                    prodAtual.ProdutoPreco.IdProduto = prodAtual.Produto.IdProduto;
                }
                List<Empresa> lstEmpresa = new Empresa().Get(null);
                // When per-company prices are already present, only records that do not exist yet
                // are posted: prices, tax links and price history. Otherwise the else branch
                // builds them, one per company.
                if (prodAtual?.ListaPrecoLoja?.Count > 0)
                {
                    prodAtual.ListaPrecoLoja.ForEach(n =>
                    {
                        if (!n.Existe())
                        {
                            n.Post();
                        }
                    });
                    if (prodAtual.listaProdutoImpostoEmpresa?.Count > 0)
                    {
                        prodAtual.listaProdutoImpostoEmpresa.ForEach(n =>
                        {
                            if (!n.Existe())
                            {
                                n.Post();
                            }
                        });
                    }
                    if (prodAtual.ListaHistPrecoLoja?.Count > 0)
                    {
                        prodAtual.ListaHistPrecoLoja.ForEach(n =>
                        {
                            if (!n.Existe())
                            {
                                n.Post();
                            }
                        });
                    }
                }
                else
                {
                    prodAtual.ListaPrecoLoja = new List<ProdutoPreco>();
                    prodAtual.ListaHistPrecoLoja = new List<HistoricoProdutoPreco>();
                    prodAtual.ListaImpostoLoja = new List<ProdutoImpostoEmpresa>();
                    foreach (Empresa emp in lstEmpresa)
                    {
                        // A company without its own tax row gets a new row for that company, with
                        // the tax of the first row.
                        ProdutoImpostoEmpresa impostoEmpresa = prodAtual.listaProdutoImpostoEmpresa.FirstOrDefault(n => n.idEmpresa == emp.IdEmpresa);
                        if (impostoEmpresa == null)
                        {
                            // The new link takes the product id of the first row, and is repointed
                            // to the saved product just below.
                            ProdutoImpostoEmpresa impostoBase = prodAtual.listaProdutoImpostoEmpresa.FirstOrDefault();
                            if (impostoBase != null)
                            {
                                impostoEmpresa = new ProdutoImpostoEmpresa { idProdutoImpostoEmpresa = null, idEmpresa = emp.IdEmpresa, idProduto = impostoBase.idProduto, idImposto = impostoBase.idImposto };
                            }
                        }
                        // A company that gets no tax link also gets no price row, so an empty
                        // listaProdutoImpostoEmpresa leaves every company without a price.
                        if (impostoEmpresa != null)
                        {
                            impostoEmpresa.idProduto = prodAtual.Produto.IdProduto;
                            if (string.IsNullOrEmpty(impostoEmpresa.idProdutoImpostoEmpresa))
                            {
                                impostoEmpresa.Post(true);
                            }
                            else
                            {
                                impostoEmpresa.Put(true);
                            }
                            // Each company's copy takes its price values from the main
                            // ProdutoPreco, including its IdProdutoPreco. It is posted, with a
                            // first history row, only when that id is empty. With an id, the copy
                            // is only added to the list.
                            ProdutoPreco preco = new ProdutoPreco { IdProdutoPreco = prodAtual.ProdutoPreco.IdProdutoPreco, PrecoMedioCusto = prodAtual.ProdutoPreco.PrecoMedioCusto, PrecoMedioCompra = prodAtual.ProdutoPreco.PrecoMedioCompra, IdEmpresa = impostoEmpresa.idEmpresa, PrecoCompra = prodAtual.ProdutoPreco.PrecoCompra, PrecoVenda = prodAtual.ProdutoPreco.PrecoVenda, PrecoCusto = prodAtual.ProdutoPreco.PrecoCusto, IdProduto = prodAtual.ProdutoPreco.IdProduto, PrecoDesconto = prodAtual.ProdutoPreco.PrecoDesconto, PrecoMargem = prodAtual.ProdutoPreco.PrecoMargem, EstoqueMaximo = prodAtual.ProdutoPreco.EstoqueMaximo, EstoqueMinimo = prodAtual.ProdutoPreco.EstoqueMinimo };
                            if (string.IsNullOrEmpty(preco.IdProdutoPreco))
                            {
                                preco.Post(true);

                                // First history record of the new price: every old value is 0 and
                                // every new value is the posted price.
                                HistoricoProdutoPreco producoPrecoHistorico = new HistoricoProdutoPreco
                                {
                                    DataAlteracao = DateTime.Now,
                                    idEmpresa = preco.IdEmpresa,
                                    idProduto = preco.IdProduto,
                                    idProdutoPreco = preco.IdProdutoPreco,
                                    PrecoCompra_new = preco.PrecoCompra ?? 0,
                                    PrecoCompra_old = 0,
                                    PrecoCusto_new = preco.PrecoCusto,
                                    PrecoCusto_old = 0,
                                    PrecoDesconto_new = preco.PrecoDesconto ?? 0,
                                    PrecoDesconto_old = 0,
                                    PrecoMargem_new = preco.PrecoMargem,
                                    PrecoMargem_old = 0,
                                    PrecoVenda_new = preco.PrecoVenda,
                                    PrecoVenda_old = 0,
                                    idUsuario = prodAtual.produtoQtd?.idUsuario
                                };
                                producoPrecoHistorico.Post(true);
                                prodAtual.ListaHistPrecoLoja.Add(producoPrecoHistorico);
                            }
                            prodAtual.ListaImpostoLoja.Add(impostoEmpresa);
                            prodAtual.ListaPrecoLoja.Add(preco);
                        }
                    }
                }
                if (prodAtual.ProdutoEan != null)
                {
                    foreach (ProdutoEan pe in prodAtual.ProdutoEan)
                    {
                        // Each EAN is saved inside its own try. A failure is logged as a warning
                        // and the remaining EANs are still saved.
                        try
                        {
                            pe.IdProduto = prodAtual.Produto.IdProduto;
                            // With no id, the EAN is posted. With an id, it is updated with Put
                            // when GetId finds it, and posted otherwise.
                            if (string.IsNullOrEmpty(pe.IdProdutoEan))
                            {
                                pe.IdProdutoEan = null;
                                pe.Post(true);
                            }
                            else
                            {
                                if (new ProdutoEan().GetId(pe.IdProdutoEan) != null)
                                {
                                    pe.Put(true);
                                }
                                else
                                {
                                    pe.Post(true);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            LogPdv.Instance.Warn(e);
                        }
                    }
                }
                if (prodAtual.CodigosFornecedor != null)
                {
                    foreach (CodigosFornecedor pe in prodAtual.CodigosFornecedor)
                    {
                        pe.idProduto = prodAtual.Produto.IdProduto;
                        if (string.IsNullOrEmpty(pe.idCodigosFornecedor))
                        {
                            // A new supplier code that already exists for the same supplier is
                            // never duplicated. An inactive match is reactivated under the
                            // existing id with Put, and an active match is left as is.
                            var teste = new CodigosFornecedor().GetFornecedorCodigo(pe.idFornecedor, pe.Codigo, false);
                            if (teste != null)
                            {
                                if (teste.Inativo == true)
                                {
                                    pe.Inativo = false;
                                    pe.idCodigosFornecedor = teste.idCodigosFornecedor;
                                    pe.Put();
                                }
                                continue;
                            }
                            else
                            {
                                pe.idCodigosFornecedor = null;
                                pe.Post();
                            }
                        }
                        else
                        {
                            if (new CodigosFornecedor().GetId(pe.idCodigosFornecedor) != null)
                            {
                                pe.Put();
                            }
                            else
                            {
                                pe.Post();
                            }
                        }
                    }
                }
                if (prodAtual.ProdutoReferencia != null)
                {
                    foreach (ProdutoReferencia pe in prodAtual.ProdutoReferencia)
                    {
                        pe.IdProduto = prodAtual.Produto.IdProduto;
                        // Same rule as the EANs: an empty id posts, and a known id updates with
                        // Put or posts when the record is not found.
                        if (string.IsNullOrEmpty(pe.IdProdutoReferencia))
                        {
                            pe.IdProdutoReferencia = null;
                            pe.Post(true);
                        }
                        else
                        {
                            if (new ProdutoReferencia().GetId(pe.IdProdutoReferencia) != null)
                            {
                                pe.Put();
                            }
                            else
                            {
                                pe.Post(true);
                            }
                        }
                    }
                }

                if (prodAtual.ProdutoGrade != null)
                {
                    foreach (ProdutoGrade pe in prodAtual.ProdutoGrade)
                    {
                        // Each grade is saved before its reference is checked, so the reference
                        // below uses idProdutoGrade as it stands after the Post or Put.
                        pe.IdProduto = prodAtual.Produto.IdProduto;
                        if (string.IsNullOrEmpty(pe.idProdutoGrade))
                        {
                            pe.Post(true);
                        }
                        else
                        {
                            if (new ProdutoGrade().GetId(pe.idProdutoGrade) != null)
                            {
                                pe.Put();
                            }
                            else
                            {
                                pe.Post(true);
                            }
                        }
                        // A grade with no matching reference gets one whose text is the grade id,
                        // or empty. It is added to ProdutoReferencia so the list reflects what was
                        // written. ProdutoChamada is non-null by now because the chamada step
                        // above either created it or found it set.
                        ProdutoReferencia teste = ProdutoReferencia?.FirstOrDefault(n => n.IdProdutoGrade == pe.idProdutoGrade);
                        if (teste == null)
                        {
                            ProdutoReferencia gradeReferencia = new ProdutoReferencia()
                            {
                                IdEmpresa = ProdutoChamada.IdEmpresa,
                                IdProduto = this.Produto.IdProduto,
                                IdProdutoGrade = pe.idProdutoGrade,
                                Inativo = false,
                                Referencia = pe.idProdutoGrade ?? "",
                            };
                            gradeReferencia.Post(true);
                            if (ProdutoReferencia == null)
                            {
                                ProdutoReferencia = new List<ProdutoReferencia>();
                            }
                            ProdutoReferencia.Add(gradeReferencia);
                        }
                    }
                }

                if (prodAtual.ProdutoColecao != null)
                {
                    foreach (ProdutoColecao pe in prodAtual.ProdutoColecao)
                    {
                        // Collections follow the same rule: an empty id posts, and an id updates
                        // with Put when GetId finds it or posts otherwise.
                        pe.idProduto = prodAtual.Produto.IdProduto;
                        if (string.IsNullOrEmpty(pe.idProdutoColecao))
                        {
                            pe.Post(true);
                        }
                        else
                        {
                            if (new ProdutoColecao().GetId(pe.idProdutoColecao) != null)
                            {
                                pe.Put();
                            }
                            else
                            {
                                pe.Post(true);
                            }
                        }
                    }
                }

                // With no stock row, a default "Estoque inicial" row is made for the chamada's
                // company with no user. It only seeds the per-company rows below.
                if (prodAtual.produtoQtd == null)
                {
                    prodAtual.produtoQtd = new ProdutoQtd();
                    prodAtual.produtoQtd.DataMovimentacao = DateTime.Now;
                    prodAtual.produtoQtd.DataCadastro = DateTime.Now;
                    prodAtual.produtoQtd.IdEmpresa = prodAtual.ProdutoChamada.IdEmpresa;
                    prodAtual.produtoQtd.Descricao = "Estoque inicial";
                    prodAtual.produtoQtd.idUsuario = null;
                }
                prodAtual.produtoQtd.IdProduto = prodAtual.Produto.IdProduto;


                // Existing per-company stock rows are kept. Only those that do not exist are
                // posted, stamped with the first grade id and with the current time when
                // DataCadastro is still DateTime.MinValue.
                if (prodAtual.ListaProdutoQtdEmpresa?.Count > 0)
                {
                    prodAtual.ListaProdutoQtdEmpresa.ForEach(n =>
                    {
                        if (n.DataCadastro == DateTime.MinValue)
                        {
                            n.DataCadastro = DateTime.Now;
                        }
                        if (!n.Existe())
                        {
                            n.IdProdutoGrade = prodAtual?.ProdutoGrade?.FirstOrDefault()?.idProdutoGrade;

                            n.Post();
                        }
                    });
                }
                else
                {
                    if (prodAtual.ListaProdutoQtdEmpresa == null)
                    {
                        prodAtual.ListaProdutoQtdEmpresa = new List<ProdutoQtd>();
                    }

                    // One "Estoque inicial" row is posted per company with quantity 0, except the
                    // company of produtoQtd, which gets its Qtd. Example: companies A and B, with
                    // produtoQtd for A at 5, give A = 5 and B = 0.
                    foreach (Empresa emp in lstEmpresa)
                    {
                        ProdutoQtd qtd = new ProdutoQtd
                        {
                            IdEmpresa = emp.IdEmpresa,
                            IdProduto = prodAtual.produtoQtd.IdProduto,
                            IdProdutoQtd = null,
                            Qtd = 0,
                            Descricao = "Estoque inicial",
                            DataMovimentacao = DateTime.Now,
                            idUsuario = prodAtual.produtoQtd.idUsuario,
                            IdProdutoGrade = prodAtual?.ProdutoGrade?.FirstOrDefault()?.idProdutoGrade,
                        };

                        if (prodAtual.produtoQtd.IdEmpresa == emp.IdEmpresa)
                        {
                            qtd.Qtd = prodAtual.produtoQtd.Qtd;
                        }

                        qtd.Post(true);
                        prodAtual.ListaProdutoQtdEmpresa.Add(qtd);
                    }
                }

                if (prodAtual.Galeria?.Count > 0)
                {
                    foreach (ProdutoGaleriaFoto foto in prodAtual.Galeria)
                    {
                        // Photos follow the same rule as the other child lists: an empty id posts,
                        // and an id updates with Put when GetId finds it or posts otherwise.
                        foto.idProduto = prodAtual.Produto.IdProduto;
                        if (string.IsNullOrEmpty(foto.idProdutoGaleriaFoto))
                        {
                            foto.idProdutoGaleriaFoto = null;
                            foto.Post();
                        }
                        else
                        {
                            if (new ProdutoGaleriaFoto().GetId(foto.idProdutoGaleriaFoto) != null)
                            {
                                foto.Put();
                            }
                            else
                            {
                                foto.Post();
                            }
                        }
                    }
                }

                if (ComissaoProdutos?.Count > 0)
                {
                    foreach (var comissao in prodAtual.ComissaoProdutos)
                    {
                        comissao.idProduto = prodAtual.Produto.IdProduto;
                        if (string.IsNullOrEmpty(comissao.idProduto))
                        {
                            if (!comissao.Inativo)
                            {
                                comissao.Post();
                            }
                        }
                        else
                        {
                            if (new ComissaoProduto().GetId(comissao.idComissaoProduto) != null)
                            {
                                comissao.Put();
                            }
                            else
                            {
                                comissao.Post();
                            }
                        }
                    }
                }

                return prodAtual;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Faz a converção de VendaItens para ProdutoSelecionado
        /// </summary>
        /// <param name="iten"></param>
        /// <returns>retorna produto selecionado</returns>
        public ProdutoSelecionado FromVendasItens(string idEmpresa, VendasItens iten)
        {
            try
            {
                // Starts from the minimal sale load by product id, then overwrites it with the
                // values stored on the sale line.
                ProdutoSelecionado produtoSelecionado = new ProdutoSelecionado().GetnaVendaidProduto(iten.idProduto);

                produtoSelecionado.Produto.Descricao = iten.DescricaoProduto;
                produtoSelecionado.Quantidade = iten.Quantidade;
                produtoSelecionado.ValorDesconto = iten.ValorDesconto ?? 0;
                // The percentage is derived from the stored discount amount. Example: discount
                // 5.00, price 25.00 and quantity 2 give 5 / 50 × 100 = 10. With no discount,
                // Desconto keeps its default of 0.
                if (iten.ValorDesconto > 0)
                {
                    produtoSelecionado.Desconto = (iten.ValorDesconto ?? 0) / (iten.PrecoVenda * iten.Quantidade) * 100;
                }
                // The price stored on the sale replaces the current registered price, so the
                // totals reproduce the sale as it was made.
                produtoSelecionado.ProdutoPreco.PrecoVenda = iten.PrecoVenda;
                produtoSelecionado.nIten = iten.nIten;
                produtoSelecionado.ValorFrete = iten.ValorFrete ?? 0;
                produtoSelecionado.ValorAcrescimo = iten.ValorAcrescimo ?? 0;
                produtoSelecionado.Cancelado = iten.Cancelado;
                produtoSelecionado.Vendedor = new PessoaUsuario().GetId(iten.idUsuario, false);
                produtoSelecionado.GradeSelecionada = new ProdutoGrade().GetId(iten.idProdutoGrade);

                // Keeps the source line and its quantity. TotalUnitario divides by QtdVendasItens
                // whenever it is above zero.
                produtoSelecionado.VendasItens = iten;
                produtoSelecionado.QtdVendasItens = iten.Quantidade;
                produtoSelecionado.ProdutoKit = new KitProdutos().GetId(iten.IdKitProdutos);
                produtoSelecionado.colecaoselecionada = new ProdutoColecao().GetId(iten.idProdutoGrade);
                // Stock for the given company and the line's grade, with a null grade id when the
                // line has none.
                produtoSelecionado.QtdEstoque = new ProdutoQtd().GetQtd(idEmpresa, iten.idProduto, produtoSelecionado?.GradeSelecionada?.idProdutoGrade);

                // A promotion item id on the line is wrapped in a PromocaoVenda, which Identico
                // compares between items. An id that is not found leaves PromocaoVenda unset.
                if (!string.IsNullOrEmpty(iten?.idPromocaoItens))
                {
                    PromocaoItens promo = new PromocaoItens().GetId(iten?.idPromocaoItens);
                    if (promo != null)
                    {
                        produtoSelecionado.PromocaoVenda = new PromocaoVenda(promo);
                    }
                }

                // Checks the product and grade against the promotions of the company selected in
                // ConfiguracaoSistema, not the idEmpresa argument.
                produtoSelecionado.ExistePromocao = new PromocaoItens().EstaEmPromocao(produtoSelecionado?.Produto?.IdProduto,
                                                                                        produtoSelecionado?.GradeSelecionada?.idProdutoGrade,
                                                                                        ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                return produtoSelecionado;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
