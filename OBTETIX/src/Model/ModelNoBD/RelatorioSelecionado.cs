/*
 * Builds a report catalogue by loading all reports, subgroups and groups, then pairing each report
 * in memory with its subgroup by id and with that subgroup's group. The result is returned in a
 * new instance, and any error is logged and yields null.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.ModelRelatorioNoDB;
using OBTETIX.Model.RelatorioModel;
using OBTETIX.SharedModel.ModelPropaganda;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.ModelNoBD
{
    using Relatorio = OBTETIX.Model.RelatorioModel.Relatorio;
    /// <summary>
    /// Report catalogue with every report joined to its subgroup and group.
    /// </summary>
    public class RelatorioSelecionado
    {
        public List<RelatorioCompleto> Relatorios { get; set; }
        /// <summary>
        /// Always reads the shared ConfiguracaoSistema.Programa; the empty setter ignores assigned
        /// values.
        /// </summary>
        public ProgramaExibir Programa { get { return ConfiguracaoSistema.Programa; } set { } }

        /// <summary>
        /// Fills and returns a new instance, leaving this one untouched, so callers must use the
        /// return value.
        /// </summary>
        public RelatorioSelecionado Get()
        {
            try
            {
                // Each subgroup and group lookup below scans these lists once per report.
                var relatorios = new Relatorio().Get();
                var grupos = new RelatorioGrupo().Get();
                var subGrupos = new RelatorioSubGrupo().Get();

                // A report with no matching subgroup keeps a null subgroup and a null group.
                var rel = (from n in relatorios
                           let subGrupo = subGrupos.Where(g => g.idRelatorioSubGrupo == n.idRelatorioSubGrupo).FirstOrDefault()
                           let grupo = subGrupo == null ? null : grupos.Where(g => g.idRelatorioGrupo == subGrupo.idRelatorioGrupo).FirstOrDefault()
                           select new RelatorioCompleto()
                           {
                               Relatorio = n,
                               SubGrupo = subGrupo,
                               Grupo = grupo
                           }).ToList();

                var selecionado = new RelatorioSelecionado();

                selecionado.Relatorios = rel?.ToList();
                return selecionado;
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
                return null;
            }

        }
    }
}
