/*
 * Manages the stored NSU numbers of one company, fixed when the controller is created. Each query
 * or write builds a new ConsultasNSU and passes the company's IdEmpresa. Adding one manually and
 * clearing them all both need a named permission first. Catch blocks rethrow unchanged, so errors
 * reach the caller.
 */
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.ManifestacaoModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Telas.ManifestacaoNFe;
using System;
using System.Collections.Generic;

namespace OBTETIX.Telas.Util.ConsultaNSU
{
    public class ControllerConsultaNSU
    {
        EmpresaSelecionada _empresaSelecionada;

        public ControllerConsultaNSU(EmpresaSelecionada empresa)
        {
            _empresaSelecionada = empresa;
        }

        public void AdministrarNSU()
        {
            try
            {
                using (FormAdministrarNSU form = new FormAdministrarNSU(_empresaSelecionada))
                    form.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Falls back to 0 when the query yields null.
        /// </summary>
        public long GetUltimoNSU() => new ConsultasNSU()?.GetUltimoNSU(_empresaSelecionada.IdEmpresa) ?? 0;

        public void AdicionarNSU()
        {
            try
            {
                if (!ValidarAcesso.ValidarFuncao("ADICIONAR-NSU-MANUALMENTE", "Adicionar NSU manualmente"))
                    return;

                long novoNSU;
                // If parsing fails, for example on "abc" or empty input, novoNSU stays 0.
                long.TryParse(MessageBoxPDV.Input("Informe o número do NSU", "Novo NSU"), out novoNSU);

                // A result above 0 counts as a duplicate. This lookup runs before the range check,
                // so 0 is also looked up.
                if (new ConsultasNSU().GetByNSU(novoNSU, _empresaSelecionada.IdEmpresa) > 0)
                {
                    MessageBoxPDV.Atencao("Este NSU já existe no banco de dados!");
                    return;
                }

                // Zero, negative or unparsable input ends here silently, with nothing saved.
                if (novoNSU <= 0)
                    return;

                var consulta = new ConsultasNSU
                {
                    DataConsulta = DateTime.Now,
                    IdEmpresa = _empresaSelecionada.IdEmpresa,
                    NSU = novoNSU
                };

                // The new record is stamped with the current local time.
                consulta.Post();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<ConsultasNSU> GetByEmpresa() => new ConsultasNSU().GetByIdEmpresa(_empresaSelecionada.IdEmpresa);

        public void LimparNSUs()
        {
            try
            {
                if (!ValidarAcesso.ValidarFuncao("LIMPAR-TODOS-NSU", "Limpar todos os NSUs consultados"))
                    return;
                // Deletes only this company's records. Other companies are untouched.
                new ConsultasNSU().DeleteAll(_empresaSelecionada.IdEmpresa);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
