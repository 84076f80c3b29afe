/*
 * Edits the SQL Server connection settings (server, user, password and database), filling the
 * fields from saved values when the form opens and writing them back on save. The database combo
 * is filled each time it drops down, using the credentials typed at that moment. The test button
 * tries a connection with the current field values and reports the result. Saving trims the
 * fields, stores them through ConfiguracaoHelper.Save and closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LibBase;
using LibBase.Controles.BotoesPadrao;
using ZenveRa.Domain;
using RalsaVik.Domain;

namespace RalsaVik.UI
{
    public partial class FrmConfig : LibBase.Controles.FormPadrao
    {

        public FrmConfig()
        {
            InitializeComponent();

            // Load may return null; in that case every field keeps its designer default.
            var cfg = ConfiguracaoHelper.Load();
            if (cfg != null)
            {
                txtServidor.Text = cfg.Servidor;
                txtUsuario.Text = cfg.Usuario;
                txtSenha.Text = cfg.Senha;
                cmbBase.Text = cfg.Db;
            }

            // The designer creates the save button disabled, so enabling it here lets the user
            // save without running a test first.
            btGravar1.Enabled = true;
        }

        private void btTestarConn_Click(object sender, EventArgs e)
        {
            
            try
            {
                
                GravarDadosTratado();

                string servidor = txtServidor.Text.ToString().Trim();
                string usuario = txtUsuario.Text.ToString().Trim();
                string senha = txtSenha.Text.ToString().Trim();
                string db = cmbBase.Text.ToString().Trim();

                int a = 100;
                int b = 100;

                bool Resultado = DbUteis.TestarConexaoSql(servidor, db, usuario, senha, a, b);

                if (Resultado)
                {
                    lblMensagem.Text = "Conexão efetuada com sucesso!";
                    lblMensagem.Visible = true;
                    btGravar1.Enabled = true;
                }
                else
                {
                    ExibirMensagem("Base de dados não encontrada");
                    btGravar1.Enabled = false;
                    
                }
               
            }
            catch (System.Data.SqlClient.SqlException Ex2)
            {
                String Erro = "";
                
                // Error 18456 becomes an invalid user/password text and 4060 a missing-database
                // text; any other error shows its own message with the number appended, as in
                // "Message(N)".
                if (Ex2.Number == 18456)
                    Erro = "Usuário\\Senha inválidos";
                else if (Ex2.Number == 4060)
                    Erro = "Base de dados não encontrada";
                else
                    Erro = Ex2.Message + "(" + Ex2.Number.ToString() + ")";

                ExibirMensagem(Erro);
          }
            catch (Exception Ex)
            {
                ExibirExcecao("Erro ao conectar com a base", Ex);
                btGravar1.Enabled = false;
            }


            // This runs after every branch, including failures and exceptions, so the save button
            // always ends up enabled.
            btGravar1.Enabled = true;
          
        }

        private void btGravar1_Click(object sender, EventArgs e)
        {
            try
            {
                GravarDadosTratado();

                // Every field is trimmed before saving, so leading or trailing spaces are dropped,
                // even in the password.
                string usuario = txtUsuario.Text.Trim();
                string senha = txtSenha.Text.Trim();
                string servidor = txtServidor.Text.Trim();
                string db = cmbBase.Text.Trim();

                ConfiguracaoHelper.Save(servidor, usuario, senha, db);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ExibirExcecao("Erro ao gravar arquivo de conexão.", ex);
            }
        }

        private void btSair1_Click(object sender, EventArgs e)
        {
            // Disposes the form without setting DialogResult; only a successful save sets OK.
            this.Dispose();
        }

        private void cmbBase_Leave(object sender, EventArgs e)
        {

        }

        private void cmbBase_DropDown(object sender, EventArgs e)
        {
            try
            {

                string servidor = txtServidor.Text.Trim();
                string usuario = txtUsuario.Text.Trim();
                string senha = txtSenha.Text.Trim();

                // The filter Database_id > 4 leaves out SQL Server's four system databases
                // (master, tempdb, model and msdb).
                string SQL = @"select name 
                                 from sys.databases 
                                where Database_id > 4 ";

                // The connection uses the database name from app configuration rather than the
                // combo text, because the combo is the list being filled here.
                List<string> Bases = DbUteis.ConsultarLista(SQL, servidor, usuario, senha, GerenciadorConfig.ReceberConfig<string>(ConfigAppCadastroEnum.ALIAS_BASE_DADOS), 100, 100);


                // The list is cleared before the new names are added, so opening the combo again
                // does not duplicate them.
                cmbBase.Items.Clear();
                cmbBase.Items.AddRange(Bases.ToArray());

                lblCmbBaseHelp.Visible = false;


            }
            catch (System.Data.SqlClient.SqlException Ex)
            {
                String Erro = "";

                // Only 18456 gets its own text here; every other error, 4060 included, is shown as
                // its message followed by its number.
                if (Ex.Number == 18456)
                    Erro = "Usuário\\Senha inválidos";
                else
                    Erro = Ex.Message + "(" + Ex.Number.ToString() + ")";

                Aviso(Erro);
            }
            catch (Exception Ex)
            {
                ExibirExcecao("Erro ao testar conexão com o banco de dados", Ex);
            }

        }
    }
}
