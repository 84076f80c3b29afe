// Stands in for SQL Server: the contract between the TDS server (what SqlClient talks to) and the
// session that runs each T-SQL batch on PostgreSQL.
using System;
using System.Collections.Generic;

namespace SqlServer
{
    /// <summary>The SQL Server types that a column or a parameter carries.</summary>
    public enum TipoSql
    {
        Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Money, SmallMoney, Float, Real,
        Char, VarChar, NChar, NVarChar, Text, NText,
        DateTime, SmallDateTime, DateTime2, DateTimeOffset, Date, Time,
        UniqueIdentifier, Binary, VarBinary, Image, Xml
    }

    /// <summary>A result column: its name and SQL Server type. Tamanho is in characters or bytes, -1 for max.</summary>
    public class ColunaSql
    {
        public string Nome { get; set; }
        public TipoSql Tipo { get; set; }
        public int Tamanho { get; set; }
        public byte Precisao { get; set; }
        public byte Escala { get; set; }
        public bool AceitaNulo { get; set; } = true;
    }

    /// <summary>
    /// A parameter of an RPC request (sp_executesql). Valor is null for NULL, else the .NET value that
    /// SqlClient sends for the type: bool, byte, short, int, long, decimal, double, float, string,
    /// DateTime, DateTimeOffset, TimeSpan, Guid or byte[].
    /// </summary>
    public class ParametroSql
    {
        public string Nome { get; set; }
        public TipoSql Tipo { get; set; }
        public int Tamanho { get; set; }
        public byte Precisao { get; set; }
        public byte Escala { get; set; }
        public object Valor { get; set; }
        public bool Saida { get; set; }
    }

    /// <summary>
    /// One statement's answer, in the order of the batch: a result set (Colunas and Linhas, values
    /// typed as in ParametroSql, null for NULL) and/or the count of rows it touched.
    /// </summary>
    public class ResultadoSql
    {
        public List<ColunaSql> Colunas { get; set; }
        public List<object[]> Linhas { get; set; }
        public long? LinhasAfetadas { get; set; }
    }

    /// <summary>An error as SQL Server reports it: number, severity (Classe), state and message.</summary>
    public class ErroSql : Exception
    {
        public int Numero { get; }
        public byte Classe { get; }
        public byte Estado { get; }

        public ErroSql(int numero, string mensagem, byte classe = 16, byte estado = 1, Exception interna = null)
            : base(mensagem, interna)
        {
            Numero = numero;
            Classe = classe;
            Estado = estado;
        }
    }

    /// <summary>One client connection's session: its current database and transaction.</summary>
    public interface ISessaoSql : IDisposable
    {
        /// <summary>The current database (changes on USE); the server reports each change to the client.</summary>
        string Banco { get; }

        /// <summary>Whether a transaction is open, begun by a request or by the batch's own BEGIN TRAN.</summary>
        bool EmTransacao { get; }

        /// <summary>
        /// Runs one batch. Results come one statement at a time, in order; a statement that fails
        /// throws ErroSql when its result is reached, and the batch stops there.
        /// </summary>
        IEnumerable<ResultadoSql> Executar(string lote, IList<ParametroSql> parametros);

        void IniciarTransacao(string nome);
        void ConfirmarTransacao(string nome);
        void DesfazerTransacao(string nome);

        /// <summary>Attention: stops the statement that is running.</summary>
        void Cancelar();

        /// <summary>sp_reset_connection (a pooled connection reused): back to the login's database, no transaction, no temporary tables.</summary>
        void Reiniciar();
    }

    /// <summary>Opens a session for a login; throws ErroSql when the database does not exist.</summary>
    public interface IFabricaSessao
    {
        ISessaoSql Abrir(string usuario, string senha, string banco);
    }
}
