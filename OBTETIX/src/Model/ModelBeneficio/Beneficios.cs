/*
 * Reads and writes benefit header rows of the Beneficios table through the static Conexao.Conexao
 * helpers, and each instance is both the row and the object its methods run on. Post fills a
 * missing idBeneficios through GeradorCodigo and a missing Codigo through GerarCodigoBeneficio,
 * then inserts, and retries when the error message contains "PK_". Codes are numbered per branch
 * of ConfiguracaoSistema.EmpresaSelecionada, so the selected company has to be set before Post
 * runs without a Codigo. Failures reach callers as a plain Exception carrying only the caught
 * exception's message.
 */
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Model.ModelBeneficio
{
    public class Beneficios
    {
        public string idBeneficios { get; set; }     
        public string IdUsuario { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Descricao { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string Termos { get; set; }        
        public string Codigo { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// True adds Inativo = 0, so only active rows come back; false returns every row, active or
        /// not.
        /// </summary>
        public List<Beneficios> Get(bool filtrarInativo) 
        {
            try
            {
                string sql = "SELECT * FROM Beneficios";
                if (filtrarInativo)
                {
                    sql += " WHERE Inativo  = 0";
                }
                return Conexao.Conexao.Query<Beneficios>(sql).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// First throws when no row matches, so an unknown id surfaces as an Exception rather than
        /// as null.
        /// </summary>
        public Beneficios GetId(string idBeneficio)
        {
            try
            {
                return Conexao.Conexao.Query<Beneficios>("SELECT * FROM Beneficios WHERE idBeneficios = @idBeneficio",
                    new { idBeneficio = idBeneficio }).First();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Mutates and returns this same instance; the id and Codigo are generated only when empty,
        /// so values the caller set are tried first.
        /// </summary>
        public Beneficios Post()
        {

            for (; ; )
            {
                try
                {
                    var beneficio = this;
                    if (string.IsNullOrEmpty(beneficio.idBeneficios))
                        beneficio.idBeneficios = GeradorCodigo.GerarCodigoID("Beneficios", "idBeneficios");
                    if (string.IsNullOrEmpty(this.Codigo))
                        beneficio.Codigo = this.GerarCodigoBeneficio();

                    Conexao.Conexao.Insert(beneficio, "Beneficios");
                    return beneficio;
                }
                catch (Exception ex)
                {
                    // A "PK_" message is treated as a duplicate key: the id is cleared so the next
                    // pass generates a new one, while the Codigo already assigned is kept. Any
                    // other error leaves the loop.
                    if (ex.Message != null && ex.Message.Contains("PK_"))
                    {
                        idBeneficios = null;
                        continue;
                    }
                    throw new Exception(ex.Message);
                }
            }
        }
        public Beneficios Put()
        {
            try
            {
                var beneficio = this;
                Conexao.Conexao.Update(beneficio, "Beneficios", "idBeneficios");
                return beneficio;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Takes the highest Codigo whose first three characters equal the branch, drops those
        /// three characters and adds one; the three-character strip assumes a three-character
        /// branch. With branch "001": no match gives "0011"; a last code of "0019" gives 9 + 1, so
        /// "00110", and the bigint ordering then ranks 110 above 19. A remainder that is not
        /// numeric or exceeds int range makes int.Parse throw.
        /// </summary>
        private string GerarCodigoBeneficio()
        {
            string strRetorno;
            try
            {               
                var filial = ConfiguracaoSistema.EmpresaSelecionada.Empresa.Filial;
                var ultimoCodigo = Conexao.Conexao.Query<string>("SELECT TOP 1 Codigo from Beneficios WHERE SUBSTRING(Codigo,1,3) = @filial ORDER BY cast(Codigo as bigint) desc;", new { filial }).FirstOrDefault();                    
                if (string.IsNullOrEmpty(ultimoCodigo))
                {
                    return filial + "1";
                }
                else
                {
                    var sequencia = int.Parse(ultimoCodigo.Remove(0, 3));
                    sequencia++;
                    strRetorno = string.Format("{0}{1}", filial, sequencia);
                    return strRetorno;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }                    
        }
        /// <summary>
        /// COUNT returns one row even on an empty table; GetValueOrDefault still yields 0 if that
        /// value comes back null.
        /// </summary>
        public decimal Contar()
        {
            try
            {
                var count = Conexao.Conexao.Query<decimal?>("SELECT COUNT(0) FROM Beneficios").FirstOrDefault();                                
                return count.GetValueOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);               
            }
        }
    }
}
