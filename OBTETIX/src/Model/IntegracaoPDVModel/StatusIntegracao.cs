/*
 * Holds fields describing a computer's integration status and measures the size of each database
 * on the SQL Server instance. StatusIntegracao has no behaviour of its own.
 * TamanhoBancoDeDados.Get joins sys.databases to sys.master_files and returns one row per database
 * with its total file size.
 */
using Dapper;
using Newtonsoft.Json;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace OBTETIX.Model.IntegracaoPDVModel
{
    public class StatusIntegracao
    {
        public string idComputador { get; set; }
        public long PosicaoLog { get; set; }
        public string Filial { get; set; }
        public string RazaoSocial { get; set; }
        public string HostServidorIntegracao { get; set; }
        public string ProductVersion { get; set; }
        public bool ServidorIntegracao { get; set; }
        public string UrlSignalr { get; set; }
        public object StateSignalr { get; set; }
        public long NaoEnviados { get; set; }
        public long NaoExecutados { get; set; }
        public decimal TamanhoBaseIntegracao { get; set; }
        public decimal TamanhoBaseComercio { get; set; }


    }

    public class TamanhoBancoDeDados
    {
        public string BancoDados { get; set; }
        public decimal Tamanho { get; set; }

        public List<TamanhoBancoDeDados> Get()
        {
            try
            {
                // sys.master_files.size counts 8 KB pages, so SUM(size) * 8.00 gives kilobytes and
                // / 1024 gives megabytes, rounded to two decimals. For example, 1280 pages become
                // 10240 KB and then 10.00 MB. Data and log files are summed together under each
                // database name.
                return Conexao.Conexao.Query<TamanhoBancoDeDados>(@"SELECT DB.name as BancoDados,
                                CAST(((SUM(size) * 8.00) / 1024) as DECIMAL(12,2)) AS Tamanho 
                                FROM sys.databases DB
                                INNER JOIN sys.master_files ON (DB.database_id = sys.master_files.database_id)
                                group by DB.name").ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }
    }


}
