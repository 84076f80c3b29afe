/*
 * Wipes the commerce and integration databases after the operator confirms and types the restore
 * password, then restarts the application. Before dropping anything it writes the selected
 * company, access groups, profiles, profile permissions, users, user-profile links and general
 * settings to XML files in the working directory. The saves come first so this data is on disk
 * before the databases are gone.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DFe.Utils;
using OBTETIX.Backup;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Funcoes;
using OBTETIX.Valida;

namespace OBTETIX.Telas.Util
{
    public static class RepasseUtil
    {
        /// <summary>
        /// Returns silently when the operator answers No or the typed password differs from
        /// Senhas.RestaurarBackup().
        /// </summary>
        public static void ResetarSistema()
        {
            try
            {
                if (MessageBoxPDV.Show("Parece que já foi efetuado um procedimento de cadastro ou repasse." +
                                       "\nPara prosseguir será necessário limpar o banco completamente!" +
                                       "\nDeseja continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                #region Validando a Senha do Repasse

                if (MessageBoxPDV.Input("OBTETIX - Restaurar Backup", "Informe a senha", eSenha: true) !=
                    Senhas.RestaurarBackup())
                {
                    MessageBoxPDV.Erro("Senha inválida!");
                    return;
                }

                #endregion

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Salvando configuracoes, acessos, empresa e usuários...", false);

                #region Salvando EmpresaSelecionada

                FuncoesXml.ClasseParaArquivoXml(ConfiguracaoSistema.EmpresaSelecionada,
                    "./EmpresaSelecionada.PDV");

                #endregion

                #region Salvando Grupos e Acessos

                FuncoesXml.ClasseParaArquivoXml(CarregarAcessos.AcessosDoSistema,
                    "./Acessos.PDV");
                FuncoesXml.ClasseParaArquivoXml(CarregarAcessos.PerfisDoSistema,
                    "./AcessosPerfil.PDV");
                FuncoesXml.ClasseParaArquivoXml(CarregarAcessos.AcessosDoPerfil,
                    "./AcessosPerfilPermitido.PDV");

                #endregion

                #region Salvando Usuários

                // Each user is reloaded by IdUsuario, so the file holds full UsuarioSelecionado
                // records rather than the in-memory list entries.
                var usuarios = new List<UsuarioSelecionado>();
                CarregarAcessos.UsuariosDoSistema.ForEach(us =>
                {
                    usuarios.Add(new UsuarioSelecionado().Get(us.IdUsuario));
                });
                FuncoesXml.ClasseParaArquivoXml(usuarios,
                    "./UsuariosCadastrados.PDV");
                FuncoesXml.ClasseParaArquivoXml(CarregarAcessos.UsuariosDosPerfis,
                    "./AcessosUsuarios.PDV");

                #endregion

                #region Salvando Configurações

                FuncoesXml.ClasseParaArquivoXml(ConfiguracaoSistema.ConfiguracaoGeralSistema,
                    "./ConfiguracaoGeralSistema.PDV");

                #endregion

                TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Apagando banco de dados...");

                #region Apagando Banco de dados

                // The drops run on the current connection. An exception here is logged, the wait
                // screen is closed and the operator is informed.
                var conn = Conexao.Conexao.Con;
                // The helper receives the open connection and its current database name.
                var backupDB = new FuncaoBackupBancodeDados(conn, conn.Database);

                //DROP BANCO DE DADOS COMERCIO
                backupDB.ApagarBancoDeDadosComercio();

                //DROP BANCO DE DADOS INTEGRACAO
                backupDB.ApagarBancoDeDadosIntegracao();

                #endregion

                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("O banco de dados foi limpo!\nO sistema será reiniciado!");
                // The restart reopens the module currently configured in ModuloAtual.
                ReiniciarSistema.Reiniciar(ConfiguracaoSistema._configuracoes.ModuloAtual);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro("Não foi possível concluir a limpeza do banco de dados!\n" + e.Message);
            }
        }
    }
}
