/*
 * Maps rows of the VendasNumero table, which link a sale, return note, standalone NFe, MDFe or CTe
 * record to the series and number it was issued under, and reads and writes them through the
 * static Conexao.Conexao helpers with Dapper. Each record holds two series/number pairs: an online
 * pair and an "Ofline" pair, and the queries pick one pair by emission mode. The GetMax methods
 * derive the next or current number per company, and Post then stores a record with its series
 * defaults filled. Insert, update and lookup all work on the instance or the given ids; no state
 * is shared between calls except the global ConfiguracaoSistema settings.
 */
using Dapper;
using DFe.Classes.Flags;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasNumero
    {
        /// <summary>
        /// Primary key; Post generates it when empty and regenerates it when the insert hits the
        /// PK_VendasNumero constraint.
        /// </summary>
        public string IdVendasNumero { get; set; }
        /// <summary>
        /// Company that owns the number; most lookups and all GetMax queries filter on it.
        /// </summary>
        public string IdEmpresa { get; set; }
        public string IdVendas { get; set; }
        public string IdDevolucaoNF { get; set; }
        /// <summary>
        /// Online series; Post and Put replace a value of zero or below with a default.
        /// </summary>
        public int SerieOnline { get; set; }
        /// <summary>
        /// NumeroDaVenda treats 0 here as "not set" and falls back to NumeroOfline.
        /// </summary>
        public Int64 NumeroOnline { get; set; }
        public int SerieOfline { get; set; }
        public Int64 NumeroOfline { get; set; }
        /// <summary>
        /// Compared as text; GetMaxNumeroOnline/Offline pass the enum name from
        /// ModeloDocumento.ToString().
        /// </summary>
        public string ModeloDocumento { get; set; }
        public string IdVendasMDFeProc { get; set; }
        public string IdNFeAvulsaNFeProc { get; set; }
        public string IdVendasCTeProc { get; set; }
        public string IdComplementoNFeProc { get; set; }
        /// <summary>
        /// Returns the number a sale was issued under: the online number unless it is 0, else the
        /// offline one. A null id gives 0 without a query, and no matching row also gives 0 through
        /// FirstOrDefault on long. For example, NumeroOnline 0 and NumeroOfline 57 gives 57.
        /// </summary>
        public long NumeroDaVenda(string idVenda)
        {
            try
            {
                if (idVenda == null)
                {
                    return 0;
                }

                return Conexao.Conexao.Query<long>("select iif(NumeroOnline = 0,NumeroOfline,NumeroOnline) from VendasNumero where idVendas = @idVenda ", new { @idVenda = idVenda }).FirstOrDefault();
            }
            catch (Exception e)
            {
                // Errors are rethrown as a plain Exception that keeps only the message; the other
                // methods do the same unless noted.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Finds a record by model, series and number for the company in
        /// ConfiguracaoSistema.EmpresaSelecionada, not one passed in. With isMei the model and
        /// series filters are dropped and only NumeroOfline is matched; with offline the "Ofline"
        /// series and number are matched; otherwise the online pair is matched. For example,
        /// offline=false and isMei=false filters ModeloDocumento, SerieOnline, NumeroOnline and
        /// idEmpresa.
        /// </summary>
        public VendasNumero GetModeloSerieNumero(string modelo, int serie, long numero, bool offline, bool isMei)
        {
            try
            {
                var sql = string.Empty;
                sql += @"
                        select * from VendasNumero";
                // An always-true condition, so every following filter can start with AND
                // regardless of which branches apply.
                sql += @"
                        WHERE IdVendasNumero is not null";
                if (!isMei)
                {
                    sql += @"
                        AND ModeloDocumento = @modelo";
                }

                if (offline || isMei)
                {
                    if (!isMei)
                    {
                        sql += @"
                            and (SerieOfline = @serie)";
                    }
        
                    sql += @"
                        and (NumeroOfline = @numero)";
                }
                else
                {
                    sql += @"
                        and (SerieOnline = @serie)";
         
                    sql += @"
                        and (NumeroOnline = @numero)";
                }
                
                var empresaid = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;

                sql += @"
                        and idEmpresa = @idEmpresa";
                return Conexao.Conexao.Query<VendasNumero>(sql, new { @modelo = modelo, @serie = serie, @numero = numero, @idEmpresa = empresaid }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// An empty or null sale id returns null without querying; otherwise it returns the first
        /// record for that sale and company.
        /// </summary>
        public VendasNumero GetidVendas(string idEmpresa, string idVendas)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }
                var sql = "SELECT * FROM VendasNumero ";
                if (!string.IsNullOrEmpty(idVendas))
                {
                    sql += " Where IdVendas = @IdVendas and IdEmpresa = @IdEmpresa";
                }
                return Conexao.Conexao.Query<VendasNumero>(sql, new { @IdVendas = idVendas, @IdEmpresa = idEmpresa }).FirstOrDefault();

            }

            catch (Exception e)

            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every record with that online number in the company; several can match because
        /// series and model are not filtered.
        /// </summary>
        public List<VendasNumero> GetNumeroOnline(long numeroOnline, string idEmpresa)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNumero>("SELECT * FROM VendasNumero Where NumeroOnline = @NumeroOnline and idEmpresa = @idEmpresa", new { @NumeroOnline = numeroOnline, @idEmpresa = idEmpresa }).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Same pattern as GetidVendas, keyed on the return note id.
        /// </summary>
        public VendasNumero GetIdDevolucaoNF(string idEmpresa, string IdDevolucaoNF)
        {
            try
            {
                if (string.IsNullOrEmpty(IdDevolucaoNF))
                {
                    return null;
                }
                var sql = "SELECT * FROM VendasNumero ";
                sql += " Where IdDevolucaoNF = @IdDevolucaoNF and IdEmpresa = @IdEmpresa";
                return Conexao.Conexao.Query<VendasNumero>(sql, new { @IdDevolucaoNF = IdDevolucaoNF, @IdEmpresa = idEmpresa }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike GetidVendas, the three lookups below have no empty-id guard and always query.
        /// </summary>
        public VendasNumero GetIdNfeAvulsa(string idEmpresa, string IdNFeAvulsaNFeProc)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNumero>("SELECT * FROM VendasNumero Where IdNFeAvulsaNFeProc = @IdNFeAvulsaNFeProc and IdEmpresa = @IdEmpresa", new { @IdNFeAvulsaNFeProc = IdNFeAvulsaNFeProc, @IdEmpresa = idEmpresa }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasNumero GetIdVendasMDFeProc(string idEmpresa,  string IdVendasMDFeProc)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNumero>("SELECT * FROM VendasNumero  Where IdVendasMDFeProc = @IdVendasMDFeProc and IdEmpresa = @IdEmpresa ", new { @IdVendasMDFeProc = IdVendasMDFeProc, @IdEmpresa = idEmpresa }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasNumero GetIdVendasCTeProc(string idEmpresa, string IdVendasCTeProc)
        {
            try
            {
                return Conexao.Conexao.Query<VendasNumero>("SELECT * FROM VendasNumero Where IdVendasCTeProc = @IdVendasCTeProc and IdEmpresa = @IdEmpresa", new { @IdVendasCTeProc = IdVendasCTeProc, @IdEmpresa = idEmpresa }).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the next online number, MAX+1, for the company, series and model. No matching
        /// row gives ISNULL(…,0)+1 = 1; a current maximum of 41 gives 42. An empty company id drops
        /// the whole WHERE, so the maximum spans all companies, series and models. Any exception
        /// returns 0 rather than throwing, so 0 signals failure to the caller.
        /// </summary>
        public Int64 GetMaxNumeroOnline(string idempresa, ModeloDocumento modelo, int Serie = 1)
        {
            try
            {
                var sql = "SELECT (ISNULL(MAX(NumeroOnline),0)+1) as NumeroOnline FROM VendasNumero ";
                if (!string.IsNullOrEmpty(idempresa))
                {
                    sql += " Where IdEmpresa = @idempresa AND SerieOnline = @serie AND ModeloDocumento = @modeloDocumento";
                }

                var retorno = Conexao.Conexao.Query<Int64>(sql, new { @idempresa = idempresa, @serie = Serie, @modeloDocumento = modelo.ToString() }).FirstOrDefault();
                if (retorno <= 0)
                {
                    retorno = 1;
                }
                return retorno;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same as GetMaxNumeroOnline but over the "Ofline" series and number columns.
        /// </summary>
        public Int64 GetMaxNumeroOffline(string idempresa, ModeloDocumento modelo, int Serie = 1)
        {
            try
            {
                var sql = "SELECT (ISNULL(MAX(NumeroOfline),0)+1) as NumeroOfline FROM VendasNumero ";
                if (!string.IsNullOrEmpty(idempresa))
                {
                    sql += " Where IdEmpresa = @idempresa AND SerieOfline = @serie AND ModeloDocumento = @modeloDocumento";
                }


                var retorno = Conexao.Conexao.Query<Int64>(sql, new { @idempresa = idempresa, @serie = Serie, @modeloDocumento = modelo.ToString() }).FirstOrDefault();
                if (retorno <= 0)
                {
                    retorno = 1;
                }
                return retorno;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the current maximum, not the next number, in the online column when the
        /// configured emission type is teNormal and in the offline column otherwise. Series and
        /// model are not filtered, and no rows gives 1 through ISNULL. For example, a maximum of 41
        /// returns 41. Unlike the two methods above, it rethrows errors.
        /// </summary>
        public Int64 GetMaxNumero(string idempresa)
        {
            try
            {
                var tpemis = "NumeroOnline";
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpEmis != NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal)
                {
                    tpemis = "NumeroOfline";
                }
                // The column name is concatenated into the SQL, but it can only be one of the two
                // literals set just above.
                var sql = "SELECT ISNULL(MAX(" + tpemis + "),1) as " + tpemis + " FROM VendasNumero ";
                if (!string.IsNullOrEmpty(idempresa))
                {
                    sql += " Where iDempresa = @idempresa";
                }
                var retorno = Conexao.Conexao.Query<Int64>(sql, new { @idempresa = idempresa }).FirstOrDefault();
                if (retorno <= 0)
                {
                    retorno = 1;
                }
                return retorno;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With an empty id the WHERE is omitted and the last row of the whole table is returned;
        /// with an id it returns the last matching row.
        /// </summary>
        public VendasNumero Get(string idVendasNumero)
        {
            try
            {
                var sql = "SELECT * FROM VendasNumero ";
                if (!string.IsNullOrEmpty(idVendasNumero))
                {
                    sql += " Where idVendasNumero = @IdVendasNumero";
                }
                return Conexao.Conexao.Query<VendasNumero>(sql, new { @IdVendasNumero = idVendasNumero }).LastOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Inserts this instance, mutated in place, and returns it. The integracao flag is passed
        /// through to Conexao.Insert. The loop repeats only on a primary-key clash; any other error
        /// is rethrown.
        /// </summary>
        public VendasNumero Post(bool integracao = true)
        {
            while (true)
            {
                try
                {
                    var model = this;
                    // Series defaults are applied only when the record is tied to a sale, return
                    // note or standalone NFe.
                    if (!string.IsNullOrEmpty(this.IdVendas) || !string.IsNullOrEmpty(this.IdDevolucaoNF) || !string.IsNullOrEmpty(this.IdNFeAvulsaNFeProc))
                    {
                        // The default series comes from the globally configured document model,
                        // not from this record's ModeloDocumento. It is 1 when that model is
                        // neither NFe nor NFCe.
                        int numSerie = 1;

                        if (ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento == DFe.Classes.Flags.ModeloDocumento.NFe)
                            numSerie = ConfiguracaoSistema._configuracoes.SerieNFe;

                        if (ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento == DFe.Classes.Flags.ModeloDocumento.NFCe)
                            numSerie = ConfiguracaoSistema._configuracoes.SerieNFCe;

                        if (model.SerieOfline <= 0)
                            model.SerieOfline = numSerie;

                        if (model.SerieOnline <= 0)
                            model.SerieOnline = numSerie;

                    }

                    if (string.IsNullOrEmpty(model.IdVendasNumero))
                        model.IdVendasNumero = OBTETIX.Conexao.GeradorCodigo.GerarCodigoID("VendasNumero", "IdVendasNumero");

                    Conexao.Conexao.Insert(model, "VendasNumero", null, null, integracao);
                    return model;
                }
                catch (Exception e)
                {
                    // A message naming PK_VendasNumero means the generated id already exists, so
                    // the id is cleared and a new one is generated on the next pass.
                    if (e.Message != null && e.Message.Contains("PK_VendasNumero"))
                    {
                        this.IdVendasNumero = null;
                        continue;
                    }
                    throw new Exception(e.Message);
                }

            }
  
        }

        /// <summary>
        /// Updates by idVendasNumero. Under the same condition as Post, non-positive series default
        /// to 1 here rather than the configured series.
        /// </summary>
        public VendasNumero Put()
        {
            try
            {
                var model = this;

                if(!string.IsNullOrEmpty(this.IdVendas) || !string.IsNullOrEmpty(this.IdDevolucaoNF) || !string.IsNullOrEmpty(this.IdNFeAvulsaNFeProc))
                {
                    if (model.SerieOfline <= 0)
                        model.SerieOfline = 1;

                    if (model.SerieOnline <= 0)
                        model.SerieOnline = 1;
                }
             
                Conexao.Conexao.Update(model, "VendasNumero", "idVendasNumero");
                return model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up records for many sale ids in chunks of 2000, one IN query per chunk, and
        /// concatenates the results in chunk order. For example, 4500 ids gives chunks of 2000,
        /// 2000 and 500, and the fourth chunk is empty and ends the loop. An empty array runs no
        /// query and returns an empty list. A null array throws from Count().
        /// </summary>
        public List<VendasNumero> GetIds(string[] IdsVendas)
        {
            try
            {
                var listaRetorno = new List<VendasNumero>();

                var listas = new List<List<String>>();
                for (int contador = IdsVendas.Count(), i = 0; i <= contador; i++)
                {
                    var listadatabela = IdsVendas.Skip(i * 2000).Take(2000).ToList();
                    if (listadatabela.Count() <= 0)
                    {
                        break;
                    }
                    listas.Add(listadatabela);
                }

                foreach (var item in listas)
                {
                    var ids = item.ToArray();
                    var sql = string.Empty;
                    sql += @"select * from VendasNumero
";
                    sql += @"where idVendas in @ids
";

                    // Dapper expands the array into one parameter per id, so the chunk size bounds
                    // the number of parameters per command.
                    var retorno = Conexao.Conexao.Query<VendasNumero>(sql, new { ids }).ToList();
                    listaRetorno.AddRange(retorno);
                }

                return listaRetorno;
            }
            catch (Exception e)
            {
                // Rethrows the caught exception object itself, unlike the other methods, which
                // wrap only the message.
                throw e;
            }
        }
    }
}
