/*
 * Lists NFe and NFCe sales on a WinForms screen and drives the actions on them. Pesquisar rebuilds
 * the Dapper parameter set from the filter controls and from the status picked through the legend
 * labels, then loads rows with BuscarDadosNFe, formats the grid and restyles the buttons.
 * AplicarEstiloBotoes reads the grid selection and turns each action on or off. For multi-row
 * selections it relies on GerarListaSelecionada to fill the shared _consultaNFeNfCeSelecionado
 * list. The remaining handlers check access on load, confirm closing, duplicate a sale into a
 * pre-sale outside production, and open the return dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Utils;
using NFe.Utils.Tipos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.MDFeUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Informativas.ItensPorVenda;
using OBTETIX.TelaEspera;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Extendidos.Model;

namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
	public partial class FormConsultaNfeNfCe : Form
	{
		/// <summary>
		/// Only filled controls add a parameter, so an empty form sends only the parameters forced
		/// by the list mode, model or other flags. Exceptions are logged and not shown to the user.
		/// </summary>
		private void Pesquisar()
		{
			try
			{
				// A new instance is created on each call so values from an earlier search never
				// carry into this one.
				_parametro = new DynamicParameters();
				if (!string.IsNullOrEmpty(DateEditInicio.Text))
				{
					_parametro.Add("@DataVendaInicio", (object)DateEditInicio.DateTime);
				}
				if (!string.IsNullOrEmpty(DateEditFim.Text))
				{
					_parametro.Add("@DataVendaFim", (object)DateEditFim.DateTime);
				}
				// A text of "0" is mapped to "" and so adds no filter. For example, "0" is
				// skipped, while "125" adds @NumeroNota = "125".
				if (!string.IsNullOrEmpty(TextBoxNumeroNota.Text == "0" ? "" : TextBoxNumeroNota.Text))
				{
					_parametro.Add("@NumeroNota", (object)TextBoxNumeroNota.Text);
				}
				if (!string.IsNullOrEmpty(TextBoxSerieNota.Text == "0" ? "" : TextBoxSerieNota.Text))
				{
					_parametro.Add("@SerieNota", (object)TextBoxSerieNota.Text);
				}
				if (!string.IsNullOrEmpty(numericUpDownVenda.Text == "0" ? "" : numericUpDownVenda.Text))
				{
					_parametro.Add("@NumeroOfline", (object)numericUpDownVenda.Text);
				}
				if (_clienteSelecionado != null)
				{
					_parametro.Add("@IdCliente", (object)_clienteSelecionado.PessoaCliente.IdCliente);
				}
				// The status comes from the legend labels. An empty status (Todas) or any string
				// not matched below adds no status parameter.
				if (!string.IsNullOrEmpty(_statusConsultar))
				{
					switch (_statusConsultar)
					{
					case "Autorizada":
						_parametro.Add("@Autorizada", (object)true);
						break;
					case "Cancelada":
						_parametro.Add("@Cancelada", (object)true);
						break;
					case "Contingência":
						_parametro.Add("@Contingência", (object)true);
						break;
					case "Rejeitada":
						// A rejected search also sends @Cancelada = false alongside @Rejeitada.
						_parametro.Add("@Rejeitada", (object)true);
						_parametro.Add("@Cancelada", (object)false);
						break;
					case "Devolvidas":
						_parametro.Add("@Devolvidas", (object)true);
						break;
					}
				}
				// In simple-list mode without the advanced list, @Autorizada is always added. This
				// happens even when another legend status was chosen.
				if (!ListaAvancadaSelecionada && ConfiguracaoSistema.ConfiguracaoGeralSistema.ExibirListaVendaSimples == true)
				{
					_parametro.Add("@Autorizada", (object)true);
				}
				// With the "both models" radio checked, no @ModeloDocumento parameter is sent.
				if (radioButtonNFce.Checked)
				{
					_parametro.Add("@ModeloDocumento", (object)"NFCe");
				}
				else if (radioButtonNFe.Checked)
				{
					_parametro.Add("@ModeloDocumento", (object)"NFe");
				}
				if (checkBoxCaixaAtual.Checked)
				{
					_parametro.Add("@idCaixa", (object)_idCaixa);
				}
				if (_frmPagamentosSelecionado?.Count > 0)
				{
					// The selected payment-form ids are passed as a single string array parameter.
					string[] value = (from n in _frmPagamentosSelecionado
						select n.idFormaPagamento).ToArray();
					_parametro.Add("@FormaPagamento", (object)value);
				}
				if (checkBoxDataEnvio.Checked)
				{
					_parametro.Add("@DataEnvio", (object)true);
				}
				if (!string.IsNullOrEmpty(textBoxChaveNFe.Text))
				{
					// The key is trimmed and reduced to digits with ApenasNumero before it is
					// sent.
					_parametro.Add("@ChaveNFe", (object)textBoxChaveNFe.Text.Trim().ApenasNumero());
				}
				TelaEspera.TelaEspera.Exibir();
				TelaEspera.TelaEspera.DefinirMensagem("Buscando...", "");
				BuscarDadosNFe(_parametro);
				TelaEspera.TelaEspera.Fechar();
				// Formatting and button styles are reapplied after the reload because the rows and
				// the selection may have changed.
				FormatarGrid();
				AplicarEstiloBotoes();
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		private void TextBoxNumeroNota_Enter(object sender, EventArgs e)
		{
			// Selects from position 0 for the length of Value in "N" format. For example, 1234
			// becomes "1,234.00", which is 8 characters; the exact length depends on the culture's
			// separators.
			TextBoxNumeroNota.Select(0, TextBoxNumeroNota.Value.ToString("N").Length);
		}

		/// <summary>
		/// Each legend label sets the status, highlights itself and reruns the search.
		/// </summary>
		private void labelLegendaNormal_Click(object sender, EventArgs e)
		{
			_statusConsultar = "Autorizada";
			AcertarBordaLabel(labelLegendaNormal);
			Pesquisar();
		}

		private void labelLegendaCancelada_Click(object sender, EventArgs e)
		{
			_statusConsultar = "Cancelada";
			AcertarBordaLabel(labelLegendaCancelada);
			Pesquisar();
		}

		private void labelLegendaOfline_Click(object sender, EventArgs e)
		{
			_statusConsultar = "Contingência";
			AcertarBordaLabel(labelLegendaOffline);
			Pesquisar();
		}

		private void labelLegendaRejeicao_Click(object sender, EventArgs e)
		{
			_statusConsultar = "Rejeitada";
			AcertarBordaLabel(labelLegendaRejeicao);
			Pesquisar();
		}

		private void labelLegendaTodas_Click(object sender, EventArgs e)
		{
			// An empty status means Pesquisar adds no status filter.
			_statusConsultar = string.Empty;
			AcertarBordaLabel(labelLegendaTodas);
			Pesquisar();
		}

		private void labelLegendaDevolvidas_Click(object sender, EventArgs e)
		{
			_statusConsultar = "Devolvidas";
			AcertarBordaLabel(labelLegendaDevolvidas);
			Pesquisar();
		}

		/// <summary>
		/// Clears the border of all six legend labels before marking the given one, so only one
		/// shows as selected.
		/// </summary>
		private void AcertarBordaLabel(Label label)
		{
			labelLegendaNormal.BorderStyle = BorderStyle.None;
			labelLegendaCancelada.BorderStyle = BorderStyle.None;
			labelLegendaOffline.BorderStyle = BorderStyle.None;
			labelLegendaRejeicao.BorderStyle = BorderStyle.None;
			labelLegendaTodas.BorderStyle = BorderStyle.None;
			labelLegendaDevolvidas.BorderStyle = BorderStyle.None;
			label.BorderStyle = BorderStyle.FixedSingle;
		}

		/// <summary>
		/// The radio handlers are empty, so changing the model does not search on its own; the
		/// choice is read on the next Pesquisar.
		/// </summary>
		private void radioButtonNFce_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void radioButtonNFe_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void radioButtonAmbosTipos_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The picture boxes only check their radio button.
		/// </summary>
		private void pictureBoxNFCe_Click(object sender, EventArgs e)
		{
			radioButtonNFce.Checked = true;
		}

		private void pictureBoxNFe_Click(object sender, EventArgs e)
		{
			radioButtonNFe.Checked = true;
		}

		private void pictureBoxAmbosModelos_Click(object sender, EventArgs e)
		{
			radioButtonAmbosModelos.Checked = true;
		}

		/// <summary>
		/// Three cases are handled: no selected row, several rows, or exactly one row.
		/// </summary>
		private void AplicarEstiloBotoes()
		{
			int[] selectedRows = gridViewVendas.GetSelectedRows();
			if (selectedRows.Length == 0)
			{
				Estilo.Estilo.BtnDesativado(buttonCancelarNFe);
				Estilo.Estilo.BtnDesativado(BtnEnviar);
				Estilo.Estilo.BtnDesativado(buttonDevolver);
				Estilo.Estilo.BtnDesativado(buttonGerarXML);
				Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
				Estilo.Estilo.BtnDesativado(buttonEnviarEmail);
				Estilo.Estilo.BtnDesativado(buttonAgrupar);
			}
			else if (selectedRows.Count() > 1)
			{
				// With several rows, cancel, return and DANFE printing are off, while email and
				// grouping start enabled. The checks below then refine these styles.
				Estilo.Estilo.BtnDesativado(buttonCancelarNFe);
				Estilo.Estilo.BtnDesativado(buttonDevolver);
				Estilo.Estilo.BtnDesativado(buttonImprimirDANFE);
				Estilo.Estilo.BtnSalvar(buttonEnviarEmail);
				Estilo.Estilo.BtnSelecionar(buttonAgrupar);
				GerarListaSelecionada();
				// When the list is empty or null, the method returns early. BtnEnviar and
				// buttonGerarXML then keep their earlier style.
				if (!(_consultaNFeNfCeSelecionado?.Count > 0))
				{
					return;
				}
				// E-mail stays enabled only if every selected row has a protocol.
				if (_consultaNFeNfCeSelecionado.Any((Consulta_NFe_NFCe n) => string.IsNullOrEmpty(n.ProtocoloNFe)))
				{
					Estilo.Estilo.BtnDesativado(buttonEnviarEmail);
				}
				// If any row has a protocol, is cancelled or is fully returned, sending is
				// disabled and XML generation is enabled; otherwise the reverse. For example,
				// TotalLiquido 100 with ValorDevolvido 100 counts as fully returned.
				if (_consultaNFeNfCeSelecionado.Any((Consulta_NFe_NFCe n) => !string.IsNullOrEmpty(n.ProtocoloNFe) || n.Cancelado || n.ValorDevolvido >= n.TotalLiquido))
				{
					Estilo.Estilo.BtnDesativado(BtnEnviar);
					Estilo.Estilo.BtnSelecionar(buttonGerarXML);
				}
				else
				{
					Estilo.Estilo.BtnSalvar(BtnEnviar);
					Estilo.Estilo.BtnDesativado(buttonGerarXML);
				}
			}
			else
			{
				// Exactly one row: printing, XML and e-mail start enabled and grouping is off.
				// Cancel and return keep their earlier style unless a branch below sets them.
				Consulta_NFe_NFCe consulta_NFe_NFCe = (Consulta_NFe_NFCe)gridViewVendas.GetRow(gridViewVendas.GetSelectedRows()[0]);
				Estilo.Estilo.BtnSelecionar(buttonImprimirDANFE);
				Estilo.Estilo.BtnSelecionar(buttonGerarXML);
				Estilo.Estilo.BtnSalvar(buttonEnviarEmail);
				Estilo.Estilo.BtnDesativado(buttonAgrupar);
				// Cancelled wins over every other state.
				if (consulta_NFe_NFCe.Cancelado)
				{
					Estilo.Estilo.BtnDesativado(buttonCancelarNFe);
					Estilo.Estilo.BtnDesativado(buttonDevolver);
					Estilo.Estilo.BtnDesativado(buttonEnviarEmail);
				}
				else if (consulta_NFe_NFCe.ValorDevolvido > 0.0m)
				{
					Estilo.Estilo.BtnDesativado(buttonCancelarNFe);
					Estilo.Estilo.BtnDesativado(buttonEnviarEmail);
					if (consulta_NFe_NFCe.ValorDevolvido >= consulta_NFe_NFCe.TotalLiquido)
					{
						Estilo.Estilo.BtnDesativado(buttonDevolver);
					}
					else if (!consulta_NFe_NFCe.Status.Equals(3))
					{
						Estilo.Estilo.BtnLaranjaClaro(buttonDevolver);
					}
				}
				else if (!consulta_NFe_NFCe.Status.Equals(3))
				{
					Estilo.Estilo.BtnCancelar(buttonCancelarNFe);
					Estilo.Estilo.BtnLaranjaClaro(buttonDevolver);
					Estilo.Estilo.BtnSalvar(buttonEnviarEmail);
				}
				// This final check overrides the e-mail style set above. An unsent row (no
				// protocol, not cancelled, not fully returned) enables sending and disables
				// e-mail.
				if (!string.IsNullOrEmpty(consulta_NFe_NFCe.ProtocoloNFe) || consulta_NFe_NFCe.Cancelado || consulta_NFe_NFCe.ValorDevolvido >= consulta_NFe_NFCe.TotalLiquido)
				{
					Estilo.Estilo.BtnDesativado(BtnEnviar);
					return;
				}
				Estilo.Estilo.BtnSalvar(BtnEnviar);
				Estilo.Estilo.BtnDesativado(buttonEnviarEmail);
			}
		}

		/// <summary>
		/// The shared list is replaced only when at least one row is selected. With none selected,
		/// the previous list is kept.
		/// </summary>
		private void GerarListaSelecionada()
		{
			try
			{
				int[] selectedRows = gridViewVendas.GetSelectedRows();
				if (selectedRows.Length != 0)
				{
					_consultaNFeNfCeSelecionado = new List<Consulta_NFe_NFCe>();
					int[] array = selectedRows;
					foreach (int rowHandle in array)
					{
						Consulta_NFe_NFCe item = (Consulta_NFe_NFCe)gridViewVendas.GetRow(rowHandle);
						_consultaNFeNfCeSelecionado.Add(item);
					}
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		private void FormConsultaNFeNFCe_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The confirmation is skipped when access was denied, so a form disposed during Load
			// can close without asking.
			if (!_acessoNegado && MessageBoxPDV.Pergunta("Deseja realmente sair?", Text, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Totals are recalculated together with the button styles on every selection change.
		/// </summary>
		private void gridViewVendas_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			AplicarEstiloBotoes();
			CalcularTotais();
		}

		private void checkBoxCaixaAtual_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void DateEditFim_EditValueChanged(object sender, EventArgs e)
		{
			// The end date becomes the upper limit of the start-date picker.
			DateEditInicio.Properties.MaxValue = DateEditFim.DateTime;
		}

		private void gridViewVendas_RowClick(object sender, RowClickEventArgs e)
		{
			// Only double clicks act; cancelled rows open nothing. A new search runs when the
			// items dialog sets FiltrarNovamente.
			if (e.Clicks != 2)
			{
				return;
			}
			Consulta_NFe_NFCe consulta_NFe_NFCe = (Consulta_NFe_NFCe)gridViewVendas.GetFocusedRow();
			if (consulta_NFe_NFCe != null)
			{
				if (consulta_NFe_NFCe.Cancelado)
				{
					return;
				}
				TelaItensPorVenda telaItensPorVenda = new TelaItensPorVenda(consulta_NFe_NFCe.idVendas);
				telaItensPorVenda.ShowDialog();
				telaItensPorVenda.Dispose();
				if (telaItensPorVenda.FiltrarNovamente)
				{
					Pesquisar();
				}
			}
		}

		private void FormConsultaNFeNFCe_Load(object sender, EventArgs e)
		{
			// An MEI company never keeps the advanced list. When a simple list is configured and
			// the advanced one is requested, the NFE-LIST-AVANCADA permission is needed; without
			// it the form is marked denied and disposed.
			_acessoNegado = !ValidarAcesso.ValidarForm(this);
			ListaSimplesConfigurada = ConfiguracaoSistema.ConfiguracaoGeralSistema?.ExibirListaVendaSimples == true || ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei == true;
			if (ListaAvancadaSelecionada && (ConfiguracaoSistema.EmpresaSelecionada?.EmpresaMei ?? false))
			{
				ListaAvancadaSelecionada = false;
			}
			else if (ListaSimplesConfigurada && ListaAvancadaSelecionada)
			{
				if (!ValidarAcesso.ValidarFuncao("NFE-LIST-AVANCADA", "", false))
				{
					_acessoNegado = true;
					Dispose();
					return;
				}
				ListaSimplesConfigurada = false;
			}
			if (ListaSimplesConfigurada && !ListaAvancadaSelecionada)
			{
				AplicarLayoutSimples();
				FormatarGrid();
			}
			tableLayoutPanelPrincipal.Visible = true;
			ExibirTotais(acessoValidado: false);
			// The "Duplicar Venda" context menu exists only when the company is not in production.
			if (!ConfiguracaoSistema.EmpresaSelecionada.Producao)
			{
				ContextMenu contextMenu = new ContextMenu();
				contextMenu.MenuItems.Add("Duplicar Venda", DuplicarVendaClick);
				gridVendas.ContextMenu = contextMenu;
			}
		}

		private void DuplicarVendaClick(object sender, EventArgs e)
		{
			try
			{
				// The production check is repeated here, and an open cash register plus pre-sale
				// support are required before anything is written.
				if (ConfiguracaoSistema.EmpresaSelecionada.Producao)
				{
					MessageBoxPDV.Atencao("Opção inválida!");
					return;
				}
				if (ConfiguracaoSistema.ConfiguracaoGeralSistema.TrabalharComPreVenda != true)
				{
					MessageBoxPDV.Atencao("Pré-Venda desabilitada!");
					return;
				}
				Caixa caixa = ValidarCaixa.ValidarCaixaAberto();
				if (caixa == null)
				{
					MessageBoxPDV.Atencao("É preciso ter um caixa aberto para duplicar a venda!");
					return;
				}
				Consulta_NFe_NFCe consulta_NFe_NFCe = (Consulta_NFe_NFCe)gridViewVendas.GetFocusedRow();
				if (MessageBoxPDV.Pergunta($"Deseja realmente duplicar a venda Nº{consulta_NFe_NFCe.NumeroVenda}?") != DialogResult.Yes)
				{
					return;
				}
				TelaEspera.TelaEspera.Exibir("Aguarde...", "Carregando informações da venda...");
				Vendas vendas = new Vendas().Get(consulta_NFe_NFCe.idVendas);
				List<VendasItens> list = new VendasItens().Get(vendas.IdVendas, true);
				VendasNumero vendasNumero = new VendasNumero().GetidVendas(vendas.IdEmpresa, consulta_NFe_NFCe.idVendas);
				// The online number is used unless it is 0. For example, online 0 and offline 57
				// gives 57.
				long pNumero = ((vendasNumero.NumeroOnline != 0) ? vendasNumero.NumeroOnline : vendasNumero.NumeroOfline);
				TelaEspera.TelaEspera.DefinirMensagem("Aguarde..", "Pré-Venda | Salvando...");
				// The pre-sale is created with EmUso true while the items are written. It is
				// released by MarcarUso(false) once the loop ends.
				VendasPreVenda vendasPreVenda = new VendasPreVenda
				{
					Baixada = false,
					Cancelada = false,
					DataCadastro = DateTime.Now,
					Descricao = $"Duplicando venda Nº{pNumero}",
					Ecommerce = false,
					EmUso = true,
					idEmpresa = vendas.IdEmpresa,
					idPreVenda = null,
					idUsuario = vendas.IdUsuario,
					Numero = new VendasPreVenda().GetNumeroDisponivel(vendas.IdEmpresa),
					TotalVenda = list.TotalLiquido()
				};
				vendasPreVenda.Post();
				TelaEspera.TelaEspera.DefinirMensagem("Aguarde..", "Venda | Salvando...");
				Vendas vendasNova = new Vendas
				{
					IdPreVenda = vendasPreVenda.idPreVenda,
					ModeloDocumento = vendas.ModeloDocumento,
					ModalidadeFrete = vendas.ModalidadeFrete,
					IdEmpresa = vendas.IdEmpresa,
					IdCaixa = caixa.idCaixa,
					DataVenda = DateTime.Now,
					DataEncerramento = DateTime.Now,
					Cancelado = false,
					IdUsuario = vendas.IdUsuario
				};
				vendasNova.Post(true);
				int i = 0;
				int num = 1;
				foreach (VendasItens item in list)
				{
					i++;
					TelaEspera.TelaEspera.DefinirMensagem("Aguarde..", $"Itens | {i}/{list.Count}");
					// Each item drops its own id and commission link and is rebound to the new
					// sale and cash register. Items are renumbered from 1 in list order.
					item.idVendasItens = null;
					item.IdComissaoPaga = null;
					item.idCaixa = caixa.idCaixa;
					item.idVendas = vendasNova.IdVendas;
					item.nIten = num;
					item.Post();
					num++;
					// The stock movement is posted after the item so it carries the idVendasItens
					// left on the item by Post. Its quantity equals the item's quantity.
					new ProdutoQtd
					{
						Descricao = $"Pré-venda {vendasPreVenda.Numero} (Dup)",
						Qtd = item.Quantidade,
						IdProduto = item.idProduto,
						IdProdutoGrade = item.idProdutoGrade,
						IdEmpresa = vendasNova.IdEmpresa,
						idUsuario = item.idUsuario,
						idVendasItens = item.idVendasItens,
						DataMovimentacao = DateTime.Now
					}.Post(true);
				}
				vendasPreVenda.MarcarUso(status: false);
				TelaEspera.TelaEspera.Fechar();
				MessageBoxPDV.Sucesso($"Pré-Venda Nº{vendasPreVenda.Numero} gerada com sucesso!");
			}
			catch (Exception ex)
			{
				// On failure the wait screen is closed first, then the error is logged and shown.
				TelaEspera.TelaEspera.Fechar();
				LogPdv.Instance.Error(ex);
				MessageBoxPDV.Erro("Falha ao duplicar a venda!\n" + ex.Message);
			}
		}

		private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ValidarAcesso.AbrirControleDeAcesso(this);
		}

		private void buttonDevolver_Click(object sender, EventArgs e)
		{
			try
			{
				// This acts only when exactly one row is selected. Pesquisar runs afterwards even
				// if that row could not be read.
				if (gridViewVendas.GetSelectedRows().Length != 0 && gridViewVendas.GetSelectedRows().Length == 1)
				{
					int[] selectedRows = gridViewVendas.GetSelectedRows();
					Consulta_NFe_NFCe consulta_NFe_NFCe = (Consulta_NFe_NFCe)gridViewVendas.GetRow(selectedRows.FirstOrDefault());
					if (consulta_NFe_NFCe != null)
					{
						VendasNFeProc vendasNFeProc = new VendasNFeProc().GetIdVendas(consulta_NFe_NFCe.idVendas);
						if (vendasNFeProc == null)
						{
							// With no stored record, one is created and its XML is copied onto the
							// grid row.
							vendasNFeProc = CriarVendasNFeProc(consulta_NFe_NFCe);
							consulta_NFe_NFCe.XML_NFeProc = vendasNFeProc.XML_NFeProc;
						}
						// The stored or newly created record is regenerated when its XML is not valid.
						if (!vendasNFeProc.IsXmlValido())
						{
							GerarNFeProc(consulta_NFe_NFCe, vendasNFeProc);
						}
						List<VendasCrediario> list = new VendasCrediario().GetidVendas(consulta_NFe_NFCe.idVendas, validarCancelado: false, apenasAbertos: false);
						// Any instalment with a non-empty IdVendasCrediarioRestante blocks the
						// return.
						if (list?.Any((VendasCrediario n) => !string.IsNullOrEmpty(n.IdVendasCrediarioRestante)) == true)
						{
							MessageBoxPDV.Atencao("Não é possível efetuar devolução de uma venda com crediário unificado!");
							return;
						}
						using TelaItensPorVenda telaItensPorVenda = new TelaItensPorVenda(consulta_NFe_NFCe);
						telaItensPorVenda.ShowDialog();
					}
					Pesquisar();
				}
			}
			catch (Exception ex)
			{
				LogPdv.Instance.Error(ex);
			}
		}

		private void gridVendas_Click(object sender, EventArgs e)
		{
		}

		private void linkLabelConfiguracao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ExForm.Abrir(new OBTETIX.Configuracao.Telas.FormConfiguracao("Séries"), this);
			// After the series configuration closes, the totals are refreshed and the series box
			// is reset to the configured NFCe series.
			ExibirTotais(acessoValidado: false);
			TextBoxSerieNota.Text = ConfiguracaoSistema._configuracoes.SerieNFCe.ToString();
		}

		private void gridVendas_VisibleChanged(object sender, EventArgs e)
		{
			// The totals panel follows the grid's visibility.
			panelTotalizador.Visible = gridVendas.Visible;
		}

		private void buttonSelecionarFormaPagamento_Click(object sender, EventArgs e)
		{
			SelecionarFormaPagamento();
		}
	}
}
