/*
 * Holds the delivery details of a sale (customer, address, fee, change and payment form) in
 * VendasEntrega and finds which of them still await delivery. GetPendentes and GetParam select
 * pending, unfinished, active records of sales that are not cancelled; system configuration shapes
 * GetPendentes, and whichever search parameters are present shape GetParam. GetEntrega lists the
 * records attached to a delivery run through EntregasVendas, in route order. CancelarEntregas
 * walks from a sale to its open runs, cancels the sale's link on each, and cancels any run left
 * with no active link.
 */
using Dapper;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Model.ModelEntregas
{
    public class VendasEntrega
    {
        public string idVendasEntrega { get; set; }
        public string idEmpresa { get; set; }
        public string idVendas { get; set; }
        public string idCliente { get; set; }
        public string idEndereco { get; set; }
        public DateTime DataVenda { get; set; }
        public DateTime? DataEntrega { get; set; }
        public string NomeCliente { get; set; }
        public string Cidade { get; set; }
        public string Bairro { get; set; }
        public string Endereco { get; set; }
        public string Complemento { get; set; }
        public string Observacao { get; set; }
        public string UF { get; set; }
        public string Telefone { get; set; }
        /// <summary>
        /// GetPendentes and GetParam offer only records that have Pendente set and Finalizada
        /// clear.
        /// </summary>
        public bool Pendente { get; set; }
        public bool Finalizada { get; set; }
        public string NumeroEndereco { get; set; }
        public string CEP { get; set; }
        public decimal? Taxa { get; set; }
        public decimal? TrocoPara { get; set; }
        public string idFormaPagamento { get; set; }
        /// <summary>
        /// Every lookup except Get without an id hides inactive records.
        /// </summary>
        public bool Inativo { get; set; }

        public List<VendasEntrega> Get(string idVendasEntrega = null)
        {
            try
            {
                string sql = "SELECT * FROM VendasEntrega ";
                // With no id the query has no WHERE clause at all, so it returns every row,
                // including non-pending and inactive ones. With an id it also requires Pendente
                // and not Inativo, so an existing but finished record yields an empty list.
                if (!string.IsNullOrEmpty(idVendasEntrega))
                {
                    sql += " WHERE idVendasEntrega = @idVendasEntrega AND Pendente = 1 AND Inativo = 0";
                }

                return Conexao.Conexao.Query<VendasEntrega>(sql, new { idVendasEntrega }).ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public VendasEntrega GetId(string idEntrega)
        {
            try
            {
                return Conexao.Conexao.Query<VendasEntrega>("SELECT * FROM VendasEntrega " +
                " WHERE idVendasEntrega = @idVendasEntrega AND Inativo = 0", new { idVendasEntrega = idEntrega }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public List<VendasEntrega> GetPendentes(string idEmpresa)
        {
            try
            {
                // When the configuration is missing this falls back to Ambos, which adds no
                // financial filter.
                StatusVendaEntrega status = ConfiguracaoSistema._configuracoes?.StatusVendaEntrega ?? StatusVendaEntrega.Ambos;

                string sql = " SELECT vent.* FROM VendasEntrega as vent ";
                sql += "\n INNER JOIN Vendas as ven on (ven.idVendas  = vent.idVendas) ";
                sql += "\n LEFT JOIN VendasOrcamento as orca on (orca.IdVendasOrcamento = ven.IdVendasOrcamento) ";
                sql += "\n LEFT JOIN VendasPreVenda as prev on (prev.IdPreVenda  = ven.IdPreVenda) ";
                // The subquery keeps one row per sale, the smallest movement id. So fMov is
                // non-null exactly when the sale has at least one FinanceiroMovimento row, and
                // sales are not duplicated.
                sql += "\n LEFT JOIN (SELECT idVendas, MIN(idFinanceiroMovimento) as idFinanceiroMovimento FROM FinanceiroMovimento GROUP BY idVendas) as fMov on (fMov.idVendas  = ven.idVendas) ";

                sql += "\n WHERE vent.Pendente = 1 ";
                sql += "\n AND vent.Finalizada = 0 ";
                sql += "\n AND ven.Cancelado = 0 ";
                sql += "\n AND vent.Inativo = 0 ";
                // ISNULL lets sales with no linked budget or pre-sale pass, while a linked budget
                // or pre-sale that is cancelled excludes the sale.
                sql += "\n AND isnull(orca.Cancelado, 0) = 0 ";
                sql += "\n AND isnull(prev.Cancelada, 0) = 0 ";

                // Unless pre-sale delivery is allowed, a sale whose pre-sale is not Baixada is
                // left out. Sales with no pre-sale still pass, because ISNULL maps the missing
                // value to 1.
                if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.PermitirEntrega_PreVenda ?? false))
                    sql += "\n AND ISNULL(prev.Baixada,1) = 1 ";

                if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.PermitirEntrega_Orcamento ?? false))
                    sql += "\n AND ISNULL(orca.Baixado,1) = 1 ";

                // The company filter applies to the sale's own idEmpresa, and an empty idEmpresa
                // lists all companies.
                if (!string.IsNullOrEmpty(idEmpresa))
                    sql += "\n and ven.idEmpresa = @idEmpresa ";

                switch (status)
                {
                    // Abertas keeps sales with no financial movement yet, and Encerradas keeps
                    // those with at least one.
                    case StatusVendaEntrega.Abertas:
                        sql += "\n and fMov.idFinanceiroMovimento is null\n";
                        break;
                    case StatusVendaEntrega.Encerradas:
                        sql += "\n and fMov.idFinanceiroMovimento is not null\n";
                        break;
                    case StatusVendaEntrega.Ambos:
                    case StatusVendaEntrega.NaoDefinido:
                    default:
                        break;
                }

                return Conexao.Conexao.Query<VendasEntrega>(sql, new { idVendasEntrega, idEmpresa }).ToList();
            }
            catch (System.Exception ex)
            {

                throw new System.Exception(ex.Message);
            }
        }

        public List<VendasEntrega> GetEntrega(string idEntrega)
        {
            try
            {
                string sql = "SELECT VendasEntrega.* FROM VendasEntrega ";
                sql += " INNER join EntregasVendas on EntregasVendas.idVendasEntrega =  VendasEntrega.idVendasEntrega ";
                // Without idEntrega there is no WHERE or ORDER BY, so every linked record is
                // returned, including cancelled links and inactive records.
                if (!string.IsNullOrEmpty(idEntrega))
                {
                    // Rota DESC puts the highest route number first.
                    sql += " WHERE EntregasVendas.idEntregas = @idEntrega AND EntregasVendas.Cancelado = 0 AND VendasEntrega.Inativo = 0 ORDER BY EntregasVendas.Rota DESC";
                }

                return Conexao.Conexao.Query<VendasEntrega>(sql, new { idEntrega }).ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public VendasEntrega GetidVendas(string idVendas)
        {
            try
            {
                return Conexao.Conexao.Query<VendasEntrega>("SELECT * FROM VendasEntrega" +
                " WHERE idVendas = @idVendas AND Inativo = 0", new { idVendas }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public void CancelarEntregas(string idVendas)
        {
            try
            {
                List<Entregas> entregas = new Entregas().GetIdVendas(idVendas);
                // The sale's active delivery record identifies which link on each run belongs to
                // this sale.
                VendasEntrega vendaEntrega = new VendasEntrega().GetidVendas(idVendas);

                foreach (Entregas item in entregas)
                {
                    // All of the run's links are loaded, cancelled ones too, so the check below
                    // sees the whole run.
                    List<EntregasVendas> entregasVendas = new EntregasVendas().GetIdEntrega(item.idEntregas);

                    EntregasVendas vendasEntrega = entregasVendas.FirstOrDefault(n => n.idVendasEntrega.Equals(vendaEntrega.idVendasEntrega));

                    if (vendasEntrega != null)
                    {
                        // The flag is set on the object held inside entregasVendas, so the All
                        // test below already counts this link as cancelled.
                        vendasEntrega.Cancelado = true;
                        vendasEntrega.Put();
                    }

                    // Example: a run links three sales, two of them already cancelled. Cancelling
                    // the third makes all three cancelled, so the run gets Cancelada and the
                    // current time as DataCancelamento.
                    if (entregasVendas != null && entregasVendas.All(n => n.Cancelado))
                    {
                        item.Cancelada = true;
                        item.DataCancelamento = DateTime.Now;
                        item.Put();
                    }
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<VendasEntrega> GetParam(DynamicParameters parametro)
        {
            try
            {
                // The base filter holds the same four conditions as GetPendentes, but none of its
                // budget, pre-sale, company or financial filters; the search parameters below only
                // add to it.
                string sql = "SELECT ven.* FROM VendasEntrega ven INNER JOIN Vendas as vend on vend.IdVendas = ven.idVendas WHERE ven.Pendente = 1 and ven.Finalizada = 0 and vend.Cancelado = 0 AND ven.Inativo = 0";

                // Only the names DataInicio, DataFim, Numero and IdCliente add clauses; other
                // parameters are still sent but the SQL does not use them. Example: passing
                // DataInicio and IdCliente adds two AND lines.
                foreach (var item in parametro.ParameterNames)
                {
                    switch (item)
                    {
                        case "DataInicio":

                            // Both sides are cast to DATE, so times of day are ignored and the
                            // range includes every sale on the DataInicio and DataFim days.
                            sql += $"\n AND CAST(ven.DataVenda as DATE) >= CAST(@DataInicio AS Date)";

                            break;
                        case "DataFim":

                            sql += $"\n AND CAST(ven.DataVenda as DATE) <=  CAST(@DataFim AS Date)";

                            break;
                        case "Numero":

                            // A number matches when it equals either the online or the offline
                            // number recorded for the sale.
                            sql += $"\n AND vend.IdVendas IN (SELECT vnum.IdVendas FROM VendasNumero as vnum WHERE vnum.NumeroOnline = @Numero OR vnum.NumeroOfline = @Numero)";

                            break;
                        case "IdCliente":

                            sql += $"\n AND ven.IdCliente = @IdCliente";

                            break;
                        default:
                            break;
                    }
                }

                return Conexao.Conexao.Query<VendasEntrega>(sql, parametro).ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public VendasEntrega GetIdVendasOrcamento(string idVendasOrcamento)
        {

            try
            {
                // Goes from a budget id to its sale, then to that sale's active delivery record;
                // returns null when no sale carries the budget.
                Vendas vendaOrcamento = new Vendas().GetIdOrcamento(idVendasOrcamento);

                if (vendaOrcamento == null)
                    return null;

                return new VendasEntrega().GetidVendas(vendaOrcamento.IdVendas);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the Post of the other tables, a primary-key clash is not retried here; it is
        /// rethrown.
        /// </summary>
        public VendasEntrega Post()
        {
            try
            {
                var entrega = this;

                // An id supplied by the caller is kept; only an empty one is generated.
                if (string.IsNullOrEmpty(entrega.idVendasEntrega))
                {
                    entrega.idVendasEntrega = Conexao.GeradorCodigo.GerarCodigoID("VendasEntrega", "idVendasEntrega");
                }

                Conexao.Conexao.Insert(entrega, "VendasEntrega");

                return entrega;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public VendasEntrega Put()
        {
            try
            {
                var entrega = this;

                Conexao.Conexao.Update(entrega, "VendasEntrega", "idVendasEntrega");
                return entrega;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }
    }
}
