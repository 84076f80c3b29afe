using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    /// <summary>
    /// Exchange voucher (VTRO + id) issued for one sold item, stored in the VendasValeTroca table.
    /// The property order is the column order of the voucher list (0 code, 2 product, 4 date).
    /// </summary>
    public class VendasValeTroca
    {
        public string IdVendasValeTroca { get; set; }
        public string IdVendasItens { get; set; }
        public string DescricaoProduto { get; set; }
        public string IdProduto { get; set; }
        public DateTime DataHora { get; set; }
        public DateTime DataHoraStatus { get; set; }
        public bool Usado { get; set; }
        public bool Descartado { get; set; }
        public bool Inativo { get; set; }
        public string idCaixaUso { get; set; }
        public string idUsuarioUso { get; set; }
        public string IdVendas { get; set; }

        /// <summary>
        /// The voucher with this code (the id, without the VTRO prefix).
        /// </summary>
        public VendasValeTroca Get(string idVendasValeTroca)
        {
            try
            {
                return Conexao.Conexao.Query<VendasValeTroca>("SELECT * FROM VendasValeTroca WHERE IdVendasValeTroca = @idVendasValeTroca", new { idVendasValeTroca }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasValeTroca GetIdVendasItens(string idVendasItens)
        {
            try
            {
                return Conexao.Conexao.Query<VendasValeTroca>("SELECT * FROM VendasValeTroca WHERE IdVendasItens = @idVendasItens", new { idVendasItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Vouchers of the items of one sale; null when there are none.
        /// </summary>
        public List<VendasValeTroca> GetidVendas(string idVendas)
        {
            try
            {
                var lista = Conexao.Conexao.Query<VendasValeTroca>(@"SELECT vt.* FROM VendasValeTroca as vt
 INNER JOIN VendasItens as vi on (vi.idVendasItens = vt.IdVendasItens)
 WHERE vi.idVendas = @idVendas", new { idVendas });
                return lista.Count > 0 ? lista : null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Voucher search: each parameter given (DataInicio, DataFim, idProduto, idEmpresa, Ativas,
        /// Descartados, Utilizadas) adds its filter.
        /// </summary>
        public List<VendasValeTroca> GetParam(DynamicParameters parametros)
        {
            try
            {
                var nomes = parametros.ParameterNames.ToList();
                var sql = @"SELECT vt.* FROM VendasValeTroca as vt
 INNER JOIN VendasItens as vi on (vi.idVendasItens = vt.IdVendasItens)
 INNER JOIN Vendas as v on (v.idVendas = vi.idVendas)
 WHERE vt.IdVendasValeTroca is not null ";
                if (nomes.Contains("DataInicio"))
                    sql += " AND vt.DataHora >= @DataInicio";
                if (nomes.Contains("DataFim"))
                    sql += " AND vt.DataHora < DATEADD(day, 1, @DataFim)";
                if (nomes.Contains("idProduto"))
                    sql += " AND vt.IdProduto = @idProduto";
                if (nomes.Contains("idEmpresa"))
                    sql += " AND v.IdEmpresa = @idEmpresa";
                if (nomes.Contains("Ativas"))
                    sql += " AND vt.Usado = 0 AND vt.Descartado = 0 AND vt.Inativo = 0";
                if (nomes.Contains("Descartados"))
                    sql += " AND vt.Descartado = 1";
                if (nomes.Contains("Utilizadas"))
                    sql += " AND vt.Usado = 1";
                sql += " ORDER BY vt.DataHora DESC";
                return Conexao.Conexao.Query<VendasValeTroca>(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public VendasValeTroca Post()
        {
            try
            {
                if (string.IsNullOrEmpty(IdVendasValeTroca))
                    IdVendasValeTroca = GeradorCodigo.GerarCodigoID("VendasValeTroca", "IdVendasValeTroca");

                Conexao.Conexao.Insert(this, "VendasValeTroca");
                return this;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("PK_"))
                {
                    IdVendasValeTroca = null;
                    return Post();
                }
                throw new Exception(ex.Message);
            }
        }

        public VendasValeTroca Put()
        {
            try
            {
                Conexao.Conexao.Update(this, "VendasValeTroca", "IdVendasValeTroca");
                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
