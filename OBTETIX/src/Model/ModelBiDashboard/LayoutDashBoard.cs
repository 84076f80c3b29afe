/*
 * Stores dashboard layouts in the LayoutDashBoard table, each with a TipoDashBoard, a name, a
 * description, an icon and a Layout string. Reads return all rows, one row, or the rows of one
 * Tipo. Post assigns an id through GeradorCodigo when none is set and inserts once; Put updates
 * keyed by IdLayoutDashBoard. Each write path, including LimparTabela, passes an extra false
 * argument to the Conexao and GeradorCodigo helpers, which the benefit models do not.
 */
using OBTETIX.Conexao;
using System;
using System.Collections.Generic;
using System.Linq;


namespace OBTETIX.Model.ModelBiDashboard
{
    public class LayoutDashBoard
    {
        public string IdLayoutDashBoard { get; set; }
        public TipoDashBoard Tipo { get; set; }    
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Icone { get; set; }
        public string Layout { get; set; }
        public DateTime DataHora { get; set; }       

        public List<LayoutDashBoard> Get()
        {
            try
            {        
                return Conexao.Conexao.Query<LayoutDashBoard>("SELECT * FROM LayoutDashBoard").ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// FirstOrDefault makes an unknown id return null rather than throw.
        /// </summary>
        public LayoutDashBoard GetId(string idLayoutDashBoard)
        {
            try
            {
                return Conexao.Conexao.Query<LayoutDashBoard>("SELECT * FROM LayoutDashBoard WHERE IdLayoutDashBoard = @idLayoutDashBoard", new { idLayoutDashBoard = idLayoutDashBoard }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns an empty list when no layout has the requested Tipo.
        /// </summary>
        public List<LayoutDashBoard> GetByTipo(TipoDashBoard tipo)
        {
            try
            {
                return Conexao.Conexao.Query<LayoutDashBoard>("SELECT * FROM LayoutDashBoard WHERE Tipo = @tipo", new { tipo = tipo }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Removes every layout row of every Tipo, because the DELETE has no WHERE clause.
        /// </summary>
        public void LimparTabela()
        {
            try
            {
                Conexao.Conexao.Execute("DELETE FROM LayoutDashBoard",null,false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }


        /// <summary>
        /// Any insert error is rethrown at once; unlike the benefit models, there is no loop that
        /// retries with a new id.
        /// </summary>
        public LayoutDashBoard Post()
        {
            try
            {
                var layout = this;
                if (string.IsNullOrEmpty(layout.IdLayoutDashBoard))
                    layout.IdLayoutDashBoard = GeradorCodigo.GerarCodigoID("LayoutDashBoard", "IdLayoutDashBoard", false);
                Conexao.Conexao.Insert(layout, "LayoutDashBoard", null, null, false);
                return layout;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public LayoutDashBoard Put()
        {
            try
            {
                var layout = this;
                Conexao.Conexao.Update(layout, "LayoutDashBoard", "IdLayoutDashBoard", null, null, false);
                return layout;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
