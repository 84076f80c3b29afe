/*
 * Keeps the records of PicPay payments taken at the point of sale in the VendasPicPay table:
 * customer data, amount, the authorization and cancellation ids, and the QR code. Lookups go by
 * the record's own id or by the linked IdFinanceiroPagamento. Post inserts, with an integration
 * flag passed through to Conexao.Insert, and Put updates by IdVendasPicPay. GetParam builds a
 * filtered list from whichever parameter names the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.SharedModel.SharedCartaoBandeira;

namespace OBTETIX.Model.Venda
{
    public class VendasPicPay
    {
        public string IdVendasPicPay { get; set; }
        public string IdEmpresa { get; set; }
        public string IdUsuario { get; set; }
        public string IdFinanceiroPagamento { get; set; }
        public DateTime DataHora { get; set; }
        public string CPF_CNPJ { get; set; }
        public string Email { get; set; }
        public string Nome { get; set; }
        public string Sobrenome { get; set; }
        public string Telefone { get; set; }
        public string CallbackUrl { get; set; }
        public string ReturnUrl { get; set; }
        public string ReferenceId { get; set; }
        public decimal Valor { get; set; }
        public string AuthorizationId { get; set; }
        public string CancellationId { get; set; }
        public DateTime? DataHoraCancelado { get; set; }
        public string QrCode { get; set; }
        public TipoMovimentoPDV TipoMovimentoPDV { get; set; }
        /// <summary>
        /// Holds a second payment id, apart from IdFinanceiroPagamento.
        /// </summary>
        public string idFinanceiroPagamentoCancelado { get; set; }

        public VendasPicPay GetId(string idvendaspicpay)
        {
            try
            {
                var dt = Conexao.Conexao.Query<VendasPicPay>(@"SELECT * FROM VendasPicPay where IdVendasPicPay = @idvendaspicpay",
                           new { idvendaspicpay });

                var Model = dt == null ? null : dt.FirstOrDefault();
                return Model;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Finds the record linked to a financial payment, or null if none is linked. The guard
        /// against a null result covers both lookups.
        /// </summary>
        public VendasPicPay GetFinanceiroPagamento(string idfinanceiropagamento)
        {
            try
            {
                var dt = Conexao.Conexao.Query<VendasPicPay>(@"SELECT * FROM VendasPicPay where IdFinanceiroPagamento = @idfinanceiropagamento",
                           new { idfinanceiropagamento });

                var Model = dt == null ? null : dt.FirstOrDefault();
                return Model;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// The integracao flag reaches Conexao.Insert unchanged, and the key-clash retry passes it
        /// on again, so the retried insert behaves like the first one.
        /// </summary>
        public VendasPicPay Post(bool integracao = true)
        {
            try
            {
                var Model = this;

                if (string.IsNullOrEmpty(Model.IdVendasPicPay))
                {
                    Model.IdVendasPicPay = GeradorCodigo.GerarCodigoID("VendasPicPay", "IdVendasPicPay");
                }

                Conexao.Conexao.Insert(Model, "VendasPicPay", null, null, integracao);

                return Model;
            }
            catch (Exception e)
            {
                // A message containing "PK_" is taken as an id clash. The id is cleared and Post
                // calls itself to generate a new one, repeating as long as the clash continues.
                if (e.Message != null && e.Message.Contains("PK_"))
                {
                    IdVendasPicPay = null;
                    return Post(integracao);
                }
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Writes every property to the row keyed by IdVendasPicPay.
        /// </summary>
        public VendasPicPay Put()
        {
            try
            {
                VendasPicPay Model = this;
                Conexao.Conexao.Update(Model, nameof(VendasPicPay), nameof(IdVendasPicPay));
                return Model;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Each parameter name adds one AND clause. Known names map to the fixed conditions below.
        /// Any other name adds an equality test on the column of the same name, which must exist in
        /// VendasPicPay.
        /// </summary>
        public List<VendasPicPay> GetParam(DynamicParameters param)
        {
            try
            {
                var sql = "SELECT * FROM VendasPicPay WHERE IdVendasPicPay is not null ";

                foreach (var item in param.ParameterNames)
                {
                    switch (item)
                    {
                        case "DataInicio":
                            // Both sides are cast to DATE, so the bounds compare whole days
                            // whatever time parts are present.
                            sql += "\n AND CAST(DataHora AS DATE) >= CAST(@DataInicio AS DATE)";
                            break;

                        case "DataFim":
                            sql += "\n AND CAST(DataHora AS DATE) <= CAST(@DataFim AS DATE)";
                            break;

                        case "Tipo":
                            // Tipo must hold a collection, which Dapper expands for the IN list.
                            sql += "\n AND TipoMovimentoPDV in @Tipo";
                            break;
                        
                        case "Cancelados":
                            sql += "\n AND CancellationId is not null ";
                            break;
                        
                        case "Ativos":
                            sql += "\n AND CancellationId is null AND IdFinanceiroPagamento is not null ";
                            break;
                        
                        case "Pendentes":
                            // Pending means a payment with no financial link that does have a
                            // cancellation time.
                            sql += "\n AND IdFinanceiroPagamento IS NULL AND DataHoraCancelado is not null";
                            break;
                      
                        default:
                            // Only plain identifiers are placed into the SQL text. Other names add
                            // no condition, although their values are still bound from param.
                            if (!Regex.IsMatch(item, "^[A-Za-z_][A-Za-z0-9_]*$"))
                            {
                                break;
                            }
                            sql += "\n AND " + item + " = @" + item;
                            break;
                    }
                }
                List<VendasPicPay> lista = Conexao.Conexao.Query<VendasPicPay>(sql, param).ToList();

                return lista;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
