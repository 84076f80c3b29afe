/*
 * Keeps six local fiscal tables up to date from a remote layout service and shows their state on a
 * grid of tiles. On load, and again after each update, a refresh method per table writes the
 * current row count and the time of the latest history entry into that table's tile. Each
 * Atualizar button shows a waiting screen and records the row count before the run. It then
 * fetches the table's layout through ApiVelvaTo, upserts the rows into the local table by a key
 * field, saves a HistoricoAtualizacaoTabela with the before and after counts, and refreshes its
 * tile. Failures go to Erro, which closes the waiting screen and shows the message, and are then
 * logged.
 */
using OBTETIX.Apis;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelAtualizacaoTabelas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasIntegracoesFiscais.FormTabelas
{
    public partial class FormAtualizarTabelas : Form
    {
        #region Construtor
        public FormAtualizarTabelas()
        {
            InitializeComponent();
        }
        #endregion Construtor

        #region Eventos
        private void FormAtualizarTabelas_Load(object sender, EventArgs e)
        {
            // Fills every tile as soon as the form loads, so the labels no longer show the
            // designer's "Linhas: 0" and "Sem Histórico" placeholders.
            AtualizarDadosTela();
        }

        /// <summary>
        /// Each refresh method catches its own exceptions. A table that fails to load reports its
        /// error, and the tiles after it are still filled.
        /// </summary>
        private void AtualizarDadosTela()
        {
            AtualizarTelaIbpt();
            AtualizarTelaCest();
            AtualizarTelaNCM();
            AtualizarTelaCFOP();
            AtualizarTelaBeneficio();
            AtualizarTelaAliqXUF();
        }

        private void buttonAtualizarIbpt_Click(object sender, EventArgs e)
        {
            try
            {
                // The last argument is false on every screen here. The waiting screen is closed
                // before the result is shown.
                TelaEspera.TelaEspera.Exibir("Atualizando IBPT...", "Aguarde...", false);

                // The history entry is built before anything is fetched, so LinhasAntes holds the
                // count from before any Put or Post. LinhasDepois is set only after the loop. If
                // an exception is thrown before historico.Post, no history entry is saved for that
                // run.
                ApiVelvaTo api = new ApiVelvaTo();

                HistoricoAtualizacaoTabela historico = new HistoricoAtualizacaoTabela
                {
                    DataHora = DateTime.Now,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    LinhasAntes = new ImpostosIBPT().GetCountTabela(),
                    Tipo = TipoTabela.ImpostosIBPT,
                    InicioAtualizacao = DateTime.Now
                };


                // The layout name is "IBPT" followed by the selected company's UF, so a company in
                // SP requests "IBPTSP". Each state therefore gets its own IBPT rows.
                var layouts = api.GetLayout<List<ImpostosIBPT>>("IBPT" + ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF, SharedModel.ModelPropaganda.ProgramaExibir.PDV, ConfiguracaoSistema.EmpresaSelecionada.Producao);
                // A null or empty response skips the writes but still saves a history entry. That
                // entry has the same before and after counts, and the tile still shows a new
                // last-update time.
                if (layouts?.Count > 0)
                {
                    // The whole local table is loaded once, and each incoming item is matched
                    // against it with a linear FirstOrDefault scan. If two local rows share a
                    // codigo, the first one's id is reused.
                    var tabela = new ImpostosIBPT().Get();
                    foreach (var item in layouts)
                    {
                        // The UF is stamped onto each item before it is written, so the stored
                        // rows carry the state that the layout was requested for.
                        item.Estado = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
                        var impostoIBPT = tabela.FirstOrDefault(n => n.codigo == item.codigo);
                        if (impostoIBPT != null)
                        {
                            // Copying the local id onto the incoming item makes Put update the
                            // existing row instead of adding a new one. Items with no matching
                            // codigo are inserted through Post.
                            item.idImpostosIBPT = impostoIBPT.idImpostosIBPT;
                            item.Put();
                        }
                        else
                        {
                            item.Post();
                        }
                    }
                }

                historico.LinhasDepois = new ImpostosIBPT().GetCountTabela();
                historico.FimAtualizacao = DateTime.Now;
                // The history is saved before the tile is refreshed. This order lets
                // AtualizarTelaIbpt pick up this run as the latest entry.
                historico.Post();
                AtualizarTelaIbpt();
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("IBPT atualizado com sucesso!");
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared error reporter for every handler and refresh method. It closes the waiting screen
        /// first, so the message is not left behind it.
        /// </summary>
        private void Erro(Exception e)
        {
            try
            {
                TelaEspera.TelaEspera.Fechar();
                // The full exception text is passed in alongside the short Message. A null
                // exception yields a null message and an empty detail string, because
                // string.Format writes null as empty.
                MessageBoxPDV.Erro(e?.Message, null, 10, "Sim", "Não", "Cancelar", string.Format("{0}", e));
            } catch(Exception ex)
            {
                // Any failure while reporting is only logged. This keeps Erro from throwing out of
                // the catch blocks that call it.
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Reads the live row count and the latest IBPT history entry. If no history entry exists,
        /// the time label is set to "Não foi atualizado".
        /// </summary>
        private void AtualizarTelaIbpt()
        {
            try
            {
                int linhas = new ImpostosIBPT().GetCountTabela();
                labelLinhasIbpt.Text = string.Format("Linhas: {0}", linhas);
                // Tag keeps the count as an int next to the formatted text. For example, 1234 rows
                // gives the Text "Linhas: 1234" and the Tag 1234.
                labelLinhasIbpt.Tag = linhas;

                var historico = new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.ImpostosIBPT);
                if (historico != null)
                {
                    // The tile shows DataHora, which is taken when the history object is created.
                    // This is the moment the update began, not when it finished.
                    labelUltimaAtualizacaoIbpt.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", historico.DataHora);
                }
                else
                {
                    labelUltimaAtualizacaoIbpt.Text = "Não foi atualizado";
                }
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAtualizarCest_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Atualizando CEST...", "Aguarde...", false);

                ApiVelvaTo api = new ApiVelvaTo();

                HistoricoAtualizacaoTabela historico = new HistoricoAtualizacaoTabela
                {
                    DataHora = DateTime.Now,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    LinhasAntes = new ProdutoCEST().GetCountTabela(),
                    Tipo = TipoTabela.Cest,
                    InicioAtualizacao = DateTime.Now
                };


                // CEST uses a single layout name with no UF suffix. Rows are matched by their CEST
                // value alone.
                var layouts = api.GetLayout<List<ProdutoCEST>>("CEST", SharedModel.ModelPropaganda.ProgramaExibir.PDV, ConfiguracaoSistema.EmpresaSelecionada.Producao);
                if (layouts?.Count > 0)
                {
                    var tabela = new ProdutoCEST().Get();
                    foreach (var item in layouts)
                    {
                        var cest = tabela.FirstOrDefault(n => n.CEST == item.CEST);
                        // Incoming rows that have no start-of-validity date get the current time
                        // before they are written. This applies to both the update path and the
                        // insert path.
                        if (item.DataVigenciaInicio == null)
                            item.DataVigenciaInicio = DateTime.Now;
                       
                        if (cest != null)
                        {
                            // A match reuses the local IdProdutoCEST so that Put updates in place.
                            // Rows with no match go through Post(true).
                            item.IdProdutoCEST = cest.IdProdutoCEST;
                            item.Put();
                        }
                        else
                        {
                            item.Post(true);
                        }
                    }
                }
                historico.LinhasDepois = new ProdutoCEST().GetCountTabela();
                historico.FimAtualizacao = DateTime.Now;
                historico.Post();
                AtualizarTelaCest();
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("CEST atualizado com sucesso!");
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern as AtualizarTelaIbpt, applied to the CEST count and the latest Cest history
        /// entry.
        /// </summary>
        private void AtualizarTelaCest()
        {
            try
            {
                int linhas = new ProdutoCEST().GetCountTabela();
                labelLinhasCest.Text = string.Format("Linhas: {0}", linhas);
                labelLinhasCest.Tag = linhas;

                var historico = new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.Cest);
                if (historico != null)
                {
                    labelHistCest.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", historico.DataHora);
                }
                else
                {
                    labelHistCest.Text = "Não foi atualizado";
                }
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAtualizarNCM_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Atualizando NCM...", "Aguarde...", false);

                ApiVelvaTo api = new ApiVelvaTo();

                HistoricoAtualizacaoTabela historico = new HistoricoAtualizacaoTabela
                {
                    DataHora = DateTime.Now,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    LinhasAntes = new ProdutoNCM().GetCountTabela(),
                    Tipo = TipoTabela.Ncm,
                    InicioAtualizacao = DateTime.Now
                };


                // Unlike the other tables, NCM is fetched as a single ProdutoNCMJSON object. The
                // whole object is handed to AtualizarNCMBanco, so any matching and writing happens
                // there and not in this loop pattern.
                var layouts = api.GetLayout<ProdutoNCMJSON>("NCM", SharedModel.ModelPropaganda.ProgramaExibir.PDV, ConfiguracaoSistema.EmpresaSelecionada.Producao);
                new ProdutoNCM().AtualizarNCMBanco(layouts);

                // The counts before and after AtualizarNCMBanco bracket the whole import, so the
                // history records its net effect on the table size.
                historico.LinhasDepois = new ProdutoNCM().GetCountTabela();
                historico.FimAtualizacao = DateTime.Now;
                historico.Post();
                AtualizarTelaNCM();
                MessageBoxPDV.Sucesso("NCM atualizado com sucesso!");
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern as the other refresh methods, applied to the NCM count and the latest Ncm
        /// history entry.
        /// </summary>
        private void AtualizarTelaNCM()
        {
            try
            {
                int linhas = new ProdutoNCM().GetCountTabela();
                labelLinhasNCM.Text = string.Format("Linhas: {0}", linhas);
                labelLinhasNCM.Tag = linhas;

                var historico = new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.Ncm);
                if (historico != null)
                {
                    labelHistNCM.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", historico.DataHora);
                }
                else
                {
                    labelHistNCM.Text = "Não foi atualizado";
                }
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAtualizarCFOP_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Atualizando CFOP...", "Aguarde...", false);

                ApiVelvaTo api = new ApiVelvaTo();

                HistoricoAtualizacaoTabela historico = new HistoricoAtualizacaoTabela
                {
                    DataHora = DateTime.Now,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    LinhasAntes = new ProdutoCFOP().GetCountTabela(),
                    Tipo = TipoTabela.Cfop,
                    InicioAtualizacao = DateTime.Now
                };


                // CFOP rows are matched by their CFOP code against the local table loaded just
                // below.
                var layouts = api.GetLayout<List<ProdutoCFOP>>("CFOP", SharedModel.ModelPropaganda.ProgramaExibir.PDV, ConfiguracaoSistema.EmpresaSelecionada.Producao);
                if (layouts?.Count > 0)
                {
                    var tabela = new ProdutoCFOP().Get();
                    // LinhasAntes is replaced by the size of the list just loaded. When Get
                    // returns null, the count falls back to 0. This replacement only happens when
                    // the response has rows; otherwise the earlier GetCountTabela value stays.
                    historico.LinhasAntes = tabela?.Count ?? 0;
                    foreach (var item in layouts)
                    {
                        var cfop = tabela.FirstOrDefault(n => n.CFOP == item.CFOP);
                        if (cfop != null)
                        {
                            // Reusing idProdutoCFOP turns the write into an update. Codes that are
                            // not present locally are inserted.
                            item.idProdutoCFOP = cfop.idProdutoCFOP;
                            item.Put();
                        }
                        else
                        {
                            item.Post();
                        }
                    }
                }
                historico.LinhasDepois = new ProdutoCFOP().GetCountTabela();
                historico.FimAtualizacao = DateTime.Now;
                historico.Post();
                AtualizarTelaCFOP();

                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("CFOP atualizado com sucesso!");
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern as the other refresh methods, applied to the CFOP count and the latest Cfop
        /// history entry.
        /// </summary>
        private void AtualizarTelaCFOP()
        {
            try
            {
                int linhas = new ProdutoCFOP().GetCountTabela();
                labelLinhasCFOP.Text = string.Format("Linhas: {0}", linhas);
                labelLinhasCFOP.Tag = linhas;

                var historico = new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.Cfop);
                if (historico != null)
                {
                    labelHistCFOP.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", historico.DataHora);
                }
                else
                {
                    labelHistCFOP.Text = "Não foi atualizado";
                }
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAtualizarBeneficios_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Atualizando Benefícios...", "Aguarde...", false);

                ApiVelvaTo api = new ApiVelvaTo();

                HistoricoAtualizacaoTabela historico = new HistoricoAtualizacaoTabela
                {
                    DataHora = DateTime.Now,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    LinhasAntes = new ImpostoBeneficio().GetCountTabela(),
                    Tipo = TipoTabela.ImpostoBeneficio,
                    InicioAtualizacao = DateTime.Now
                };


                // As with IBPT, the layout name is "Beneficio" followed by the company's UF, so a
                // company in SP requests "BeneficioSP".
                var ImpostoBeneficios = api.GetLayout<List<ImpostoBeneficio>>("Beneficio" + ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF, SharedModel.ModelPropaganda.ProgramaExibir.PDV, ConfiguracaoSistema.EmpresaSelecionada.Producao);
                var impTabela = new ImpostoBeneficio();
                if (ImpostoBeneficios?.Count > 0)
                {
                    var tabela = new ImpostoBeneficio().Get();
                    foreach (var item in ImpostoBeneficios)
                    {
                        // The company's UF is written onto each benefit before it is matched by
                        // codigo. An existing row keeps its idImpostoBeneficio, and a new one is
                        // posted.
                        item.Estado = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF;
                        var impostoBeneficio = tabela.FirstOrDefault(n => n.codigo == item.codigo);
                        if (impostoBeneficio != null)
                        {
                            item.idImpostoBeneficio = impostoBeneficio.idImpostoBeneficio;
                            item.Put();
                        }
                        else
                        {
                            item.Post();
                        }
                    }
                }

                historico.LinhasDepois = new ImpostoBeneficio().GetCountTabela();
                historico.FimAtualizacao = DateTime.Now;
                historico.Post();
                AtualizarTelaBeneficio();
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("Beneficios atualizados com sucesso!");
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Same pattern as the other refresh methods, applied to the benefit count and the latest
        /// ImpostoBeneficio history entry.
        /// </summary>
        private void AtualizarTelaBeneficio()
        {
            try
            {
                int linhas = new ImpostoBeneficio().GetCountTabela();
                labelLinhaBeneficio.Text = string.Format("Linhas: {0}", linhas);
                labelLinhaBeneficio.Tag = linhas;

                var historico = new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.ImpostoBeneficio);
                if (historico != null)
                {
                    labelHistBeneficio.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", historico.DataHora);
                }
                else
                {
                    labelHistBeneficio.Text = "Não foi atualizado";
                }
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonAliqXUf_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Atualizando Aliq. x UF ...", "Aguarde...", false);

                ApiVelvaTo api = new ApiVelvaTo();

                HistoricoAtualizacaoTabela historico = new HistoricoAtualizacaoTabela
                {
                    DataHora = DateTime.Now,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa,
                    IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                    LinhasAntes = new Aliquotainterestadual().GetCountTabela(),
                    Tipo = TipoTabela.AliquotaUfDestino,
                    InicioAtualizacao = DateTime.Now
                };


                // Interstate rates are fetched under one layout name for all states. They are
                // keyed by the pair of origin and destination.
                var layouts = api.GetLayout<List<Aliquotainterestadual>>("AliquotaInterestadual", SharedModel.ModelPropaganda.ProgramaExibir.PDV, ConfiguracaoSistema.EmpresaSelecionada.Producao);
                if (layouts?.Count > 0)
                {
                    var tabela = new Aliquotainterestadual().Get();
                    foreach (var item in layouts)
                    {
                        // Both Origem and Destino must match. The reverse pair, with destination
                        // and origin swapped, counts as a different row and is inserted
                        // separately.
                        var origem = tabela.FirstOrDefault(n => n.Origem == item.Origem && n.Destino == item.Destino);
                        if (origem != null)
                        {
                            // Copying idaliquotainterestadual makes Put overwrite the stored rate
                            // for that pair. Pairs that are missing locally are posted as new
                            // rows.
                            item.idaliquotainterestadual = origem.idaliquotainterestadual;
                            item.Put();
                        }
                        else
                        {
                            item.Post();
                        }
                    }
                }
                historico.LinhasDepois = new Aliquotainterestadual().GetCountTabela();
                historico.FimAtualizacao = DateTime.Now;
                historico.Post();
                AtualizarTelaAliqXUF();
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("Aliq. x UF atualizados com sucesso!");
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills the interstate-rate tile. Its history is stored under
        /// TipoTabela.AliquotaUfDestino, the same type that buttonAliqXUf_Click writes.
        /// </summary>
        private void AtualizarTelaAliqXUF()
        {
            try
            {
                int linhas = new Aliquotainterestadual().GetCountTabela();
                
                labelLinhasAliqXUF.Text = string.Format("Linhas: {0}", linhas);
                labelLinhasAliqXUF.Tag = linhas;

                var historico = new HistoricoAtualizacaoTabela().GetUltima(TipoTabela.AliquotaUfDestino);
                if (historico != null)
                {
                    labelHistAliqXUF.Text = string.Format("{0:dd/MM/yyyy HH:mm:ss}", historico.DataHora);
                }
                else
                {
                    labelHistAliqXUF.Text = "Não foi atualizado";
                }
            }
            catch (Exception ex)
            {
                Erro(ex);
                LogPdv.Instance.Error(ex);
            }
        }


        #endregion Eventos

        /// <summary>
        /// The designer sets KeyPreview, so the form receives key presses before the focused button
        /// or label does. This lets Escape close the form wherever the focus is.
        /// </summary>
        private void FormAtualizarTabelas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.Close();
            }
        }
    }
}
