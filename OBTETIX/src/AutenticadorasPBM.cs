/*
 * Builds the list of PBM authenticators, each pairing an AutenticadoraPBM value with a display
 * name and an enabled flag. The flag is read from ConfiguracaoSistema.ConfiguracaoPBM at the
 * moment of the call. Listar creates a new list on every call, with four entries when TelaPBM is
 * true and six otherwise. Get looks one value up in the six-entry list, or returns a placeholder
 * for Nenhum.
 */
using OBTETIX.ConexoesSignalrCore;
using ConfiguracaoSistema = OBTETIX.Model.Configuracao.ConfiguracaoSistema;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

public class AutenticadorasPBM
{
    public string Nome { get; set; }
    public AutenticadoraPBM AutenticadoraPBM { get; set; }
    public Image Logotipo { get; set; }
    public Boolean Habilitado { get; set; }
    public bool Autorizado { get; set; }

    /// <summary>
    /// The order is fixed: e-Pharma, Farmácia Popular, Vidalink and PEC, then Funcional and TRN
    /// Centre only when TelaPBM is false. Logotipo and Autorizado are left at null and false. Any
    /// exception is logged, and the caller receives null instead of a list.
    /// </summary>
    public List<AutenticadorasPBM> Listar(Boolean TelaPBM = false)
    {
        try
        {
            List<AutenticadorasPBM> listaAutenticadoras = new List<AutenticadorasPBM>();

            listaAutenticadoras.Add(new AutenticadorasPBM
            {
                AutenticadoraPBM = AutenticadoraPBM.EPharma,
                Nome = "e-Pharma",
                Habilitado = ConfiguracaoSistema.ConfiguracaoPBM.Epharma_Habilitado
            });

            listaAutenticadoras.Add(new AutenticadorasPBM
            {
                AutenticadoraPBM = AutenticadoraPBM.FarmaciaPopular,
                Nome = "Farmácia Popular",
                Habilitado = ConfiguracaoSistema.ConfiguracaoPBM.FarmaciaPopular_Habilitado
            });

            listaAutenticadoras.Add(new AutenticadorasPBM
            {
                AutenticadoraPBM = AutenticadoraPBM.Vidalink,
                Nome = "Vidalink",
                Habilitado = ConfiguracaoSistema.ConfiguracaoPBM.Vidalink_Habilitado
            });

            listaAutenticadoras.Add(new AutenticadorasPBM
            {
                AutenticadoraPBM = AutenticadoraPBM.Pec,
                Nome = "PEC",
                Habilitado = ConfiguracaoSistema.ConfiguracaoPBM.Pec_Habilitado
            });

            // Apenas telas diferentes da tela do PBM, pega as demais administradoras.
            if (TelaPBM == false)
            {
                listaAutenticadoras.Add(new AutenticadorasPBM
                {
                    AutenticadoraPBM = AutenticadoraPBM.FuncionalCard,
                    Nome = "Funcional",
                    Habilitado = ConfiguracaoSistema.ConfiguracaoPBM.FuncionalCard_Habilitado
                });

                listaAutenticadoras.Add(new AutenticadorasPBM
                {
                    AutenticadoraPBM = AutenticadoraPBM.TrnCentre,
                    Nome = "TRN Centre",
                    Habilitado = ConfiguracaoSistema.ConfiguracaoPBM.Trn_Habilitado
                });
            }
            return listaAutenticadoras;
        }
        catch (Exception ex)
        {
            LogPdv.Instance.Error(ex);
            return null;
        }
    }

    public AutenticadorasPBM Get(AutenticadoraPBM autent)
    {
        // Nenhum is answered without reading configuration. Any other value is matched against
        // Listar() with its default TelaPBM of false, so Funcional and TRN Centre can be found. A
        // value with no entry yields null.
        if (autent != AutenticadoraPBM.Nenhum)
            return Listar().FirstOrDefault(n => n.AutenticadoraPBM == autent);
        else
            return new AutenticadorasPBM { AutenticadoraPBM = AutenticadoraPBM.Nenhum, Logotipo = null, Nome = "" };
    }
}
