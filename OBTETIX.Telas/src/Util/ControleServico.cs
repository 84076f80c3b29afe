/*
 * Holds static helpers for a service order (ServicoCompleto) at the point of sale. They pick the
 * customer and agreement, check store-credit rules before a credit sale, refund an excess deposit
 * (sinal) as a cash withdrawal, and keep a per-user copy of the order on disk. Every method
 * catches its own exceptions and logs them through LogPdv; the bool ones then return false and
 * RestaurarBackup returns null, so callers see a failure as a cancelled step. ValidarSinal and
 * SangrarSinal share one loop that spends a refund across the order's unreversed deposits in list
 * order, saving each deposit it touches. Backup writes the order as Base64 of its JSON,
 * CarregarDoArquivo reverses that, and LimparBackup deletes the files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using OBTETIX.Backup;
using OBTETIX.Conexao;
using OBTETIX.ControleDeAcesso;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Model.ControleDeAcessos;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ConvenioNoDB;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadConvenio;
using OBTETIX.Telas.TelasPDV.TelaCrediario;
using OBTETIX.Valida;
using OBTETIX.ConexoesSignalrCore;
using FuncoesXml = DFe.Utils.FuncoesXml;
using OBTETIX.Model.Configuracao;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Funcoes;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace OBTETIX.Telas.Util
{
	public static class ControleServico
	{
		/// <summary>
		/// Returns false when the search dialog closes with no customer or when an exception is
		/// caught; otherwise the chosen customer is stored on the order and true is returned.
		/// </summary>
		public static bool SelecionarCliente(ServicoCompleto servicoCompleto, bool entrega)
		{
			try
			{
				var formPesquisarCliente = new FormPesquisarCliente(true);
				formPesquisarCliente.ShowDialog();
				if (formPesquisarCliente.ClienteSelecionado == null)
				{
					return false;
                }

                // For a customer with agreements, the search text is first matched against each
                // agreement's card or code. With no match, the operator picks one in a dialog, and
                // cancelling that dialog still keeps the customer, just without an agreement.
                if (formPesquisarCliente.ClienteSelecionado.Convenios?.Count > 0)
                {
                    PessoaConvenioCliente convenioCliente = null;

                    if (!string.IsNullOrEmpty(formPesquisarCliente.ClienteSelecionado?.Pesquisa))
                    {
                        string pesquisa = formPesquisarCliente.ClienteSelecionado?.Pesquisa;
                        convenioCliente = formPesquisarCliente.ClienteSelecionado?.Convenios?.FirstOrDefault(n => n.Cartao.Equals(pesquisa) || n.Codigo.Equals(pesquisa));
                    }

                    if (convenioCliente != null)
                    {
                        formPesquisarCliente.ClienteSelecionado.ConvenioCliente = convenioCliente;
                        // The agreement details are loaded by IdPessoaConvenio from the matched
                        // customer agreement.
                        formPesquisarCliente.ClienteSelecionado.ConvenioSelecionado = new ConvenioSelecionado().GetBasico(convenioCliente.IdPessoaConvenio);
                    }
                    else
                    {
                        var formConvenioVenda = new FormConvenioVenda(formPesquisarCliente.ClienteSelecionado.Convenios);
                        formConvenioVenda.ShowDialog();
                        if (formConvenioVenda.ConvenioSelecionado != null)
                        {
                            formPesquisarCliente.ClienteSelecionado.ConvenioSelecionado = formConvenioVenda.ConvenioSelecionado;
                            formPesquisarCliente.ClienteSelecionado.ConvenioCliente = formConvenioVenda.ConvenioSelecionado.ConvenioCliente;
                        }
                        formConvenioVenda.Dispose();
                    }
                }

                servicoCompleto.ClienteSelecionado = formPesquisarCliente.ClienteSelecionado;
                if (entrega)
				{
					servicoCompleto.ClienteSelecionado.Entrega = true;
				}
				formPesquisarCliente.Dispose();
				return true;
			}
			catch (Exception e1)
			{
				LogPdv.Instance.Error(e1);
				return false;
			}
		}
		/// <summary>
		/// Checks a credit sale of valorCrediario before finalizing. It returns true only when
		/// every check passes, or when the operator accepts each warning and passes the matching
		/// access check. It may replace VendasCrediario with the installments built in the pick-up
		/// dialog.
		/// </summary>
		public static bool ValidarDadosCrediario(ServicoCompleto servicoCompleto, decimal valorCrediario)
		{
			try
			{
				if (servicoCompleto.ClienteSelecionado == null || servicoCompleto.ClienteSelecionado.Pessoa == null)
				{
					MessageBoxPDV.Show("Por favor, selecione o cliente!", "Finalizar Vendas", MessageBoxButtons.OK,
						MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return false;
				}

				if (servicoCompleto.ClienteSelecionado.PessoaCliente.Crediario == false)
				{
					MessageBoxPDV.Show(
						string.Concat("Cliente ", servicoCompleto.ClienteSelecionado.Pessoa.RazaoSocial,
							" não autorizado para vendas em crediário, selecione um cliente!"), "Finalizar Vendas",
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return false;
				}

				// Guarantees a non-null list so the count and Any checks below can run.
				if (servicoCompleto == null || (servicoCompleto.VendasCrediario?.Count ?? 0) <= 0)
				{
					servicoCompleto.VendasCrediario = new List<VendasCrediario>();
				}

				// The pick-up dialog opens when there are no installments or any lacks a
				// RetiradoPor name. An empty name cancels the sale; otherwise the dialog's split
				// installments replace the list and all get the same name.
				if (servicoCompleto.VendasCrediario.Count <= 0 ||
					servicoCompleto.VendasCrediario.Any(n => string.IsNullOrEmpty(n.RetiradoPor)))
				{
                    using (var formRetiradoPor =
						new FormRetiradoPorCrediario(servicoCompleto.ClienteSelecionado, valorCrediario))
					{
						formRetiradoPor.ShowDialog();

						if (string.IsNullOrEmpty(formRetiradoPor.RetiradoPor))
							return false;

						servicoCompleto.VendasCrediario = formRetiradoPor.CrediariosDivididos;
						servicoCompleto.VendasCrediario.ForEach(n => n.RetiradoPor = formRetiradoPor.RetiradoPor);
					}
				}

				#region Validação do Limite de Compra

				// A limit of zero or less skips the limit check entirely.
				if (servicoCompleto.ClienteSelecionado.PessoaCliente.LimiteCompra > 0)
				{
					var limiteCompra = servicoCompleto.ClienteSelecionado.PessoaCliente.LimiteCompra;
					var crediarios =
						new VendasCrediarioSelecionado().Get(servicoCompleto.ClienteSelecionado.PessoaCliente.IdCliente);
					decimal totalDevendo = 0;
					if (crediarios != null)
					{
						totalDevendo = crediarios.Sum(a => a.ValorRestante);
					}
					var totalVendaMaisCrediarioAberto = valorCrediario + totalDevendo;
					// The comparison is inclusive: with a limit of 1000, an open balance of 700
					// and this sale at 300, the total of 1000 already warns. No is the default
					// button, and after Yes the VENDA-LIMITE-ESTOURADO permission is still
					// required.
					if (totalVendaMaisCrediarioAberto >= limiteCompra)
					{
						if (MessageBoxPDV.Show(
								"Estouro de limite!" +
								"\nLimite de compra: " + limiteCompra.ToString("C") +
								"\nDébito em conta: " + totalDevendo.ToString("C") +
								"\nTotal desta venda: " + valorCrediario.ToString("C") +
								"\nDeseja continuar?", "Finalizar Vendas", MessageBoxButtons.YesNo,
								MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) !=
							DialogResult.Yes)
						{
							return false;
						}

						if (ValidarAcesso.ValidarFuncao("VENDA-LIMITE-ESTOURADO",
								servicoCompleto.ClienteSelecionado.Pessoa.CNPJ_CPF) == false)
						{
							return false;
						}
					}

					// Each installment gets the sale plus open balance (1000 in the example
					// above), set whenever a limit exists, exceeded or not.
					servicoCompleto.VendasCrediario.ForEach(n => { n.TotalCrediario = totalVendaMaisCrediarioAberto; });
				}

				#endregion

				#region Validação da Conta Vencida

				// The due date is DataVenda plus DiasVencimento, with null days counting as 0.
				// CrediarioVencido is set only when that date has passed and cleared when no
				// purchase is returned.
				var conta = new VendasCrediario().GetCompraVencida(servicoCompleto.ClienteSelecionado.PessoaCliente.IdCliente);
				if (conta != null)
				{
					var vencidoDNovo = conta.DataVenda.AddDays(conta.DiasVencimento ?? 0);
					if (vencidoDNovo < DateTime.Now)
					{
						servicoCompleto.ClienteSelecionado.CrediarioVencido = conta;
					}
				}
				else
				{
					servicoCompleto.ClienteSelecionado.CrediarioVencido = null;
				}

				if (servicoCompleto.ClienteSelecionado.CrediarioVencido != null && conta != null)
				{
					var vencidoD = conta.DataVenda.AddDays(conta.DiasVencimento ?? 0);
					var toleranciaDiasVencimento = ConfiguracaoSistema.ConfiguracaoGeralSistema.DiasToleranciaCrediario ?? 0;

					// TimeSpan.Days counts whole days, so with a due date on the 10th and a
					// tolerance of 5, the question appears from the 16th, at 6 days overdue.
					if ((DateTime.Now - vencidoD).Days > toleranciaDiasVencimento)
					{
						if (MessageBoxPDV.Pergunta(String.Format($"Cliente com conta vencida desde {vencidoD:dd/MM/yyyy}!\nDeseja continuar?")
								, null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) !=
							DialogResult.Yes)
						{
							return false;
						}

						if (ValidarAcesso.ValidarFuncao("VENDA-CONTA-VENCIDA",
								servicoCompleto.ClienteSelecionado.Pessoa.CNPJ_CPF) == false)
						{
							return false;
						}
					}
				}

				#endregion
			}
			catch (Exception exception)
			{
				LogPdv.Instance.Error(exception);
				return false;
			}

			return true;
		}
		/// <summary>
		/// Returns true for a null order or when the deposit does not exceed the order total. When
		/// it does, the difference must be withdrawn as cash; declining or a failed withdrawal
		/// returns false.
		/// </summary>
		public static bool ValidarSinal(ServicoCompleto ServicoAtual)
		{
			try
			{
				if (ServicoAtual == null)
				{
					return true;
				}

				var saidaDH = ServicoAtual.ValorTotal();
				bool retorno = true;
				if (saidaDH < ServicoAtual.Sinal)
				{
					var dinheiroDevolvido = ServicoAtual.Sinal - ServicoAtual.ValorTotal();
					if (dinheiroDevolvido > 0)
					{
						if (MessageBoxPDV.Pergunta($"O cliente deixou um Sinal maior que o valor da O.S.!" + $"\nVocê quer fazer a sangria de {dinheiroDevolvido:C2} agora?"

							) == DialogResult.Yes)
						{
							// The withdrawal is recorded against the cash payment method, and
							// LancarSangria reports whether it was registered.
							var pagDH = new FrmPagamento().GetPagamentoNFe("fpDinheiro");
							var sangria = SangriaUtil.LancarSangria(pagDH, dinheiroDevolvido,
								string.Format("Devolução de Sinal O.S Nº {0}", ServicoAtual.OrdemDeServico.Numero), "DEVOLUÇÃO DE SINAL O.S.");
							if (sangria)
							{
								TelaEspera.TelaEspera.Exibir("Aguarde...", "Baixando sinais...", false);
								// ToList fixes the set of deposits before their Estornado flags
								// change. Example: remainders 50 and 30 with a refund of 60. The
								// first deposit is emptied and reversed with a reason and user,
								// leaving 10. The second drops to 20 and the loop stops.
								foreach (var sinal in ServicoAtual.Sinais.Where(n => n.Estornado == false).ToList())
								{
									if (sinal.ValorRestante >= dinheiroDevolvido)
									{
										sinal.ValorDevolvido += dinheiroDevolvido;
										sinal.ValorRestante -= dinheiroDevolvido;
										// A deposit whose remainder reaches exactly zero here is
										// marked reversed without a reason or user.
										sinal.Estornado = sinal.ValorRestante == 0;

										dinheiroDevolvido = 0;
									}
									else
									{
										dinheiroDevolvido -= sinal.ValorRestante;
										sinal.ValorDevolvido += sinal.ValorRestante;
										sinal.ValorRestante = 0;
										sinal.Estornado = true;
										sinal.MotivoEstorno = "SANGRIA DA DIFERENÇA ZEROU O VALOR RESTANTE";
										sinal.IdUsuarioEstorno = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
									}

									sinal.Put();

									if (dinheiroDevolvido == 0)
									{
										break;
									}
								}
								TelaEspera.TelaEspera.Fechar();
								retorno = true;
							}
							else
							{
                                MessageBoxPDV.Atencao("Não é possível finalizar uma O.S. sem efetuar a sangria da diferença do Sinal.");
								retorno = false;
							}
						}
						else
						{
							retorno = false;
						}
					}
				}

				return retorno;
			}
			catch (Exception e)
			{
				LogPdv.Instance.Error(e);
				return false;
			}
		}
		/// <summary>
		/// Acts only on a removed payment line whose description is "PAGAMENTO SINAL O.S."; other
		/// lines or a null order return true. The line's Valor is withdrawn in cash and spent
		/// across deposits as in ValidarSinal.
		/// </summary>
		public static bool SangrarSinal(ServicoCompleto _servicoCompleto, FinanceiroPagamentoCompleto linhaRemover)
		{
			try
			{
				if (_servicoCompleto == null || !linhaRemover.Descricao.Equals("PAGAMENTO SINAL O.S."))
				{
					return true;
				}

				bool retorno = true;
				if (MessageBoxPDV.Pergunta($"Deseja realmente efetuar a sangria deste sinal e devolver o valor em DINHEIRO ao cliente?"

					) == DialogResult.Yes)
				{
					var dinheiroDevolvido = linhaRemover.Valor;
					var pagDH = new FrmPagamento().GetPagamentoNFe("fpDinheiro");
					var sangria = SangriaUtil.LancarSangria(pagDH, dinheiroDevolvido,
						string.Format("Remover Sinal dos pagamentos O.S Nº {0}", _servicoCompleto.OrdemDeServico.Numero),
						"ESTORNO DE SINAL O.S.");
					if (sangria)
					{
						TelaEspera.TelaEspera.Exibir("Aguarde...", "Baixando sinais...", false);
						foreach (var sinal in _servicoCompleto.Sinais.Where(n => n.Estornado == false).ToList())
						{
							if (sinal.ValorRestante >= dinheiroDevolvido)
							{
								// In this branch Estornado is left as it was, even when the
								// remainder becomes zero.
								sinal.ValorDevolvido += dinheiroDevolvido;
								sinal.ValorRestante -= dinheiroDevolvido;
								dinheiroDevolvido = 0;
							}
							else
							{
								dinheiroDevolvido -= sinal.ValorRestante;
								sinal.ValorDevolvido += sinal.ValorRestante;
								sinal.ValorRestante = 0;
								sinal.Estornado = true;
								sinal.MotivoEstorno = "SANGRIA DA DIFERENÇA ZEROU O VALOR RESTANTE";
								sinal.IdUsuarioEstorno = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
							}

							sinal.Put();

							if (dinheiroDevolvido == 0)
							{
								break;
							}
						}

						TelaEspera.TelaEspera.Fechar();

						retorno = true;
					}
					else
					{
                        MessageBoxPDV.Atencao("Não é possível continuar sem efetuar a sangria.");
                        retorno = false;
					}
				}
				else
				{
					retorno = false;
				}

				return retorno;
			}
			catch (Exception e)
			{
				LogPdv.Instance.Error(e);
				return false;
			}
		}
		/// <summary>
		/// Reloads the order's deposits from the database and clears their usage. Remaining becomes
		/// Valor minus ValorDevolvido; for example, a deposit of 100 with 20 refunded gives 80.
		/// </summary>
		public static void ResetarSinal(ServicoCompleto servicoCompleto)
		{
			try
			{
				if (servicoCompleto != null)
				{
					servicoCompleto.Sinais = new OrdemDeServicoSinal().GetIdServico(
						servicoCompleto.OrdemDeServico.IdOrdemDeServico);
					foreach (var sinal in servicoCompleto.Sinais)
					{
						sinal.ValorUsado = 0;
						sinal.ValorRestante = sinal.Valor - sinal.ValorDevolvido - sinal.ValorUsado;
					}
				}
			}
			catch (Exception e)
			{
				LogPdv.Instance.Error(e);
			}
		}
        /// <summary>
        /// The file is named after the logged-in user's id and sits in the working directory. A
        /// null id leaves the name as ServicoCompleto.PDV.
        /// </summary>
        public static void Backup(ServicoCompleto servicoCompleto)
        {
            try
            {
                var id = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario;
                var json = JsonConvert.SerializeObject(servicoCompleto);
                
                FuncoesXml.SalvarStringXmlParaArquivoXml(Convert.ToBase64String(Encoding.UTF8.GetBytes(json)), $@".\ServicoCompleto{id}.PDV");
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
				/// <summary>
				/// Returns null when the licence is neither Pro nor Basic, when the user's file is
				/// absent, or on error.
				/// </summary>
				public static ServicoCompleto RestaurarBackup()
				{
					try
		        {
		            if (ValidaProduto.LicencaAtivacao.ProdutoPro == false && ValidaProduto.LicencaAtivacao.ProdutoBasico == false)
		            {
		                return null;
		            }

		            var id = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
		            var arquivo = $@".\ServicoCompleto{id}.PDV";
		            if (File.Exists(arquivo))
		            {
		                return CarregarDoArquivo(arquivo);
		            }
		        }
		        catch (Exception e)
		        {
		            LogPdv.Instance.Error(e);
		        }
		        return null;
		    }
		    /// <summary>
		    /// Reverses Backup: it reads the text, Base64-decodes it, reads the bytes as UTF-8 and
		    /// deserializes the JSON. It returns null on any failure.
		    /// </summary>
		    private static ServicoCompleto CarregarDoArquivo(string arquivo)
		    {
		        try
		        {
		            var texto = File.ReadAllText(arquivo);
		            var bytes = Convert.FromBase64String(texto);
		            
		            var o = JsonConvert.DeserializeObject<ServicoCompleto>(Encoding.UTF8.GetString(bytes));

		            return o;
		        }
		        catch (Exception e)
		        {
		            LogPdv.Instance.Error(e);
		        }
		        return null;
    }
    /// <summary>
    /// Deletes the current user's file, then goes through every working-directory entry matching
    /// *ServicoCompleto*. For names starting with ServicoCompleto, it loads the saved order and
    /// calls MarcarUso(false) on it before deleting.
    /// </summary>
    public static void LimparBackup()
    {
        try
        {
            var id = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            var arquivo = $@".\ServicoCompleto{id}.PDV";

            if (File.Exists(arquivo))
            {
                File.Delete(arquivo);
            }


            var s = Directory.GetFileSystemEntries(@".", "*ServicoCompleto*");
            if (s.Length > 0)
            {
                foreach (var f in s)
                {
                    if (new FileInfo(f).Name.StartsWith("ServicoCompleto"))
                    {
                        var o = CarregarDoArquivo(f);
						if (o?.OrdemDeServico != null)
						{
							o.OrdemDeServico.MarcarUso(false);
						}
					}
					// Matches whose name only contains the prefix elsewhere are deleted too;
					// directories fail File.Exists and stay.
					if (File.Exists(f))
					{
						File.Delete(f);
					}
                }
            }
        }
        catch (Exception e)
        {
            LogPdv.Instance.Error(e);
        }
    }
	}
}
