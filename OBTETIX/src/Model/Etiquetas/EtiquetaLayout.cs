/*
 * Reads and writes label layouts in the EtiquetaLayout table; each instance is both the row data
 * and the object whose methods run the queries. Post and Put persist the instance itself and
 * return that same reference. Post first fills a generated id when none is set. The read and write
 * methods rethrow any failure as a new Exception carrying only the message, while LimparTabela
 * lets errors pass unchanged.
 */
using Dapper;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Etiquetas
{
    public class EtiquetaLayout
    {
        public string idEtiquetaLayout { get; set; }
        public string Descricao { get; set; }
        public string linguagem { get; set; }
        public int Temperatura { get; set; }
        public int QtdColuna { get; set; }
        public decimal MargemColuna1 { get; set; }
        public decimal MargemColuna2 { get; set; }
        public decimal MargemColuna3 { get; set; }
        public decimal MargemColuna4 { get; set; }
        public decimal MargemColuna5 { get; set; }
        public decimal MargemColuna6 { get; set; }
        public decimal AjusteHorizontal { get; set; }
        public decimal AjusteVertical { get; set; }
        public decimal Largura { get; set; }
        public decimal Altura { get; set; }
        public int ArredondamentoCanto { get; set; }
        public bool Inativo { get; set; }
        public EtiquetaOrientacao Orientacao { get; set; }
        public int? PontosPmm { get; set; }
        public decimal EspacamentoLinha { get; set; }
        public int? Avanco { get; set; }
        /// <summary>
        /// Returns null when no layout has that id.
        /// </summary>
        public EtiquetaLayout GetidEtiquetaLayout(string idEtiquetaLayout)
        {
            try
            {
                return Conexao.Conexao.Query<EtiquetaLayout>("SELECT * FROM EtiquetaLayout WHERE idEtiquetaLayout = @idEtiquetaLayout", new { idEtiquetaLayout = idEtiquetaLayout }).FirstOrDefault();
            }
            catch (Exception e)
            {                
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With filtrarInativo true only rows with Inativo = 0 are returned; false returns every
        /// layout.
        /// </summary>
        public List<EtiquetaLayout> Get(bool filtrarInativo = true)
        {            
            try
            {
                string sql = "SELECT * FROM EtiquetaLayout";
                if (filtrarInativo)
                {
                    sql += $"\n WHERE Inativo = 0";
                }
                return Conexao.Conexao.Query<EtiquetaLayout>(sql).ToList();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public EtiquetaLayout Post()
        {
            try
            {
                // Nfe refers to this same instance, so the id set below shows in the caller's
                // object as well as in the returned value.
                EtiquetaLayout Nfe = this;

                if (string.IsNullOrEmpty(Nfe.idEtiquetaLayout))
                {
                    // Only a null or empty id gets a generated one, so a caller can insert with an
                    // id it already holds.
                    Nfe.idEtiquetaLayout = GeradorCodigo.GerarCodigoID("EtiquetaLayout", "IdEtiquetaLayout", false);
                }
                Conexao.Conexao.Insert(Nfe, "EtiquetaLayout");
                return Nfe;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public EtiquetaLayout Put()
        {
            try
            {
                EtiquetaLayout Nfe = this;
                // Rows are matched on IdEtiquetaLayout, so the instance must carry the id of an
                // existing layout.
                Conexao.Conexao.Update(Nfe, "EtiquetaLayout", "IdEtiquetaLayout");
                return Nfe;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public void LimparTabela()
        {
            // Removes every layout without touching EtiquetaLayoutLinhas; exceptions reach the
            // caller unwrapped.
            Conexao.Conexao.Execute("DELETE FROM EtiquetaLayout");
        }
    }
}
