/*
 * Lists authorized, non-cancelled electronic invoices of the selected company, together with the
 * origin and destination states. A single SQL text combines sale-based invoices with standalone
 * invoices, then appends optional filters chosen by which parameter names the caller supplied.
 * Dapper runs the query and maps each result column by name onto a ConsultaTransporte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using OBTETIX.Conexao;
using NFe.Classes;
using DFe.Utils;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Configuracao;

namespace OBTETIX.Model.ConsultaNFENFCe
{
    public class ConsultaTransporte : Consulta_NFe_NFCe
    {
        /// <summary>
        /// For either source, this is filled with the state from the selected company's address.
        /// MAX picks one value when the company has several addresses.
        /// </summary>
        public string UFOrigem { get; set; }
        /// <summary>
        /// Filled with the state from the sale's customer address, or from the person address of a
        /// standalone invoice. It is null when that person has no address row.
        /// </summary>
        public string UFDestino { get; set; }

        /// <summary>
        /// Builds, filters and runs the query. Add DataVendaInicio, DataVendaFim, NumeroNota,
        /// ModeloDocumento or ChaveNFe to Parametros to narrow the result. Any other name adds no
        /// SQL condition, but is still sent to the query. The call also adds IdEmpresaSelecionada
        /// to the caller's Parametros object.
        /// </summary>
        public List<ConsultaTransporte> GetParam(DynamicParameters Parametros)
        {
            try
            {
                // The union is wrapped as the derived table "notas" so both branches share one
                // outer WHERE, the appended filters and the ORDER BY. The column names and order
                // in both branches must stay aligned for UNION ALL and for Dapper's mapping. The
                // first branch groups by sale because the payment left joins yield one row per
                // payment. COUNT over those rows yields 'MULTIPLA' for two or more payments, the
                // single description for one, and null for none. The second branch fills the
                // sale-only columns with constants or NULL, and always reports 'DINHEIRO'.
                // ValorDevolvido is the sum of the sale's DevolucaoNF.vNF values, or null when it
                // has none.
                string Sql = @"Select * From(
";
                Sql += @" SELECT v.DataEncerramento as DataVenda,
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
                            	    vnumero.NumeroOnline as NumeroOnline,
                            	    vnumero.SerieOfline,
                            	    vnumero.NumeroOfline,
                            	    v.Cancelado,
                            	    v.idCliente,
                            	    (SELECT SUM(devolucao.vNF) FROM DevolucaoNF as devolucao WHERE devolucao.idvendas = v.IdVendas and devolucao.idEmpresa = v.idEmpresa) as ValorDevolvido,
                            	    IIF(COUNT(frp.IdFormaPagamento) > 1,'MULTIPLA', MAX(frp.DescricaoFormaPagamento)) as DescricaoFormaPagamento,
                            	    MAX(enderEmp.UF) as UFOrigem,
                            	    MAX(ender.UF) as UFDestino,
				                    CAST(vnfeproc.XML_NFeProc as varchar(max))  as XML_NFeProc
                              FROM Vendas as v
                                  inner join FinanceiroMovimento       as fm         on (fm.IdVendas = v.IdVendas and fm.idEmpresa = v.idEmpresa) 
                                  inner  join FinanceiroMovimentoTipo  as fmtp       on (fmtp.idFinanceiroMovimentoTipo = fm.idFinanceiroMovimentoTipo) 
                                  inner  join VendasNFeProc            as vnfeproc   on (vnfeproc.IdVendas = v.IdVendas and vnfeproc.idEmpresa = v.idEmpresa) 
                                  inner  join Vendasnumero             as vnumero    on (vnumero.idvendas = v.IdVendas  and vnumero.idEmpresa = v.idEmpresa) 
                                  inner  join PessoaCliente            as cli        on (cli.idCliente = v.idCliente) 
                                  inner  join PessoaEndereco           as ender      on (ender.IdPessoa = cli.IdPessoa) 
                                  inner  join Empresa                  as emp        on (emp.IdEmpresa = v.IdEmpresa) 
                                  inner  join PessoaEndereco           as enderEmp   on (enderEmp.IdPessoa = emp.IdPessoa) 
                                  left  join FinanceiroPagamento       as fp         on (fp.idFinanceiroMovimento = fm.idFinanceiroMovimento) 
                                  left  join frmPagamento              as frp        on (frp.idFormaPagamento = fp.idFormaPagamento) 
                              WHERE fmtp.Entrada = 1 AND fm.idFinanceiroMovimentoTipo = '0000000001'
                              AND vnfeproc.ProtocoloNFe IS NOT NULL AND ISNULL(v.Cancelado, 0) = 0
                              GROUP BY v.DataEncerramento,
                                  fm.TotalDesconto,
                            	  fm.TotalAcrescimo,
                            	  fm.TotalBruto,
                            	  TotalLiquido,
                            	  vnfeproc.ChaveNFe,
                            	  vnfeproc.CNF,
                            	  vnfeproc.TpEmis,
                            	  vnfeproc.DescricaoMotivo,
                            	  vnfeproc.ProtocoloNFe,
                            	  v.IdVendas,
                            	  vnfeproc.ModeloDocumento,
                            	  v.IdEmpresa,
                            	  vnumero.SerieOnline,
                            	  NumeroOnline,
                            	  vnumero.SerieOfline,
                            	  vnumero.NumeroOfline,
                            	  v.Cancelado,
                            	  v.idCliente,
                                  CAST(vnfeproc.XML_NFeProc as varchar(max))
                        	  UNION ALL
                        
                        	SELECT  nfe.dhEmi as DataVenda,
                        	    cast(0 as decimal(12,2)) as TotalDesconto,
                        	    NULL as TotalAcrescimo,
                        	    nfe.ValorBruto   as TotalBruto,
                        	    nfe.ValorLiquido as TotalLiquido,
                        	    nfe.ChaveNFe,
                        	    nfe.CNF,
                        	    nfe.TpEmis,
                        	    nfe.DescricaoMotivo,
                        	    nfe.ProtocoloNFe,
                        	    NULL as IdVendas,
                        	    nfe.ModeloDocumento,
                        	    nfe.IdEmpresa,
                        	    nfe.Serie as SerieOnline,
                        	    nfe.NNF as NumeroOnline,
                        	    0 as SerieOfline,
                        	    0 as NumeroOfline,
                        	    nfe.Cancelado,
                        	    NULL as idCliente,
                        	    NULL as ValorDevolvido,
                        	    'DINHEIRO' as DescricaoFormaPagamento,
                        	    (SELECT MAX(enderEmp.UF) FROM Empresa as emp INNER JOIN PessoaEndereco as enderEmp on (enderEmp.IdPessoa = emp.IdPessoa) WHERE emp.IdEmpresa = nfe.IdEmpresa) as UFOrigem,
                        	    (SELECT MAX(ender.UF) FROM PessoaEndereco as ender WHERE ender.IdPessoa = nfe.IdPessoa) as UFDestino,
			                    CAST(nfe.XML_NFeProc as varchar(max)) as XML_NFeProc
                        	FROM NFeAvulsaNFeProc as nfe
                        ) as notas 
                        WHERE IdEmpresa = @IdEmpresaSelecionada and ProtocoloNFe is not null and ProtocoloNFe <> '' AND ISNULL(Cancelado, 0) = 0 ";
                // This is added before the loop, so the loop also visits it. It matches no branch
                // and adds no extra SQL.
                Parametros.Add("IdEmpresaSelecionada", ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                // Names are matched with Contains, so any name that includes one of the keys
                // triggers that key's clause. A name that matches several keys only applies the
                // first one in this order. Each clause is joined with AND.
                foreach (var item in Parametros.ParameterNames)
                {
                    if (item.ToString().Contains("DataVendaInicio"))
                    {
                        // Casting to DATE drops the time of day, so a sale closed at any hour on
                        // the start day is included.
                        Sql += @"
 AND CAST(notas.DataVenda as DATE) >= @DataVendaInicio";
                    }
                    else if (item.ToString().Contains("DataVendaFim"))
                    {
                        // Because of the same DATE cast, a sale closed late on the end day still
                        // counts as within range.
                        Sql += @"
 AND CAST(notas.DataVenda AS DATE) <= @DataVendaFim";
                    } 
                    else if (item.ToString().Contains("NumeroNota"))
                    {
                        // MEI companies are matched on the offline number. Standalone invoices
                        // carry 0 there, so for MEI only a NumeroNota of 0 can match them.
                        if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                        {
                            Sql += @"
 AND notas.NumeroOfline = @NumeroNota";
                        }
                        else
                        {
                            Sql += @"
 AND notas.NumeroOnline = @NumeroNota";
                        }
                    }
                    else if (item.ToString().Contains("ModeloDocumento"))
                    {
                        // A trailing space keeps this clause apart from any text appended after
                        // it.
                        Sql += @"
 AND notas.ModeloDocumento = @ModeloDocumento ";
                    }
                    else if (item.ToString().Contains("ChaveNFe"))
                    {
                        Sql += @"
 AND notas.ChaveNFe = @ChaveNFe ";
                    }
                }
                // Appended after all filters so ORDER BY stays the last clause, returning the
                // newest invoices first.
                Sql += @"
 ORDER BY DataVenda DESC"; 

                // The shared connection runs the query with all parameters, and the rows are
                // loaded into a list.
                return Conexao.Conexao.Query<ConsultaTransporte>(Sql, Parametros).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
