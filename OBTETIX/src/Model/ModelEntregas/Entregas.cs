/*
 * Stores delivery runs in the Entregas table and answers scheduling questions about them. A run
 * carries a driver (idUsuarioEntrega), a vehicle, planned departure and arrival times, actual
 * departure and delivery times, and Cancelada and Finalizada flags. Aberta and Finalizando
 * classify a loaded run from those fields alone. GetEntregadorOcupado, GetVeiculoOcupado and
 * GetEntregadorNaRua query the table for runs that are neither finished nor cancelled. GetIdVendas
 * reaches runs through the EntregasVendas link table, and MarcarUso stamps the current user and
 * machine on a run and then writes it back with Put.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using static System.Environment;
using System.Linq;
using DFe.Utils;

namespace OBTETIX.Model.ModelEntregas
{
    public class Entregas
    {
        public string idEntregas { get; set; }
        public string idUsuarioEntrega { get; set; }
        public string idUsuario { get; set; }
        public string idVeiculoEmpresa { get; set; }
        public string idEmpresa { get; set; }
        public DateTime Data { get; set; }
        public DateTime? DataEntrega { get; set; }
        public DateTime? DataSaida { get; set; }
        /// <summary>
        /// Post fills this from GerarCodigoChamada while it is still 0, apart from the idEntregas
        /// key.
        /// </summary>
        public long Numero { get; set; }
        public DateTime? DataPrevisaoEntrega { get; set; }
        public DateTime? DataPrevisaoSaida { get; set; }
        public bool Cancelada { get; set; }
        public bool Finalizada { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public string RetiradoPor { get; set; }
        public bool Retirada { get; set; }
        public decimal Distancia { get; set; }
        /// <summary>
        /// MarcarUso sets this together with NomeComputadorEmUso and EmUso.
        /// </summary>
        public string IdUsuarioEmUso { get; set; }
        public string NomeComputadorEmUso { get; set; }
        public bool EmUso { get; set; }

        public List<Entregas> Get()
        {
            try
            {
                return Conexao.Conexao.Query<Entregas>($"SELECT * FROM Entregas").ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public Entregas GetById(string idEntregas)
        {
            try
            {
                if (string.IsNullOrEmpty(idEntregas))
                    return null;

                string sql = "SELECT * FROM Entregas ";

                if (!string.IsNullOrEmpty(idEntregas))
                {
                    sql += " where idEntregas = @idEntregas ";
                }

                return Conexao.Conexao.Query<Entregas>(sql, new { idEntregas }).FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public Entregas Post()
        {
            while (true)
            {
                try
                {
                    var entrega = this;

                    if (string.IsNullOrEmpty(entrega.idEntregas))
                    {
                        entrega.idEntregas = Conexao.GeradorCodigo.GerarCodigoID("Entregas", "idEntregas");
                    }

                    // Only idEntregas is cleared on a primary-key retry, so Numero is kept and a
                    // retry reuses the number already generated.
                    if (this.Numero == 0)
                        entrega.Numero = Conexao.GeradorCodigo.GerarCodigoChamada("Entregas", "Numero");

                    Conexao.Conexao.Insert(entrega, "Entregas");

                    return entrega;
                }
                catch (System.Exception ex)
                {
                    // Only a message mentioning "PK_" triggers another pass, with a newly
                    // generated idEntregas.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idEntregas = null;

                        continue;
                    }

                    throw new System.Exception(ex.Message);
                }
            }
        }

        public Entregas Put()
        {
            try
            {
                var entrega = this;

                Conexao.Conexao.Update(entrega, "Entregas", "idEntregas");
                return entrega;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public bool Finalizando()
        {
            try
            {
                // Returns true for a run that has left (DataSaida set) but has no DataEntrega yet
                // and is not cancelled; Finalizada is not consulted.
                if (this.DataSaida is not null && this.DataEntrega is null && !Cancelada)
                    return true;

                return false;
            }

            catch (System.Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);

                return false;
            }
        }


        public bool Aberta()
        {
            try
            {
                // A run counts as open while it has no DataSaida and is not cancelled, whatever
                // its other dates.
                return this is not null && this.DataSaida is null && !Cancelada;
            }

            catch (System.Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);

                return false;
            }
        }


        /// <summary>
        /// Lists the open, non-cancelled deliveries of a driver where the requested departure or
        /// return time falls inside their planned window, DataPrevisaoSaida to DataPrevisaoEntrega,
        /// or where their planned departure falls inside the requested window.
        /// </summary>
        public List<Entregas> GetEntregadorOcupado(string idEntregador, DateTime dataSaida, DateTime dataVolta)
        {
            try
            {
                // The inner catch rewraps the query error and the outer catch logs it, so a
                // failure reaches the caller as null rather than as an exception.
                string sql = @$"SELECT * FROM Entregas WHERE ((@dataSaida between DataPrevisaoSaida and DataPrevisaoEntrega) or (@dataVolta between DataPrevisaoSaida and DataPrevisaoEntrega) or (DataPrevisaoSaida between @dataSaida and @dataVolta)) and idUsuarioEntrega = @idEntregador and Finalizada = 0 and Cancelada = 0";

                try
                {
                    return Conexao.Conexao.Query<Entregas>(sql, new { idEntregador, dataSaida, dataVolta }).ToList();
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);

                return null;
            }
        }

        public List<Entregas> GetVeiculoOcupado(string idVeiculo, DateTime dataSaida, DateTime dataVolta)
        {
            try
            {
                // This is the same overlap test as GetEntregadorOcupado, applied to the vehicle.
                // Example with a planned window of 08:00–12:00: a request for 10:00–14:00 matches
                // through its start, 06:00–09:00 through its end, and 07:00–13:00 only through the
                // third test, because the planned start lies inside the request. BETWEEN is
                // inclusive, so a request starting exactly at 12:00 also conflicts, and a row with
                // a null DataPrevisaoSaida never matches.
                string sql = @$"SELECT * FROM Entregas WHERE ((@dataSaida between DataPrevisaoSaida and DataPrevisaoEntrega) or (@dataVolta between DataPrevisaoSaida and DataPrevisaoEntrega) or (DataPrevisaoSaida between @dataSaida and @dataVolta)) and idVeiculoEmpresa = @idVeiculo and Finalizada = 0 and Cancelada = 0";

                try
                {
                    return Conexao.Conexao.Query<Entregas>(sql, new { idVeiculo, dataSaida, dataVolta }).ToList();
                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                // As in GetEntregadorOcupado, the failure is logged and null is returned.
                return null;
            }
        }

        public List<Entregas> GetEntregadorNaRua(string idEntregador)
        {
            try
            {
                // A non-null DataSaida with neither Finalizada nor Cancelada set means the driver
                // is still out on that run.
                string sql = $"SELECT * FROM Entregas WHERE idUsuarioEntrega = @idEntregador and Finalizada = 0 and Cancelada = 0 and DataSaida is not null ";

                return Conexao.Conexao.Query<Entregas>(sql, new { idEntregador }).ToList();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public List<Entregas> GetIdVendas(string id)
        {
            try
            {
                string sql = "";
                // The chain runs from a sale's record (VendasEntrega) through the link rows
                // (EntregasVendas) to the runs, so one sale can return several runs. Only
                // unfinished, uncancelled runs are kept, whatever the Cancelado flag on the link
                // itself says.
                sql += "select Entregas.* from EntregasVendas";
                sql += "\n inner join VendasEntrega on VendasEntrega.idVendasEntrega = EntregasVendas.idVendasEntrega";
                sql += "\n inner join Entregas on Entregas.idEntregas = EntregasVendas.idEntregas";
                sql += $"\n WHERE VendasEntrega.idVendas =  @id";
                sql += $"\n and Entregas.Finalizada = 0";
                sql += $"\n and Entregas.Cancelada = 0";

                return Conexao.Conexao.Query<Entregas>(sql, new { id }).ToList();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public void MarcarUso(bool status)
       {
            try
            {
                // The user and machine are overwritten even when status is false, so releasing a
                // run records who released it.
                IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                NomeComputadorEmUso = MachineName;
                EmUso = status;

                // Put writes the whole instance, so any other unsaved changes on this object are
                // stored along with the usage fields.
                Put();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
    }
}
