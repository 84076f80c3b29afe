/*
 * Maps rows of invoice queries on sales to this class through Dapper and derives the sale number,
 * list status and emission status from the mapped columns. Get builds its SQL from the parameter
 * names the caller put into a DynamicParameters object, and adds the selected company id to that
 * same object. The pending methods list, fetch or count sales whose XML is signed but not yet
 * protocolled. All queries read the company id, and Get also reads the MEI flag, from
 * ConfiguracaoSistema.EmpresaSelecionada at call time. Reading StatusEmissao goes through
 * StatusEmis, which can overwrite a blank ChaveNFe with "".
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dapper;
using System.Linq;
using OBTETIX.Conexao;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using DFe.Utils;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Configuracao;
using System.Text.RegularExpressions;

namespace OBTETIX.Model.ConsultaNFENFCe
{
    /// <summary>
    /// Row of the invoice query screen: sale totals, invoice key and protocol, numbering and
    /// returned value, plus the derived status.
    /// </summary>
    public class Consulta_NFe_NFCe   
    {
        /// <summary>
        /// Get fills this from the movement date fm.Data; the pending queries fill it from the
        /// sale's closing date v.DataEncerramento.
        /// </summary>
        public DateTimeOffset DataVenda               { get; set; } 
        public decimal TotalDesconto                  { get; set; } 
        public decimal TotalAcrescimo                 { get; set; } 
        public decimal TotalBruto                     { get; set; } 
        /// <summary>
        /// Comes from the SQL expression, not the raw column: a stored 0 arrives as 0.01, and a
        /// cancelled sale arrives negative, so 50 becomes -50.
        /// </summary>
        public decimal TotalLiquido                   { get; set; } 
        public string ChaveNFe                        { get; set; } 
        public string CNF                             { get; set; } 
        public string TpEmis                          { get; set; } 
        public string DescricaoMotivo                 { get; set; } 
        public string ProtocoloNFe                    { get; set; } 
        /// <summary>
        /// Filled from the IdVendas column because Dapper matches names without regard to case;
        /// ObterNFeProc uses it to find the stored XML.
        /// </summary>
        public string idVendas                        { get; set; } 
        public string ModeloDocumento                 { get; set; } 
        public string idEmpresa                       { get; set; } 
        public string idCliente                       { get; set; } 
        public int SerieOnline                        { get; set; } 
        /// <summary>
        /// In GetPendentesDeEnvio and GetByIdVenda an online number of 0 is replaced in SQL by the
        /// CNF cast to int, so this is only 0 there when CNF is also 0.
        /// </summary>
        public long NumeroOnline                       { get; set; } 
        public int SerieOfline                        { get; set; } 
        public long NumeroOfline                       { get; set; } 
        public bool Cancelado                         { get; set; } 
        public decimal ValorDevolvido                 { get; set; } 
        /// <summary>
        /// Only Get selects this column; rows from the pending queries leave it null.
        /// </summary>
        public string DescricaoFormaPagamento         { get; set; }
        public string XML_NFeProc                     { get; set; }
        /// <summary>
        /// Only Get selects this; rows from the other queries keep the default DateTimeOffset
        /// value.
        /// </summary>
        public DateTimeOffset DataAutorizacao         { get; set; }

        /// <summary>
        /// Falls back to the offline number only when the online number is exactly 0.
        /// </summary>
        public long NumeroVenda
        {
            get
            {
                // For example, online 0 with offline 37 gives 37, while online 120 gives 120
                // whatever the offline number is.
                if (this.NumeroOnline != 0)
                {
                    return this.NumeroOnline;
                }
                else
                {
                    return this.NumeroOfline;
                }
            }
        }

        /// <summary>
        /// Status for the list. A blank key is always Offline; Cancelado then wins over every other
        /// state.
        /// </summary>
        public StatusNotaPdv Status
        {
            get
            {
                // The key is trimmed for every test below, so a key made only of spaces counts as
                // blank.
                StatusNotaPdv status = StatusNotaPdv.Normal;
                var chave = this.ChaveNFe?.Trim();
                if (string.IsNullOrEmpty(chave)) return StatusNotaPdv.Offline;           
                // Past the blank check the key is never empty, so the empty-key tests further down
                // can no longer be true.
                if (this.Cancelado)
                {
                    status = StatusNotaPdv.Cancelado;
                }
                else if (!string.IsNullOrEmpty(chave)
                    && string.IsNullOrEmpty(ProtocoloNFe)
                    && !chave.StartsWith("0000")
                    )

                {
                    // For example, key "3519…" not cancelled and with no protocol gives Rejeitado,
                    // whatever ValorDevolvido is.
                    status = StatusNotaPdv.Rejeitado;
                }
                else if (string.IsNullOrEmpty(chave) || chave.StartsWith("0000"))
                {
                    // Only keys starting with "0000" get here, since an empty key has already
                    // returned.
                    status = StatusNotaPdv.Offline;
                }
                else if (!string.IsNullOrEmpty(this.ProtocoloNFe) && this.ValorDevolvido == 0)
                {
                    // Reached only with a protocol present; a protocolled sale with nothing
                    // returned is Normal.
                    status = StatusNotaPdv.Normal;
                }

                else if (this.ValorDevolvido > 0)
                {
                    // Reached only when a protocol is present and ValorDevolvido is not 0, so 10
                    // returned gives Devolvida.
                    status = StatusNotaPdv.Devolvida;
                }
                else
                {
                    // With a protocol present, the only value left here is a negative
                    // ValorDevolvido.
                    status =  StatusNotaPdv.Offline;
                }                
                return status;
            }
        }

        /// <summary>
        /// Emission state from TpEmis, protocol and key. Sets ChaveNFe to "" when blank so the
        /// StartsWith calls below never see null.
        /// </summary>
        StatusEmis StatusEmis
        {
            get
            {
                StatusEmis statusEmis = StatusEmis.Normal;

                // Writes back to the property, so reading StatusEmissao changes ChaveNFe as a side
                // effect.
                if (string.IsNullOrEmpty(ChaveNFe?.Trim()))
                {
                    ChaveNFe = "";
                }

                // TpEmis is compared as exact, case-sensitive text; any other spelling skips both
                // of these first branches.
                if (TpEmis == "teOffLine" && !string.IsNullOrEmpty(ProtocoloNFe))
                {
                    statusEmis = StatusEmis.ContingenciaEnviada;
                }
                else if (TpEmis == "teNormal" && !string.IsNullOrEmpty(ProtocoloNFe))
                {
                    statusEmis = StatusEmis.Normal;
                }
                else if (TpEmis == "teOffLine" && ChaveNFe.StartsWith("0000") || string.IsNullOrEmpty(ChaveNFe))
                {
                    statusEmis = StatusEmis.Offline;
                }
                else if (!ChaveNFe.StartsWith("0000") && string.IsNullOrEmpty(ProtocoloNFe))
                {
                    // For example, TpEmis "teNormal", no protocol and key "3519…" gives
                    // Contingencia.
                    statusEmis = StatusEmis.Contingencia;
                }
                else
                {
                    // Left for keys starting with "0000" whose TpEmis is not teOffLine and which
                    // have no protocol.
                    statusEmis= StatusEmis.Offline;
                }                
                return statusEmis;
            }            
        }

        /// <summary>
        /// Same text as the StatusEmis description, except Offline is shown as Pendente.
        /// </summary>
        public string StatusEmissao
        {
            get
            {               
               var statusEmissao = this.StatusEmis.Descricao();                
                // Equals is case-sensitive, so only a description of exactly "Offline" becomes
                // "Pendente".
                if (statusEmissao.Equals("Offline"))
                {
                    statusEmissao = "Pendente";
                }                
                return statusEmissao;
            }             
        }

        /// <summary>
        /// Returns false for an empty key and for any exception from the check, so callers never
        /// see an error from here.
        /// </summary>
        private bool ValidarChave(string chave)
        {
            try
            {
                Regex reg = new Regex("[^0-9]");
                // Runs before the empty check, so a null key makes Replace throw and the outer
                // catch returns false.
                var chaveFormatada = reg.Replace(chave, string.Empty);
                bool retornoValidado = false;

                if (string.IsNullOrEmpty(chave))
                {
                    return false;
                }

                try
                {
                    // The check receives the key as given, with any non-digit characters still in
                    // it.
                    retornoValidado = ChaveFiscal.ChaveValida(chave);
                    return retornoValidado;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

                return false;
            }
        }

        /// <summary>
        /// Builds the invoice list of the selected company from the optional filters present in
        /// Parametros; names not listed in the switch add nothing.
        /// </summary>
        public List<Consulta_NFe_NFCe> Get(DynamicParameters Parametros)
        {
            try
            {
                // An empty value here leaves a plain SELECT with no row limit.
                var qntd = "";
                // "Top" limits the rows only when it parses as int; the value is read as a string,
                // so it must have been added as one.
                if(Parametros.ParameterNames.Any(a => a.Contains("Top")))
                {
                    int top;
                    if (int.TryParse(Parametros.Get<String>("Top"), out top))
                    {
                        // For example, Top "50" makes the query start with "SELECT Top 50 fm.Data
                        // as DataVenda".
                        qntd = "Top " + top;
                    }
                }
                string Sql = string.Empty;
                Sql += @"
 SELECT " + qntd + @" fm.Data as DataVenda,";
                Sql += @"
   fm.TotalDesconto,";
                Sql += @"
 	 fm.TotalAcrescimo,";
                Sql += @"
 	 fm.TotalBruto,";
                Sql += @"
 	 iif(fm.TotalLiquido = 0,0.01,iif(v.Cancelado = 1,fm.TotalLiquido * -1,fm.TotalLiquido )) as 'TotalLiquido',";
                Sql += @"
 	 vnfeproc.ChaveNFe,";
                Sql += @"
 	 vnfeproc.CNF,";
                Sql += @"
 	 vnfeproc.TpEmis,";
                Sql += @"
 	 vnfeproc.DescricaoMotivo,";
                Sql += @"
 	 vnfeproc.ProtocoloNFe,";
                Sql += @"
 	 v.IdVendas,";
                Sql += @"
 	 vnumero.ModeloDocumento,";
                Sql += @"
 	 v.IdEmpresa,";
                Sql += @"
 	 vnumero.SerieOnline,";
                Sql += @"
 	 vnumero.NumeroOnline as NumeroOnline,";
                Sql += @"
 	 vnumero.SerieOfline,";
                Sql += @"
 	 vnumero.NumeroOfline,";
                Sql += @"
 	 v.Cancelado,";
                Sql += @"
 	 v.idCliente,";
                // Each active, non-cancelled return adds vProd minus vDesc plus vFrete plus
                // vOutro, with missing parts other than vProd taken as 0. For example, 100 − 10 +
                // 5 + null gives 95. A sale with no such return gets NULL.
                Sql += @"
 	 SUM((devolucao.vProd - ISNULL(devolucao.vDesc,0)) + ISNULL(devolucao.vFrete,0) + ISNULL(devolucao.vOutro,0)) as ValorDevolvido,";
                Sql += @"
 	 vnfeproc.DataAutorizacao,";
                // Payment text comes from a subquery, so the optional payment joins below never
                // repeat or change it; more than one payment gives MULTIPLA.
                Sql += @"
 (
  select IIF(COUNT(0) > 1,'MULTIPLA', MAX(frpg.DescricaoFormaPagamento)) as DescricaoFormaPagamento
     from FinanceiroPagamento as finpg
     inner join FrmPagamento as frpg on (frpg.idFormaPagamento = finpg.idFormaPagamento)
     where finpg.idfinanceiromovimento = fm.idFinanceiroMovimento
     group by finpg.idfinanceiromovimento
 ) as DescricaoFormaPagamento
                FROM Vendas as v
                inner join FinanceiroMovimento       as fm         on (fm.IdVendas = v.IdVendas and fm.idEmpresa = v.idEmpresa) 
                inner  join FinanceiroMovimentoTipo  as fmtp       on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo) 
                left  join VendasNFeProc            as vnfeproc     on (vnfeproc.IdVendas = v.IdVendas and vnfeproc.idEmpresa = v.idEmpresa) 
                inner  join Vendasnumero             as vnumero    on (vnumero.idvendas = v.IdVendas  and vnumero.idEmpresa = v.idEmpresa) 
                left  join DevolucaoNF               as devolucao  on (devolucao.idvendas = v.IdVendas  and devolucao.idEmpresa = v.idEmpresa and isnull(devolucao.Inativo,0) <> 1 and isnull(devolucao.Cancelado ,0) <> 1) ";   
                // The payment join is added only with this filter, since "frp" appears in the
                // WHERE only then; it gives one row per movement with a chosen payment, so the
                // returns summed below are not repeated per payment.
                if (Parametros.ParameterNames.Contains("FormaPagamento"))
                {
                    Sql += @"
                 left  join (select distinct fp.idFinanceiroMovimento from FinanceiroPagamento as fp where fp.idFormaPagamento in @FormaPagamento) as frp on (frp.idFinanceiroMovimento = fm.idFinanceiroMovimento) ";
                }
                // This changes the caller's object, and the loop below sees this name as well; no
                // case of the switch matches it.
                Parametros.Add("IdEmpresaSelecionada", ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                     Sql += @"
                WHERE v.IdEmpresa = @IdEmpresaSelecionada  and fmtp.Entrada = 1 AND fm.idFinanceiroMovimentoTipo = '0000000001' "; 
                // Having DataEnvio as a name makes both date limits use the authorisation date
                // instead of the movement date; its value itself is not used.
                var isDataEmissao = Parametros.ParameterNames.Any(n => n.Equals("DataEnvio"));
                // The authorisation date comes from the left-joined VendasNFeProc, so a sale
                // without that row has a NULL date and fails any date limit.
                var selectData = isDataEmissao ? "vnfeproc.DataAutorizacao" : "fm.Data";
                // Names are matched exactly and with case. Names not in the switch, such as Top,
                // DataEnvio or IdEmpresaSelecionada, add nothing. Each name adds its condition
                // once, in the order the names were added.
                foreach (var item in Parametros.ParameterNames)
                {
                    switch (item)
                    {
                        case "IdCaixa":
                            Sql += @"
 AND v.IdCaixa = @IdCaixa";
                            break;
                        // Only the date part is compared, so the end day is included whole.
                        case "DataVendaInicio":
                            Sql += @"
 AND CAST(" + selectData + " as DATE) >= @DataVendaInicio";
                            break;
                        case "DataVendaFim":
                            Sql += @"
 AND CAST(" + selectData + " AS DATE) <= @DataVendaFim";
                            break;
                        case "NumeroNota":
                            // The MEI flag is read when the query is built, so switching the
                            // selected company changes which number column is filtered.
                            if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                            {
                                Sql += @"
 AND vnumero.NumeroOfline = @NumeroNota";
                            }
                            else
                            {
                                Sql += @"
 AND vnumero.NumeroOnline = @NumeroNota";
                            }
                            break;
                        case "SerieNota":
                            if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                            {
                                Sql += @"
 AND vnumero.SerieOfline = @SerieNota";
                            }
                            else
                            {
                                Sql += @"
 AND vnumero.SerieOnline = @SerieNota";
                            }
                            break;
                        // Unlike NumeroNota, this filters the offline number whatever the MEI flag
                        // is.
                        case "NumeroOfline":
                                Sql += @"
                                AND vnumero.NumeroOfline = @NumeroOfline";
                            
                            break;
                        case "IdCliente":
                            Sql += @"
 AND v.IdCliente = @IdCliente";
                            break;
                        // Only the presence of the name counts; its value is not used.
                        // "v.Cancelado = 0" drops rows whose Cancelado is NULL.
                        case "Autorizada":
                            Sql += @"
 AND vnfeproc.ProtocoloNFe IS NOT NULL AND v.Cancelado = 0";
                            break;
                        // Uses the parameter's value, and a NULL Cancelado matches neither 0 nor 1
                        // here.
                        case "Cancelada":
                            Sql += @"
 AND v.Cancelado = @Cancelada";
                            break;
                        // Picks sales with a signed XML and a positive online number that have no
                        // protocol or an empty one.
                        case "Rejeitada":
                                Sql += @"
 AND ISNULL(vnfeproc.ProtocoloNFe,'') = '' AND vnumero.NumeroOnline > 0 AND vnfeproc.DigestValue is not null";
                            break;
                        // The case text carries an accent and must match the parameter name
                        // exactly.
                        case "Contingência":
                                // Keeps sales with no rejection text whose online number is 0 or
                                // below, so they were not numbered online.
                                Sql += @"
 AND v.Cancelado = 0 AND ISNULL(vnfeproc.DescricaoMotivo,'') = '' AND vnumero.NumeroOnline <= 0";
                            break;
                        case "Devolvidas":
                            // Because the return join already leaves out inactive and cancelled
                            // returns, only sales with an active, non-cancelled return remain.
                            Sql += @"
 AND devolucao.idDevolucaoNF is not null ";
                            break;
                        case "ModeloDocumento":
                            Sql += @"
 AND vnumero.ModeloDocumento = @ModeloDocumento ";
                            break;
                        case "FormaPagamento":
                            // Keeps the movements the payment join above matched; Dapper expands
                            // its "in @FormaPagamento" from a list into one parameter per item.
                            Sql += @"
 AND frp.idFinanceiroMovimento is not null ";
                            break;
                        case "ChaveNFe":
                            Sql += @"
 AND vnfeproc.ChaveNFe = @ChaveNFe ";
                            break;
                        case "ProtocoloNFe":
                            // Presence of the name alone selects sales without a protocol; its
                            // value is ignored.
                            Sql += @"
 AND vnfeproc.ProtocoloNFe is null ";
                            break;
                        case "Cancelado":
                            // isnull counts a NULL Cancelado as 0, so passing 0 also keeps rows
                            // never marked.
                            Sql += @"
 AND isnull(v.Cancelado, 0) = @Cancelado ";
                            break;
                    }

                }

                // GROUP BY must hold every non-aggregated column of the SELECT; adding a column
                // above means adding it here.
                Sql += @"
 GROUP BY fm.Data,fm.TotalDesconto,fm.TotalAcrescimo,fm.TotalBruto,TotalLiquido,vnfeproc.ChaveNFe,vnfeproc.CNF,vnfeproc.TpEmis,vnfeproc.DescricaoMotivo,vnfeproc.ProtocoloNFe,v.IdVendas,vnumero.ModeloDocumento,v.IdEmpresa,vnumero.SerieOnline,NumeroOnline,vnumero.SerieOfline,vnumero.NumeroOfline,v.Cancelado,v.idCliente ,vnfeproc.DataAutorizacao,fm.idFinanceiroMovimento";

                // Dapper fills each row by name and leaves unselected properties, such as UFOrigem
                // in subclasses, at their defaults.
                return Conexao.Conexao.Query<Consulta_NFe_NFCe>(Sql, Parametros).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sales of the selected company with a signed XML (DigestValue) but no protocol and not
        /// cancelled, i.e. still to be sent.
        /// </summary>
        public List<Consulta_NFe_NFCe> GetPendentesDeEnvio()
        {
            try
            {
                string Sql = string.Empty;
                // Unlike Get, this joins every return row without the Inativo or Cancelado checks
                // and sums vNF instead of recomputing the value.
                Sql += @"
 SELECT v.DataEncerramento as DataVenda,
        fm.TotalDesconto,
 	      fm.TotalAcrescimo,
 	      fm.TotalBruto,
 	      iif(fm.TotalLiquido = 0,0.01,iif(v.Cancelado = 1,fm.TotalLiquido * -1,fm.TotalLiquido )) as 'TotalLiquido',
 	      vnfeproc.ChaveNFe,
 	      vnfeproc.CNF,
 	      vnfeproc.TpEmis,
 	      vnfeproc.DescricaoMotivo,
 	      vnfeproc.ProtocoloNFe,
 	      v.IdVendas,
 	      vnfeproc.ModeloDocumento,
 	      v.IdEmpresa,
 	      vnumero.SerieOnline,
 	      iif(vnumero.NumeroOnline = 0, CAST(vnfeproc.CNF as int), vnumero.NumeroOnline) as NumeroOnline,
 	      vnumero.SerieOfline,
 	      vnumero.NumeroOfline,
 	      isnull(v.Cancelado,0) as Cancelado,
 	      SUM(devolucao.vNF) as ValorDevolvido
 FROM Vendas as v
 inner join FinanceiroMovimento       as fm         on (fm.IdVendas = v.IdVendas and fm.idEmpresa = v.idEmpresa)
 inner  join FinanceiroMovimentoTipo   as fmtp       on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo)
 inner  join VendasNFeProc             as vnfeproc   on (vnfeproc.IdVendas = v.IdVendas and vnfeproc.idEmpresa = v.idEmpresa)
 inner  join Vendasnumero              as vnumero    on (vnumero.idvendas = v.IdVendas  and vnumero.idEmpresa = v.idEmpresa)
 left  join DevolucaoNF               as devolucao  on (devolucao.idvendas = v.IdVendas  and devolucao.idEmpresa = v.idEmpresa)
 WHERE v.IdEmpresa = @IdEmpresaSelecionada  and fmtp.Entrada = 1 AND fm.idFinanceiroMovimentoTipo = '0000000001' and vnfeproc.ProtocoloNFe is null AND isnull(v.Cancelado,0) = 0 and vnfeproc.DigestValue is not null";
             // The returns are summed per sale, so a sale with several returns stays one row.
             Sql += @"
 GROUP BY v.DataEncerramento,fm.TotalDesconto,fm.TotalAcrescimo,fm.TotalBruto,TotalLiquido,vnfeproc.ChaveNFe,vnfeproc.CNF,vnfeproc.TpEmis,vnfeproc.DescricaoMotivo,vnfeproc.ProtocoloNFe,v.IdVendas,vnfeproc.ModeloDocumento,v.IdEmpresa,vnumero.SerieOnline,NumeroOnline,vnumero.SerieOfline,vnumero.NumeroOfline,v.Cancelado ";

                // The anonymous object supplies the only parameter the SQL uses, the selected
                // company id.
                return Conexao.Conexao.Query<Consulta_NFe_NFCe>(Sql, new { IdEmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same data as the pending list for one sale; returns null when that sale is already
        /// protocolled, cancelled or missing.
        /// </summary>
        public Consulta_NFe_NFCe GetByIdVenda(string idVendas)
        {
            try
            {
                string Sql = string.Empty;
                // Unlike GetPendentesDeEnvio, this does not require DigestValue, so a sale with no
                // signed XML can still be returned.
                Sql += @"
 SELECT v.DataEncerramento as DataVenda,
        fm.TotalDesconto,
 	      fm.TotalAcrescimo,
 	      fm.TotalBruto,
 	      iif(fm.TotalLiquido = 0,0.01,iif(v.Cancelado = 1,fm.TotalLiquido * -1,fm.TotalLiquido )) as 'TotalLiquido',
 	      vnfeproc.ChaveNFe,
 	      vnfeproc.CNF,
 	      vnfeproc.TpEmis,
 	      vnfeproc.DescricaoMotivo,
 	      vnfeproc.ProtocoloNFe,
 	      v.IdVendas,
 	      vnfeproc.ModeloDocumento,
 	      v.IdEmpresa,
 	      vnumero.SerieOnline,
 	      iif(vnumero.NumeroOnline = 0, CAST(vnfeproc.CNF as int), vnumero.NumeroOnline) as NumeroOnline,
 	      vnumero.SerieOfline,
 	      vnumero.NumeroOfline,
 	      isnull(v.Cancelado,0) as Cancelado,
 	      SUM(devolucao.vNF) as ValorDevolvido
 FROM Vendas as v
 inner join FinanceiroMovimento       as fm         on (fm.IdVendas = v.IdVendas and fm.idEmpresa = v.idEmpresa)
 inner  join FinanceiroMovimentoTipo   as fmtp       on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo)
 inner  join VendasNFeProc             as vnfeproc   on (vnfeproc.IdVendas = v.IdVendas and vnfeproc.idEmpresa = v.idEmpresa)
 inner  join Vendasnumero              as vnumero    on (vnumero.idvendas = v.IdVendas  and vnumero.idEmpresa = v.idEmpresa)
 left  join DevolucaoNF               as devolucao  on (devolucao.idvendas = v.IdVendas  and devolucao.idEmpresa = v.idEmpresa)
 WHERE v.IdEmpresa = @IdEmpresaSelecionada  and fmtp.Entrada = 1 AND fm.idFinanceiroMovimentoTipo = '0000000001' and vnfeproc.ProtocoloNFe is null AND isnull(v.Cancelado,0) = 0 and v.IdVendas = @idVendas ";
                                                 Sql += @"
 GROUP BY v.DataEncerramento,fm.TotalDesconto,fm.TotalAcrescimo,fm.TotalBruto,TotalLiquido,vnfeproc.ChaveNFe,vnfeproc.CNF,vnfeproc.TpEmis,vnfeproc.DescricaoMotivo,vnfeproc.ProtocoloNFe,v.IdVendas,vnfeproc.ModeloDocumento,v.IdEmpresa,vnumero.SerieOnline,NumeroOnline,vnumero.SerieOfline,vnumero.NumeroOfline,v.Cancelado ";
                // With more than one matching row, the first one returned is taken, and the query
                // has no ORDER BY to fix which one.
                return Conexao.Conexao.Query<Consulta_NFe_NFCe>(Sql, new { idVendas, IdEmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }).ToList().FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts pending sales with stricter rules than the list: a key not starting with "0000",
        /// no empty protocol and an online number above 0.
        /// </summary>
        public long ContarPendentesDeEnvio()
        {
            try
            {
                var Sql = new StringBuilder();

                // The count ignores the CNF fallback and the return totals that the list query
                // computes.
                Sql.AppendLine(@"  SELECT COUNT(DISTINCT v.idVendas)");
                Sql.AppendLine(@"  FROM Vendas as v");
                Sql.AppendLine(@"  inner  join FinanceiroMovimento       as fm         on (fm.idVendas = v.idVendas and fm.idEmpresa = v.idEmpresa)");
                Sql.AppendLine(@"  inner  join FinanceiroMovimentoTipo   as fmtp       on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo)");
                Sql.AppendLine(@"  inner  join VendasNFeProc             as vnfeproc   on (vnfeproc.idVendas = v.idVendas and vnfeproc.idEmpresa = v.idEmpresa)");
                Sql.AppendLine(@"  inner  join Vendasnumero              as vnumero    on (vnumero.idVendas = v.idVendas  and vnumero.idEmpresa = v.idEmpresa)");
                // Each matching return adds a row, so the sales are counted distinct.
                Sql.AppendLine(@"  left  join DevolucaoNF				  as devolucao  on (devolucao.idVendas = v.idVendas  and devolucao.idEmpresa = v.idEmpresa)");
                Sql.AppendLine(@" WHERE v.IdEmpresa = @IdEmpresaSelecionada");
                Sql.AppendLine(@"  and fmtp.Entrada = 1");
                Sql.AppendLine(@"  and fm.idFinanceiroMovimentoTipo = '0000000001'");
                // An empty protocol counts as missing here, while GetPendentesDeEnvio only treats
                // NULL as missing.
                Sql.AppendLine(@"  and (vnfeproc.ProtocoloNFe is null or vnfeproc.ProtocoloNFe = '')");
                Sql.AppendLine(@"  and isnull(v.Cancelado,0) = 0");
                Sql.AppendLine(@"  and vnfeproc.ChaveNFe is not null");
                // SUBSTRING from position 0 for 5 characters yields the first 4 characters in SQL
                // Server.
                Sql.AppendLine(@"  and SUBSTRING(vnfeproc.ChaveNFe,0,5) <> '0000'");
                Sql.AppendLine(@"  and vnfeproc.DigestValue is not null");
                // Sales still numbered 0 online are left out of the count, though
                // GetPendentesDeEnvio lists them.
                Sql.AppendLine(@"  and vnumero.NumeroOnline > 0");
                // COUNT always gives one row, so FirstOrDefault returns it, and no pending sale
                // gives 0.
                return Conexao.Conexao.Query<long>(Sql.ToString(), new { IdEmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa }).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the stored XML of this sale into an nfeProc; any failure is logged and gives null,
        /// so callers must check for null.
        /// </summary>
        public nfeProc ObterNFeProc()
        {
            try
            {
                // Looks up by this row's idVendas, so it has to be called on a row that was filled
                // by one of the queries.
                var venNFeProc = new VendasNFeProc().GetIdVendas(this.idVendas);
                // The stored XML string is loaded into a new nfeProc through the extension method;
                // an exception from the lookup or the parse goes to the catch.
                var proc = ExtNfeProc.CarregarDeXmlString(new nfeProc(), venNFeProc.XMLNFeProc);
                return proc;
            }
            catch (Exception ex)
            {
                // Logs through the shared logger instance before returning null, so the failure is
                // not passed on to the caller.
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

    }
}
