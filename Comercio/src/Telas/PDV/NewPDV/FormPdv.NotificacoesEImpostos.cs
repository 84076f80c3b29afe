/*
 * Runs the PDV form's housekeeping tasks: showing the logo, copying the computer id, raising
 * notifications for pending work, syncing and showing ads, seeding default tax tables and
 * reloading access rights. They all read the shared static state in ConfiguracaoSistema,
 * LicencaAtivacao and EmpresaSelecionada rather than taking parameters. Most methods catch their
 * own exceptions and log them to LogPdv, so a failing step is skipped rather than surfaced.
 * ValidarImpostos and ValidarAcessos open TelaEspera and close it on both the success and the
 * catch path. UI changes from BuscarNotificacoes and BuscarPropagandas go through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Comercio.Properties;
using OBTETIX.Apis;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalr;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaEntrega;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ConsultaOS;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelAudittar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelPropaganda;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.SharedModel.ModelPropaganda;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Informativas.Especiais;
using OBTETIX.Telas.NFe_NFCe.FormNFeNFCe;
using OBTETIX.Telas.TelaEntregas;
using OBTETIX.Telas.TelaImendes;
using OBTETIX.Telas.TelasAudittar;
using OBTETIX.Telas.TelasOrdemDeServico;
using OBTETIX.Util.Extendidos;
using OBTETIX.ValidaProduto;

namespace Comercio.Telas.PDV.NewPDV
{
	public partial class FormPdv : Form
	{
		/// <summary>
		/// Clipboard.SetText throws on null or empty text and when the clipboard is held by another
		/// process; any such error is logged and the user gets no feedback.
		/// </summary>
		private void CopiarCodigoComputador(object sender, EventArgs e)
		{
			try
			{
				Clipboard.SetText(LabelIdComputador.Text);
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// A Base64 logo stored in the configuration wins; otherwise the bundled horizontal logo is
		/// picked by the Pro license flag. Any failure, such as a malformed Base64 string, hands
		/// over to VoltarLogoEmpresa and is logged.
		/// </summary>
		public void CarregarImagemTelaPDV()
		{
			try
			{
				if (!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoTelaPDV))
				{
					PictureLogoEmpresa.Image = ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoTelaPDV.FromBase64();
				}
				else
				{
					PictureLogoEmpresa.Image = (LicencaAtivacao.ProdutoPro ? Resources.LogoPDVOrizontalPro : Resources.LogoOrizontal);
				}
				// The sub-grid watermark ignores the configured logo and depends only on the
				// license flag.
				pictureBoxSubGrid.Image = (LicencaAtivacao.ProdutoPro ? Resources.LogoPDVPROCinza : Resources.LogoIXBETIACinza);
				// The NFC-e DANFE logo is set as a byte array from the configured NFe logo, or to
				// null when none is set, so a removed logo clears the DANFE logo as well.
				ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.Logomarca = ((!string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe)) ? ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe.ImageBase64ToArray() : null);
			}
			catch (Exception ex)
			{
				VoltarLogoEmpresa(null, null);
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Unlike the other methods here, this has no try/catch, so an exception from Validar
		/// reaches the caller.
		/// </summary>
		private void ValidarPlanoDeContas()
		{
			new PlanoDeContas().Validar();
		}

		/// <summary>
		/// Checks six independent sources in a fixed order: expired conditional sales, pending
		/// fiscal notes, iMendes, Audittar, overdue deliveries and today's unstarted service
		/// orders. Each source is gated by a configuration or license flag, and each source with a
		/// positive count shows its own notification, so several can appear together. manual only
		/// decides whether a "nothing new" notice appears when none fired.
		/// </summary>
		private void BuscarNotificacoes(bool manual = false)
		{
			try
			{
				// A missing configuration object counts as notifications enabled, because of the
				// ?? true.
				if (!(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ExibirNotificacoes ?? true))
				{
					return;
				}
				bool exibiuNotificacao = false;
				// Without a configuration object, conditional sales count as disabled.
				if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComCondicional ?? false)
				{
					List<VendasCondicional> condicionaisVencidas = new VendasCondicional().GetVencidas();
					if ((condicionaisVencidas?.Count ?? 0) > 0)
					{
						// Singular or plural text: 1 gives "1 condicional vencida!", 3 gives "3
						// condicionais vencidas!".
						string corpo = $"{condicionaisVencidas?.Count ?? 0} condicionais vencidas!";
						if ((condicionaisVencidas?.Count ?? 0) == 1)
						{
							corpo = $"{condicionaisVencidas?.Count ?? 0} condicional vencida!";
						}

						new NotificacaoPDV(this)
						{
							Corpo = corpo,
							Titulo = "Condicionais",
							Tipo = MessageBoxIcon.Exclamation,
							Posicao = PosicaoTela.TopoCentro,
							Click = delegate(object sender, EventArgs e)
							{
								new TelaCondicionais(true).Abrir(this);
							}
						}.Show(5);
						exibiuNotificacao = true;
					}
				}
				// Notes are not checked for MEI companies. EmpresaSelecionada is read without a
				// null check, so a null company throws, and the catch then skips every later
				// check.
				if (!ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
				{
					long notasPendentes = new Consulta_NFe_NFCe().ContarPendentesDeEnvio();
					if (notasPendentes > 0)
					{
						// The pending-notes indicator is switched on here and off in the else
						// branch, so it follows the latest count on each run.
						AvisoNotasPendentesDeEnvio(notasPendentes);
						new NotificacaoPDV(this)
						{
							Corpo = "Existem notas pendentes de envio!",
							Titulo = "Notas",
							Tipo = MessageBoxIcon.Exclamation,
							Posicao = PosicaoTela.TopoCentro,
							Click = delegate(object sender, EventArgs e)
							{
								new FormConsultaNfeNfCe(4).Abrir(this);
							}
						}.Show(5);
						exibiuNotificacao = true;
					}
					else
					{
						AvisoNotasPendentesDeEnvio(notasPendentes, ativar: false);
					}
				}
				if (LicencaAtivacao.ProdutoImendes)
				{
					int pendenciasImendes = new ImendesConsultaPDV().ContarPendencias();
					if (pendenciasImendes > 0)
					{
						// The day count defaults to 7 when there is no configuration and is used
						// only in the message text.
						int diasImendes = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImendesDiasVerificar ?? 7;
						// One suffix pluralises both words: 1 gives "1 produto não saneado", 2
						// gives "2 produtos não saneados".
						string pluralImendes = ((pendenciasImendes > 1) ? "s" : "");
						string corpo2 = $"{pendenciasImendes} produto{pluralImendes} não saneado{pluralImendes} pela iMendes a {diasImendes} dias ou mais!";
						new NotificacaoPDV(this)
						{
							Corpo = corpo2,
							Titulo = "iMendes",
							Tipo = MessageBoxIcon.Exclamation,
							Posicao = PosicaoTela.TopoCentro,
							Click = delegate
							{
								new FormImendes().Abrir(this);
							}
						}.Show(5);
						exibiuNotificacao = true;
					}
				}
				if (LicencaAtivacao.ProdutoAudittar)
				{
					int pendenciasAudittar = new AudittarProdutos().ContarPendencias();
					if (pendenciasAudittar > 0)
					{
						int diasAudittar = ConfiguracaoSistema.ConfiguracaoGeralSistema?.AudittarDiasVerificar ?? 7;
						string pluralAudittar = ((pendenciasAudittar > 1) ? "s" : "");
						string corpo3 = $"{pendenciasAudittar} produto{pluralAudittar} não auditado{pluralAudittar} pela Audittar a {diasAudittar} dias ou mais!";
						new NotificacaoPDV(this)
						{
							Corpo = corpo3,
							Titulo = "Audittar",
							Tipo = MessageBoxIcon.Exclamation,
							Posicao = PosicaoTela.TopoCentro,
							Click = delegate
							{
								new FormAudittar().Abrir(this);
							}
						}.Show(5);
						exibiuNotificacao = true;
					}
				}
				if (LicencaAtivacao.ProdutoPro)
				{
					int entregasPendentes = new ConsultaEntregas().ContarPendentes();
					if (entregasPendentes > 0)
					{
						// For example, 4 gives "4 entregas além do prazo previsto", while exactly
						// 1 switches to the singular sentence.
						string corpo4 = $"{entregasPendentes} entregas além do prazo previsto";
						if (entregasPendentes == 1)
						{
							corpo4 = "1 entrega além do prazo previsto";
						}
						new NotificacaoPDV(this)
						{
							Corpo = corpo4,
							Titulo = "Entregas",
							Tipo = MessageBoxIcon.Exclamation,
							Posicao = PosicaoTela.TopoCentro,
							Click = delegate(object sender, EventArgs e)
							{
								new FormListaEntregas(true).Abrir(this);
							}
						}.Show(5);
						exibiuNotificacao = true;
					}
				}
				if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.TrabalharComOrdemDeServico ?? false)
				{
					long ordensPendentes = new ConsultaOrdemDeServico().ContarPendentes();
					if (ordensPendentes > 0)
					{
						string corpo5 = $"{ordensPendentes} Ordens de Serviço previstas para hoje, ainda não foram iniciadas!";
						if (ordensPendentes == 1)
						{
							corpo5 = "1 Ordem de Serviço prevista para hoje, ainda não foi iniciada!";
						}
						new NotificacaoPDV(this)
						{
							Corpo = corpo5,
							Titulo = "Ordem de Serviço",
							Tipo = MessageBoxIcon.Exclamation,
							Posicao = PosicaoTela.TopoCentro,
							Click = delegate(object sender, EventArgs e)
							{
								new FormListaOrdemDeServico(true).Abrir(this);
							}
						}.Show(5);
						exibiuNotificacao = true;
					}
				}
				// Only a manual request with nothing pending shows this reply, so automatic runs
				// stay silent.
				if (!exibiuNotificacao && manual)
				{
					new NotificacaoPDV(this)
					{
						Corpo = "Nenhuma notificação pendente...",
						Titulo = "Nada de novo",
						Tipo = MessageBoxIcon.Asterisk,
						Posicao = PosicaoTela.TopoCentro
					}.Show(3);
				}
				// BeginInvoke needs a created handle, so the method returns quietly if the product
				// box has no handle or the form is being disposed.
				if (!(textBoxProdutoIncluir?.IsHandleCreated ?? false) || Disposing || IsDisposed)
				{
					return;
				}
				// Queued on the UI thread, so the product entry text is selected after the
				// notifications are raised and the next typed code replaces it.
				textBoxProdutoIncluir.BeginInvoke((MethodInvoker)delegate
				{
					textBoxProdutoIncluir.SelectAll();
				});
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// When a back-office form is attached, the whole job is delegated to it and nothing is
		/// done locally.
		/// </summary>
		private void BuscarPropagandas()
		{
			try
			{
				if (_frmRetaguarda != null)
				{
					_frmRetaguarda.BuscarPropagandas();
					return;
				}
				// A non-null API result replaces the whole local ad table. A null result keeps the
				// rows already stored, and those are shown below.
				List<TeltaRia> propagandasAPI = new ApiVelvaTo().GetPropagandas<List<TeltaRia>>(ConfiguracaoSistema.EmpresaSelecionada.Producao, ConfiguracaoSistema.Programa);
				if (propagandasAPI != null)
				{
					new TeltaRia().LimparTabela();
					foreach (TeltaRia propaganda in propagandasAPI)
					{
						propaganda.idTeltaRia = null;
						propaganda.Post();
					}
				}
				// The ads shown come from the local table, not straight from the API list.
				List<TeltaRia> Propagandas = new TeltaRia().GetAbertas();
				// Drops ads tagged for the other environment: production removes Homologacao
				// entries, and otherwise Producao entries are removed.
				if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
				{
					Propagandas.RemoveAll((TeltaRia n) => n.Ambiente == AmbientePDV.Homologacao);
				}
				else
				{
					Propagandas.RemoveAll((TeltaRia n) => n.Ambiente == AmbientePDV.Producao);
				}
				if (Propagandas?.Count > 0)
				{
					if (Disposing || IsDisposed)
					{
						return;
					}
					// With ads present, the sub-grid is split 40/60 and the slider is rebuilt from
					// scratch. Nothing happens if panelPropaganda is null.
					panelPropaganda?.BeginInvoke((MethodInvoker)delegate
					{
						tableLayoutPanelSubGrid.RowStyles[0].SizeType = SizeType.Percent;
						tableLayoutPanelSubGrid.RowStyles[0].Height = 40f;
						tableLayoutPanelSubGrid.RowStyles[1].SizeType = SizeType.Percent;
						tableLayoutPanelSubGrid.RowStyles[1].Height = 60f;
						panelPropaganda.Visible = true;
						imageSliderPropaganda.Images.Clear();
						foreach (TeltaRia propagandaAberta in Propagandas)
						{
							Image image = propagandaAberta.Foto();
							// Tag keeps the source record attached to each slide image.
							image.Tag = propagandaAberta;
							imageSliderPropaganda.Images.Add(image);
						}
					});
				}
				else
				{
					if (Disposing || IsDisposed)
					{
						return;
					}
					// With no ads, the first row takes 100% and the second row is AutoSize, which
					// collapses it once the panel is hidden.
					panelPropaganda?.BeginInvoke((MethodInvoker)delegate
					{
						tableLayoutPanelSubGrid.RowStyles[0].SizeType = SizeType.Percent;
						tableLayoutPanelSubGrid.RowStyles[0].Height = 100f;
						tableLayoutPanelSubGrid.RowStyles[1].SizeType = SizeType.AutoSize;
						panelPropaganda.Visible = false;
					});
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Opens the same conditional-sales list as the notification click in BuscarNotificacoes.
		/// </summary>
		public void ListarCondicionaisClick(object sender, EventArgs e)
		{
			new TelaCondicionais(true).Abrir(this);
		}


		/// <summary>
		/// Seeds each tax table only when it is empty. All counts are read once before any seeding,
		/// so each table is filled at most once per call. An exception at any step skips all later
		/// steps, and a later call retries the tables that are still empty.
		/// </summary>
		private void ValidarImpostos()
		{
			try
			{
				TelaEspera.Exibir();
				TelaEspera.DefinirMensagem("Aguarde...", "");
				int countCest = new ProdutoCEST().GetCountTabela();
				int countCfop = new ProdutoCFOP().GetCountTabela();
				int countNcm = new ProdutoNCM().GetCountTabela();
				int countImposto = new ProdutoImposto().GetCountTabela();
				int countIbpt = new ImpostosIBPT().GetCountTabela();
				if (countCest == 0)
				{
					LogPdv.Instance.Warn("Criando cadastro padrão de CEST!");
					StringBuilder scriptCest = new StringBuilder();
					scriptCest.Append(Resources.ImpostosDefaultCEST);
					ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(false, 600), scriptCest);
				}
				if (countCfop == 0)
				{
					LogPdv.Instance.Warn("Criando cadastro padrão de CFOP!");
					StringBuilder scriptCfop = new StringBuilder();
					scriptCfop.Append(Resources.ImpostosDefaultCFOP);
					ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(false, 600), scriptCfop);
				}
				if (countNcm == 0)
				{
					LogPdv.Instance.Warn("Criando cadastro padrão de NCM!");
					StringBuilder scriptNcm = new StringBuilder();
					scriptNcm.Append(Resources.ImpostosDefaultNCM);
					ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(false, 600), scriptNcm);
				}
				// Tax benefits are imported only when the company has a UF and the multi-store
				// status is Nenhum or Multi_Loja. Other statuses skip the import.
				if (!string.IsNullOrEmpty(ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF))
				{
					switch (ControlleIntegracaoPDV.StatusMultiLoja)
					{
						case StatusMultiLoja.Nenhum:
						case StatusMultiLoja.Multi_Loja:
							if (new ImpostoBeneficio().Contar() <= 0m)
							{
								TelaEspera.DefinirMensagem("Aguarde...", "Importando benefício fiscal..");
								// The layout name is "Beneficio" followed by the UF, for example
								// "BeneficioSP".
								List<ImpostoBeneficio> beneficios = new ApiVelvaTo().GetLayout<List<ImpostoBeneficio>>($"Beneficio{ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF}", ConfiguracaoSistema.Programa, ConfiguracaoSistema.EmpresaSelecionada.Producao);
								// Any non-null list passes this test, including an empty one. Only
								// a null response skips the posting.
								if (beneficios?.Count >= 0)
								{
									LogPdv.Instance.Warn("Importando benefícios...");
									foreach (ImpostoBeneficio beneficio in beneficios)
									{
										beneficio.Post();
									}
								}
							}
							break;
					}
				}
				// Default tax rules use the company's UF to pick the ICMS rate from this table.
				if (countImposto == 0)
				{
					LogPdv.Instance.Warn("Criando cadastro padrão de Imposto!");
					Dictionary<string, decimal> aliquotasIcms = new Dictionary<string, decimal>();
					aliquotasIcms.Add("AC", 17m);
					aliquotasIcms.Add("AL", 18m);
					aliquotasIcms.Add("AM", 18m);
					aliquotasIcms.Add("AP", 18m);
					aliquotasIcms.Add("BA", 18m);
					aliquotasIcms.Add("CE", 18m);
					aliquotasIcms.Add("DF", 18m);
					aliquotasIcms.Add("ES", 17m);
					aliquotasIcms.Add("GO", 17m);
					aliquotasIcms.Add("MA", 18m);
					aliquotasIcms.Add("MT", 17m);
					aliquotasIcms.Add("MS", 17m);
					aliquotasIcms.Add("MG", 18m);
					aliquotasIcms.Add("PA", 17m);
					aliquotasIcms.Add("PB", 18m);
					aliquotasIcms.Add("PR", 18m);
					aliquotasIcms.Add("PE", 18m);
					aliquotasIcms.Add("PI", 18m);
					aliquotasIcms.Add("RN", 18m);
					aliquotasIcms.Add("RS", 18m);
					aliquotasIcms.Add("RJ", 20m);
					aliquotasIcms.Add("RO", 17.5m);
					aliquotasIcms.Add("RR", 17m);
					aliquotasIcms.Add("SC", 17m);
					aliquotasIcms.Add("SP", 18m);
					aliquotasIcms.Add("SE", 18m);
					aliquotasIcms.Add("TO", 18m);
					// If no IPI classification has this description, no rows are inserted and
					// countImposto stays 0, so the next call tries again.
					ProdutoEnquadramentoIPI enquadramentoIpi = new ProdutoEnquadramentoIPI().GetDescricao("Tributação normal IPI; Outros;");
					if (enquadramentoIpi != null)
					{
						// For example, SP gives 18, RJ gives 20 and RO gives 17.5. A null or
						// unlisted UF makes the indexer throw, and the catch then skips the IBPT
						// step as well.
						decimal aliquotaIcms = aliquotasIcms[ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF];
						string script = GerarInsertImposto(enquadramentoIpi, aliquotaIcms);
						ExecutarComandos.ExecutarStringBuildBanco(Conexao.CreateConnection(false, 600), new StringBuilder(script));
					}
				}
				if (countIbpt == 0)
				{
					LogPdv.Instance.Warn("Criando cadastro padrão IBPT");
					StringBuilder scriptIbpt = new StringBuilder();
					// Only RJ has a bundled IBPT script. For any other UF the builder stays empty
					// and nothing is imported.
					if (ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF == "RJ")
					{
						scriptIbpt.Append(Resources.ibptRJ);
					}
					if (scriptIbpt.Length > 0)
					{
						new ImpostosIBPT().ImportarIBPTResource(scriptIbpt, ConfiguracaoSistema.EmpresaSelecionada?.PessoaEndereco?.UF);
					}
				}
				TelaEspera.Fechar();
			}
			catch (Exception ex)
			{
				TelaEspera.Fechar();
				LogPdv.Instance.Error(ex);
			}
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside an N'...' literal, for example O'Brien
		/// becomes O''Brien. A null value gives null, which interpolates as an empty string.
		/// </summary>
		private static string ValorSql(object valor)
		{
			return valor?.ToString().Replace("'", "''");
		}

		/// <summary>
		/// Builds three fixed ProdutoImposto rows for the current company, with ids 0000000001 to
		/// 0000000003: substitution, fully taxed and exempt. Only the fully taxed row uses the icms
		/// argument; the other two have a 0 rate. The same IPI classification id goes into all
		/// three rows.
		/// </summary>
		private static string GerarInsertImposto(ProdutoEnquadramentoIPI idEmquadramentoIPI, decimal icms)
		{
			string script = string.Empty;
			script = script + "\n INSERT [dbo].[ProdutoImposto] ([idImposto], [idEmpresa], [idProdutoCFOPVenda], [idProdutoCFOPEntrada], [idProdutoCFOPDevolucaoEntrada], [idProdutoCFOPDevolucaoSaida], [idProdutoEnquadramentoIPI], [Descricao], [ICMS_Csosnicms], [ICMS_Csticms], [ICMS_pICMS], [ICMS_pICMSST], [ICMS_modICMS], [ICMS_modBCST], [ICMS_redBCICMS], [ICMS_pRedBCST], [ICMS_pMVAST], [ICMS_OrigemMercadoria], [COFINS_CSTCOFINS], [COFINS_pCOFINS], [PIS_CSTPIS], [PIS_pPIS], [IPI_cEnq], [IPI_CSTIPI], [IPI_pIPI],[idProdutoCFOPVendaInterestadual], [idProdutoCFOPDevolucaoInterestadual]) VALUES (N'0000000001', " + $"N'{ValorSql(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)}', " + "N'000000008P', N'000000001C', N'000000007R', N'000000000J', " + $"N'{ValorSql(idEmquadramentoIPI.idProdutoEnquadramentoIPI)}', " + "N'SUBSTITUIÇÃO TRIBUTÁRIA - PADRÃO', N'Csosn500', N'Cst60', CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), N'DbiValorOperacao', N'DbisMargemValorAgregado', CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), N'OmNacional', N'cofins99', CAST(0.00000 AS Decimal(12, 5)), N'pis99', CAST(0.00000 AS Decimal(12, 5)), 999, N'ipi53', CAST(0.00000 AS Decimal(12, 5)),N'00000000CL', N'000000003Q')";
			script += "\n GO";
			// InvariantCulture keeps the decimal point as '.', so 17.5 becomes CAST(17.5 ...).
			// Under pt-BR it would render as "17,5" and break the SQL.
			script = script + "\n INSERT [dbo].[ProdutoImposto] ([idImposto], [idEmpresa], [idProdutoCFOPVenda], [idProdutoCFOPEntrada], [idProdutoCFOPDevolucaoEntrada], [idProdutoCFOPDevolucaoSaida], [idProdutoEnquadramentoIPI], [Descricao], [ICMS_Csosnicms], [ICMS_Csticms], [ICMS_pICMS], [ICMS_pICMSST], [ICMS_modICMS], [ICMS_modBCST], [ICMS_redBCICMS], [ICMS_pRedBCST], [ICMS_pMVAST], [ICMS_OrigemMercadoria], [COFINS_CSTCOFINS], [COFINS_pCOFINS], [PIS_CSTPIS], [PIS_pPIS], [IPI_cEnq], [IPI_CSTIPI], [IPI_pIPI],[idProdutoCFOPVendaInterestadual], [idProdutoCFOPDevolucaoInterestadual]) VALUES (N'0000000002', " + $"N'{ValorSql(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)}', " + "N'0000000070', N'0000000002', N'000000007R', N'000000000J', " + $"N'{ValorSql(idEmquadramentoIPI.idProdutoEnquadramentoIPI)}', " + "N'TRIBUTADO INTEGRALMENTE - PADRÃO', N'Csosn102', N'Cst00', " + $"CAST({icms.ToString(CultureInfo.InvariantCulture)} AS Decimal(12, 5)), " + "CAST(0.00000 AS Decimal(12, 5)), N'DbiValorOperacao', N'DbisPrecoTabelado', CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), N'OmNacional', N'cofins53', CAST(0.00000 AS Decimal(12, 5)), N'pis53', CAST(0.00000 AS Decimal(12, 5)), 999, N'ipi00', CAST(0.00000 AS Decimal(12, 5)),N'00000000CL', N'000000003Q')";
			script += "\n GO";
			script = script + "\n INSERT [dbo].[ProdutoImposto] ([idImposto], [idEmpresa], [idProdutoCFOPVenda], [idProdutoCFOPEntrada], [idProdutoCFOPDevolucaoEntrada], [idProdutoCFOPDevolucaoSaida], [idProdutoEnquadramentoIPI], [Descricao], [ICMS_Csosnicms], [ICMS_Csticms], [ICMS_pICMS], [ICMS_pICMSST], [ICMS_modICMS], [ICMS_modBCST], [ICMS_redBCICMS], [ICMS_pRedBCST], [ICMS_pMVAST], [ICMS_OrigemMercadoria], [COFINS_CSTCOFINS], [COFINS_pCOFINS], [PIS_CSTPIS], [PIS_pPIS], [IPI_cEnq], [IPI_CSTIPI], [IPI_pIPI],[idProdutoCFOPVendaInterestadual], [idProdutoCFOPDevolucaoInterestadual]) VALUES (N'0000000003', " + $"N'{ValorSql(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)}', " + "N'0000000070', N'0000000002', N'000000007R', N'000000000J', " + $"N'{ValorSql(idEmquadramentoIPI.idProdutoEnquadramentoIPI)}', " + "N'ISENTO - PADRÃO', N'Csosn400', N'Cst40', CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), N'DbiValorOperacao', N'DbisPrecoTabelado', CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), CAST(0.00000 AS Decimal(12, 5)), N'OmNacional', N'cofins06', CAST(0.00000 AS Decimal(12, 5)), N'pis06', CAST(0.00000 AS Decimal(12, 5)), 999, N'ipi53', CAST(0.00000 AS Decimal(12, 5)),N'00000000CL', N'000000003Q')";
			script += "\n GO";
			return script;
		}

		/// <summary>
		/// The cached access list is reloaded only when Acessos.ValidarAcessos returns true. The
		/// wait screen is closed on both the normal path and the error path.
		/// </summary>
		private void ValidarAcessos()
		{
			try
			{
				TelaEspera.Exibir();
				TelaEspera.DefinirMensagem("Aguarde...", "");
				if (new Acessos().ValidarAcessos())
				{
					CarregarAcessos.AcessosDoSistema.Count();
					CarregarAcessos.Carregar();
					CarregarAcessos.AcessosDoSistema.Count();
				}
				TelaEspera.Fechar();
			}
			catch (Exception ex)
			{
				TelaEspera.Fechar();
				LogPdv.Instance.Error(ex);
			}
		}
	}
}
