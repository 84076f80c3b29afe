/*
 * Gathers everything stored about one promotion: its header, items, payment forms and companies.
 * Get loads the full set plus one product lookup per item. GetPromocaoPagamento loads only the
 * header and payment forms, which is all PromocaoExibicao.GerarLista needs. ItensAtivos and
 * PagamentosAtivos then filter out inactive entries of whatever was loaded. Every loader catches
 * failures, logs them and returns null, so no partial object ever reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.PromocaoModel;
using System.Linq;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Conexao;
using OBTETIX.Model.ImagensModel;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Venda;

namespace OBTETIX.Model.ModelNoBD.PromocaoNoDB
{
    public class PromocaoCompleta
    {
        public Promocao Promocao { get; set; }
        public List<PromocaoItens> PromocaoItens { get; set; }
        public List<ProdutoSelecionado> ProdutosSelecionados { get; set; }
        public Image Imagem { get; set; }
        public List<PromocaoExibicao> ItensExibicao { get; set; }
        public List<PromocaoEmpresa> Empresas { get; set; }
        public List<PromocaoFormaPagamento> PromocaoFormaPagamento { get; set; }

        public PromocaoCompleta Get(string idPromocao)
        {
            try
            {
                Promocao objPromocao = new Promocao().GetID(idPromocao);
                // Rebuilds each item as a fresh object with the same field values. APartirDe and
                // Inativo fall back to false through the ?? operator.
                List<PromocaoItens> promocaoItens = new PromocaoItens().GetidPromocao(idPromocao, null, null).Select(p => new PromocaoItens
                {
                    APartirDe = p?.APartirDe ?? false,
                    DataCadastro = p.DataCadastro,
                    DescricaoProduto = p.DescricaoProduto,
                    idEmpresa = p.idEmpresa,
                    idProduto = p.idProduto,
                    idProdutoGrade = p.idProdutoGrade,
                    idPromocao = p.idPromocao,
                    idPromocaoItens = p.idPromocaoItens,
                    idUsuario = p.idUsuario,
                    Inativo = p?.Inativo ?? false,
                    PercentualPromocao = p.PercentualPromocao,
                    PrecoCusto = p.PrecoCusto,
                    PrecoPromocao = p.PrecoPromocao,
                    PrecoVenda = p.PrecoVenda,
                    Quantidade = p.Quantidade,
                }).ToList();

                List<ProdutoSelecionado> ProdutosSelecionados = new List<ProdutoSelecionado>();
                List<PromocaoFormaPagamento> objPromocaoFormaPagamento = new PromocaoFormaPagamento().GetIdPromocao(idPromocao);
                List<PromocaoEmpresa> objPromocaoEmpresa = new PromocaoEmpresa().GetidPromocao(idPromocao);

                // Runs one product query per item, in item order, so ProdutosSelecionados lines up
                // index by index with PromocaoItens. An item listed twice produces two entries.
                foreach (var item in promocaoItens)
                {
                    ProdutosSelecionados.Add(new ProdutoSelecionado().GetnaVendaidProduto(item.idProduto));
                }

                // Imagem and ItensExibicao are not set here and stay null.
                return new PromocaoCompleta()
                {
                    Promocao = objPromocao,
                    PromocaoItens = promocaoItens,
                    ProdutosSelecionados = ProdutosSelecionados,
                    PromocaoFormaPagamento = objPromocaoFormaPagamento,
                    Empresas = objPromocaoEmpresa
                };
            }
            catch (Exception ex)
            {
                // An exception in any of the lookups above discards everything already loaded.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// PromocaoItens, ProdutosSelecionados and Empresas stay null on the result, so ItensAtivos
        /// returns null for it.
        /// </summary>
        public PromocaoCompleta GetPromocaoPagamento(string idPromocao)
        {
            try
            {
                Promocao objPromocao = new Promocao().GetID(idPromocao);

                List<PromocaoFormaPagamento> objPromocaoFormaPagamento = new PromocaoFormaPagamento().GetIdPromocao(idPromocao);

                return new PromocaoCompleta()
                {
                    Promocao = objPromocao,
                    PromocaoFormaPagamento = objPromocaoFormaPagamento
                };
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Obtém a lista de itens ativa de promoção
        /// </summary>
        /// <returns></returns>
        public List<PromocaoItens> ItensAtivos()
        {
            try
            {
                // Returns null when no items were loaded, and a new list on each call, so changes
                // to the result do not affect PromocaoItens.
                return PromocaoItens?.Where(n => !n.Inativo).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Obtém a lista de formas de pagamento ativas da promoção
        /// </summary>
        /// <returns></returns>
        public List<PromocaoFormaPagamento> PagamentosAtivos()
        {
            try
            {
                // Builds a new filtered list on every call, so GerarLista runs this filter several
                // times for each item.
                return PromocaoFormaPagamento?.Where(n => !n.Inativo).ToList();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
