/*
 * Maps a network path from the system configuration onto a local port name by running "net use"
 * through cmd.exe. It first deletes any mapping on that port, then creates the new one, then lists
 * the current mappings. Nothing runs when either value is empty or fails the character checks.
 */
using System;
using System.Linq;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model;

namespace OBTETIX.Configuracao
{
    public static class MapearImpressoraRede
    {
        public static void MapearImpressoraNaRede(string porta)
        {
            try
            {
                if (!string.IsNullOrEmpty(porta) && !string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiquetaRede))
                {
                    if (!PortaValida(porta) || !CaminhoValido(Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiquetaRede))
                    {
                        return;
                    }

                    // The path is wrapped in quotes so one with spaces stays a single argument.
                    string[] application = new string[]
                    {
                        "/C net use " + porta + " /d",
                        "/C net use " + porta + " \"" + Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaEtiquetaRede + "\"",
                    };

                    ExecutarCmd.ExecuteEXE("cmd.exe", application[0]);
                    ExecutarCmd.ExecuteEXE("cmd.exe", application[1]);
                    ExecutarCmd.ExecuteEXE("cmd.exe", "/C net use");
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        private static bool PortaValida(string porta)
        {
            // Accepts only names such as "LPT1" or "LPT2:", made of letters, digits and colons.
            return porta.All(c => char.IsLetterOrDigit(c) || c == ':');
        }

        private static bool CaminhoValido(string caminho)
        {
            // Rejects characters that could close the quoted argument, expand a cmd variable or
            // start a new command line.
            return caminho.IndexOfAny(new[] { '"', '%', '\r', '\n' }) < 0;
        }
    }
}
