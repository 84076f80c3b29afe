// Requests and answers of the online operations (AtualizadorOnlineSR, CustomQueryController,
// QueryLocalHelper), written from their use there: only the members those files read and set.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalsaVik.Domain
{
    public class QueryRequest
    {
        public string Query { get; set; }
        public string Sgbd { get; set; }
        public string Servidor { get; set; }
        public string Usuario { get; set; }
        public string Info { get; set; }
        public string Db { get; set; }
        public int? Timeout { get; set; }
        public bool MaxLenghtJson { get; set; }
        public string FileName { get; set; }
        public int? SplitNumber { get; set; }
    }

    public class QueryResponse
    {
        public List<Dictionary<string, object>> Rows { get; set; }
        public TimeSpan TempoExecucao { get; set; }
        public string Erro { get; set; }
    }

    public class QueryToolsResponse
    {
        public List<List<object>> Rows { get; set; }
        public TimeSpan TempoExecucao { get; set; }
    }

    public class QueryLocalRequest
    {
        public string Nome { get; set; }
        public string ModeloDb { get; set; }
        public string Db { get; set; }
        public int? Timeout { get; set; }
        public List<QueryLocalRequestPar> Parametros { get; set; }
    }

    public class QueryLocalRequestPar
    {
        public string Nome { get; set; }
        public string Tipo { get; set; }
        public string Valor { get; set; }
    }

    public class MovSysRequest
    {
        public string origem { get; set; }
        public int idEmpresa { get; set; }
        public DateTime dtIni { get; set; }
        public DateTime dtFim { get; set; }
        public string servidor { get; set; }
        public string db { get; set; }
        public int idPlanoAvista { get; set; }
        public int idPlanoQuebraCaixa { get; set; }
    }

    public class MovSysDb
    {
        public string Id { get; set; }
        public DateTime Data { get; set; }
        public string Documento { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public string CdPlanoConta { get; set; }
        public int IdPlanoConta { get; set; }
    }

    public class ReceitasDb : MovSysDb
    {
        public int IdUsuario { get; set; }
        public DateTime? DtFim { get; set; }
    }

    public class AnaliseVendasRequest
    {
        public string Modelo { get; set; }
        public List<string> Lojas { get; set; }
        public string DtIniCompras { get; set; }
        public string DtFimCompras { get; set; }
        public string DtIniVendas { get; set; }
        public string DtFimVendas { get; set; }
        public string DtEstoque { get; set; }
        public List<int> Marcas { get; set; }
        public List<int> Linhas { get; set; }
        public List<int> Grupos { get; set; }
        public List<int> Familias { get; set; }
    }

    public class AnaliseVendasResponse
    {
        public string Loja { get; set; }
        public List<AnaliseVendasResponseDet> Detalhes { get; set; } = new List<AnaliseVendasResponseDet>();
    }

    public class AnaliseVendasResponseDet
    {
        public string Marca { get; set; }
        public decimal Compra { get; set; }
        public decimal Cmv { get; set; }
        public decimal Venda { get; set; }
        public decimal CompraQtd { get; set; }
        public decimal VendaQtd { get; set; }
        public decimal Estoque { get; set; }
        public decimal EstoqueQtd { get; set; }
    }

    public class AnaliseVendasFiltros
    {
        public List<AnaliseVendasFiltrosDet> Marcas { get; set; } = new List<AnaliseVendasFiltrosDet>();
        public List<AnaliseVendasFiltrosDet> Linhas { get; set; } = new List<AnaliseVendasFiltrosDet>();
        public List<AnaliseVendasFiltrosDet> Grupos { get; set; } = new List<AnaliseVendasFiltrosDet>();
        public List<AnaliseVendasFiltrosDet> Familias { get; set; } = new List<AnaliseVendasFiltrosDet>();
    }

    public class AnaliseVendasFiltrosDet
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }

    public class ImpGrupoVM
    {
        public int Id { get; set; }
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public bool IsReceita { get; set; }
        public List<ImpPlanoVM> Planos { get; set; } = new List<ImpPlanoVM>();
    }

    public class ImpPlanoVM
    {
        public string Codigo { get; set; }
        public string Nome { get; set; }
        public bool Selected { get; set; }
    }

    public static class ListaUteis
    {
        /// <summary>
        /// Splits the list into consecutive parts of at most tamanho items.
        /// </summary>
        public static IEnumerable<List<T>> SplitList<T>(this List<T> lista, int tamanho)
        {
            for (int i = 0; i < lista.Count; i += tamanho)
                yield return lista.Skip(i).Take(tamanho).ToList();
        }
    }
}
