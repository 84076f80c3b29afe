/*
 * Finds or opens the cash register the logged-in user must work with, and checks for a register
 * left open from an earlier day. ValidarCaixaAberto reads the single-register settings and the
 * user's register flag. In per-user mode it returns the user's open register; in single mode it
 * returns the company's one open register, optionally limited to this computer. Both modes fall
 * back to AbrirCaixa, which shows the opening form. Users without the flag get null.
 */
using System;
using System.Linq;

using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.AbrirEncerrarCaixa;

namespace OBTETIX.Telas
{
    public class ValidarCaixa
    {
        public static Caixa ValidarCaixaAberto()
        {

            try
            {
                if (ConfiguracaoSistema.UsuarioLogado == null)
                    return null;

                bool CaixaUnico = ConfiguracaoSistema.ConfiguracaoGeralSistema?.UsarCaixaUnico ?? false;
                bool CaixaUnicoPorComputador = ConfiguracaoSistema.ConfiguracaoGeralSistema?.UsarCaixaUnicoPorComputador ?? false;
                bool UsuarioTemCaixa = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Caixa ?? false;
                bool CaixaValidaMeiaNoite = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ValidarCaixaAbertoDiaAnterior ?? false;

                if (!CaixaUnico && UsuarioTemCaixa)
                {
                    var caixaAberto = new Caixa().GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa);
                    if (caixaAberto == null)
                    {
                        caixaAberto = AbrirCaixa();
                    }

                    return caixaAberto;
                }
                else if (CaixaUnico && UsuarioTemCaixa)
                {
                    // With UsarCaixaUnicoPorComputador the lookup is narrowed to this computer's
                    // id; otherwise every open register of the company counts.
                    var caixas = new Caixa().GetAbertos(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, CaixaUnicoPorComputador ? ConfiguracaoSistema.idComputador : null);

                    // Two or more open registers cannot be chosen between, so the user is told to
                    // close them and gets null.
                    if (caixas?.Count > 1)
                    {
                        MessageBoxPDV.Show("Existe mais de um caixa aberto feche para continuar");
                        return null;
                    }
                    else if ((caixas?.Count ?? 0) <= 0)
                    {
                        return AbrirCaixa();
                    }
                    else
                    {
                        return caixas?.FirstOrDefault();
                    }
                }
                else
                {
                    return null;
                }


            }
            catch (Exception ex)
            {
                // Errors here, including those rethrown by AbrirCaixa, are logged and turned into
                // null.
                LogPdv.Instance.Error(ex);
                return null;
            }







        }


        internal static Caixa AbrirCaixa()
        {
            try
            {
                Caixa caixa = new Caixa();

                // If the user already has an open register in this company, this returns null
                // without showing the form.
                if (caixa.GetAbertoidUsuario(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario, ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa) != null)
                {
                    return null;
                }

                FormAbrirCaixa telaCaixa = new FormAbrirCaixa(ConfiguracaoSistema.UsuarioLogado.PessoaUsuario);
                telaCaixa.ShowDialog();

                // The register is read from the form after the modal dialog closes and before
                // Dispose.
                var retorno = telaCaixa.CaixaForm;
                telaCaixa.Dispose();
                return retorno;


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Rethrown after logging, so callers other than ValidarCaixaAberto must handle the
                // error themselves.
                throw;
            }

        }


        /// <summary>
        /// Acts only when ValidarCaixaAbertoDiaAnterior is on and a register is passed in. If
        /// GetAbertoidUsuarioDia returns nothing for the user and company, the code takes that to
        /// mean a register from an earlier date is still open. It then warns and returns true so
        /// the caller stops.
        /// </summary>
        public static bool ValidarCaixaDiaAnterior(Caixa caixa)
        {
            bool CaixaValidaMeiaNoite = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ValidarCaixaAbertoDiaAnterior ?? false;
            if (CaixaValidaMeiaNoite && caixa != null)
            {
                var usu = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario ?? null;
                var id = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa;
                var caixaAberto = new Caixa().GetAbertoidUsuarioDia(usu, id);
                if (caixaAberto == null)
                {
                    MessageBoxPDV.Atencao("Existem caixas em aberto com data retroativa a de hoje para o usuário " + usu.Nome + ".\nFaça o encerramento desses caixas antes de prosseguir!");
                    return true;
                }
            }

            return false;
        }
    }
}
