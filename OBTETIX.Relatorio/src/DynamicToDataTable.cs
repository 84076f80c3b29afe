using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBTETIX.Relatorio
{
    /// <summary>
    /// Converte as linhas de uma consulta dinâmica (Dapper) em um DataTable para os grids e o
    /// pivot: as colunas vêm da primeira linha, na ordem da consulta, com o tipo do primeiro valor
    /// não nulo de cada coluna.
    /// </summary>
    public static class DynamicToDataTable
    {
        public static DataTable ToDataTable<T>(IEnumerable<T> linhas)
        {
            var tabela = new DataTable();
            var registros = (linhas ?? Enumerable.Empty<T>()).OfType<IDictionary<string, object>>().ToList();
            if (registros.Count == 0)
                return tabela;

            foreach (var coluna in registros[0].Keys)
            {
                var valor = registros.Select(r => r.TryGetValue(coluna, out var v) ? v : null).FirstOrDefault(v => v != null);
                tabela.Columns.Add(coluna, valor?.GetType() ?? typeof(object));
            }

            foreach (var registro in registros)
            {
                var row = tabela.NewRow();
                foreach (var campo in registro)
                {
                    if (tabela.Columns.Contains(campo.Key))
                        row[campo.Key] = campo.Value ?? DBNull.Value;
                }
                tabela.Rows.Add(row);
            }
            return tabela;
        }
    }
}
