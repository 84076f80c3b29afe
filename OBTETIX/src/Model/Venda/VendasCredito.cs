/*
 * Manages a client's store credits in the VendasCredito table. Each credit records its value, how
 * much has been used and how much remains, and the financial movements linked to it. Reads go by
 * key, by client or by financial movement, and GetParam gives a filtered listing. Post inserts the
 * credit, retrying with a new key when the key collides, and then reads the stored row back. Put
 * writes changes to the same row.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Venda
{
    public class VendasCredito
    {
        public string IdVendasCredito { get; set; }
        public string IdCliente { get; set; }
        public string IdEmpresa { get; set; }
        public string IdFinanceiroMovimento { get; set; }
        public string IdFinanceiroMovimentoEstorno { get; set; }
        /// <summary>
        /// Free-text description of the credit.
        /// </summary>
        public string Descricao { get; set; }
        public DateTime DataHora { get; set; }
        public bool Inativo { get; set; }
        public decimal Valor { get; set; }
        public string IdDevolucaoNF { get; set; }
        /// <summary>
        /// Usado, DataHoraUsado, ValorUsado and ValorRestante hold how much of Valor has been
        /// spent. GetParam compares these against Valor to find credits that are fully used or
        /// still have value left.
        /// </summary>
        public bool Usado { get; set; }
        public DateTime? DataHoraUsado { get; set; }
        public decimal? ValorUsado { get; set; }
        public decimal? ValorRestante { get; set; }
        public string idUsuario { get; set; }
        public string IdTroca { get; set; }

        /// <summary>
        /// Returns the row with this key, or null when there is none.
        /// </summary>
        public VendasCredito Get(string id)
        {
            try
            {
                var strQry = $@"SELECT * FROM VendasCredito Where IdVendasCredito = @IdVendasCredito";

                var parametros = new { IdVendasCredito = id };

                return Conexao.Conexao.Query<VendasCredito>(strQry, parametros).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns only the client's credits that are not reversed (no reversal movement) and not
        /// inactive. A credit whose value is used up is still returned.
        /// </summary>
        public List<VendasCredito> GetIdCliente(string idCliente)
        {
            try
            {
                var strQry = $@"SELECT * FROM VendasCredito  
                               Where idCliente = @idCliente 
                               AND IdFinanceiroMovimentoEstorno is null
                               AND Inativo = 0";

                var parametros = new { idCliente = idCliente };

                return Conexao.Conexao.Query<VendasCredito>(strQry, parametros).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Finds the credit created by a given financial movement. If several match, the first row
        /// returned is used.
        /// </summary>
        public VendasCredito GetIdFinanceiroMovimento(string idFinanceiroMovimento)
        {
            try
            {
                var strQry = $@"SELECT * FROM VendasCredito Where IdFinanceiroMovimento = @idFinanceiroMovimento";

                var parametros = new { idFinanceiroMovimento = idFinanceiroMovimento };

                return Conexao.Conexao.Query<VendasCredito>(strQry, parametros).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Like VendasCrediarioRecebido.Post, a key clash shown by "PK_" in the message clears the
        /// key and loops to try again. On success it returns a new object read from the database by
        /// the key, not this instance.
        /// </summary>
        public VendasCredito Post(bool integracao = true)
        {
            while (true)
            {
                try
                {
                    if (string.IsNullOrEmpty(IdVendasCredito))
                        IdVendasCredito = Conexao.GeradorCodigo.GerarCodigoID(nameof(VendasCredito), nameof(IdVendasCredito), false);

                    Conexao.Conexao.Insert(this, nameof(VendasCredito), integracao: integracao);

                    return Get(IdVendasCredito);
                }
                catch (Exception ex)
                {
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        IdVendasCredito = null;
                        continue;
                    }

                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Updates by IdVendasCredito and always passes integracao as true.
        /// </summary>
        public VendasCredito Put()
        {
            try
            {
                Conexao.Conexao.Update(this, nameof(VendasCredito), nameof(IdVendasCredito), integracao: true);

                return this;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<VendasCredito> GetParam(DynamicParameters parametro)
        {
            try
            {
                var strQry = $@"SELECT * FROM VendasCredito where inativo = 0";

                foreach (var param in parametro.ParameterNames)
                {
                    if (param.ToString().Equals("idCliente"))
                        strQry += "\n AND idCliente = @idCliente";

                    else if (param.ToString().Equals("DataInicio"))
                        strQry += "\n AND CAST(DataHora as DATE) >= @DataInicio";

                    else if (param.ToString().Equals("DataFim"))
                        strQry += "\n AND CAST(DataHora as DATE) <= @DataFim";

                    else if (param.ToString().Equals("Ativas"))
                        strQry += "\n AND ValorRestante > 0 and idFinanceiroMovimentoEstorno is null";

                    else if (param.ToString().Equals("Estornados"))
                        strQry += "\n AND IdFinanceiroMovimentoEstorno is not null";

                    else if (param.ToString().Equals("Utilizadas"))
                        strQry += "\n AND ValorUsado >= Valor";

                    else if (param.ToString().Equals("MaiorQue"))
                        strQry += $"\n AND Valor > @Valor";

                    else if (param.ToString().Equals("MenorQue"))
                        strQry += $"\n AND Valor < @Valor";

                    else if (param.ToString().Equals("IgualA"))
                        strQry += $"\n AND Valor = @Valor";

                }

                return Conexao.Conexao.Query<VendasCredito>(strQry, parametro).ToList();
            }
            catch (Exception ex)
            {
                // The error is not thrown again. The caller receives null instead of a list.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }



    }
}
