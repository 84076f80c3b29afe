/*
 * Records a SANGRIA or SUPRIMENTO entry against the open register, or, when built through the bool
 * constructor, issues a gift voucher paid with a chosen payment method. The constructor sets the
 * mode, and Load fills the payment list and checks access. The button or F5 then runs
 * ValidarFinalizar, which checks the fields and calls Finalizar. Finalizar posts a
 * FinanceiroMovimento and then a FinanceiroPagamento, links any cheque, card, TEF or PicPay data,
 * may post a bank movement, prints a receipt or voucher, and closes the form. The salvando flag is
 * shared across these steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ErroProvider;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Util.Funcoes;
using OBTETIX.Telas.Properties;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.TelaEspera;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Cheques;
using OBTETIX.Model.ModelBandeiraCartao;
using OBTETIX.Telas.TelasCheque;
using OBTETIX.Telas.Util;
using OBTETIX.Telas.TelasPicPay;
using OBTETIX.Model.MovimentacaoBancaria;
using OBTETIX.SharedModel.SharedCartaoBandeira;
using OBTETIX.ImageUtil;

namespace OBTETIX.Telas.TelasPDV
{
	public partial class FormSangriaSuprimento : Form
	{
		#region Propriedades

		/// <summary>
		/// Lookup instance created in Load; Finalizar calls Get on it to find the movement type
		/// whose Descricao matches the chosen type.
		/// </summary>
		private FinanceiroMovimentoTipo FinanceiroMovimentoTipo = null;
		/// <summary>
		/// Schema rows of the FinanceiroMovimento table, filled in Load and read only to size the
		/// description box.
		/// </summary>
		private List<SchemaTabelas> schematabelasFinanceiro = null;
		/// <summary>
		/// Voucher mode flag. It skips the type and description checks, replaces the type combo and
		/// changes what Finalizar posts and prints.
		/// </summary>
		bool _valePresente = false;
		#endregion Propriedades

		#region Construtores

		public FormSangriaSuprimento()
		{
			// Default mode: the combos keep their designer items until Load rebinds the payment
			// list.
			InitializeComponent();
		}

		public FormSangriaSuprimento(bool valePresente)
		{
			InitializeComponent();
			// The flag is set whenever this constructor runs, while the checkbox visibility
			// follows the argument.
			_valePresente = true;
			checkBoxManterDescricao.Visible = valePresente;

			// Only active payment forms are offered, and FormaPagamentoNFe must be non-null on
			// each one, since Equals is called on it.
			List<FrmPagamento> frmPagamentos = new FrmPagamento().Get().Where(a => !a.Inativo).ToList();
			frmPagamentos.RemoveAll(n => n.FormaPagamentoNFe.Equals("fpValePresente") || n.FormaPagamentoNFe.Equals("fpCreditoLoja"));

			// Binding FrmPagamento objects lets Finalizar cast SelectedItem straight back to
			// FrmPagamento.
			comboBoxFormaPagamento.DataSource = frmPagamentos;

			comboBoxFormaPagamento.ValueMember = "DescricaoFormaPagamento";

			labelTipo.Visible = false;
			// The type combo is reduced to the single VALE PRESENTE item at index 0, so the type
			// check in ValidarFinalizar cannot fail in this mode.
			comboBoxTipo.Text = "VALE PRESENTE";
			comboBoxTipo.Items.Clear();
			comboBoxTipo.Items.Add("VALE PRESENTE");			
			comboBoxTipo.SelectedIndex = 0;

			Text = "Vale presente - Novo";
			labelDescricao.Text = "Mensagem";

			// A message kept from the previous voucher is restored and the keep box is ticked, so
			// Finalizar saves it again unless the user unticks it.
			if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.UltimoValePresente))
			{
				textBoxDescricao.Text = ConfiguracaoSistema._configuracoes.UltimoValePresente;
				checkBoxManterDescricao.Checked = true;
			}
			else
			{
				checkBoxManterDescricao.Checked = false;
			}

			this.Icon = ImageUtil.ImageUtil.GerarIcone(Resources.IconValePresente);
			Estilo.Estilo.BtnSalvar(BtnLancar);
		}

		#endregion Construtores

		#region Eventos

		/// <summary>
		/// Runs after either constructor; the branch depends on _valePresente.
		/// </summary>
		private void FormSangriaSuprimento_Load(object sender, EventArgs e)
		{
			if(!_valePresente)
            {
				ValidarAcesso.ValidarForm(this);
				// Outside voucher mode, only active forms whose NFe code contains fpDinheiro or
				// fpCheque can be chosen, which later limits the balance check and bank posting to
				// those forms.
				comboBoxFormaPagamento.DataSource = new FrmPagamento().Get().Where(a => !a.Inativo && (a.FormaPagamentoNFe.Contains("fpDinheiro") || a.FormaPagamentoNFe.Contains("fpCheque"))).ToList();
				comboBoxFormaPagamento.ValueMember = "DescricaoFormaPagamento";

				// Both selections are cleared so the user must choose explicitly; index -1 fails
				// validation.
				comboBoxTipo.SelectedIndex = -1;
				comboBoxFormaPagamento.SelectedIndex = -1;
				comboBoxTipo.Focus();
			}
            else
            {
				// A denied VALE-PRESENTE-NOVO permission disposes the form.
				if (!ValidarAcesso.ValidarFuncao("VALE-PRESENTE-NOVO", "Tela"))
				{
					this.Dispose();
				}
			}
			
			schematabelasFinanceiro = ConfiguracaoSistema.ListaSchema.Where(a => a.TABLE_NAME.Equals("FinanceiroMovimento")).ToList();

			// MaxLength comes from the Descricao column length, so the typed text fits the column.
			// FirstOrDefault means a missing column row would throw here.
			textBoxDescricao.MaxLength = schematabelasFinanceiro.Where(a => a.column_name == "Descricao").FirstOrDefault().CHARACTER_MAXIMUM_LENGTH;
			FinanceiroMovimentoTipo = new FinanceiroMovimentoTipo();
		}

		private void BtnLancar_Click(object sender, EventArgs e)
		{
			// Blocks a second click while a save is in progress; the F5 path calls
			// ValidarFinalizar directly without this check.
			if (salvando)
				return;

			BtnLancar.Enabled = false;

			ValidarFinalizar();
		}

		/// <summary>
		/// Each check marks its label or clears an earlier mark. focar keeps the first failing
		/// control in top-to-bottom order, and despite its name validado is true when something
		/// failed.
		/// </summary>
		private void ValidarFinalizar()
		{
			try
			{
				bool validado = false;
				Control focar = null;

				salvando = true;
				// In voucher mode the type and description checks always pass.
				if (comboBoxTipo.SelectedIndex < 0 && !_valePresente)
				{
					ErroProvider.ErroProvider.Exibir(labelTipo, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
					validado = true;
					if (focar == null)
					{
						focar = comboBoxTipo;
					}
				}
				else
				{
					ErroProvider.ErroProvider.Remover(labelTipo);
				}

				if (comboBoxFormaPagamento.SelectedIndex < 0)
				{
					ErroProvider.ErroProvider.Exibir(labelFormapagamento, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
					validado = true;
					if (focar == null)
					{
						focar = comboBoxFormaPagamento;
					}
				}
				else
				{
					ErroProvider.ErroProvider.Remover(labelFormapagamento);
				}

				if (string.IsNullOrEmpty(textBoxDescricao.Text.Trim()) && !_valePresente)
				{
					ErroProvider.ErroProvider.Exibir(labelDescricao, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
					validado = true;
					if (focar == null)
					{
						focar = textBoxDescricao;
					}
				}
				else
				{
					ErroProvider.ErroProvider.Remover(labelDescricao);
				}

				// The NumericUpDown text is parsed, so a value of 0,00 gives 0 and marks the Valor
				// label.
				if (Decimal.Parse(textBoxValor.Text) <= 0)
				{
					ErroProvider.ErroProvider.Exibir(labelValor, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
					validado = true;
					if (focar == null)
					{
						focar = textBoxValor;
					}
				}
				else
				{
					ErroProvider.ErroProvider.Remover(labelValor);
				}

				if (validado)
				{
					focar.Focus();
				}
				else
				{
					// Runs only when every check passed, and still inside this try, so the finally
					// below resets salvando and the button after Finalizar returns.
					Finalizar();
				}
			}
			catch (Exception ex)
			{
				salvando = false;
				LogPdv.Instance.Error(ex);
			}finally
			{
				BtnLancar.Enabled = true;
				salvando = false;
			}
		}

		private void BtnSair_Click(object sender, EventArgs e)
		{
			SairDatela();
		}

		private void SairDatela()
		{
			this.Close();
		}

		/// <summary>
		/// KeyPreview is on, so F5 and Escape reach this handler even when a child control has
		/// focus.
		/// </summary>
		private void FormSangriaSuprimento_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				ValidarFinalizar();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				SairDatela();
			}
		}

		/// <summary>
		/// True from validation start until Finalizar or ValidarFinalizar finishes; read only by
		/// BtnLancar_Click.
		/// </summary>
		bool salvando = false;

		/// <summary>
		/// Every early return leaves the form open with nothing posted, and the finally closes the
		/// wait screen. Posting order matters: the movement, then the payment, then the linked
		/// records, because each later record takes the ids of the earlier ones.
		/// </summary>
		private void Finalizar()
		{
			try
			{
				TelaEspera.TelaEspera.Exibir();
				TelaEspera.TelaEspera.DefinirMensagem("Aguarde...");

				var pesquisa = comboBoxTipo.SelectedItem;

				if (_valePresente)
				{
					pesquisa = "VALE PRESENTE";
				}

				// The movement type is matched by its Descricao equal to the combo text, for
				// example SANGRIA. If no type matches, the method stops silently.
				FinanceiroMovimentoTipo fmt = FinanceiroMovimentoTipo.Get().Where(b => b.Descricao.Equals(pesquisa)).FirstOrDefault();
				if (fmt == null)
					return;
				string idencalacos = fmt.idFinanceiroMovimentoTipo;

				TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Validando caixa...");
				// A null result means no open register, and nothing is saved.
				Caixa caixa = ValidarCaixa.ValidarCaixaAberto();
				if (caixa == null)
					return;

				// Dots become commas before parsing, so 150.00 reads as 150 under a culture that
				// uses a comma as the decimal separator. A failed parse leaves v at 0 and the
				// method returns.
				decimal.TryParse(textBoxValor.Text.Replace(".", ","), out decimal v);
				if (v <= 0)
					return;

				FrmPagamento frmPagamento = (FrmPagamento)comboBoxFormaPagamento.SelectedItem;
				if (frmPagamento == null)
					return;

				string descricao = textBoxDescricao.Text.ToUpper();

				if (_valePresente)
				{
					descricao = "VALE PRESENTE";
				}

				// Card brand control applies only when the config flag is set and the form is
				// credit or debit card. TEF also needs the terminal to have TEF enabled.
				bool usaCartao = (ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarBandeiraCartao ?? false) && (frmPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") || frmPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"));
				bool usaCheque = (ConfiguracaoSistema.ConfiguracaoGeralSistema.ControlarCheque ?? false) && frmPagamento.FormaPagamentoNFe.Equals("fpCheque");
				bool cartaoTef = (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Tef_Trabalhar ?? false) && (ConfiguracaoSistema.Terminal?.Tef_Habilitado ?? false) && (frmPagamento.FormaPagamentoNFe.Equals("fpCartaoCredito") || frmPagamento.FormaPagamentoNFe.Equals("fpCartaoDebito"));

				Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto financeiroPagamentoCompleto = new Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto()
				{
					Descricao = frmPagamento.DescricaoFormaPagamento,
					PagamentoNfe = frmPagamento.FormaPagamentoNFe,
					idFinanceiroPagamento = null,
					idFinanceiroMovimento = null,
					idFormaPagamento = frmPagamento.idFormaPagamento,
					Valor = v,
					Troco = 0
				};

				if (cartaoTef || usaCartao)
				{
					// ValidarCartao returns null when the card step is abandoned, and then nothing
					// is posted.
					financeiroPagamentoCompleto = TefUtil.ValidarCartao(financeiroPagamentoCompleto, cartaoTef, usaCartao);
					if (financeiroPagamentoCompleto == null)
						return;
				}
				else if (usaCheque)
				{
					// The wait screen is closed before the modal cheque dialog and shown again
					// after it.
					TelaEspera.TelaEspera.Fechar();
					FormCadastroChequeVenda formCadastroChequeVenda = new FormCadastroChequeVenda(v, null);
					formCadastroChequeVenda.ShowDialog();

					// The cheque is kept only when the dialog confirmed and produced one;
					// otherwise the method aborts.
					if (formCadastroChequeVenda.Cheque != null && formCadastroChequeVenda.Confirmado)
					{
						financeiroPagamentoCompleto.Cheque = formCadastroChequeVenda.Cheque;
						formCadastroChequeVenda.Dispose();
					}
					else
					{
						formCadastroChequeVenda.Dispose();
						return;
					}

					TelaEspera.TelaEspera.Exibir("Aguarde...", "Gerando movimentação financeira...");
				}
				else if (financeiroPagamentoCompleto.idFormaPagamento == ConfiguracaoSistema.ConfiguracaoGeralSistema?.PicPayFormaPagamento)
				{
					FormPagamentoPicPay formPagamentoPicPay = new FormPagamentoPicPay(financeiroPagamentoCompleto.Valor, null);
					formPagamentoPicPay.ShowDialog();
					if (formPagamentoPicPay.VendaPicPay != null)
					{
						financeiroPagamentoCompleto.PicPay = formPagamentoPicPay.VendaPicPay;
					}
					else
					{
						formPagamentoPicPay.Dispose();
						return;
					}
					formPagamentoPicPay.Dispose();
				}

				if (!_valePresente)
				{
					// Index 0 is SANGRIA. It is compared with the register balance for the
					// selected form name, and when the balance is lower the user must confirm (No
					// is the default) and pass the CXA-SANGRIA-SEM-SALDO permission.
					if (comboBoxTipo.SelectedIndex == 0)
					{
						if (new FinanceiroMovimentoFormaPagamento().Saldo(caixa.idCaixa, comboBoxFormaPagamento.Text) < textBoxValor.Value)
						{
							var dr = MessageBoxPDV.Show("O total em " + comboBoxFormaPagamento.Text + " no caixa é menor que o valor da sangria!\nDeseja continuar?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
							if (dr != DialogResult.Yes)
							{
								return;
							}
							else
							{
								if (!ValidarAcesso.ValidarFuncao("CXA-SANGRIA-SEM-SALDO", textBoxValor.Value.ToString("C")))
								{
									return;
								}
							}
						}
					}
				}


				TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando movimentação financeira...");

				FinanceiroMovimento financeiroMovimento = new FinanceiroMovimento()
				{

					idFinanceiroMovimento = null,
					idCaixa = caixa.idCaixa,
					idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
					idFinanceiroMovimentoTipo = idencalacos,
					idVendas = null,
					TotalBruto = v,
					TotalLiquido = v,
					ValorPago = v,
					Descricao = descricao,
					Data = DateTime.Now,
				};
				// The payment below reads idFinanceiroMovimento from this object after Post, so
				// this post must come first.
				financeiroMovimento.Post();

				TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Gerando pagamento...");

				FinanceiroPagamento financeiroPagamento = new FinanceiroPagamento()
				{
					idFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento,
					idFinanceiroPagamento = null,
					idFormaPagamento = frmPagamento.idFormaPagamento,
					idCaixa = financeiroMovimento.idCaixa,
					Valor = v
				};
				financeiroPagamento.Post();

				if (financeiroPagamentoCompleto.Cheque != null)
				{
					financeiroPagamentoCompleto.Cheque.IdFinanceiroMovimento = financeiroMovimento.idFinanceiroMovimento;
					financeiroPagamentoCompleto.Cheque.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
					// The cheque gets both ids and a movement type that follows the mode.
					financeiroPagamentoCompleto.Cheque.TipoMovimento = _valePresente ? TipoMovimentoPDV.ValePresente : TipoMovimentoPDV.SangriaSuprimento;
					financeiroPagamentoCompleto.Cheque.IdUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
					financeiroPagamentoCompleto.Cheque.Post();
				}
				if (financeiroPagamentoCompleto.Cartao != null)
				{
					// The card record is tagged ValePresente in both modes. Baixado is true only
					// for the ipVista indicator, and only then is DataBaixa set.
					CartaoBandeiraPagamento cartaoBandeiraPagamento = new CartaoBandeiraPagamento()
					{
						IdCartaoBandeira = financeiroPagamentoCompleto.Cartao.IdCartaoBandeira,
						IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento,
						Parcelas = financeiroPagamentoCompleto.Parcelas,
						Valor = financeiroPagamento.Valor,
						TipoMovimento = TipoMovimentoPDV.ValePresente,
						Baixado = financeiroPagamentoCompleto.Cartao.IndicadorPagamento.Equals("ipVista")
					};
					if(cartaoBandeiraPagamento.Baixado.Value)
                    {
						cartaoBandeiraPagamento.DataBaixa = DateTime.Now;
					}
					cartaoBandeiraPagamento.Post();
				}

				if (financeiroPagamentoCompleto.Tef != null)
				{
					financeiroPagamentoCompleto.Tef.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
					financeiroPagamentoCompleto.Tef.TipoMovimentoPDV = TipoMovimentoPDV.ValePresente;
					financeiroPagamentoCompleto.Tef.Put();
				}

				if (financeiroPagamentoCompleto.PicPay != null)
				{
					financeiroPagamentoCompleto.PicPay.IdFinanceiroPagamento = financeiroPagamento.idFinanceiroPagamento;
					financeiroPagamentoCompleto.PicPay.TipoMovimentoPDV = TipoMovimentoPDV.ValePresente;
					financeiroPagamentoCompleto.PicPay.Put();
				}

				// The bank movement is skipped when a cheque was captured under cheque control.
				if (frmPagamento.LancarMovBancario)
				{
					bool gerarMovimentacao = true;

					if (financeiroPagamentoCompleto.Cheque != null && usaCheque)
					{
						gerarMovimentacao = false;
					}

					if (gerarMovimentacao)
					{
						string idPessoa = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdPessoa;
						// Index 0 gives D, otherwise C. In voucher mode the single item sits at
						// index 0, so this also gives D.
						string Transacao = comboBoxTipo.SelectedIndex == 0 ? "D" : "C";
						MovimentacaoBancaria.LancarMovimentoBancario(idPessoa, caixa.idEmpresa, financeiroMovimento.idFinanceiroMovimento,
							financeiroMovimento.idFinanceiroMovimento,
							financeiroPagamentoCompleto.idFormaPagamento, null,
							financeiroMovimento.Descricao, DateTime.Now,
							financeiroPagamentoCompleto.Valor,
							Transacao, EnumOrigemMovimentacao.Recebimento);
					}

				}

				TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Imprimindo comprovante...");

				if (!_valePresente)
				{
					List<object> objeto = new List<object>();
					// The receipt data is one anonymous object whose members are single-item
					// lists, plus the company and the logo decoded from Base64.
					objeto.Add(new { financeiroPagamento = new List<object> { financeiroPagamento }, financeiroMovimento = new List<object> { financeiroMovimento }, FrmPagamento = new List<object> { frmPagamento }, caixa = new List<object> { caixa }, fmt = new List<object> { fmt }, empresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada, logotipo = OBTETIX.ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe) });


					// A print failure is logged and does not undo the posted entries.
					try
					{
						var comprovanteSangria = new ComprovanteSangriaSuprimento(objeto);
						ControleImpressao.Imprimir(this,"Falha ao imprimir Sangria/Suprimento", () => comprovanteSangria.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
						TelaEspera.TelaEspera.Fechar();
					}
					catch (Exception ex)
					{
						LogPdv.Instance.Error(ex);
						TelaEspera.TelaEspera.Fechar();
					}

					TelaEspera.TelaEspera.Fechar();
					MessageBoxPDV.Show("Lançamento efetuado com sucesso!\nDestaque o seu comprovante.", "Sangria | Suprimento", MessageBoxButtons.OK, MessageBoxIcon.None);
				}
				else
				{
					// The voucher message is saved or cleared in the local config file before the
					// voucher is issued.
					if (checkBoxManterDescricao.Checked)
					{
						ConfiguracaoSistema._configuracoes.UltimoValePresente = textBoxDescricao.Text.Trim();
					}
					else
					{
						ConfiguracaoSistema._configuracoes.UltimoValePresente = string.Empty;
					}
					
					ConfiguracaoSistema._configuracoes.SalvarParaArquivo(Configuracao.DiretoriosConfiguracao.ArquivoConfiguracao, false);

					// The voucher is issued with the value, the uppercase message and the new
					// movement id.
					VendasValePresente valePresente = new VendasValePresente().EmitirNovo(v, textBoxDescricao.Text.ToUpper(), financeiroMovimento.idFinanceiroMovimento, null);
					try
					{
						var cupomValePresente = new CupomValePresente(valePresente);
						ControleImpressao.Imprimir(this,"Falha ao imprimir Vale Presente", () => cupomValePresente.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora));
					}
					catch (Exception ex)
					{
						LogPdv.Instance.Error(ex);
						TelaEspera.TelaEspera.Fechar();
					}

					TelaEspera.TelaEspera.Fechar();
				}

				TelaEspera.TelaEspera.Fechar();
				// Reached only after a full save; the early returns keep the form open for
				// correction.
				Close();
			}
			catch (Exception ex)
			{
				// Any failure is logged and shown; records posted before the failure remain.
				LogPdv.Instance.Error(ex);
				TelaEspera.TelaEspera.Fechar();
				MessageBoxPDV.Show(ex.Message, "Sangria | Suprimento", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				TelaEspera.TelaEspera.Fechar();
				salvando = false;
			}

		}

		/// <summary>
		/// Enter moves focus from type to payment form. SuppressKeyPress keeps the key from
		/// reaching the combo.
		/// </summary>
		private void comboBoxTipo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				comboBoxFormaPagamento.Focus();
			}
		}

		private void comboBoxFormaPagamento_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				textBoxDescricao.Focus();
			}
		}

		/// <summary>
		/// From the description, Enter jumps to the value with all its text selected, so typing
		/// replaces it.
		/// </summary>
		private void textBoxDescricao_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;

				textBoxValor.Select(0, textBoxValor.Text.ToString().Length);
				textBoxValor.Focus();
			}
		}

		/// <summary>
		/// Enter on the value focuses the finish button instead of saving, so a second Enter or F5
		/// is needed.
		/// </summary>
		private void textBoxValor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				BtnLancar.Focus();
			}
		}


		/// <summary>
		/// Selecting all text on entry or click makes the next keystrokes replace the whole amount.
		/// </summary>
		private void textBoxValor_Enter(object sender, EventArgs e)
		{
			textBoxValor.Select(0, textBoxValor.Text.Length);
		}

		private void textBoxValor_Click(object sender, EventArgs e)
		{
			textBoxValor.Select(0, textBoxValor.Text.Length);
		}

		/// <summary>
		/// Opens the access control screen for this form, whose AccessibleName is
		/// CXA-SANGRIA-SUPRIMENTO.
		/// </summary>
		private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ValidarAcesso.AbrirControleDeAcesso(this);
		}

		#endregion Eventos
	}
}
