/*
 * Maps one row of the SugestaoCompra table and reads, inserts and updates it through the static
 * Conexao.Conexao helpers. Get is an instance method, but it only uses its argument and returns a
 * new object rather than filling this one. Post fills in any blank key and Numero before it
 * inserts, so callers may leave both empty. Numero is built per branch by GerarNumeroPedido, which
 * reads the highest number already stored for the selected branch.
 */
using OBTETIX.Conexao;
using OBTETIX.Model.Configuracao;
using System;
using System.Linq;

namespace OBTETIX.Model.ModelSugestaoCompra
{
    public class SugestaoCompra
    {
        public string idSugestaoCompra { get; set; }
        public string idEmpresa { get; set; }
        public string idUsuario { get; set; }
        public string Descricao { get; set; }
        public string Observacao { get; set; }
        public DateTime DataCriacao { get; set; }
        public DateTime? FiltroDataInicio { get; set; }
        public DateTime? FiltroDataFim { get; set; }
        public TipoSugestaoCompra TipoSugestao { get; set; }
        public bool Inativo { get; set; }
        public string Numero { get; set; }

        public SugestaoCompra Get(string idSugestao)
        {
            try
            {
                // FirstOrDefault makes this return null when no row has the given id.
                return Conexao.Conexao.Query<SugestaoCompra>("SELECT * FROM SugestaoCompra WHERE idSugestaoCompra = @idSugestao", new { idSugestao = idSugestao }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public SugestaoCompra Post()
        {
            try
            {
                // This is the same reference as this, so the generated id and Numero are written
                // onto the caller's object as well as returned.
                var oSugestaoCompra = this;

                if (string.IsNullOrEmpty(oSugestaoCompra.idSugestaoCompra)) oSugestaoCompra.idSugestaoCompra = GeradorCodigo.GerarCodigoID("SugestaoCompra", "idSugestaoCompra");
                // GerarNumeroPedido runs only when the caller supplied no Numero; a
                // caller-supplied value is inserted as is.
                if (string.IsNullOrEmpty(oSugestaoCompra.Numero)) oSugestaoCompra.Numero = GerarNumeroPedido();

                Conexao.Conexao.Insert(oSugestaoCompra, "SugestaoCompra");
                return oSugestaoCompra;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public int Put()
        {
            try
            {
                // The row is matched on idSugestaoCompra, so that property must already be set, as
                // Post or Get leave it.
                return Conexao.Conexao.Update(this, "SugestaoCompra", "idSugestaoCompra");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Numbers are the branch code followed by a running count. The query keeps rows whose
        /// first 3 characters equal the branch code and sorts by numeric value, so "00110" ranks
        /// above "0019". With branch "001" and a highest stored number of "00141", Remove(0, 3)
        /// leaves "41", which becomes 42 and gives "00142". A branch with no rows yet gets "0011".
        /// </summary>
        private string GerarNumeroPedido()
        {
            try
            {
                var filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial;
                var ultimoNumero = Conexao.Conexao.Query<string>("SELECT TOP 1 Numero FROM SugestaoCompra WHERE SUBSTRING(Numero,1,3) = @filial ORDER BY cast(Numero as bigint) desc;"
                    , new { filial = filial }).FirstOrDefault();

                if (string.IsNullOrEmpty(ultimoNumero))
                {
                    return filial + "1";
                }

                // This assumes a 3-character branch prefix and a numeric remainder that fits in an
                // int. Otherwise int.Parse throws, and that error is rethrown below with only its
                // message.
                int numero = int.Parse(ultimoNumero.Remove(0, 3));
                numero += 1;

                return string.Format("{0}{1}", filial, numero);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
