/*
 * Runs reporting and ad-hoc queries against a client's own database and returns the results,
 * mostly as JSON strings. Each instance holds the client kind and the connection settings.
 * GetConnection turns the client, or an explicit engine name, into a provider-specific connection,
 * and GetCommand wraps SQL text in the matching command type. The report methods open one
 * connection, build SQL by replacing @-style text markers, read rows into view-model lists and
 * serialize them with JavaScriptSerializer. The generic query path checks the client against an
 * allow list or a remote authorization call, validates the SQL, runs it through the matching data
 * adapter and flattens the first result table into name/value dictionaries.
 */
using RalsaVik.Domain.Dominio;
using PrireLor.Domain;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;
using System.Net;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using MySql.Data.MySqlClient;
using Npgsql;
using Oracle.ManagedDataAccess.Client;
using PrireLor;

namespace RalsaVik.Domain
{
    /// <summary>
    /// Holds one client's connection settings and carries state between calls: some report methods
    /// rewrite Servidor and Db from their request, and FactoryDb is cached after its first use. An
    /// instance shared across calls therefore keeps those changes.
    /// </summary>
    public class CustomQueryController
    {
        /// <summary>
        /// Resolved on the first read from the provider registered under the invariant name shown,
        /// then cached in factoryDb. DbProviderFactories.GetFactory throws when that provider is
        /// not registered. In this class only the Interbase connection and the generic DbConnection
        /// query path read this property, so only they trigger the lookup.
        /// </summary>
        public DbProviderFactory FactoryDb
        {
            get => factoryDb ?? (factoryDb = DbProviderFactories.GetFactory("Borland.Data.AdoDbxClient"));
            private set => factoryDb = value;
        }

        /// <summary>
        /// Drives the engine choice in the parameterless GetConnection, and decides whether
        /// RunQuery and RunQueryJava skip the remote authorization call.
        /// </summary>
        public eCliente Cliente { get; set; }
        /// <summary>
        /// Host, optionally followed by a port after ':'; the MySQL and Firebird branches also
        /// accept ';' or ',' as the separator, while the PostgreSQL and Oracle branches accept only
        /// ':' or ';'.
        /// </summary>
        public string Servidor { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Db { get; set; }
        /// <summary>
        /// Key sent to the remote authorization check for clients outside the allow lists. It stays
        /// null with the five-argument constructor, and string concatenation then sends an empty
        /// key value.
        /// </summary>
        public string Chave { get; set; }

        private DbProviderFactory factoryDb = null;

        /// <summary>
        /// Only stores the settings; no connection is created or opened until a method calls
        /// GetConnection.
        /// </summary>
        public CustomQueryController(eCliente cliente, string servidor, string usuario, string senha, string db)
        {
            this.Cliente = cliente;
            this.Servidor = servidor;
            this.Usuario = usuario;
            this.Senha = senha;
            this.Db = db;
        }

        /// <summary>
        /// Chains to the five-argument constructor first, then adds the key used by
        /// AutorizarCsOnline.
        /// </summary>
        public CustomQueryController(eCliente cliente, string servidor, string usuario, string senha, string db, string chave) 
            : this(cliente, servidor, usuario, senha, db)
        {
            this.Chave = chave;
        }

        /// <summary>
        /// Chooses the engine from Cliente alone: one fixed group of clients maps to MySQL, a
        /// second group to Firebird, and every other client to SQL Server. Methods that need a
        /// different engine pass its name to the string overload instead.
        /// </summary>
        private IDbConnection GetConnection()
        {
            if (Cliente == eCliente.ZalneNor || Cliente == eCliente.Sofisticada || Cliente == eCliente.SolreVanV2P || Cliente == eCliente.BravaBex)
            {
                return GetConnection("MySql");
            }
            else if (Cliente == eCliente.Ixsazo || Cliente == eCliente.IxsazoFDB || Cliente == eCliente.TELMEZA || Cliente == eCliente.LanveRex)
            {
                return GetConnection("Firebird");
            }
            else
            {
                return GetConnection("SqlServer");
            }
        }

        /// <summary>
        /// Builds a connection for the engine named by modelo but does not open it; callers open it
        /// and dispose of it. The name comparisons are exact and case-sensitive, so an unknown or
        /// differently cased name falls through to the plain SQL Server branch. Server, database
        /// and credentials are concatenated into the connection string as given.
        /// </summary>
        private IDbConnection GetConnection(string modelo)
        {
            // A blank name falls back to a client-to-engine mapping whose client lists differ from
            // those in the parameterless overload. The same client can therefore reach a different
            // engine depending on which overload the caller uses.
            if (string.IsNullOrWhiteSpace(modelo))
            {
                if (Cliente == eCliente.ZalneNor || Cliente == eCliente.BravaBexDev || Cliente == eCliente.Sofisticada)
                    modelo = "MySql";
                else if (Cliente == eCliente.Ixsazo || Cliente == eCliente.IxsazoFDB || Cliente == eCliente.TELMEZA)
                    modelo = "Firebird";
                else
                    modelo = "SqlServer";
            }

            if (modelo == "MySql")
            {
                // Turns ':' and ';' into ',' so that 'host:3307', 'host;3307' and 'host,3307' all
                // split the same way. For 'host:3307' the string gets Server=host;Port=3307;. A
                // bare host leaves out Port entirely, so the driver's default port applies.
                string servidor = this.Servidor.Replace(":", ",").Replace(";", ",").Trim();
                string[] vServidor = servidor.Split(',');
                string vPorta = "";
                if (vServidor.Length > 1)
                    vPorta = "Port=" + vServidor[1] + ";";

                string connStr = "Server=" + vServidor[0] + ";" + vPorta + "Database=" + this.Db + ";Uid=" + this.Usuario + ";Pwd=" + this.Senha + ";";

                return new MySqlConnection(connStr);
            }
            else if (modelo == "Firebird")
            {
                // Uses the same separator handling as MySQL, but the port falls back to 3050 when
                // none is given: 'host' yields DataSource=host;Port=3050, and 'host:3051' yields
                // Port=3051.
                string servidor = this.Servidor.Replace(":", ",").Replace(";", ",").Trim();
                string[] vServidor = servidor.Split(',');
                string vPorta = "3050";
                if (vServidor.Length > 1)
                    vPorta = vServidor[1];

                // Fixed settings: SQL dialect 3, no character set conversion, pooling on with at
                // most 50 connections, and pooled connections recycled after a 15-second lifetime.
                string connStr = "User=" + this.Usuario + ";"
                               + "Password=" + this.Senha + ";"
                               + "Database=" + this.Db + ";"
                               + "DataSource=" + vServidor[0] + ";"
                               + "Port=" + vPorta + ";"
                               + "Dialect=3;"
                               + "Charset=NONE;"
                               + "Role=;"
                               + "Connection lifetime=15;"
                               + "Pooling=true;"
                               + "MinPoolSize=0;"
                               + "MaxPoolSize=50;"
                               + "Packet Size=8192;"
                               + "ServerType=0";
                return new FbConnection(connStr);
            }
            else if (modelo == "dBaseIII")
            {
                // Uses only Db, as the folder that holds the dBase III files; Servidor and the
                // credentials are ignored, and the user and password are sent empty.
                var strCon = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                "Data Source=" + Db + ";" +
                                "Extended Properties=dBASE III;" +
                                "User ID=;" +
                                "Password=;";
                return new OleDbConnection(strCon);
            }
            else if (modelo == "Interbase")
            {
                // Goes through FactoryDb, so this branch triggers the provider lookup. The
                // connection string fixes the driver name, the metadata loader and the client
                // library names; only Db, Usuario and Senha vary.
                DbConnection conn = FactoryDb.CreateConnection();
                string connStr = "DriverName=Interbase;Database=" + Db + ";" +
                                "RoleName=RoleName;User_Name=" + Usuario + ";Password=" + Senha + ";SQLDialect=3;MetaDataAssemblyLoader=Borland.Data.TDBXInterbaseMetaDataCommandFactory,Borland.Data.DbxReadOnlyMetaData,Version=11.0.5000.0,Culture=neutral,PublicKeyToken=91d62ebb5b0d1b1b;GetDriverFunc=getSQLDriverINTERBASE;LibraryName=dbxint30.dll;VendorLib=GDS32.DLL";
                
                conn.ConnectionString = connStr;
                return conn;
            }
            else if (modelo == "Postgre")
            {
                // Only ':' and ';' separate host from port here, and the port defaults to 5432.
                // 'host:5433' gives host 'host' and port 5433, while 'host,5433' is taken whole as
                // the host name.
                var vetServidor = this.Servidor.Replace(":", ";").Split(';');
                var host = vetServidor[0].Trim();
                var porta = "5432";
                if (vetServidor.Length > 1)
                    porta = vetServidor[1].Trim();

                var connStr = string.Format("Server={0};Port={1};User Id={2};Password={3};Database={4};Pooling=true;",
                                            host, porta, Usuario, Senha, Db);

                return new NpgsqlConnection(connStr);
            }
            else if (modelo == "FoxDbf")
            {
                // Like dBase III, only Db is used, as the data source path for the OLE DB provider
                // named; no credentials are sent.
                var strCon = "Provider=vfpoledb.1;Data Source=" + Db + ";" +
                                "Collating Sequence=general;";
                return new OleDbConnection(strCon);
            } 
            else if (modelo == "SqlServerApp")
            {
                // A blank Usuario selects Windows integrated security and leaves the connect
                // timeout at its default. Otherwise SQL authentication is used, with multiple
                // active result sets, an application name and a 180-second connect timeout.
                string connStr = null;
                if (string.IsNullOrWhiteSpace(Usuario))
                {
                    connStr = "Data Source=" + Servidor + ";Initial Catalog=" + Db + ";Integrated Security=True;";
                }
                else
                {
                    connStr = "Persist Security Info=True;Data Source=" + Servidor + ";User ID=" + Usuario + ";Password=" + Senha + ";Initial Catalog=" + Db + ";multipleactiveresultsets=True;Application Name=veldaLio;";
                    connStr += "Connection Timeout= " + 180.ToString() + ";";
                }

                return new SqlConnection(connStr);
            }
            else if (modelo == "Oracle")
            {
                // Parses host and port as the PostgreSQL branch does, with 1521 as the default
                // port. Db is used as the service name inside the TNS descriptor, and the pool
                // keeps at least ten connections open.
                var vetServidor = this.Servidor.Replace(":", ";").Split(';');
                var host = vetServidor[0].Trim();
                var porta = "1521";
                if (vetServidor.Length > 1)
                    porta = vetServidor[1].Trim();

                string connStr = "Data Source=(DESCRIPTION =" +
                        "(ADDRESS_LIST =" +
                        "(ADDRESS=(PROTOCOL=TCP)(HOST=" + host + ")(PORT=" + porta + ")))" +
                        "(CONNECT_DATA =" +
                        "(SERVER=DEDICATED)" +
                        "(SERVICE_NAME=" + this.Db + ")));" +
                        "User Id=" + this.Usuario + ";Password=" + this.Senha + ";Min Pool Size=10;";
                
                return new OracleConnection(connStr);
            }
            else
            {
                // Default for 'SqlServer' and for any unrecognized name: SQL authentication,
                // multiple active result sets so several readers can be open on one connection,
                // and a 180-second connect timeout.
                string connStr = "Persist Security Info=True;Data Source=" + Servidor + ";User ID=" + Usuario + ";Password=" + Senha + ";Initial Catalog=" + Db + ";multipleactiveresultsets=True;";
                connStr += "Connection Timeout= " + 180.ToString() + ";";
                return new SqlConnection(connStr);
            }
        }

        /// <summary>
        /// Wraps query text in a command bound to conn, choosing the command class from the
        /// connection's runtime type. The checks run top to bottom and the first match wins.
        /// </summary>
        private IDbCommand GetCommand(string query, IDbConnection conn, int timeout)
        {
            
            // MySQL, Firebird and SQL Server commands take the caller's timeout, in seconds.
            if (conn is MySqlConnection)
            {
                var cmd = new MySqlCommand(query, conn as MySqlConnection);
                cmd.CommandTimeout = timeout;
                return cmd;
            }
            else if (conn is FbConnection)
            {
                var cmd = new FbCommand(query, conn as FbConnection);
                cmd.CommandTimeout = timeout;
                return cmd;
            }
            else if (conn is OleDbConnection)
            {
                // OLE DB commands keep the provider's default timeout; the timeout argument is not
                // applied in this branch.
                var cmd = new OleDbCommand(query, conn as OleDbConnection);
                return cmd;
            }
            else if (conn is DbConnection)
            {
                // Any other DbConnection gets its command from CreateCommand and keeps the
                // provider's default timeout. Connections built through FactoryDb for Interbase
                // are handled this way.
                var cmd = conn.CreateCommand();
                cmd.CommandText = query;

                return cmd;
            }
            else if (conn is NpgsqlConnection)
            {
                return new NpgsqlCommand(query, conn as NpgsqlConnection);
            }
            else if (conn is OracleConnection)
            {
                // Oracle commands always get 180 seconds, whatever timeout the caller passed.
                var cmd = new OracleCommand(query, conn as OracleConnection);
                cmd.CommandTimeout = 180;
                return cmd;
            }
            else {
                var cmd = new SqlCommand(query, conn as SqlConnection);
                cmd.CommandTimeout = timeout;
                return cmd;
            }
        }

        /// <summary>
        /// Loads four filter lookups as id/description pairs (brands, lines, groups and families)
        /// and returns them as one JSON object. All four queries share one open connection and run
        /// one after another; each reader is disposed before the next command executes.
        /// </summary>
        public string GetAnaliseVendasFiltros()
        {
            AnaliseVendasFiltros resp = new AnaliseVendasFiltros();

            // The engine comes from the parameterless GetConnection, so it follows Cliente.
            using (IDbConnection conn = GetConnection())
            {
                conn.Open();
                // The WHERE clause drops null and empty descriptions, so GetString never meets
                // DBNull, and descriptions arrive trimmed on both ends. LEN, LTRIM and RTRIM are
                // SQL Server functions.
                using (var cmd = GetCommand("SELECT marcaId, LTRIM(RTRIM(ds_marca)) FROM Marca WHERE ds_marca IS NOT NULL AND LEN(ds_marca) > 0", conn, 30))
                {
                    using (IDataReader read = cmd.ExecuteReader())
                    {
                        while (read.Read())
                        {
                            // Column 0 must hold a 32-bit integer id; any other column type makes
                            // GetInt32 throw.
                            resp.Marcas.Add(new AnaliseVendasFiltrosDet { Key = read.GetInt32(0), Value = read.GetString(1) });
                        }
                    }
                }

                // Same pattern as the brand lookup, filling the line list.
                using (var cmd = GetCommand("SELECT linhaId, LTRIM(RTRIM(ds_linha)) FROM Linha WHERE ds_linha IS NOT NULL AND LEN(ds_linha) > 0", conn, 30))
                {
                    using (IDataReader read = cmd.ExecuteReader())
                    {
                        while (read.Read())
                        {
                            resp.Linhas.Add(new AnaliseVendasFiltrosDet { Key = read.GetInt32(0), Value = read.GetString(1) });
                        }
                    }
                }

                // Same pattern again, filling the group list.
                using (var cmd = GetCommand("SELECT grupoId, LTRIM(RTRIM(ds_grupo)) FROM Grupo WHERE ds_grupo IS NOT NULL AND LEN(ds_grupo) > 0", conn, 30))
                {
                    using (IDataReader read = cmd.ExecuteReader())
                    {
                        while (read.Read())
                        {
                            resp.Grupos.Add(new AnaliseVendasFiltrosDet { Key = read.GetInt32(0), Value = read.GetString(1) });
                        }
                    }
                }

                // Last lookup, filling the family list; once this block ends the connection is
                // disposed.
                using (var cmd = GetCommand("SELECT familiaID, LTRIM(RTRIM(ds_familia)) FROM familia WHERE ds_familia IS NOT NULL AND LEN(ds_familia) > 0", conn, 30))
                {
                    using (IDataReader read = cmd.ExecuteReader())
                    {
                        while (read.Read())
                        {
                            resp.Familias.Add(new AnaliseVendasFiltrosDet { Key = read.GetInt32(0), Value = read.GetString(1) });
                        }
                    }
                }
            }

            // Uses the serializer's default MaxJsonLength, so a very large lookup set makes
            // Serialize throw.
            return new JavaScriptSerializer().Serialize(resp);
        }

        /// <summary>
        /// Returns account groups, each with its accounts, as JSON. All groups are loaded into
        /// memory first. Then one extra query per group fetches that group's accounts over the same
        /// connection, so the total number of queries is one plus the number of groups.
        /// </summary>
        public string GetPlanosContas()
        {
            List<ImpGrupoVM> grupos = new List<ImpGrupoVM>();
            using (IDbConnection conn = GetConnection())
            {
                conn.Open();

                // Keeps only groups that have a DC flag, sorted by that flag and then by group
                // code.
                string query = @"select contagrupoid as id, cd_grupoconta as codigo, ds_GrupoConta as nome, DC from contagrupo where dc IS NOT NULL order by dc, cd_grupoconta";
                // The adapter receives the connection cast to SqlConnection, so this method
                // depends on the parameterless GetConnection returning a SQL Server connection for
                // the client.
                using (var da = new SqlDataAdapter(query, conn as SqlConnection))
                {
                    DataTable dtGrupos = new DataTable();
                    da.Fill(dtGrupos);
                    foreach (DataRow dtRow in dtGrupos.Rows)
                    {
                        ImpGrupoVM grupo = new ImpGrupoVM();
                        grupos.Add(grupo);
                        grupo.Id = Convert.ToInt32(dtRow["id"]);
                        grupo.Codigo = dtRow["codigo"].ToString();
                        grupo.Nome = dtRow["nome"].ToString();
                        // A group counts as revenue only when its trimmed DC value is exactly 'C';
                        // 'D', a lowercase 'c' or anything else gives false.
                        grupo.IsReceita = dtRow["DC"].ToString().Trim() == "C";
                    }
                }

                foreach (var grupo in grupos)
                {
                    // The group id is an integer read back from the first query and is
                    // concatenated straight into the filter.
                    string query2 = @"select cd_conta as codigo, ds_conta as nome from contas where ContaGrupoID = " + grupo.Id;
                    using (var da = new SqlDataAdapter(query2, conn as SqlConnection))
                    {
                        DataTable dtPlanos = new DataTable();
                        da.Fill(dtPlanos);
                        foreach (DataRow dtRow in dtPlanos.Rows)
                        {
                            // Every account is returned already selected.
                            ImpPlanoVM plano = new ImpPlanoVM { Selected = true };
                            grupo.Planos.Add(plano);
                            plano.Codigo = dtRow["codigo"].ToString();
                            plano.Nome = dtRow["nome"].ToString();
                        }
                    }
                }
            }

            return new JavaScriptSerializer().Serialize(grupos);
        }

        /// <summary>
        /// Builds cash and payables movements for the client's MySQL system as a JSON list, chosen
        /// by request.origem. 'caixa' returns register closings with their cash differences and
        /// expenses, 'desp' returns bills due in the period, and any other value returns '[]'. It
        /// always uses the MySQL branch of GetConnection, whatever Cliente is.
        /// </summary>
        public string GetMovDetSys(MovSysRequest request)
        {
            using (IDbConnection conn = GetConnection("MySql"))
            {
                conn.Open();

                // Covers whole days: the start date gets 00:00:00 and the end date 23:59:59, so
                // BETWEEN includes both end days completely. A one-day request for day D spans 'D
                // 00:00:00' to 'D 23:59:59'.
                string formatoData = "yyyy-MM-dd";
                string dtIni = request.dtIni.ToString(formatoData) + " 00:00:00";
                string dtFim = request.dtFim.ToString(formatoData) + " 23:59:59";
                List<MovSysDb> movs = new List<MovSysDb>();
                if (request.origem == "caixa")
                {
                    // Reads each closed register session of the company (dtfinal set, not erased)
                    // and keeps only its cash payment-type row, so Valor is the cash amount
                    // counted for that session. The markers are plain text: '@dtIni' and '@dtFim'
                    // sit inside quotes and receive date strings, while @idEmpresa receives a bare
                    // number.
                    string query = @"select cc.conf_caixa_loja_id as Id, c.caixa as IdUsuario, DATE_FORMAT(dtInicial ,'%Y%m%d %H%i%S') as Data, DATE_FORMAT(dtfinal ,'%Y%m%d %H%i%S')  as DtFim, CONCAT('CAIXA: ', c.caixa, ' ', u.nome, ' - ', tp.descricao) as Descricao, valor_apurado as Valor 
                    from caixas c 
                          join usuario u on c.usuario_id = u.usuario_id
                          join conf_caixa_loja cc on c.caixas_id = cc.caixas_id
                          join conf_caixa_loja_tipospgto ccp on cc.conf_caixa_loja_id = ccp.conf_caixa_loja_id
                          join tipospgto tp on ccp.tipospgto_id = tp.tipospgto_id
                    where dtInicial BETWEEN '@dtIni' AND '@dtFim' AND dtfinal IS NOT NULL
                          and c.filial_id = @idEmpresa and cc.filfisica_id = @idEmpresa and ccp.filfisica_id = @idEmpresa
                          AND tp.descricao = 'DINHEIRO' and dtapagado IS NULL";

                    // One client uses a variant that matches branch ids between the joined tables
                    // rather than comparing each one to the company. It also requires dt_fim_conf
                    // to be set and orders the sessions by start time.
                    if (Cliente == eCliente.BravaBex)
                        query = @"select cc.conf_caixa_loja_id as Id, c.caixa as IdUsuario, DATE_FORMAT(dtInicial ,'%Y%m%d %H%i%S') as Data, DATE_FORMAT(dtfinal ,'%Y%m%d %H%i%S')  as DtFim, CONCAT('CAIXA: ', c.caixa, ' ', u.nome, ' - ', tp.descricao) as Descricao, valor_apurado as Valor 
                    from caixas c 
                          join usuario u on c.usuario_id = u.usuario_id
                          join conf_caixa_loja cc on c.caixas_id = cc.caixas_id
                          join conf_caixa_loja_tipospgto ccp on cc.conf_caixa_loja_id = ccp.conf_caixa_loja_id
                          join tipospgto tp on ccp.tipospgto_id = tp.tipospgto_id
                    where dtInicial BETWEEN '@dtIni' AND '@dtFim' AND dtfinal IS NOT NULL
                          and c.filial_id = @idEmpresa and cc.filial_id = c.filial_id and ccp.filfisica_id = cc.filfisica_id and ccp.filial_id = cc.filial_id
                          AND tp.descricao = 'DINHEIRO' and dtapagado IS NULL AND dt_fim_conf IS NOT NULL
                    order by dtInicial";

                    List<ReceitasDb> receitas = new List<ReceitasDb>();
                    // The markers are filled by string replacement before the command is built; no
                    // database parameters are involved.
                    using (var cmd = GetCommand(query
                        .Replace("@dtIni", dtIni)
                        .Replace("@dtFim", dtFim)
                        .Replace("@idEmpresa", request.idEmpresa.ToString()), conn, 30))
                    {
                        using (IDataReader read = cmd.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                // Data and DtFim come back as text shaped by DATE_FORMAT '%Y%m%d
                                // %H%i%S' and are parsed by EdUteis.GetDateHourFromStr. A null end
                                // time falls back to DateTime.Today, which is today's date at
                                // midnight.
                                string dtStr = read.GetString(2);
                                string dtFimStr = read[3] != DBNull.Value ? read.GetString(3) : "";
                                var dt = EdUteis.GetDateHourFromStr(dtStr);
                                var dtFim1 = String.IsNullOrWhiteSpace(dtFimStr) ? DateTime.Today : EdUteis.GetDateHourFromStr(dtFimStr); 
                                receitas.Add(new ReceitasDb {
                                    Id = read.GetString(0),
                                    IdUsuario = read[1] != DBNull.Value ? read.GetInt32(1) : 0,
                                    Data = dt,
                                    DtFim = dtFim1,
                                    Descricao = read[4] != DBNull.Value ? read.GetString(4) : "" ,
                                    Valor = read.GetDecimal(5)
                                });
                            }
                        }
                    }

                    // Each session is added to movs before its value is adjusted. ReceitasDb items
                    // can go into a List<MovSysDb>, so they are class instances, and the later
                    // changes to Valor and Id show up in the output.
                    foreach (var receita in receitas)
                    {
                        movs.Add(receita);

                        // Sessions are booked to the cash-sale account given in the request.
                        receita.IdPlanoConta = request.idPlanoAvista;

                        decimal valorQuebra;
                        valorQuebra = 0;
                        // The cash difference is the sum of counted minus computed amounts over
                        // all payment types of the session, or 0 when there are none. This query
                        // needs the raw session id, so it must run before receita.Id is rewritten
                        // further down.
                        using (var cmd = GetCommand(Cliente == eCliente.BravaBex ?
                            "select IFNULL(SUM(valor_apurado - valor_computado), 0) as Valor FROM conf_caixa_loja_tipospgto where conf_caixa_loja_id = " + receita.Id + " and filial_id = " + request.idEmpresa.ToString() :
                            "select IFNULL(SUM(valor_apurado - valor_computado), 0) as Valor FROM conf_caixa_loja_tipospgto where conf_caixa_loja_id = " + receita.Id + " and filfisica_id = " + request.idEmpresa.ToString()
                            , conn, 30))
                        {
                            valorQuebra = Convert.ToDecimal(cmd.ExecuteScalar());
                        }

                        // Moves the difference out of the session into its own line. A session
                        // counted at 1000 with a difference of 20 drops to 980, and a separate 20
                        // line goes to the account for cash differences, so the two still add up
                        // to 1000.
                        receita.Valor -= valorQuebra;
                        movs.Add(new MovSysDb
                        {
                            Id = "QB_" + receita.Id + "_" + request.idEmpresa.ToString(),
                            Data = receita.Data,
                            Descricao = "QUEBRA DE CAIXA",
                            Valor = valorQuebra,
                            IdPlanoConta = request.idPlanoQuebraCaixa
                        });

                        // The final id adds a prefix, the company and a '_DIN' suffix: session 77
                        // of company 5 becomes 'CX_77_5_DIN', and its difference line is
                        // 'QB_77_5'.
                        receita.Id = "CX_" + receita.Id + "_" + request.idEmpresa.ToString() + "_DIN";

                        // Expenses are register movements of operation 8, inside this session's
                        // own start and end times, matched by register number and excluding
                        // cancelled ones. IdUsuario holds c.caixa, the register number. Amounts
                        // are negated, so every expense comes out negative.
                        var queryDespesas = @"select CONCAT('MOV_', m.filial_id, '_', movment_id) as Id, data_hora as Data, m.descr as Descricao, -m.valor_tot as Valor, pc.codigo as CdPlanoConta
                            from movment m 
                                join usuario u on m.usuario_id = u.usuario_id
                                left join planocontas pc on m.planocontas_id = pc.planocontas_id
                            where m.filial_id = @idEmpresa     
                                 and data_hora BETWEEN '@dtIni' AND '@dtFim' and cancelado <> 'S'
                                 and oper = 8 and (m.fornece_id = 1 OR (m.fornece_id = 0 and clientes_id > 0))  and m.num_caixa = " + receita.IdUsuario.ToString();

                        // The same client's variant accepts any supplier id above zero, not only
                        // supplier 1.
                        if (Cliente == eCliente.BravaBex)
                            queryDespesas = @"select CONCAT('MOV_', m.filial_id, '_', movment_id) as Id, data_hora as Data, m.descr as Descricao, -m.valor_tot as Valor, pc.codigo as CdPlanoConta
                            from movment m 
                                join usuario u on m.usuario_id = u.usuario_id
                                left join planocontas pc on m.planocontas_id = pc.planocontas_id
                            where m.filial_id = @idEmpresa     
                                 and data_hora BETWEEN '@dtIni' AND '@dtFim' and cancelado <> 'S'
                                 and oper = 8 and (m.fornece_id > 0 OR (m.fornece_id = 0 and clientes_id > 0))  and m.num_caixa = " + receita.IdUsuario.ToString();

                        // The window uses the session's exact timestamps. DtFim.Value does not
                        // throw here because the loader above always assigns DtFim.
                        var query2 = queryDespesas
                                            .Replace("@dtIni", receita.Data.ToString("yyyy-MM-dd HH:mm:ss"))
                                            .Replace("@dtFim", receita.DtFim.Value.ToString("yyyy-MM-dd HH:mm:ss"))
                                            .Replace("@idEmpresa", request.idEmpresa.ToString());
                        List<MovSysDb> despesas = new List<MovSysDb>();
                        using (var cmd = GetCommand(query2, conn, 30))
                        {
                            using (IDataReader read = cmd.ExecuteReader())
                            {
                                // Expense dates are cut to midnight with .Date. Null descriptions
                                // and account codes become empty strings.
                                while (read.Read())
                                    despesas.Add(new MovSysDb
                                    {
                                        Id = read.GetString(0),
                                        Data = read.GetDateTime(1).Date,
                                        Descricao = read[2] != DBNull.Value ? read.GetString(2) : "",
                                        Valor = read.GetDecimal(3),
                                        CdPlanoConta = read[4] != DBNull.Value ? read.GetString(4) : ""
                                    });
                            }
                        }

                        // Expenses are negative, so subtracting their sum raises the session
                        // value. For example, 980 with expenses of -50 and -30 becomes 980 - (-80)
                        // = 1060. The expense lines themselves carry the -80, so session,
                        // difference and expenses still net to 1000.
                        if (despesas.Count > 0)
                        {
                            movs.AddRange(despesas);
                            receita.Valor -= despesas.Sum(x => x.Valor);
                        }
                    }
                }
                else if(request.origem == "desp")
                {
                    // Selects bills due in the period for the company, skipping supplier 1, erased
                    // bills and bills with a negative payment. The amount is negated so payables
                    // come out negative, and Documento and the description fall back to '' through
                    // IFNULL and COALESCE.
                    string query = @"select CONCAT('CP_',filial_id, '_',pagar_id) as Id, dtvenc as Data, IFNULL(duplicata, '') as Documento, TRIM(CONCAT(f.nome, ' ', COALESCE(historico, ''))) as Descricao, -valor as Valor, pc.codigo as CdPlanoConta
                    from pagar p 
                            left join planocontas pc on p.planocontas_id = pc.planocontas_id
                            left join fornece f on p.fornece_id = f.fornece_id
                    where dtvenc BETWEEN '@dtIni' AND '@dtFim' and dafilial_id = @idEmpresa and p.fornece_id <> 1 AND p.apag_usuario_id = 0 AND  (valor_pago  IS NULL OR valor_pago >= 0) ORDER BY valor DESC";
                    
                    // The client-specific variant drops bills that have a movnumlanc set instead
                    // of excluding supplier 1.
                    if (Cliente == eCliente.BravaBex)
                        query = @"select CONCAT('CP_',filial_id, '_',pagar_id) as Id, dtvenc as Data, IFNULL(duplicata, '') as Documento, TRIM(CONCAT(f.nome, ' ', COALESCE(historico, ''))) as Descricao, -valor as Valor, pc.codigo as CdPlanoConta
                    from pagar p 
                            left join planocontas pc on p.planocontas_id = pc.planocontas_id
                            left join fornece f on p.fornece_id = f.fornece_id
                    where dtvenc BETWEEN '@dtIni' AND '@dtFim' and dafilial_id = @idEmpresa and p.movnumlanc IS NULL AND p.apag_usuario_id = 0 AND  (valor_pago  IS NULL OR valor_pago >= 0) ORDER BY valor DESC";

                    using (var cmd = GetCommand(query
                        .Replace("@dtIni", dtIni)
                        .Replace("@dtFim", dtFim)
                        .Replace("@idEmpresa", request.idEmpresa.ToString()), conn, 30))
                    {
                        using (IDataReader read = cmd.ExecuteReader())
                        {
                            // Data keeps the full due timestamp here, unlike the register expense
                            // lines above, which are cut to the date.
                            while (read.Read())
                                movs.Add(new MovSysDb
                                {
                                    Id = read.GetString(0),
                                    Data = read.GetDateTime(1),
                                    Documento = read[2] != DBNull.Value ? read.GetString(2) : "",
                                    Descricao = read[3] != DBNull.Value? read.GetString(3) : "",
                                    Valor = read.GetDecimal(4),
                                    CdPlanoConta = read[5] != DBNull.Value ? read.GetString(5) : ""
                                });
                        }
                    }
                }

                return new JavaScriptSerializer().Serialize(movs);
            }
        }

        /// <summary>
        /// Same contract as GetMovDetSys, for a different MySQL schema. 'caixa' returns register
        /// sessions valued from coupon data, followed by their expenses, cash differences and
        /// returns; 'desp' returns bills from two supplier sources. A non-blank server or database
        /// in the request permanently replaces the instance's Servidor and Db before the connection
        /// is built.
        /// </summary>
        public string GetMovDetSysfar(MovSysRequest request)
        {
            if (!String.IsNullOrWhiteSpace(request.servidor))
                this.Servidor = request.servidor;
            if (!String.IsNullOrWhiteSpace(request.db))
                this.Db = request.db;

            using (IDbConnection conn = GetConnection("MySql"))
            {
                conn.Open();

                // This schema is queried with slash-separated dates, such as 'yyyy/MM/dd 00:00:00'
                // for the start of the range.
                string formatoData = "yyyy/MM/dd";
                string dtIni = request.dtIni.ToString(formatoData) + " 00:00:00";
                string dtFim = request.dtFim.ToString(formatoData) + " 23:59:59";
                List<MovSysDb> movs = new List<MovSysDb>();
                if (request.origem == "caixa")
                {
                    // Reads closed, non-deleted sessions in the period, with the operator name or
                    // '***' when there is no operator record. Columns 6 and 7 bring the difference
                    // and the returns; COALESCE turns nulls into 0, so GetDecimal never meets
                    // DBNull.
                    string query = @"select c.sr_recno as Id, c.num as IdUsuario, c.data as Data, c.data_final as DtFim, CONCAT('CAIXA: ', c.num, ' ', COALESCE(cad.nome, '***'), ' - A VISTA') as Descricao, COALESCE(vendas, 0) as Valor, COALESCE(diferenca, 0), COALESCE(devolucoes, 0)
                    from caixa c left join sysfar.cadastro cad on c.operador = cad.codigo where data BETWEEN '@dtIni' AND '@dtFim' and c.data_final IS NOT NULL AND c.sr_deleted <> 'T'  AND cad.sr_deleted <> 'T'";

                    List<ReceitasDb> receitas = new List<ReceitasDb>();
                    List<ReceitasDb> quebras = new List<ReceitasDb>();
                    using (var cmd = GetCommand(query
                        .Replace("@dtIni", dtIni)
                        .Replace("@dtFim", dtFim)
                        .Replace("@idEmpresa", request.idEmpresa.ToString()), conn, 30))
                    {
                        using (IDataReader read = cmd.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                string idCaixa = read.GetString(0);
                                decimal diferenca = read.GetDecimal(6);
                                decimal devolucoes = read.GetDecimal(7);
                                // Valor starts at 0 and is filled in per session by the coupon
                                // query below.
                                receitas.Add(new ReceitasDb
                                {
                                    Id = idCaixa,
                                    IdUsuario = read[1] != DBNull.Value ? read.GetInt32(1) : 0,
                                    Data = read.GetDateTime(2),
                                    DtFim = (read[3] != DBNull.Value ? read.GetDateTime(3) : DateTime.Today),
                                    Descricao = read[4] != DBNull.Value ? read.GetString(4) : "",
                                    Valor = 0
                                });


                                // Only differences that round to a nonzero cent become a
                                // cash-difference line: 0.004 rounds to 0.00 and is dropped, while
                                // 0.01 is kept. The line carries the unrounded amount.
                                if (Math.Round(diferenca, 2) != 0)
                                {
                                    // receitas.Last() is the session just added, so the line takes
                                    // that session's start date. These lines are held in quebras
                                    // and appended only after all sessions.
                                    quebras.Add(new ReceitasDb()
                                    {
                                        Id = "QBCX_" + idCaixa + "_" + request.idEmpresa.ToString(),
                                        Data = receitas.Last().Data,
                                        Descricao = "QUEBRA DE CAIXA",
                                        Valor = diferenca
                                    });
                                }
                            }
                        }
                    }

                    foreach (var item in receitas)
                    {
                        movs.Add(item);

                        // The session value is the sum, over that day's coupons for this register,
                        // of one amount per coupon: the net (liquido minus pap) for 'AV' sales,
                        // otherwise pdh. MIN per coupon collapses the coupon's several estat rows
                        // into one value, so a coupon is not counted once per row. The day is
                        // matched only by the yyyyMMdd of the session start.
                        string sqlvalor = $@" select COALESCE(sum(valor), 0) FROM (
                                    SELECT c.cupom, MIN(case when venda = 'AV' then c.liquido - coalesce(c.pap, 0)  else coalesce(c.pdh, 0) end) as valor
                                    FROM estat  e left join cupom c on e.cupom  = c.cupom and e.diavenda = c.data and e.hora  = c.hora
                                    WHERE (( e.diavenda = '{item.Data.ToString("yyyyMMdd")}' )) and e.cx = {item.IdUsuario} and (venda = 'AV'   or c.pdh > 0)
                                    group by c.cupom
                                    ) as t";

                        using (var cmd = GetCommand(sqlvalor, conn, 30))
                        {
                            // COALESCE makes the sum 0 when no coupon matches, so
                            // Convert.ToDecimal always gets a number.
                            item.Valor = Convert.ToDecimal(cmd.ExecuteScalar());
                        }

                        // Renamed only after the value query, giving ids such as
                        // 'CX_<recno>_<company>'.
                        item.Id = "CX_" + item.Id + "_" + request.idEmpresa.ToString();
                        // Selects expense codes 3 to 6 and 8 to 10 of the register, not deleted,
                        // from the start day to the end day. Amounts are negated so they come out
                        // negative, and the description reads '(code) obs'.
                        var queryDespesas = @"select sr_recno, data, CONCAT('(', COALESCE(codigo, ''), ') ', COALESCE(obs, '')), -valor from movcaixa where cx = @caixanum and data >= '@dtIni' and data <= '@dtFim' and codigo IN (3, 4, 5, 6, 8, 9, 10) and COALESCE(sr_deleted, 0) = 0 AND sr_deleted <> 'T'";

                        List<MovSysDb> despesas = new List<MovSysDb>();
                        // Unlike GetMovDetSys, the window widens to the whole start and end days,
                        // and the session value is not reduced by the expenses.
                        using (var cmd = GetCommand(queryDespesas
                                            .Replace("@dtIni", item.Data.ToString(formatoData) + " 00:00:00")
                                            .Replace("@dtFim", item.DtFim.Value.ToString(formatoData) + " 23:59:59")
                                            .Replace("@caixanum", item.IdUsuario.ToString()), conn, 30))
                        {
                            using (IDataReader read = cmd.ExecuteReader())
                            {
                                while (read.Read())
                                    despesas.Add(new MovSysDb
                                    {
                                        Id = "DESP_" + read.GetString(0) + "_" + request.idEmpresa.ToString(),
                                        Data = read.GetDateTime(1),
                                        Descricao = read[2] != DBNull.Value ? read.GetString(2) : "",
                                        Valor = read.GetDecimal(3)
                                    });
                            }
                        }

                        if (despesas.Count > 0)
                            movs.AddRange(despesas);
                    }

                    // Output order is each session followed by its expenses, then all
                    // cash-difference lines, then the returns.
                    movs.AddRange(quebras);

                    // Selects returns cancelled in the period on 'AV' sales, excluding notes that
                    // start with 'PG'. The first part takes fully returned coupons, where every
                    // item was returned, at minus the coupon net. The second part takes partial
                    // returns at minus tot_devol, or when that is null, minus the sum of returned
                    // quantity (default 1) times selling price. Both parts group by coupon, so
                    // each coupon gives one line.
                    var queryDevolucoes = @"select MIN(e.sr_recno), e.diacancel, CONCAT('Devolucao ', COALESCE(c.coo, e.cupom)), -MIN(c.liquido)
                                from estat e left join cupom c on e.cupom  = c.cupom and e.diavenda = c.data and e.hora  = c.hora
                                where e.diacancel BETWEEN '@dtIni' AND '@dtFim' and left(coalesce(e.obs, ''), 2) <> 'PG' and e.devolucao = 1  and e.venda = 'AV' and c.qtd_itens = c.qtd_devol
                                group by e.cupom
                            union all
                            select MIN(e.sr_recno), e.diacancel, CONCAT('Devolucao ', COALESCE(c.coo, e.cupom)), COALESCE(MIN(-c.tot_devol),  -SUM(COALESCE(e.qtd_devol, 1) * COALESCE(e.precovend)))
                                from estat e left join cupom c on e.cupom  = c.cupom and e.diavenda = c.data and e.hora  = c.hora
                                where e.diacancel  BETWEEN '@dtIni' AND '@dtFim' and left(coalesce(e.obs, ''), 2) <> 'PG' and e.devolucao = 1  and e.venda = 'AV' and c.qtd_itens <> c.qtd_devol
                                group by e.cupom";
                    // Ids are 'DEV_<smallest estat recno of the coupon>_<company>'.
                    List<MovSysDb> devoluções = new List<MovSysDb>();
                    using (var cmd = GetCommand(queryDevolucoes
                                        .Replace("@dtIni", dtIni)
                                        .Replace("@dtFim", dtFim), conn, 30))
                    {
                        using (IDataReader read = cmd.ExecuteReader())
                        {
                            while (read.Read())
                                devoluções.Add(new MovSysDb
                                {
                                    Id = "DEV_" + read.GetString(0) + "_" + request.idEmpresa.ToString(),
                                    Data = read.GetDateTime(1),
                                    Descricao = read[2] != DBNull.Value ? read.GetString(2) : "",
                                    Valor = read.GetDecimal(3)
                                });
                        }
                    }

                    if (devoluções.Count > 0)
                        movs.AddRange(devoluções);
                }
                else if(request.origem == "desp")
                {
                    // This template is filled twice. @tabela picks the table the supplier code is
                    // looked up in and @tipo the matching bill types, so bills of type 2 join
                    // cadastro and all others join forneced. The '@idEmpresa' inside the
                    // 'CP_@idEmpresa_' literal is replaced later as well, so company 5 gives ids
                    // like 'CP_5_123'.
                    string query = @"select CONCAT('CP_@idEmpresa_', c.sr_recno) as Id, vencimento as Data, IFNULL(documento, '') as Documento, COALESCE(f.nome, '***') as Descricao, -valor as Valor, pc.sr_recno as CdPlanoConta
                            from contas c join sysfar.@tabela f on c.fornecedor = f.codigo 
                                left join sysfar.plconta pc on c.plcodigo = pc.codigo
                            where vencimento >= '@dtIni' and vencimento <= '@dtFim' and c.sr_deleted <> 'T' and f.sr_deleted <> 'T' and (pc.codigo IS NULL OR pc.sr_deleted <> 'T') and (@tipo)";

                    // UNION ALL keeps both halves without removing duplicates, and the outer
                    // select sorts the combined rows by due date.
                    var query2 = @"select * FROM (
                    " + query.Replace("@tabela", "forneced").Replace("@tipo", "c.tipo IS NULL OR c.tipo <> 2") + @" 
                    UNION ALL 
                    " + query.Replace("@tabela", "cadastro").Replace("@tipo", "c.tipo = 2") + @"
                     ) t ORDER BY data";

                    using (var cmd = GetCommand(query2
                        .Replace("@dtIni", dtIni)
                        .Replace("@dtFim", dtFim)
                        .Replace("@idEmpresa", request.idEmpresa.ToString()), conn, 30))
                    {
                        using (IDataReader read = cmd.ExecuteReader())
                        {
                            while (read.Read())
                                movs.Add(new MovSysDb
                                {
                                    Id = read.GetString(0),
                                    Data = read.GetDateTime(1),
                                    Documento = read[2] != DBNull.Value ? read.GetString(2) : "",
                                    Descricao = read[3] != DBNull.Value ? read.GetString(3) : "",
                                    Valor = read.GetDecimal(4),
                                    CdPlanoConta = read[5] != DBNull.Value ? read.GetString(5) : ""
                                });
                        }
                    }
                }

                return new JavaScriptSerializer().Serialize(movs);
            }
        }

        /// <summary>
        /// Builds movements for another MySQL schema, which stores dates as separate year, month
        /// and day columns. Base.PeriodosHelper.GetPeriodos splits the date range, and one SELECT
        /// per period is joined with UNION ALL. As in GetMovDetSysfar, a non-blank server or
        /// database in the request overwrites the instance settings.
        /// </summary>
        public string GetMovDetCds(MovSysRequest request)
        {
            if (!String.IsNullOrWhiteSpace(request.servidor))
                this.Servidor = request.servidor;
            if (!String.IsNullOrWhiteSpace(request.db))
                this.Db = request.db;

            var periodos = Base.PeriodosHelper.GetPeriodos(request.dtIni, request.dtFim);
            using (IDbConnection conn = GetConnection("MySql"))
            {
                conn.Open();

                List<MovSysDb> movs = new List<MovSysDb>();
                if (request.origem == "caixa")
                {
                    List<string> queries = new List<string>();
                    // Each period takes its year and month from DtIni alone and its day range from
                    // DtIni.Day to DtFim.Day, so each period must lie inside one calendar month.
                    // Only entries whose description starts with 'Fecham. Cx' are taken as
                    // closings.
                    foreach (var periodo in periodos)
                        queries.Add($@"select caixa_cod as Id, caixa_ano as Ano, caixa_mes as Mes, caixa_dia as Dia, '' as Documento, COALESCE(caixa_descricao , '***') as Descricao, caixa_valor as Valor, null as CdPlanoConta
                            from  caixa  c 
                            where filial_cod = @idEmpresa and caixa_ano  = {periodo.DtIni.Year} and caixa_mes  = {periodo.DtIni.Month} and caixa_dia between {periodo.DtIni.Day} and {periodo.DtFim.Day} and caixa_descricao like 'Fecham. Cx%'");

                    string query = String.Join(" UNION ALL ", queries);

                    List<ReceitasDb> receitas = new List<ReceitasDb>();
                    using (var cmd = GetCommand(query
                        .Replace("@idEmpresa", request.idEmpresa.ToString())
                        , conn, 30))
                    {
                        using (IDataReader read = cmd.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                // new DateTime(year, month, day) throws when the stored columns do
                                // not form a valid date.
                                string id = read.GetString(0);
                                receitas.Add(new ReceitasDb
                                {
                                    Id = id,
                                    Data = new DateTime(read.GetInt32(1), read.GetInt32(2), read.GetInt32(3)),
                                    Documento = "",
                                    Descricao = read[5] != DBNull.Value ? read.GetString(5) : "",
                                    Valor = read.GetDecimal(6)
                                });
                            }
                        }
                    }

                    foreach (var item in receitas)
                    {
                        movs.Add(item);

                        // A closing's expenses are rows with the same company, day and caixa_cod
                        // whose description starts with 'Despesa Cx'. String.Format inserts the
                        // values using their default text form.
                        var queryDespesas = @"select caixa_cod as Id, caixa_ano as Ano, caixa_mes as Mes, caixa_dia as Dia, '' as Documento, COALESCE(caixa_descricao , '***') as Descricao, caixa_valor as Valor, null as CdPlanoConta
                            from  caixa  c 
                            where filial_cod = {0} and caixa_ano  = {1} and caixa_mes  = {2} and caixa_dia = {3} and caixa_descricao like 'Despesa Cx%' and caixa_cod = {4}";

                        string query2 = String.Format(queryDespesas,
                            request.idEmpresa, item.Data.Year, item.Data.Month, item.Data.Day,
                            item.Id);
                        List<MovSysDb> despesas = new List<MovSysDb>();
                        using (var cmd = GetCommand(query2, conn, 30))
                        {
                            using (IDataReader read = cmd.ExecuteReader())
                            {
                                while (read.Read())
                                {
                                    MovSysDb md = new MovSysDb
                                    {
                                        Id = read.GetString(0),
                                        Data = new DateTime(read.GetInt32(1), read.GetInt32(2), read.GetInt32(3)),
                                        Documento = "",
                                        Descricao = read[5] != DBNull.Value ? read.GetString(5) : "",
                                        Valor = read.GetDecimal(6)
                                    };
                                    // caixa_cod alone does not identify a row, so the id adds the
                                    // company, the date as ddMMyy and the value. Code 12 of
                                    // company 3 with value 40 becomes 'DESP_12_3_<ddMMyy>_40'; the
                                    // value's text follows the current culture.
                                    md.Id = String.Format("DESP_{0}_{1}_{2}_{3}", md.Id, request.idEmpresa, md.Data.ToString("ddMMyy"), md.Valor);
                                    despesas.Add(md);
                                }
                            }
                        }

                        // A closing covers a single day, so its end equals its start.
                        item.DtFim = item.Data;
                        // The id is built before expenses are subtracted, so it holds the gross
                        // value. Then, for example, a stored expense value of 40 lowers a closing
                        // of 500 to 460.
                        item.Id = String.Format("CX_{0}_{1}_{2}_{3}", request.idEmpresa, item.Data.ToString("ddMMyy"), item.Id, item.Valor);
                        item.Valor -= despesas.Sum(x => x.Valor);

                        if (despesas.Count > 0)
                            movs.AddRange(despesas);
                    }
                }
                else if (request.origem == "desp")
                {
                    List<string> queries = new List<string>();
                    // Selects payables per period, with the value negated and an empty document;
                    // the same one-month-per-period rule applies as for closings.
                    foreach (var periodo in periodos)
                        queries.Add($@"select conta_apagar_cod as Id, conta_apagar_ano as Ano, conta_apagar_mes as Mes, conta_apagar_dia as Dia, '' as Documento, COALESCE(conta_apagar_descricao, '***') as Descricao, -conta_apagar_valor as Valor, null as CdPlanoConta
                            from  conta_apagar c 
                        where filial_cod = @idEmpresa and conta_apagar_ano = {periodo.DtIni.Year} and conta_apagar_mes = {periodo.DtIni.Month} and conta_apagar_dia between {periodo.DtIni.Day} and {periodo.DtFim.Day}");

                    string query = String.Join(" UNION ALL ", queries);
                   

                    using (var cmd = GetCommand(query
                        .Replace("@idEmpresa", request.idEmpresa.ToString())
                        , conn, 30))
                    {
                        using (IDataReader read = cmd.ExecuteReader())
                        {
                            while (read.Read())
                            {
                                MovSysDb md = new MovSysDb
                                {
                                    Id = read.GetString(0),
                                    Data = new DateTime(read.GetInt32(1), read.GetInt32(2), read.GetInt32(3)),
                                    Documento = read[4] != DBNull.Value ? read.GetString(4) : "",
                                    Descricao = read[5] != DBNull.Value ? read.GetString(5) : "",
                                    Valor = read.GetDecimal(6),
                                    CdPlanoConta = read[7] != DBNull.Value ? read.GetString(7) : ""
                                };
                                // Ids follow 'CP_<code>_<company>_<ddMMyy>_<value>' and use the
                                // already negated value, so a payable of 75 ends in '_-75'.
                                md.Id = String.Format("CP_{0}_{1}_{2}_{3}", md.Id, request.idEmpresa, md.Data.ToString("ddMMyy"), md.Valor);
                                movs.Add(md);
                            }
                        }
                    }

                }

                return new JavaScriptSerializer().Serialize(movs);
            }
        }

        /// <summary>
        /// For origem 'desp', reads payables from a Firebird database through
        /// DbToolsHelper.RunQuery in 'str' mode. That mode returns JSON text, which is deserialized
        /// into MovSysDb items and serialized again for the caller. An origem other than 'caixa' or
        /// 'desp' returns '[]'.
        /// </summary>
        public string GetMovDetSDSuper(MovSysRequest request)
        {
            string formatoData = "yyyy-MM-dd";
            string dtIni = request.dtIni.ToString(formatoData) + " 00:00:00";
            string dtFim = request.dtFim.ToString(formatoData) + " 23:59:59";

            List<MovSysDb> movs = new List<MovSysDb>();
            if (request.origem == "caixa")
            {
                string query = "";

                string queryResult = (string)DbToolsHelper.RunQuery(Servidor, Db, Usuario, Senha, query, "str", "Firebird_DotNet");
                movs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MovSysDb>>(queryResult);
            }
            else if (request.origem == "desp")
            {
                // Uses Firebird || concatenation: when either installment field is null, the
                // bracketed part becomes null and COALESCE turns it into ''; otherwise it adds
                // text such as ' (2/5)'. Bills with status 'X' are excluded, and the amount is
                // negated.
                string queryFornecedor = @"select  WIDCONTASPAGAR as Id, WDATAVENCIMENTO  as Data, WDOCUMENTO as Documento,  COALESCE(WFANTASIA, '') || ' - ' || WHISTORICO || COALESCE(' (' || WPARCELANUMERO || '/' || WPARCELASTOTAL || ')', '') as Descricao, -WVALORDEVIDO as Valor , '' as CdPlanoConta
                        from CONTASPAGAR1 cp
                            LEFT join FORNECEDORES f on cp.WIDFORNECEDOR = f.WIDFORNECEDOR
                        where WDATAVENCIMENTO BETWEEN '@dtIni' and '@dtFim' and WIDFILIAL = @idEmpresa and COALESCE(cp.WSTATUS, '') <> 'X'
                        order by WDATAVENCIMENTO";

                // Plain text substitution; '@dtIni' and '@dtFim' already sit inside quotes in the
                // SQL.
                queryFornecedor = queryFornecedor.Replace("@dtIni", dtIni).Replace("@dtFim", dtFim).Replace("@idEmpresa", request.idEmpresa.ToString());
                string queryResult = (string)DbToolsHelper.RunQuery(Servidor, Db, Usuario, Senha, queryFornecedor, "str", "Firebird_DotNet");
                movs = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MovSysDb>>(queryResult);
            }

            return new JavaScriptSerializer().Serialize(movs);
        }

        /// <summary>
        /// Runs one brand analysis per entry of request.Lojas, where each entry may itself be a
        /// comma-separated list of store codes. It uses either the simple model or the prorated
        /// model and returns the results as JSON, in the order of request.Lojas.
        /// </summary>
        public string GetAnaliseVendas(AnaliseVendasRequest request)
        {
            List<AnaliseVendasResponse> responses = new List<AnaliseVendasResponse>();
            foreach (var cdLoja in request.Lojas)
            {
                // The model name is compared exactly; any value other than 'simples' selects the
                // prorated model.
                if (request.Modelo == "simples")
                    responses.Add(GetAnaliseVendasLojaSimples(cdLoja, request));
                else
                    responses.Add(GetAnaliseVendasLoja(cdLoja, request));
            }

            return new JavaScriptSerializer().Serialize(responses);
        }

        /// <summary>
        /// Runs a command built from the request on the engine named by request.ModeloDb and
        /// returns the first result table as JSON rows. Unlike RunQuery, there is no authorization
        /// or query validation here. QueryLocalHelper.GetCommand builds the command for the four
        /// connection types handled; for any other type, rows stays empty and '[]' is returned.
        /// </summary>
        public string QueryLocal(QueryLocalRequest request)
        {
            var rows = new List<Dictionary<string, object>>();
            using (IDbConnection conn = GetConnection(request.ModeloDb))
            {
                conn.Open();
                if (conn is MySql.Data.MySqlClient.MySqlConnection)
                {
                    using (MySqlCommand cmd = QueryLocalHelper.GetCommand(request, conn as MySql.Data.MySqlClient.MySqlConnection))
                    {
                        // A null request timeout means 30 seconds; the same default applies in
                        // every branch.
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                        {
                            rows = LoadRows(da);
                        }
                    }
                }
                else if (conn is FbConnection)
                {
                    using (FbCommand cmd = QueryLocalHelper.GetCommand(request, conn as FbConnection))
                    {
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (FbDataAdapter da = new FbDataAdapter(cmd))
                        {
                            rows = LoadRows(da);
                        }
                    }
                }
                else if (conn is SqlConnection)
                {
                    using (SqlCommand cmd = QueryLocalHelper.GetCommand(request, conn as SqlConnection))
                    {
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            rows = LoadRows(da);
                        }
                    }
                }
                else if (conn is OleDbConnection)
                {
                    using (OleDbCommand cmd = QueryLocalHelper.GetCommand(request, conn as OleDbConnection))
                    {
                        cmd.CommandTimeout = request.Timeout ?? 30;
                        using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                        {
                            rows = LoadRows(da);
                        }
                    }
                }

                return new JavaScriptSerializer().Serialize(rows);
            }
        }

        /// <summary>
        /// Shortcut with a 15-second timeout and the default JSON size limit; the result is either
        /// an error message or the JSON rows.
        /// </summary>
        public string Query(string query)
        {
            var reqest = new QueryRequest();
            reqest.Query = query;
            reqest.Timeout = 15;
            return Query(reqest, false);
        }

        /// <summary>
        /// The returned string is either the error text or the serialized rows, so a caller can
        /// only tell them apart by content. maxSize raises the serializer limit to Int32.MaxValue
        /// characters for large results.
        /// </summary>
        public string Query(QueryRequest request, bool maxSize = false)
        {
            var response = RunQuery(request);
            JavaScriptSerializer js = new JavaScriptSerializer();
            if (maxSize)
                js.MaxJsonLength = Int32.MaxValue;
            return response.Erro ?? js.Serialize(response.Rows);
        }

        /// <summary>
        /// Checks access, validates the SQL, runs it on the engine named by request.Sgbd (or the
        /// client default when that is blank) and returns the rows with the elapsed time. Every
        /// exception, including a failed authorization call or a database error, is caught and
        /// returned as Erro with the elapsed time.
        /// </summary>
        public QueryResponse RunQuery(QueryRequest request)
        {
            DateTime inicio = DateTime.Now;
            QueryResponse responseErr;
            try
            {
                // Two user names skip all client checks. Usuario is lowercased for the comparison,
                // and a null Usuario goes on to the client check.
                if (Usuario?.ToLower() == "veldalio" || Usuario?.ToLower() == "ed")
                { //Admin
                }
                else if (Cliente != eCliente.ZalneNor && Cliente != eCliente.ZalneNorDev && Cliente != eCliente.ZalneNorDevZerados && Cliente != eCliente.ZalneNorDevDesativados
                         && Cliente != eCliente.ZalvorioP
                         && Cliente != eCliente.ZalvorioPB
                         && Cliente != eCliente.Ixsazo
                         && Cliente != eCliente.BravaBexDev
                         && Cliente != eCliente.SolreVanV2PB
                         && Cliente != eCliente.Cleanse
                         && Cliente != eCliente.Valraria 
                         && Cliente != eCliente.IxsatorApp 
                         && Cliente != eCliente.IxsazoFDB
                         && Cliente != eCliente.Sofisticada
                         && Cliente != eCliente.TELMEZA
                         && Cliente != eCliente.GarviBex 
                         && Cliente != eCliente.Saga
                         && Cliente != eCliente.Solrirel
                         && Cliente != eCliente.LanveRex
                         && Cliente != eCliente.Midetra
                         && Cliente != eCliente.ProdutosNaturais
                         && Cliente != eCliente.BradaNo
                         && Cliente != eCliente.Aurea
                         && Cliente != eCliente.RalraVel
                         && Cliente != eCliente.RalraVelNortenix
                         && Cliente != eCliente.DranoDor
                         && Cliente != eCliente.GalvaRex
                         && Cliente != eCliente.TH
                         && Cliente != eCliente.Redentor
                         && Cliente != eCliente.RedentorDev
                         && Cliente != eCliente.IxsazoApp
                         && Cliente != eCliente.SyneTix
                         && Cliente != eCliente.NorbeFen
                         && Cliente != eCliente.SF3Dev
                         && Cliente != eCliente.Renverel
                         && Cliente != eCliente.Taltevex
                         && Cliente != eCliente.AlviVik
                         && Cliente != eCliente.SelviZa
                         && Cliente != eCliente.AlroTo
                         && Cliente != eCliente.ElnoVex
                         && Cliente != eCliente.ElsaZo
                         && Cliente != eCliente.ZalneNorDev12
                         && Cliente != eCliente.SagaDev
                         && Cliente != eCliente.BravaBexDev2
                         && Cliente != eCliente.Huginz
                         && Cliente != eCliente.Apolo
                        )
                {
                    // Clients outside the allow list must pass the remote check with Chave. A
                    // false answer ends the request with a generic error before any connection is
                    // opened.
                    var autorizado = AutorizarCsOnline(Chave);
                    if (!autorizado)
                        return new QueryResponse { Erro = "Não foi possível realizar a consulta" };
                }

                // One client bypasses query validation until a fixed calendar day; from the next
                // day on it is validated like every other client.
                bool consultaSaga = Cliente == eCliente.Saga && DateTime.Today <= new DateTime(2018, 3, 21);
                // EdUteis.ValidateQuery decides which SQL texts are accepted; a rejection returns
                // 'Consulta inválida' without opening a connection.
                if (!EdUteis.ValidateQuery(request.Query) && !consultaSaga)
                    return new QueryResponse { Erro = "Consulta inválida" };

                // These two clients always get 10 seconds, overriding the timeout in the request.
                if (Cliente == eCliente.Ixsazo || Cliente == eCliente.IxsazoFDB) //Firebird
                    request.Timeout = 10;

                var rows = new List<Dictionary<string, object>>();
                using (IDbConnection conn = GetConnection(request.Sgbd))
                {
                    conn.Open();
                    if (conn is FirebirdSql.Data.FirebirdClient.FbConnection)
                    {
                        // Every '**' in the query text becomes Firebird's '||' concatenation
                        // operator before the command runs, so 'a ** b' executes as 'a || b'.
                        using (FirebirdSql.Data.FirebirdClient.FbCommand cmd
                            = new FirebirdSql.Data.FirebirdClient.FbCommand(request.Query.Replace("**", "||"), conn as FirebirdSql.Data.FirebirdClient.FbConnection))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd))
                            {
                                rows = LoadRows(da);
                            }
                        }
                    }
                    else if (conn is MySql.Data.MySqlClient.MySqlConnection)
                    {
                        using (var cmd = new MySqlCommand(request.Query, conn as MySql.Data.MySqlClient.MySqlConnection))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                            {
                                rows = LoadRows(da);
                            }
                        }
                    }
                    else if (conn is SqlConnection)
                    {
                        using (SqlCommand cmd = new SqlCommand(request.Query, conn as SqlConnection))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                            {
                                rows = LoadRows(da);
                            }
                        }
                    }
                    else if (conn is OleDbConnection)
                    {
                        using (OleDbCommand cmd = new OleDbCommand(request.Query, conn as OleDbConnection))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                            {
                                rows = LoadRows(da);
                            }
                        }
                    }
                    else if (conn is NpgsqlConnection npcon)
                    {
                        using (NpgsqlCommand cmd = new NpgsqlCommand(request.Query, npcon))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
                            {
                                rows = LoadRows(da);
                            }
                        }
                    }
                    else if (conn is OracleConnection orcon)
                    {
                        using (OracleCommand cmd = new OracleCommand(request.Query, orcon))
                        {
                            cmd.CommandTimeout = request.Timeout ?? 30;
                            using (OracleDataAdapter da = new OracleDataAdapter(cmd))
                            {
                                rows = LoadRows(da);
                            }
                        }
                    }
                    else if(conn is DbConnection db)
                    {
                        // Any other provider connection, such as the Interbase one, uses
                        // CreateCommand plus a data adapter obtained from FactoryDb, because a
                        // generic DbConnection cannot build an adapter itself.
                        using (var cmd = db.CreateCommand())
                        {
                            cmd.CommandText = request.Query;

                            cmd.CommandTimeout = request.Timeout ?? 30;

                            using (DbDataAdapter da = FactoryDb.CreateDataAdapter())
                            {
                                da.SelectCommand = cmd;
                                rows = LoadRows(da);
                            }
                        }
                    }

                    // The elapsed time counts from the start of the method, so it covers
                    // authorization, validation, connecting and reading.
                    DateTime fim = DateTime.Now;
                    var response = new QueryResponse { TempoExecucao = fim - inicio, Rows = rows };
                    return response;
                }
            }
            catch (Exception e)
            {
                DateTime fim = DateTime.Now;
                responseErr = new QueryResponse { TempoExecucao = fim - inicio, Erro = e.Message };
                return responseErr;
            }
        }

        /// <summary>
        /// Runs the query through DbToolsHelper in 'file' mode and returns raw rows as lists of
        /// values. Compared with RunQuery, it has a shorter allow list and only one admin user
        /// name, and it throws ApplicationException when authorization or validation fails instead
        /// of returning an error. Exceptions from the helper and from the authorization call also
        /// propagate to the caller.
        /// </summary>
        public QueryToolsResponse RunQueryJava(QueryRequest request)
        {
            DateTime inicio = DateTime.Now;
            if (Usuario?.ToLower() == "veldalio")
            { //Admin
            }
            else if (Cliente != eCliente.RalraVelNortenix &&
                     Cliente != eCliente.Saga &&
                     Cliente != eCliente.NorbeFen &&
                     Cliente != eCliente.AlroTo &&
                     Cliente != eCliente.ElnoVex &&
                     Cliente != eCliente.DranoDor
                    )
            {
                var autorizado = AutorizarCsOnline(Chave);
                if (!autorizado)
                    throw new ApplicationException("Não foi possível realizar a consulta");
            }

            if (!EdUteis.ValidateQuery(request.Query))
                throw new ApplicationException("Consulta inválida");

            // The result is cast to List<List<object>>, so the helper must return exactly that
            // type in 'file' mode or the cast throws InvalidCastException.
            var result = DbToolsHelper.RunQuery(Servidor, Db, Usuario, Senha, request.Query, "file", request.Sgbd);

            DateTime fim = DateTime.Now;
            var response = new QueryToolsResponse { TempoExecucao = fim - inicio, Rows = (List<List<Object>>)result };
            return response;
        }

        /// <summary>
        /// Fills a DataSet and turns each row of its first table into a dictionary keyed by column
        /// name, keeping DBNull values as they are. When the command returns no result set there is
        /// no table, and Tables[0] throws. Fill opens and closes the connection itself only when it
        /// is closed; the callers here open it first.
        /// </summary>
        private static List<Dictionary<string, object>> LoadRows(IDataAdapter da)
        {
            var dicList = new List<Dictionary<string, object>>();
            DataSet ds = new DataSet();
            DataTable dtrecords = new DataTable();
            ds.Reset();
            da.Fill(ds);
            dtrecords = ds.Tables[0];
            foreach (DataRow dr in dtrecords.Rows) // for each row in the DataTable
            {
                var dic = new Dictionary<string, object>();
                foreach (DataColumn dc in dtrecords.Columns)
                {
                    // Column names within one DataTable are unique, so Add never meets a duplicate
                    // key.
                    dic.Add(dc.ColumnName, dr[dc]);
                }
                dicList.Add(dic);
            }
            return dicList;
        }

        /// <summary>
        /// Builds one SQL Server statement that returns a row per brand with seven figures for the
        /// selected stores: purchases, cost of goods sold, sales, purchased quantity, sold
        /// quantity, stock value and stock quantity. This simple model sums the item line totals of
        /// the brand's products directly. Each figure is a subquery correlated on m.marcaid, so the
        /// work grows with the number of brands.
        /// </summary>
        public AnaliseVendasResponse GetAnaliseVendasLojaSimples(string cdLoja, AnaliseVendasRequest request)
        {
            DateTime dtComprasIni = AtualizadorOnlineSR.DateFromString(request.DtIniCompras);
            // End dates are pushed to 23:59:59 of their day so BETWEEN includes the whole last
            // day; start dates keep whatever time AtualizadorOnlineSR.DateFromString returns.
            DateTime dtComprasFim = AtualizadorOnlineSR.DateFromString(request.DtFimCompras).AddHours(23).AddMinutes(59).AddSeconds(59);
            DateTime dtVendasIni = AtualizadorOnlineSR.DateFromString(request.DtIniVendas);
            DateTime dtVendasFim = AtualizadorOnlineSR.DateFromString(request.DtFimVendas).AddHours(23).AddMinutes(59).AddSeconds(59);
            DateTime dtEstoque = AtualizadorOnlineSR.DateFromString(request.DtEstoque).AddHours(23).AddMinutes(59).AddSeconds(59);


            string CmdCompra = @"SELECT ISNULL(SUM(valor_total), 0) 
            FROM NotaCompra nc JOIN 
                loja l ON nc.lojaId = l.lojaId JOIN 
	            NotaCompraProduto ncp ON nc.NotaCompraId = ncp.NotaCompraId JOIN 
	             produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
	             produto p on pg.produtoID = p.produtoID
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) AND  p.marcaid = m.marcaid @linhas and @cdsLoja";

            // Cost is quantity times cost per movement. Movements whose document has Tipo 'V' and
            // EntSai 'E' count negatively, so such a movement of 2 units at 10 subtracts 20.
            string CmdCmv = @"
            SELECT  ISNULL(SUM(CASE
	                    WHEN  pmd.Tipo = 'V' AND pmd.EntSai = 'E'
	                    THEN -1 * (pm.QtdLanca * pm.CustoLanca)
	                    ELSE pm.QtdLanca * pm.CustoLanca
	                    END), 0) as valor
                    FROM NotaVenda nv JOIN
                        loja l ON nv.lojaid = l.lojaid JOIN 
	                    NotaVendaProd nvp ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
	                    produto_grade pg on nvp.produto_gradeId = pg.produto_gradeId JOIN 
	                    produto p on pg.produtoID = p.produtoID JOIN
	                    ProdutoMov pm ON nvp.ProdutoMovId = pm.ProdutoMovId JOIN
	                    ProdMovDoc pmd ON pm.ProdMovDocId = pmd.ProdMovDocId 
                    WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13  AND 
                        @cdsLoja  AND nv.Data BETWEEN CONVERT(DATETIME, '@dtVendasIni', 120)  AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
                        nv.Data < @DataAtual and p.marcaid = m.marcaid @linhas";

            string CmdVendas = @"SELECT ISNULL(SUM(valor_total), 0) FROM NotaVenda nv WITH (NOLOCK) JOIN 
	             loja l WITH (NOLOCK) ON nv.lojaid = l.lojaid JOIN 
	             NotaVendaProd nvp WITH (NOLOCK) ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
	             produto_grade pg WITH (NOLOCK) on nvp.produto_gradeId = pg.produto_gradeId join 
	             produto p WITH (NOLOCK) on pg.produtoID = p.produtoID 
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
	             nv.Data BETWEEN  CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
	             nv.Data < @DataAtual AND
	             p.marcaid = m.marcaid @linhas and @cdsLoja";

            string CmdCompraQtd = @"SELECT ISNULL(SUM(Qtd), 0) 
            FROM NotaCompra nc JOIN 
                loja l ON nc.lojaId = l.lojaId JOIN 
	            NotaCompraProduto ncp ON nc.NotaCompraId = ncp.NotaCompraId JOIN 
	             produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
	             produto p on pg.produtoID = p.produtoID
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) AND  p.marcaid = m.marcaid @linhas and @cdsLoja";

            string CmdVendasQtd = @"
            SELECT ISNULL(SUM(Qtd), 0) FROM NotaVenda nv WITH (NOLOCK) JOIN 
	             loja l WITH (NOLOCK) ON nv.lojaid = l.lojaid JOIN 
	             NotaVendaProd nvp WITH (NOLOCK) ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
	             produto_grade pg WITH (NOLOCK) on nvp.produto_gradeId = pg.produto_gradeId join 
	             produto p WITH (NOLOCK) on pg.produtoID = p.produtoID 
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
	             nv.Data BETWEEN  CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
	             nv.Data < @DataAtual AND
	             p.marcaid = m.marcaid @linhas and @cdsLoja";

            // The stock subqueries still contain @dtEstoque, @cdsLoja and @linhas. They must be
            // embedded before the replacements below, or those markers would remain in the SQL.
            string CmdValorEstoque = GetCmdEstoque("Saldoaposlcto * CustoAposlcto");
            string CmdQtdEstoque = GetCmdEstoque("Saldoaposlcto");

            string cmd = String.Format(@"select LTRIM(RTRIM(ds_marca)),({0}), ({1}), ({2}), ({3}), ({4}), ({5}), ({6}) FROM Marca m", CmdCompra, CmdCmv, CmdVendas, CmdCompraQtd, CmdVendasQtd, CmdValorEstoque, CmdQtdEstoque);

            // @DataAtual is today at midnight, because DATEDIFF and DATEADD drop the time. Sales
            // dated today are therefore excluded even when the requested range reaches today.
            cmd = "DECLARE @DataAtual DATETIME SET @DataAtual = (DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE()))) " + cmd;

            // These markers are quoted in the SQL and read back with CONVERT style 120, which
            // expects the yyyy-MM-dd HH:mm:ss text that DateToString produces.
            cmd = cmd.Replace("@dtComprasIni", DateToString(dtComprasIni));
            cmd = cmd.Replace("@dtComprasFim", DateToString(dtComprasFim));
            cmd = cmd.Replace("@dtVendasIni", DateToString(dtVendasIni));
            cmd = cmd.Replace("@dtVendasFim", DateToString(dtVendasFim));
            cmd = cmd.Replace("@dtEstoque", DateToString(dtEstoque));

            // Only one product filter applies, because each later non-empty list overwrites
            // strLinha: families take precedence over groups, and groups over lines. With both
            // lines and groups set, only the group filter is used.
            string strLinha = "";
            if (request.Linhas != null && request.Linhas.Count > 0)
                strLinha = " AND p.linhaId IN (" + string.Join(",", request.Linhas.Select(x => x.ToString())) + ") ";
            if (request.Grupos != null && request.Grupos.Count > 0)
                strLinha = " AND p.GrupoID IN (" + string.Join(",", request.Grupos.Select(x => x.ToString())) + ") ";
            if (request.Familias != null && request.Familias.Count > 0)
                strLinha = " AND p.familiaID IN (" + string.Join(",", request.Familias.Select(x => x.ToString())) + ") ";
            cmd = cmd.Replace("@linhas", strLinha);

            // Appended at the very end because the statement ends with 'FROM Marca m'; when no
            // brands are listed, every brand gets a row.
            if (request.Marcas != null && request.Marcas.Count > 0)
                cmd += " WHERE m.marcaId IN (" + string.Join(",", request.Marcas.Select(x => x.ToString())) + ")";

            // '01, 02' splits into '01' and '02', and @cdsLoja becomes '(cd_loja = @cdLoja0 OR
            // cd_loja = @cdLoja1)'. The codes are bound below as parameters cdLoja0 and cdLoja1
            // rather than concatenated into the SQL.
            List<string> cdLojas = cdLoja.Split(',').Select(x => x.Trim()).ToList();
            List<string> strsCdLojas = new List<string>();
            for (int i = 0; i < cdLojas.Count; i++)
                strsCdLojas.Add("cd_loja = @cdLoja" + i);
            cmd = cmd.Replace("@cdsLoja", "(" + String.Join(" OR ", strsCdLojas) + ")");

            var response = new AnaliseVendasResponse() { Loja = cdLoja };
            using (IDbConnection conn = GetConnection())
            {
                conn.Open();
                using (var com = GetCommand(cmd, conn, 60))
                {
                    // 90 seconds replaces the 60 passed to GetCommand.
                    com.CommandTimeout = 90;
                    // Parameter names are given without '@' and line up with @cdLoja0, @cdLoja1
                    // and so on by index i. They are SqlParameter objects, so the command must be
                    // a SQL Server command.
                    for (int i = 0; i < cdLojas.Count; i++)
                        com.Parameters.Add(new SqlParameter("cdLoja" + i, cdLojas.ElementAt(i)));
                    using (var reader = com.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var det = new AnaliseVendasResponseDet();
                            response.Detalhes.Add(det);
                            // Column order follows the String.Format slots: 1 purchases, 2 cost, 3
                            // sales, 4 purchased quantity, 5 sold quantity, 6 stock value and 7
                            // stock quantity. Every ISNULL returns 0 when nothing matches, so
                            // GetDecimal never meets DBNull.
                            det.Marca = reader.GetString(0);
                            det.Compra = reader.GetDecimal(1);
                            det.Cmv = reader.GetDecimal(2);
                            det.Venda = reader.GetDecimal(3);
                            det.CompraQtd= reader.GetDecimal(4);
                            det.VendaQtd = reader.GetDecimal(5);
                            det.Estoque = reader.GetDecimal(6);
                            det.EstoqueQtd = reader.GetDecimal(7);
                        }
                    }
                }
            }

            return response;

        }

        /// <summary>
        /// Same statement shape as the simple model, but purchases and sales are prorated from note
        /// totals: each note's total is multiplied by the brand's share of that note's item totals.
        /// A note of 110 whose items total 100, 40 of them for the brand, contributes 110 × 40 /
        /// 100 = 44. Note-level charges or discounts are thus spread by share.
        /// </summary>
        public AnaliseVendasResponse GetAnaliseVendasLoja(string cdLoja, AnaliseVendasRequest request)
        {
            DateTime dtComprasIni = AtualizadorOnlineSR.DateFromString(request.DtIniCompras);
            DateTime dtComprasFim = AtualizadorOnlineSR.DateFromString(request.DtFimCompras).AddHours(23).AddMinutes(59).AddSeconds(59);
            DateTime dtVendasIni = AtualizadorOnlineSR.DateFromString(request.DtIniVendas);
            DateTime dtVendasFim = AtualizadorOnlineSR.DateFromString(request.DtFimVendas).AddHours(23).AddMinutes(59).AddSeconds(59);
            DateTime dtEstoque = AtualizadorOnlineSR.DateFromString(request.DtEstoque).AddHours(23).AddMinutes(59).AddSeconds(59);


            // When a note has no items of the brand, the numerator is NULL, ISNULL turns the ratio
            // into 0 and the note contributes nothing. The outer ISNULL(SUM) gives 0 when no note
            // matches.
            string CmdCompra = @"SELECT ISNULL(SUM(valor), 0) FROM (
            SELECT ISNULL(ValorTotalNota, 0) *
            ISNULL(
            (
                select SUM(valor_total) 
                FROM NotaCompraProduto ncp JOIN 
                  produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
                  produto p on pg.produtoID = p.produtoID 
                WHERE notacompraid = nc.notacompraId AND p.marcaid = m.marcaid @linhas
            )
            /
            (
                select SUM(valor_total) FROM NotaCompraProduto ncp  WHERE notacompraid = nc.notacompraId
            ), 0) as valor
            FROM NotaCompra nc JOIN loja l ON nc.lojaId = l.lojaId
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) and @cdsLoja) as qtd";

            // Cost of goods sold is not prorated: it is the same per-movement sum as in the simple
            // model, wrapped in an outer SUM.
            string CmdCmv = @"
            SELECT ISNULL(SUM(valor), 0) FROM (
            SELECT  ISNULL(SUM(CASE
                     WHEN  pmd.Tipo = 'V' AND pmd.EntSai = 'E'
                     THEN -1 * (pm.QtdLanca * pm.CustoLanca)
                     ELSE pm.QtdLanca * pm.CustoLanca
                     END), 0) as valor
                    FROM NotaVenda nv JOIN
                        loja l ON nv.lojaid = l.lojaid JOIN 
                     NotaVendaProd nvp ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
                     produto_grade pg on nvp.produto_gradeId = pg.produto_gradeId JOIN 
                     produto p on pg.produtoID = p.produtoID JOIN
                     ProdutoMov pm ON nvp.ProdutoMovId = pm.ProdutoMovId JOIN
                     ProdMovDoc pmd ON pm.ProdMovDocId = pmd.ProdMovDocId 
                    WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13  AND 
                        @cdsLoja  AND nv.Data BETWEEN CONVERT(DATETIME, '@dtVendasIni', 120)  AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
                        nv.Data < @DataAtual and p.marcaid = m.marcaid @linhas) as qtd";

            // Sales proration uses vl_nota and the item totals restricted to the brand and product
            // filter. The same dates, the @DataAtual cut-off and the store filter apply as for the
            // other sales figures.
            string CmdVendas = @"
               SELECT ISNULL(SUM(valor), 0) FROM (
               SELECT ISNULL(vl_nota, 0) *
               ISNULL(
               (
                   select ISNULL(SUM(valor_total), 0)
                   from	notavendaprod JOIN 
                    produto_grade pg WITH (NOLOCK) on notavendaprod.produto_gradeId = pg.produto_gradeId join 
                    produto p WITH (NOLOCK) on pg.produtoID = p.produtoID
                where notavendaprod.NotaVendaId = nv.NotaVendaId and p.marcaid = m.marcaid @linhas
                )/
                (
                 select ISNULL(SUM(valor_total), 0) from notavendaprod where notavendaprod.NotaVendaId = nv.NotaVendaId
                ), 0) as valor
               FROM notavenda nv WITH (NOLOCK) JOIN loja l ON nv.lojaId = l.lojaId
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
                 nv.Data BETWEEN CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND nv.Data < @DataAtual and @cdsLoja) as qtd";

            // Quantities are plain sums of item quantities, identical to the simple model.
            string CmdCompraQtd = @"SELECT ISNULL(SUM(Qtd), 0) 
            FROM NotaCompra nc JOIN 
                loja l ON nc.lojaId = l.lojaId JOIN 
             NotaCompraProduto ncp ON nc.NotaCompraId = ncp.NotaCompraId JOIN 
              produto_grade pg on ncp.produto_gradeId = pg.produto_gradeId JOIN 
              produto p on pg.produtoID = p.produtoID
            WHERE dt_cancela IS NULL AND DataEntrada BETWEEN CONVERT(DATETIME, '@dtComprasIni', 120) AND CONVERT(DATETIME, '@dtComprasFim', 120) AND  p.marcaid = m.marcaid @linhas and @cdsLoja";

            string CmdVendasQtd = @"
            SELECT ISNULL(SUM(Qtd), 0) FROM NotaVenda nv WITH (NOLOCK) JOIN 
              loja l WITH (NOLOCK) ON nv.lojaid = l.lojaid JOIN 
              NotaVendaProd nvp WITH (NOLOCK) ON nv.NotaVendaId = nvp.NotaVendaId JOIN 
              produto_grade pg WITH (NOLOCK) on nvp.produto_gradeId = pg.produto_gradeId join 
              produto p WITH (NOLOCK) on pg.produtoID = p.produtoID 
            WHERE nv.dt_cancela IS NULL AND LEN(LTRIM(RTRIM(nv.Numero))) <= 13 AND 
              nv.Data BETWEEN  CONVERT(DATETIME, '@dtVendasIni', 120) AND CONVERT(DATETIME, '@dtVendasFim', 120)  AND 
              nv.Data < @DataAtual AND
              p.marcaid = m.marcaid @linhas and @cdsLoja";

            // The stock figures come from GetCmdEstoque, shared with the simple model.
            string CmdValorEstoque = GetCmdEstoque("Saldoaposlcto * CustoAposlcto");
            string CmdQtdEstoque = GetCmdEstoque("Saldoaposlcto");

            string cmd = String.Format(@"select LTRIM(RTRIM(ds_marca)),({0}), ({1}), ({2}), ({3}), ({4}), ({5}), ({6}) FROM Marca m", CmdCompra, CmdCmv, CmdVendas, CmdCompraQtd, CmdVendasQtd, CmdValorEstoque, CmdQtdEstoque);

            cmd = "DECLARE @DataAtual DATETIME SET @DataAtual = (DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE()))) " + cmd;

            cmd = cmd.Replace("@dtComprasIni", DateToString(dtComprasIni));
            cmd = cmd.Replace("@dtComprasFim", DateToString(dtComprasFim));
            cmd = cmd.Replace("@dtVendasIni", DateToString(dtVendasIni));
            cmd = cmd.Replace("@dtVendasFim", DateToString(dtVendasFim));
            cmd = cmd.Replace("@dtEstoque", DateToString(dtEstoque));

            string strLinha = "";
            if (request.Linhas != null && request.Linhas.Count > 0)
                strLinha = " AND p.linhaId IN (" + string.Join(",", request.Linhas.Select(x => x.ToString())) + ") ";
            if (request.Grupos != null && request.Grupos.Count > 0)
                strLinha = " AND p.GrupoID IN (" + string.Join(",", request.Grupos.Select(x => x.ToString())) + ") ";
            if (request.Familias != null && request.Familias.Count > 0)
                strLinha = " AND p.familiaID IN (" + string.Join(",", request.Familias.Select(x => x.ToString())) + ") ";
            cmd = cmd.Replace("@linhas", strLinha);

            if(request.Marcas != null && request.Marcas.Count > 0)
                cmd += " WHERE m.marcaId IN (" + string.Join(",", request.Marcas.Select(x => x.ToString())) + ")";

            List<string> cdLojas = cdLoja.Split(',').Select(x => x.Trim()).ToList();
            List<string> strsCdLojas = new List<string>();
            for (int i = 0; i < cdLojas.Count; i++)
                strsCdLojas.Add("cd_loja = @cdLoja" + i);
            cmd = cmd.Replace("@cdsLoja", "(" + String.Join(" OR ", strsCdLojas) + ")");

            var response = new AnaliseVendasResponse() { Loja = cdLoja };
            using (IDbConnection conn = GetConnection())
            {
                conn.Open();
                // Same timeout override and parameter binding as in the simple model.
                using (var com = GetCommand(cmd, conn, 60))
                {
                    com.CommandTimeout = 90;
                    for (int i = 0; i < cdLojas.Count; i++)
                        com.Parameters.Add(new SqlParameter("cdLoja" + i, cdLojas.ElementAt(i)));
                    using (var reader = com.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var det = new AnaliseVendasResponseDet();
                            response.Detalhes.Add(det);
                            det.Marca = reader.GetString(0);
                            det.Compra = reader.GetDecimal(1);
                            det.Cmv = reader.GetDecimal(2);
                            det.Venda = reader.GetDecimal(3);
                            det.CompraQtd= reader.GetDecimal(4);
                            det.VendaQtd = reader.GetDecimal(5);
                            det.Estoque = reader.GetDecimal(6);
                            det.EstoqueQtd = reader.GetDecimal(7);
                        }
                    }
                }
            }

            return response;

        }

        private string GetCmdEstoque(string campos)
        {
            return @"
            select ISNULL(cast(sum(ISNULL(q.vl, 0)) as decimal(18,4)), 0) 
            from
            (
	            Select Distinct
		            cd_grade,
		            isnull((Select Top 1 @campos
			            From ProdutoMov Join 
                            ProdMovDoc on ProdMovDoc.ProdMovDocId = ProdutoMov.ProdMovDocId  join
		                    loja on ProdMovDoc.lojaID = loja.lojaID
			            Where  ProdMovDoc.data <= CONVERT(DATETIME, '@dtEstoque', 120) and @cdsLoja
			            AND ProdutoMov.Produto_GradeId = Produto_Grade.Produto_GradeId           
		            Order By ProdutoMovId Desc),0) as vl
	            from produto_grade 
		            inner join produto p on p.produtoid = produto_grade.produtoid
	            where produto_grade.ativo = 1 
		            AND p.ativo = 1
                            AND p.marcaId = m.marcaId @linhas
            ) as q".Replace("@campos", campos);
        }

        /// <summary>
        /// Produces the yyyy-MM-dd HH:mm:ss text that CONVERT(DATETIME, ..., 120) parses in the
        /// analysis queries.
        /// </summary>
        private string DateToString(DateTime data)
        {
            return data.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Asks the remote portal, with an HTTP GET and a 6-second timeout, whether the key is
        /// authorized. Only a body of exactly 'True' or 'true' counts as yes. Timeouts,
        /// name-resolution failures and error status codes make GetResponse throw; RunQuery turns
        /// that into an error reply, and RunQueryJava lets it propagate.
        /// </summary>
        private bool AutorizarCsOnline(string chave)
        {
            var url = "https://www.portal.example/Integracao/ConsultaCs?chave=" + chave;
            WebRequest request = WebRequest.Create(url);
            request.Timeout = 6000;
            request.Method = "GET";
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            // Get the stream associated with the response.
            Stream receiveStream = response.GetResponseStream();

            // Pipes the stream to a higher level stream reader with the required encoding format. 
            StreamReader readStream = new StreamReader(receiveStream, Encoding.Default);

            // The body is decoded with Encoding.Default and compared exactly, so extra whitespace,
            // quotes or a trailing newline give false.
            var contents = readStream.ReadToEnd();
            response.Close();
            readStream.Close();
            return contents == "True" || contents == "true";
        }

    }
}
