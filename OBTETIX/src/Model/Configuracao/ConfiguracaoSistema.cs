/*
 * Holds process-wide static state for the running application: the selected company, logged-in
 * user, seller, terminal, configuration objects and a cached product search list. Reading
 * ProdutoPesquisaAuxiliar returns the cached object at once and, when no refresh is running,
 * starts a background task. That task loads products, promotions, kits, grade rows and references
 * for the current company, and PreencherListaAuxiliar merges them into one list of ProdutoPesquisa
 * stored with a timestamp. Because the getter does not wait, early reads can see an empty or
 * partial list that later reads find filled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Identifica;
using OBTETIX.Model.ModelKit;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ProdutoNoDB;
using OBTETIX.Model.ModelPBM;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.ModelNoDB;
using OBTETIX.Model.PromocaoModel;
using OBTETIX.SharedModel.ModelPropaganda;
using Task = System.Threading.Tasks.Task;

namespace OBTETIX.Model.Configuracao
{
    public class ConfiguracaoSistema
    {
        /// <summary>
        /// Backing value for idComputador; it is filled on first read and reused afterwards.
        /// </summary>
        private static string _idComputador { get; set; }

        /////SELECIONADOS
        public static EmpresaSelecionada EmpresaSelecionada { get; set; }
        public static UsuarioSelecionado UsuarioLogado { get; set; }
        public static UsuarioSelecionado VendedorSelecionado { get; set; }
        public static Terminais Terminal { get; set; }
        public static ConfiguracaoApp _configuracoes { get; set; }
        public static List<SchemaTabelas> ListaSchema { get; set; }
        public static PeltaLin.LicencaPessoa ObjetoPeltaLin { get; set; }

        public static ConfiguracaoGeralSistema ConfiguracaoGeralSistema { get; set; }
        public static ConfiguracaoPBM ConfiguracaoPBM { get; set; }
        public static Bitmap UltimaImagemEscaneada { get; set; }
        /// <summary>
        /// Uses an exact, case-sensitive comparison with "RETAGUARDA". It throws if _configuracoes
        /// or its ModuloAtual is still null when read.
        /// </summary>
        public static bool Retaguarda => _configuracoes.ModuloAtual.Equals("RETAGUARDA");

        public static string idComputador
        {
            get
            {
                // Identification runs once per process. If it yields null, it runs again on the
                // next read.
                if (_idComputador == null)
                {
                    _idComputador = IdentidadeComputador.IdentificarComputador;
                }
                return _idComputador;
            }

        }

        public static ProgramaExibir Programa
        {
            get
            {
                // Unknown product names fall back to PDV, so only the listed Farma and API names
                // change the result.
                switch (Application.ProductName)
                {
                    case "Comercio":
                    case "IXBETIA PDV": return ProgramaExibir.PDV;
                    case "OBTETIX.Farma":
                    case "IXBETIA Farma":
                    case "Farma": return ProgramaExibir.Farma;
                    case "RCAAPIServico":
                    case "OBTETIX.API.Servico":
                    case "IXBETIA API Servico": return ProgramaExibir.APIServico;
                    default: return ProgramaExibir.PDV;
                }
            }
        }

        /// <summary>
        /// Last background refresh of the product search cache. The getter starts a new one only
        /// when this is null or has completed.
        /// </summary>
        public static Task taskpesquisarProdutosAux;

        private static ProdutoPesquisaAuxiliar _ProdutoPesquisaAuxiliar { get; set; }
        public static Task TaskManifestacao;
        public static ProdutoPesquisaAuxiliar ProdutoPesquisaAuxiliar
        {
            get
            {
                if (_ProdutoPesquisaAuxiliar == null)
                {
                    // The first cache object is stamped 30 seconds before its creation. A
                    // successful merge overwrites this with the current time.
                    _ProdutoPesquisaAuxiliar = new ProdutoPesquisaAuxiliar() { DataHoraAtualizacao = DateTime.Now.AddSeconds(-30) };
                }
                // Each read made while no refresh is pending starts a full reload, so frequent
                // reads repeat all the queries below.
                if (taskpesquisarProdutosAux?.IsCompleted ?? true)
                {
                    taskpesquisarProdutosAux = Task.Factory.StartNew(() =>
                    {
                        var lista = new Produto.Produto().GetProdutosPesquisaAuxiliar(EmpresaSelecionada?.Empresa?.IdEmpresa);
                        if (lista?.Count > 0)
                        {
                            // The raw product list is published only when the cache has no list
                            // yet. This gives readers unmerged rows until PreencherListaAuxiliar
                            // replaces them.
                            if (_ProdutoPesquisaAuxiliar?.ProdutoPesquisa?.Count == null)
                                _ProdutoPesquisaAuxiliar.ProdutoPesquisa = lista;

                        }

                        var linhaspromo = new PromocaoItens().GetPromocaoProdutoEmpresa(EmpresaSelecionada?.Empresa?.IdEmpresa);
                        var linhasKit = new KitProdutos().GetKitEmpresa(EmpresaSelecionada?.Empresa?.IdEmpresa);
                        var linhasGrade = new ProdutoGrade().GetGradeProdutoPesquisa();
                        var referencias = new ProdutoReferencia().GetDictionary(true);
                        // Quantities and prices are passed as null; the merge does not use those
                        // two parameters. If lista is null, the Select inside the merge throws,
                        // and the error is logged there.
                        PreencherListaAuxiliar(lista, null, null, linhaspromo, linhasKit, linhasGrade, referencias);
                    });
                }

                // A cache whose list exists but is empty is swapped for a fresh empty object. A
                // null list makes the comparison false, so the cached object itself is returned.
                if (_ProdutoPesquisaAuxiliar != null && _ProdutoPesquisaAuxiliar.ProdutoPesquisa?.Count <= 0)
                    return new ProdutoPesquisaAuxiliar();
                else
                    return _ProdutoPesquisaAuxiliar;
            }
            // Replacing the cache here means a running task writes its result into whichever
            // object is current when it finishes.
            set { _ProdutoPesquisaAuxiliar = value; }
        }

        private static void PreencherListaAuxiliar(List<ProdutoPesquisa> linhasaddProdutos, Dictionary<string, decimal> linhasQtd, List<Produto.ProdutoPreco> linhaspreco, List<PromocaoItens> linhasPromo, List<KitProdutos> linhasKit, List<ProdutoGradePesquisa> linhasGrade, Dictionary<string, string[]> referencias)
        {
            try
            {
                // Builds one row per product with prices and stock at zero; Descricao comes from
                // the first grade row of the same product, if any. PrecoPromocao lists the
                // distinct promotion prices as N2 joined by newlines, so promotions at 9.9, 9.9
                // and 12 give two lines, formatted in the current culture. Product-level
                // references use the key idProduto + "|".
                var retorno = linhasaddProdutos.Select(prod => new ProdutoPesquisa()
                {
                    idProduto = prod.idProduto,
                    Chamada = prod.Chamada,
                    Descricao = linhasGrade?.FirstOrDefault(g => g?.idProduto?.Equals(prod?.idProduto) == true)?.Descricao ?? prod?.Descricao,
                    IdImagem = prod.IdImagem,
                    CasasDecimais = prod.CasasDecimais,
                    Unidade = prod.Unidade,
                    Inativo = prod.Inativo,
                    DescricaoFabricante = prod.DescricaoFabricante,
                    IdLocalizacao = prod.IdLocalizacao,
                    idGrupo = prod.idGrupo,
                    idSubGrupo = prod.idSubGrupo,
                    idFabricante = prod.idFabricante,
                    idProdutoPrincipioAtivo = prod.idProdutoPrincipioAtivo,
                    PrecoVenda = 0,
                    PrecoCusto = 0,
                    PrecoDesconto = 0,
                    PrecoPromocao = string.Join("\n", linhasPromo?.Where(p => p?.idProduto?.Equals(prod?.idProduto) == true)
                    .GroupBy(b => b.PrecoPromocao).ToList().Select(x => x.Key.ToString("N2")).ToArray()),
                    Promocao = linhasPromo?.Any(p => p?.idProduto?.Equals(prod?.idProduto) == true) == true,
                    Kit = linhasKit?.Any(p => p?.IdProduto?.Equals(prod?.idProduto) == true) == true,
                    Estoque = 0,
                    Referencias = referencias.ContainsKey(prod.idProduto + "|") ? referencias[prod.idProduto + "|"] : null
                }).ToList();
                // Adds one variant row per grade row whose parent product is in the list, copying
                // the parent's fields. Each variant keeps its own prices, promotions matched on
                // both product and grade id, and references keyed "idProduto|idProdutoGrade".
                // Stock is rounded to the parent's decimal places; for example, Qtd 3.456 with
                // CasasDecimais 2 formats as N2 and parses back as 3.46.
                linhasGrade?.ForEach(f =>
                {
                    var prodPai = retorno.FirstOrDefault(g => g?.idProduto?.Equals(f.idProduto) == true);
                    if (prodPai == null)
                        return;
                    var promo = linhasPromo?.Where(x => x?.idProduto?.Equals(f.idProduto) == true && x?.idProdutoGrade?.Equals(f.idProdutoGrade) == true);
                    retorno.Add(new ProdutoPesquisa()
                    {
                        Descricao = f.Descricao,
                        PrecoCusto = f.PrecoCusto ?? 0,
                        PrecoVenda = f.PrecoVenda ?? 0,
                        CasasDecimais = prodPai.CasasDecimais,
                        Chamada = prodPai.Chamada,
                        idProduto = prodPai.idProduto,
                        idProdutoGrade = f.idProdutoGrade,
                        Comissao = prodPai.Comissao,
                        DescricaoFabricante = prodPai.DescricaoFabricante,
                        EAN = prodPai.EAN,
                        Estoque = decimal.Parse((f?.Qtd ?? 0).ToString(string.Format("N{0}", (prodPai?.CasasDecimais ?? 0)))),
                        idFabricante = prodPai.idFabricante,
                        idGrupo = prodPai.idGrupo,
                        IdImagem = prodPai.IdImagem,
                        IdLocalizacao = prodPai.IdLocalizacao,
                        idProdutoColecao = prodPai.idProdutoColecao,
                        idProdutoPrincipioAtivo = prodPai.idProdutoPrincipioAtivo,
                        idSubGrupo = prodPai.idSubGrupo,
                        Inativo = prodPai.Inativo,
                        Kit = prodPai.Kit,
                        PBMs = prodPai.PBMs,
                        PrecoDesconto = prodPai.PrecoDesconto,
                        Promocao = linhasPromo?.Any(x => x?.idProduto?.Equals(prodPai?.idProduto) == true && x?.idProdutoGrade?.Equals(f.idProdutoGrade) == true) == true,
                        Unidade = prodPai.Unidade,
                        PrecoPromocao = string.Join("\n", promo?.GroupBy(b => b.PrecoPromocao).ToList().Select(x => x.Key.ToString("N2")).ToArray()),
                        Referencias = referencias.ContainsKey(f.idProduto + "|" + f.idProdutoGrade) ? referencias[f.idProduto + "|" + f.idProdutoGrade] : null
                    });
                });
                // Runs after the variants are added, because the loop above looks up parents in
                // this list. It removes the base rows (empty idProdutoGrade) of every product that
                // has grade rows, so such products appear only as their variants.
                linhasGrade?.ForEach(f =>
                {
                    retorno.RemoveAll(n => n.idProduto == f.idProduto && string.IsNullOrEmpty(n?.idProdutoGrade));
                });
                // The whole list is replaced and timestamped together. On any exception both keep
                // their previous values.
                _ProdutoPesquisaAuxiliar.ProdutoPesquisa = retorno;
                _ProdutoPesquisaAuxiliar.DataHoraAtualizacao = DateTime.Now;
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns the first quantity found for the product, rounded to its CasasDecimais through N
        /// formatting and parsing. It returns 0 for a null or empty list, for a product with no
        /// entry (through GetValueOrDefault), or when parsing fails.
        /// </summary>
        private static decimal PegarEstoque(List<ProdutoQtd> linhasQtd, ProdutoPesquisa prod)
        {
            decimal? dado;
            try
            {
                if (linhasQtd?.Count > 0)
                {
                    dado = linhasQtd?.FirstOrDefault(g => g?.IdProduto?.Equals(prod?.idProduto) == true)?.Qtd;
                    return decimal.Parse(dado.GetValueOrDefault().ToString(string.Format("N{0}", (prod?.CasasDecimais ?? 0))));
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
                dado = 0;
            }
            return 0;
        }



    }


}
