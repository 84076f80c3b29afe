/*
 * Reads and writes the lines of a label layout, stored in EtiquetaLayoutLinhas and tied to a
 * layout by idEtiquetaLayout. As with EtiquetaLayout, the instance carries the row and runs its
 * own queries. Post assigns a generated id when none is set, and Put updates by
 * IdEtiquetaLayoutLinhas. EtiquetaSelecionada calls Get once per active layout to gather its
 * lines.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.Etiquetas
{
    public class EtiquetaLayoutLinhas
    {       
        public string idEtiquetaLayoutLinhas { get; set; }        
        public string idEtiquetaLayout { get; set; }
        public string TipoLinha { get; set; }
        public int? Fonte { get; set; }
        public string Orientacao { get; set; }
        public int? MultiplicadorH { get; set; }
        public int? MultiplicadorV { get; set; }
        public decimal Vertical { get; set; }
        public decimal Horizontal { get; set; }
        public string TipoBarras { get; set; }
        public int? LarguraBarraLarga { get; set; }
        public int? LarguraBarraFina { get; set; }
        public int? AlturaCodBarras { get; set; }
        public string ETQBarraExibeCodigo { get; set; }
        public decimal? Largura { get; set; }
        public decimal? Altura { get; set; }
        public int? EspessuraVertical { get; set; }
        public int? EspessuraHorizontal { get; set; }
        public string Texto { get; set; }
        public int? SubFonte { get; set; }
        public bool? ImprimirReverso { get; set; }
        public int? TamanhoLimiteCampo { get; set; }
        public bool Inativo { get; set; }

        /// <summary>
        /// A null or empty idEtiquetaLayout returns the lines of every layout; the parameter is
        /// still passed, but the SQL does not use it.
        /// </summary>
        public List<EtiquetaLayoutLinhas> Get(string idEtiquetaLayout)
        {
            try
            {
                string sql = "SELECT * FROM EtiquetaLayoutLinhas";
                if (!string.IsNullOrEmpty(idEtiquetaLayout))
                {
                    sql += $" where idEtiquetaLayout = @idEtiquetaLayout";
                }
                // Lines marked Inativo are returned too, since no filter on that column is
                // applied.
                return Conexao.Conexao.Query<EtiquetaLayoutLinhas>(sql, new { idEtiquetaLayout = idEtiquetaLayout }).ToList();
            }
            catch (Exception e)
            {                
                throw new Exception(e.Message);
            }
        }

        public EtiquetaLayoutLinhas Post()
        {
            try
            {
                // Same reference as this, so the generated id also lands in the caller's object.
                EtiquetaLayoutLinhas Nfe = this;

                if (string.IsNullOrEmpty(Nfe.idEtiquetaLayoutLinhas))
                {
                    Nfe.idEtiquetaLayoutLinhas = GeradorCodigo.GerarCodigoID("EtiquetaLayoutLinhas", "IdEtiquetaLayoutLinhas", false);
                }
                Conexao.Conexao.Insert(Nfe, "EtiquetaLayoutLinhas");
                return Nfe;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public EtiquetaLayoutLinhas Put()
        {
            try
            {
                EtiquetaLayoutLinhas Nfe = this;
                // The instance must already hold the id of an existing line, as no id is generated
                // here.
                Conexao.Conexao.Update(Nfe, "EtiquetaLayoutLinhas", "IdEtiquetaLayoutLinhas");
                return Nfe;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Deletes every line of every layout; unlike EtiquetaLayout.LimparTabela, a failure is
        /// only logged and the caller sees no error.
        /// </summary>
        public void LimparTabela()
        {
            try
            {
                Conexao.Conexao.Execute("DELETE FROM EtiquetaLayoutLinhas");
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
    }
}
