/*
 * Maps the VendasValePresente table of gift vouchers, each tied to a financial movement, to an
 * entity that loads, inserts and updates itself through Conexao.Conexao. EmitirNovo creates a
 * voucher with a random printable code and inserts it through Post, while Baixar, Extornar and
 * Inativar change its state fields and save them through Put. GetParam builds a filtered search by
 * appending a WHERE clause for each Dapper parameter name it recognises. CancelarPreVenda reverses
 * a sale's vouchers through GetidVendas and Extornar. Most failures are rethrown with the original
 * message, but GetParam and EmitirNovo log them and return null.
 */
using Dapper;
using Newtonsoft.Json;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace OBTETIX.Model.Venda
{
    public class VendasValePresente
    {
        /// <summary>
        /// Primary key; Post generates it when it is empty.
        /// </summary>
        public string IdVendasValePresente { get; set; }
        public string IdFinanceiroMovimento { get; set; }
        public decimal Valor { get; set; }
        public string Descricao { get; set; }
        public DateTime DataHora { get; set; }
        public bool Usado { get; set; }
        public DateTime? DataHoraUsado { get; set; }
        public bool Inativo { get; set; }
        public string IdVendas { get; set; }
        /// <summary>
        /// Id of another voucher this one was issued from, set through the last argument of
        /// EmitirNovo.
        /// </summary>
        public string IdVendasValePresenteOrigem { get; set; }
        public bool? Estornado { get; set; }
        /// <summary>
        /// Printed code, made of VPRE followed by 14 random digits when EmitirNovo creates the
        /// voucher, and searched by GetCodigoImpressao and GetParam.
        /// </summary>
        public string CodigoImpressao { get; set; }
        public string IdFinanceiroMovimentoEstorno { get; set; }

        public VendasValePresente Get(string IdVendasValePresente = null)
        {
            try
            {
                string sql = "SELECT * FROM VendasValePresente ";
                // Without an id the query is unfiltered, and the first row the table returns is
                // used.
                if (!string.IsNullOrEmpty(IdVendasValePresente))
                    sql += " Where IdVendasValePresente = @IdVendasValePresente";
                var listavendas = Conexao.Conexao.Query<VendasValePresente>(sql, new
                {
                    IdVendasValePresente = IdVendasValePresente
                });
                return listavendas?.FirstOrDefault();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        public List<VendasValePresente> GetLista()
        {
            try
            {
                // Loads every voucher with no filtering.
                var listavendas = Conexao.Conexao.Query<VendasValePresente>("SELECT * FROM VendasValePresente ");
                return listavendas.ToList();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        public VendasValePresente GetIdFinanceiroMovimento(string idFinanceiroMovimento)
        {
            try
            {
                var listavendas = Conexao.Conexao.Query<VendasValePresente>("SELECT * FROM VendasValePresente Where idFinanceiroMovimento = @idFinanceiroMovimento", new
                {
                    idFinanceiroMovimento = idFinanceiroMovimento
                });

                // Returns the first voucher linked to the movement, or null.
                return listavendas?.FirstOrDefault();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public VendasValePresente GetCodigoImpressao(string CodigoImpressao)
        {
            try
            {
                // An empty code returns null before any query runs.
                if (string.IsNullOrEmpty(CodigoImpressao))
                    return null;
                string sql = "SELECT * FROM VendasValePresente ";
                sql += " Where CodigoImpressao = @CodigoImpressao";

                var listavendas = Conexao.Conexao.Query<VendasValePresente>(sql, new
                {
                    CodigoImpressao = CodigoImpressao
                });

                return listavendas?.FirstOrDefault();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// With an empty id, an empty list is returned. Cancelling a pre-sale with no
        /// sale id reverses none.
        /// </summary>
        public List<VendasValePresente> GetidVendas(string idVendas)
        {
            try
            {
                // An empty id returns an empty list; otherwise the query is filtered by the sale.
                if (string.IsNullOrEmpty(idVendas))
                    return new List<VendasValePresente>();
                string sql = "SELECT * FROM VendasValePresente ";
                sql += " Where idVendas = @idVendas";

                var listavendas = Conexao.Conexao.Query<VendasValePresente>(sql, new
                {
                    idVendas = idVendas
                });
                return listavendas?.ToList();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        public VendasValePresente Post()
        {
            // Retries until the insert succeeds or fails for a reason other than a primary-key
            // clash.
            while (true)
            {
                try
                {
                    var obj = this;
                    if (string.IsNullOrEmpty(obj.IdVendasValePresente))
                        obj.IdVendasValePresente = GeradorCodigo.GerarCodigoID("VendasValePresente", "IdVendasValePresente", false);

                    Conexao.Conexao.Insert(obj, "VendasValePresente");
                    // Returns a fresh copy read back from the database rather than this instance.
                    return Get(obj.IdVendasValePresente);
                }
                catch (Exception e)
                {
                    // A PK_ message clears the id so that the next pass generates a new one.
                    if (e.Message != null && e.Message.Contains("PK_"))
                    {
                        //reseta o id para tentar novamente
                        IdVendasValePresente = null;
                    }
                    else
                        throw new Exception(e.Message);
                }
            }
        }

        public VendasValePresente Baixar()
        {
            var valeDesc = this;

            try
            {
                // Marks the voucher as used, stamps the time and then saves this instance.
                valeDesc.Usado = true;
                valeDesc.DataHoraUsado = DateTime.Now;
                VendasValePresente obj = this;
                obj.Put();
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasValePresente Extornar()
        {
            var valeDesc = this;

            try
            {
                // Marks the voucher unused again; DataHoraUsado still gets the current time, and
                // Estornado is left unchanged.
                valeDesc.Usado = false;
                valeDesc.DataHoraUsado = DateTime.Now;
                VendasValePresente obj = this;
                obj.Put();
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void Inativar()
        {
            try
            {
                // Inactivation reuses DataHoraUsado as its timestamp.
                Inativo = true;
                DataHoraUsado = DateTime.Now;
                Put();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public VendasValePresente Put()
        {
            try
            {
                VendasValePresente obj = this;
                Conexao.Conexao.Update(obj, "VendasValePresente", "IdVendasValePresente");
                return obj;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Consultar lista de vales.
        /// SELECT DISTINCT vvp.* FROM VendasValePresente as vvp
        ///                 INNER JOIN FinanceiroMovimento as fm on (fm.IdFinanceiroMovimento = vvp.IdFinanceiroMovimento or fm.IdFinanceiroMovimento = vvp.IdFinanceiroMovimentoEstorno)
        ///                 Where vvp.IdVendasValePresente is not null  
        ///                 AND CAST(vvp.DataHora as DATE) >= cast('2019-09-12' as date)
        ///                 AND fm.IdCaixa = '1734a999-e336-499b-9467-20e61ce920b0' 
        ///                  AND vvp.Usado = 0 and vvp.Inativo = 0 and vvp.Estornado IS null
        /// </summary>
        /// <param name="parametro"></param>
        /// <returns></returns>
        public List<VendasValePresente> GetParam(DynamicParameters parametro)
        {
            try
            {
                string sql = "SELECT DISTINCT vvp.* FROM VendasValePresente as vvp ";
                // A voucher matches when either its issuing movement or its reversal movement
                // meets the filters, and DISTINCT stops a voucher that joins to both from
                // appearing twice.
                sql += "\n INNER JOIN FinanceiroMovimento as fm on (fm.IdFinanceiroMovimento = vvp.IdFinanceiroMovimento or fm.IdFinanceiroMovimento = vvp.IdFinanceiroMovimentoEstorno) ";
                sql += "\n Where vvp.IdVendasValePresente is not null ";

                // Only the parameter names decide which clauses are added; the values travel in
                // the same DynamicParameters object. Names such as Ativas or Estornados act as
                // switches whose value is never read, and unrecognised names add nothing.
                // MaiorQue, MenorQue and IgualA all compare against @Valor, so a Valor parameter
                // must be added as well.
                foreach (var item in parametro.ParameterNames)
                {
                    if (item.ToString().Equals("DataInicio"))
                        sql += "\n AND CAST(vvp.DataHora as DATE) >= @DataInicio";
                    else if (item.ToString().Equals("DataFim"))
                        sql += "\n AND CAST(vvp.DataHora as DATE) <= @DataFim";
                    else if (item.ToString().Equals("CodigoImpressao"))
                        sql += "\n AND vvp.CodigoImpressao = @CodigoImpressao";
                    else if (item.ToString().Equals("IdCaixa"))
                        sql += "\n AND fm.IdCaixa = @IdCaixa";
                    else if (item.ToString().Equals("Ativas"))
                        sql += "\n AND vvp.Usado = 0 and vvp.Inativo = 0 and vvp.Estornado IS null";
                    else if (item.ToString().Equals("Descartados"))
                        sql += "\n AND vvp.Inativo = 1 and vvp.Estornado IS null";
                    else if (item.ToString().Equals("Utilizadas"))
                        sql += "\n AND vvp.Usado = 1";
                    else if (item.ToString().Equals("Estornados"))
                        sql += "\n AND vvp.Estornado = 1";
                    else if (item.ToString().Equals("MaiorQue"))
                        sql += "\n AND vvp.Valor > @Valor";
                    else if (item.ToString().Equals("MenorQue"))
                        sql += "\n AND vvp.Valor < @Valor";
                    else if (item.ToString().Equals("IgualA"))
                        sql += "\n AND vvp.Valor = @Valor";                    
                    else if (item.ToString().Equals("idEmpresa"))
                        sql += "\n AND fm.idEmpresa = @idEmpresa";
                }

                var lista = Conexao.Conexao.Query<VendasValePresente>(sql, parametro);

                return lista.ToList();
            }
            catch (Exception err)
            {
                // Errors are logged and null is returned, so callers must handle null rather than
                // an exception.
                LogPdv.Instance.Error(err);
                return null;
            }
        }

        public VendasValePresente EmitirNovo(decimal valor, string descricao, string idFinanceiroMovimento, string idVendasValePresenteOrigem = null)
        {
            try
            {
                // The 14 random decimal digits after the prefix allow 10^14 possible codes.
                var codigoFicha = "VPRE" + GerarDigitosAleatorios(14); 

                var _valePresente = new VendasValePresente()
                {
                    DataHora = DateTime.Now,
                    Descricao = descricao,
                    IdFinanceiroMovimento = idFinanceiroMovimento,
                    Valor = valor,
                    CodigoImpressao = codigoFicha,
                    IdVendasValePresenteOrigem = idVendasValePresenteOrigem
                };

                // Post fills in the id on this same object, so returning it gives the caller the
                // saved voucher; Usado and Inativo keep their default value of false.
                _valePresente.Post();

                return _valePresente;
            }
            catch (Exception err)
            {
                // As in GetParam, failures are logged and reported as null.
                LogPdv.Instance.Error(err);
                return null;
            }            
        }

        private static string GerarDigitosAleatorios(int quantidade)
        {
            var digitos = new char[quantidade];
            var buffer = new byte[1];
            using (var rng = RandomNumberGenerator.Create())
            {
                // i advances only when a byte is kept, so the loop runs until every position is
                // filled.
                for (int i = 0; i < quantidade; )
                {
                    rng.GetBytes(buffer);
                    // Because 250 is a multiple of 10, bytes 0 to 249 map evenly onto the ten
                    // digits, 25 byte values each, while 250 to 255 are discarded. For example,
                    // byte 137 gives '7', and byte 253 is dropped and drawn again.
                    if (buffer[0] < 250)
                        digitos[i++] = (char)('0' + buffer[0] % 10);
                }
            }
            return new string(digitos);
        }
    }
}
