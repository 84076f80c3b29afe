using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Venda.NoDB.TefNoDB;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    /// <summary>
    /// One card transaction made through the TEF client, stored in the VendasTef table with the
    /// fields the client returns (NSU, authorisation, receipts) and the payment it paid.
    /// </summary>
    public class VendasTef
    {
        public string IdVendasTef { get; set; }
        public string IdFinanceiroPagamento { get; set; }
        public string idFinanceiroPagamentoCancelado { get; set; }
        public string idEmpresa { get; set; }
        public string IdTerminais { get; set; }
        public string IdUsuario { get; set; }
        public string Identificador { get; set; }
        public string Operador { get; set; }
        public DateTime DataHora { get; set; }
        public decimal Valor { get; set; }
        public TEF_TipoTransacao TipoTransacao { get; set; }
        public TipoMovimentoPDV TipoMovimentoPDV { get; set; }
        public bool Sucesso { get; set; }
        public string ModalidadePagamento { get; set; }
        public string DataHoraTransacao { get; set; }
        public string IndiceTipoCartao { get; set; }
        public string NSU_SiTef { get; set; }
        public string NSU_Host { get; set; }
        public string NSU_TransacaoCancelada { get; set; }
        public string CodigoAutorizacao { get; set; }
        public string Bin { get; set; }
        public string Bin_Embosso { get; set; }
        public string Embosso { get; set; }
        public string NomeInstituicao { get; set; }
        public string NomePortadorCartao { get; set; }
        public string DataValidadeCartao { get; set; }
        public string ViaCliente { get; set; }
        public string ViaCaixa { get; set; }
        public bool? Cancelado { get; set; }
        public DateTime? DataCancelado { get; set; }
        public string IdUsuarioCancelado { get; set; }

        /// <summary>
        /// Coupon number handed to the TEF client; a new code from the id generator.
        /// </summary>
        public string GerarIdentificador()
        {
            return GeradorCodigo.GerarCodigoID("VendasTef", "Identificador");
        }

        public VendasTef GetId(string idVendasTef)
        {
            try
            {
                return Conexao.Conexao.Query<VendasTef>("SELECT * FROM VendasTef WHERE IdVendasTef = @idVendasTef", new { idVendasTef }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasTef GetFinanceiroPagamento(string idFinanceiroPagamento)
        {
            try
            {
                if (string.IsNullOrEmpty(idFinanceiroPagamento))
                    return null;
                return Conexao.Conexao.Query<VendasTef>("SELECT * FROM VendasTef WHERE IdFinanceiroPagamento = @idFinanceiroPagamento", new { idFinanceiroPagamento }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The approved transaction with this host NSU.
        /// </summary>
        public VendasTef GetNsu(string nsuHost)
        {
            try
            {
                return Conexao.Conexao.Query<VendasTef>("SELECT * FROM VendasTef WHERE NSU_Host = @nsuHost AND Sucesso = 1 ORDER BY DataHora DESC", new { nsuHost }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Transactions of the terminal not cancelled and not tied to a payment yet.
        /// </summary>
        public int ContarPendentes(string idTerminais)
        {
            try
            {
                return Conexao.Conexao.QueryFirstOrDefault<int>(@"SELECT COUNT(*) FROM VendasTef
 WHERE IdTerminais = @idTerminais AND Sucesso = 1 AND ISNULL(Cancelado,0) = 0 AND IdFinanceiroPagamento is null", new { idTerminais });
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Search of the TEF screen: each parameter given adds its filter (DataInicio, DataFim,
        /// IndiceTipoCartao, Tipo, Pendentes, Ativos, Cancelados, IdTerminais, NSU_Host,
        /// Bin_Embosso, NomePortadorCartao, IdEmpresa).
        /// </summary>
        public List<VendasTef> GetParam(DynamicParameters parametros)
        {
            try
            {
                var nomes = parametros.ParameterNames.ToList();
                var sql = "SELECT * FROM VendasTef WHERE Sucesso = 1 ";
                if (nomes.Contains("DataInicio"))
                    sql += " AND DataHora >= @DataInicio";
                if (nomes.Contains("DataFim"))
                    sql += " AND DataHora <= @DataFim";
                if (nomes.Contains("IndiceTipoCartao"))
                    sql += " AND IndiceTipoCartao in @IndiceTipoCartao";
                if (nomes.Contains("Tipo"))
                    sql += " AND TipoMovimentoPDV in @Tipo";
                if (nomes.Contains("Pendentes"))
                    sql += " AND ISNULL(Cancelado,0) = 0 AND IdFinanceiroPagamento is null";
                if (nomes.Contains("Ativos"))
                    sql += " AND ISNULL(Cancelado,0) = 0 AND IdFinanceiroPagamento is not null";
                if (nomes.Contains("Cancelados"))
                    sql += " AND Cancelado = 1";
                if (nomes.Contains("IdTerminais"))
                    sql += " AND IdTerminais = @IdTerminais";
                if (nomes.Contains("NSU_Host"))
                    sql += " AND NSU_Host = @NSU_Host";
                if (nomes.Contains("Bin_Embosso"))
                    sql += " AND Bin_Embosso = @Bin_Embosso";
                if (nomes.Contains("NomePortadorCartao"))
                    sql += " AND NomePortadorCartao like @NomePortadorCartao";
                if (nomes.Contains("IdEmpresa"))
                    sql += " AND idEmpresa = @IdEmpresa";
                sql += " ORDER BY DataHora";
                return Conexao.Conexao.Query<VendasTef>(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasTef Post()
        {
            try
            {
                if (string.IsNullOrEmpty(IdVendasTef))
                    IdVendasTef = GeradorCodigo.GerarCodigoID("VendasTef", "IdVendasTef");

                Conexao.Conexao.Insert(this, "VendasTef");
                return this;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("PK_"))
                {
                    IdVendasTef = null;
                    return Post();
                }
                throw new Exception(ex.Message);
            }
        }

        public VendasTef Put()
        {
            try
            {
                Conexao.Conexao.Update(this, "VendasTef", "IdVendasTef");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
