/*
 * Builds display rows for the services attached to a service order, skipping cancelled ones. Each
 * row combines the order line with its service definition and the responsible user's name, both
 * fetched per item.
 */
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD.ServicoNoDB
{
    public class ServicoExibicao
    {
        public string IdProdutoServico { get; set; }
        public string IdOrdemDeServicoProdutoServico { get; set; }
        public string DescricaoServico { get; set; }
        public int TempoExecucao { get; set; }
        public string Responsavel { get; set; }
        public DateTime? Inicio { get; set; }
        public DateTime? Previsao { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorOriginal { get; set; }
        public decimal Desconto { get; set; }
        public bool Finalizado { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Total { get; set; }
        public string Observacao { get; set; }
        public string TextoAcrescimoDesconto { get; set; }

        /// <summary>
        /// Gera lista para exibição dos serviços interligados a uma ordem de serviço
        /// </summary>
        public List<ServicoExibicao> ListaExibicao(List<OrdemDeServicoProdutoServico> lista)
        {
            try
            {
                List<ServicoExibicao> retorno = new List<ServicoExibicao>();
                foreach (OrdemDeServicoProdutoServico item in lista)
                {
                    // Queries the service definition for every item, including cancelled items
                    // that are then skipped.
                    ProdutoServico produtoServico = new ProdutoServico().GetId(item.IdProdutoServico);

                    if (!item.Cancelado)
                    {
                        // TempoExecucao multiplies the service's time by the quantity truncated to
                        // an int: time 30 and quantity 2.5 give 60. A null ValorDesconto becomes
                        // 0. Total comes from the item's ValorTotal. TextoAcrescimoDesconto is not
                        // set. Each row also runs one PessoaUsuario query for Responsavel.
                        retorno.Add(new ServicoExibicao()
                        {
                            IdProdutoServico = item.IdProdutoServico,
                            DescricaoServico = produtoServico.Descricao,
                            TempoExecucao = produtoServico.TempoDeExecucao * (int)item.Quantidade,
                            Inicio = item.DataInicio,
                            Previsao = item.DataPrevisao,
                            Responsavel = new PessoaUsuario().GetId(item.IdUsuario, false).Nome,
                            Valor = item.Valor,
                            ValorOriginal = produtoServico.Valor,
                            Desconto = item.ValorDesconto ?? 0,
                            Finalizado = item.Finalizado,
                            IdOrdemDeServicoProdutoServico = item.IdOrdemDeServicoProdutoServico,
                            Quantidade = item.Quantidade,
                            Total = item.ValorTotal(),
                            Observacao = item.Observacao,
                        });
                    }
                }

                return retorno;
            }
            catch (Exception ex)
            {
                // The exception is dropped without being logged, unlike the other loaders, and the
                // caller receives null.
                return null;
            }
        }
    }
}
