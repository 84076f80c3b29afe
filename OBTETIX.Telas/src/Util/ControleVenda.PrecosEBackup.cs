/*
 * Adjusts per-item discounts and surcharges on a sale in progress, picks the consumer for an
 * NFC-e, runs the whole finish-sale flow, keeps a per-user backup file of the open sale, and reads
 * weight from a serial scale. Customer price rules and benefits each record on the item the amount
 * they added (ValorPrecoPraticado, ValorPrecoBeneficio), so applying a rule again or removing it
 * takes off exactly that amount and leaves other discounts in place. NovaVenda runs validation,
 * confirmation, saving, fiscal sending and printing in a fixed order, and clears the backups at
 * the end. Most methods log exceptions through LogPdv and return null, false or 0 instead of
 * throwing. Settings and the logged user come from the static ConfiguracaoSistema.
 */
using ACBrFramework;
using ACBrFramework.BAL;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Informacoes.Transporte.Volume;
using NFe.Classes.NotaFiscal.Retorno;
using NFe.Servicos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Configuracao;
using OBTETIX.Cosmos;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelBeneficio;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadConvenio;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using OBTETIX.Telas.Cadastros.CadProduto;
using OBTETIX.Telas.Financeiro;
using OBTETIX.Telas.TelasPDV;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using OBTETIX.Model.Configuracao;
using OBTETIX.Relatorio;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {

        #region Desconto
        /// <summary>
        /// Puts back each item's discount from the DescontoOriginal snapshot, matching entries by
        /// nIten. An item with no matching entry gets zero. Nothing changes when the snapshot is
        /// null or empty. When a financial movement exists, its totals are recomputed from the sale
        /// and passed through Truncar, so they match the restored item values.
        /// </summary>
        public static void RestaurarDesconto(VendaCompleta VendasCompleta)
        {
            try
            {
                if (VendasCompleta?.DescontoOriginal?.Count > 0)
                {
                    foreach (ProdutoSelecionado item in VendasCompleta.ListaProdutoSelecionados)
                    {
                        // Each item needs its own lookup because the snapshot may be ordered
                        // differently from the item list or may leave items out.
                        item.ValorDesconto = VendasCompleta.DescontoOriginal.FirstOrDefault(n => n.nIten.Equals(item.nIten))?.ValorDesconto ?? decimal.Zero;
                    }
                    if (VendasCompleta.financeiroMovimento != null)
                    {
                        VendasCompleta.financeiroMovimento.TotalLiquido = VendasCompleta.TotalLiquido().Truncar();
                        VendasCompleta.financeiroMovimento.TotalBruto = VendasCompleta.TotalBruto().Truncar();
                        VendasCompleta.financeiroMovimento.TotalDesconto = VendasCompleta.TotalDesconto().GetValueOrDefault().Truncar();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion

        #region Acrscimo
        /// <summary>
        /// Same pattern as RestaurarDesconto, but it restores ValorAcrescimo. The values are read
        /// from the same DescontoOriginal entries, so the snapshot has to hold both fields. It also
        /// refreshes TotalAcrescimo on the financial movement.
        /// </summary>
        public static void RestaurarAcrescimo(VendaCompleta VendasCompleta)
        {
            try
            {
                if (VendasCompleta?.DescontoOriginal?.Count > 0)
                {
                    foreach (ProdutoSelecionado item in VendasCompleta.ListaProdutoSelecionados)
                    {
                        item.ValorAcrescimo = VendasCompleta.DescontoOriginal.FirstOrDefault(n => n.nIten.Equals(item.nIten))?.ValorAcrescimo ?? decimal.Zero;
                    }
                    if (VendasCompleta.financeiroMovimento != null)
                    {
                        VendasCompleta.financeiroMovimento.TotalLiquido = VendasCompleta.TotalLiquido().Truncar();
                        VendasCompleta.financeiroMovimento.TotalBruto = VendasCompleta.TotalBruto().Truncar();
                        VendasCompleta.financeiroMovimento.TotalDesconto = VendasCompleta.TotalDesconto().GetValueOrDefault().Truncar();
                        VendasCompleta.financeiroMovimento.TotalAcrescimo = VendasCompleta.TotalAcrescimo().GetValueOrDefault().Truncar();
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Consumidor

        /// <summary>
        /// Only allowed when the configured document model is NFC-e. Any other model shows a
        /// warning and returns null. Returns the consumer entered in FormInformarCPFVenda, or null
        /// if the dialog closed without one. The form is disposed on both paths.
        /// </summary>
        public static ClienteNFceVenda SelecionarConsumidor()
        {
            try
            {
                if (OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento != ModeloDocumento.NFCe)
                {
                    MessageBoxPDV.Atencao("Só é permitido informar o consumidor em uma NFCe");

                    return null;
                }

                FormInformarCPFVenda form = new FormInformarCPFVenda();
                form.ShowDialog();
                if (form.Consumidor != null)
                {
                    ClienteNFceVenda retorno = form.Consumidor;
                    form.Dispose();
                    return retorno;
                }
                form.Dispose();
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        #endregion

        #region Condições Especiais

        /// <summary>
        /// For now this only applies the customer or agreement price rule. Benefits are applied
        /// separately through AplicarBeneficio.
        /// </summary>
        public static void AplicarCondicoesEspeciais(VendaCompleta venda, ProdutoSelecionado prod)
        {
            AplicarPrecoPraticado(venda, prod);
        }

        /// <summary>
        /// Undoes only what AplicarPrecoPraticado added. Benefit discounts stay until
        /// RemoverBeneficios is called.
        /// </summary>
        public static void RemoverCondicoesEspeciais(VendaCompleta venda)
        {
            RemoverPrecoPraticado(venda);
        }


        /// <summary>
        /// Applies a percentage rule, based on the item's product group, as a surcharge or a
        /// discount. The rule set comes from the customer's ClientePreco, or from the agreement's
        /// PrecoPraticado when an agreement is selected, since the agreement wins. Nothing happens
        /// when there is no customer, the rule set is missing or inactive, or the group has no
        /// entry. Example: TotalProduto 45.90 and Percentual 10 give 0.459 before Arredondar(2).
        /// That amount is stored in ValorPrecoPraticado and added to ValorDesconto, or to
        /// ValorAcrescimo when the group entry is a surcharge.
        /// </summary>
        public static void AplicarPrecoPraticado(VendaCompleta vendasCompleta, ProdutoSelecionado prod)
        {
            try
            {
                if (vendasCompleta?.ClienteSelecionado != null)
                {
                    Model.Pessoa.PessoaClientePreco precoGrupo = vendasCompleta.ClienteSelecionado?.ClientePreco;

                    if (vendasCompleta.ClienteSelecionado?.ConvenioSelecionado != null)
                    {
                        precoGrupo = vendasCompleta.ClienteSelecionado?.ConvenioSelecionado?.PrecoPraticado;
                    }

                    if (precoGrupo != null && !precoGrupo.Inativo)
                    {
                        // The lookup key is the rule set id together with the product's group id.
                        // A product whose group has no entry keeps its current values.
                        Model.Pessoa.PessoaClientePrecoGrupo precoGrupoSelecionado = new Model.Pessoa.PessoaClientePrecoGrupo().GetPrecoGrupo(precoGrupo.idPessoaClientePreco, prod.ProdutoGrupo.idGrupo);

                        if (precoGrupoSelecionado != null)
                        {
                            // The amount this rule added last time is taken off the surcharge or
                            // discount it went to before it is recomputed. This way, applying the
                            // rule to the same item again replaces the old amount instead of stacking.
                            if (prod.PrecoGrupo != null && prod.PrecoGrupo.Acrescimo)
                            {
                                prod.ValorAcrescimo -= prod.ValorPrecoPraticado;
                                prod.Acrescimo = prod.pAcrescimo;
                            }
                            else
                            {
                                // With no earlier rule on the item, ValorPrecoPraticado should be
                                // zero, so this takes nothing off.
                                prod.ValorDesconto -= prod.ValorPrecoPraticado;
                            }

                            // The new group entry is stored before the amount is computed. A later
                            // reapply or removal reads this reference to know whether the old
                            // amount went to surcharge or to discount.
                            prod.PrecoGrupo = precoGrupoSelecionado;

                            // The percentage is applied to the item's current TotalProduto.
                            // Dividing by 100 first turns the whole-number percentage into a
                            // fraction of the total.
                            decimal total = prod.TotalProduto / 100 * precoGrupoSelecionado.Percentual;
                            total = total.Arredondar(2);
                            prod.ValorPrecoPraticado = total;
                            if (precoGrupoSelecionado.Acrescimo)
                            {
                                prod.ValorAcrescimo += total;
                                // Acrescimo and Desconto are refreshed from pAcrescimo and
                                // pDesconto, so the percentage fields agree with the new absolute
                                // values.
                                prod.Acrescimo = prod.pAcrescimo;
                            }
                            else
                            {
                                prod.ValorDesconto += total;
                                prod.Desconto = prod.pDesconto;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reverses the price rule on every item that has one. It subtracts the recorded amount
        /// from surcharge or discount, following the stored group entry, then clears both the
        /// amount and the reference. A later AplicarPrecoPraticado then starts from a clean item. A
        /// null sale throws inside the try and is only logged.
        /// </summary>
        public static void RemoverPrecoPraticado(VendaCompleta vendasCompleta)
        {
            try
            {
                foreach (ProdutoSelecionado prod in vendasCompleta?.ListaProdutoSelecionados)
                {
                    if (prod.PrecoGrupo != null)
                    {
                        if (prod.PrecoGrupo.Acrescimo)
                        {
                            prod.ValorAcrescimo -= prod.ValorPrecoPraticado;
                            prod.Acrescimo = prod.pAcrescimo;
                        }
                        else
                        {
                            prod.ValorDesconto -= prod.ValorPrecoPraticado;
                            prod.Desconto = prod.pDesconto;
                        }
                        prod.ValorPrecoPraticado = decimal.Zero;
                        prod.PrecoGrupo = null;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Beneficios
        /// <summary>
        /// Looks for valid benefits for this company, product, grade and customer. If the list
        /// comes back empty, it tries the customer's agreement instead. A null result skips the
        /// agreement lookup, because a null Count is not &lt;= 0. The customer's own chosen benefit
        /// is used when set. Otherwise the lowest Desconto is taken. Inactive benefits are ignored.
        /// Example: TotalProduto 200.00 with Desconto 5 gives 10.00, which goes into
        /// ValorPrecoBeneficio and is added to ValorDesconto.
        /// </summary>
        public static void AplicarBeneficio(VendaCompleta venda, ProdutoSelecionado prod)
        {
            try
            {
                if (venda?.ClienteSelecionado != null)
                {
                    List<BeneficiosProdutos> beneficios = new BeneficiosProdutos().GetBeneficiosValidos(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, prod.Produto.IdProduto, prod?.GradeSelecionada?.idProdutoGrade, venda.ClienteSelecionado?.PessoaCliente?.IdCliente);

                    if (beneficios?.Count <= 0)
                    {
                        if (venda.ClienteSelecionado?.ConvenioCliente != null)
                        {
                            beneficios = new BeneficiosProdutos().GetBeneficiosValidos(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, prod.Produto.IdProduto, prod?.GradeSelecionada?.idProdutoGrade, idconvenio: venda.ClienteSelecionado?.ConvenioCliente?.IdPessoaConvenio);
                        }
                    }

                    if (beneficios?.Count > 0)
                    {
                        BeneficiosProdutos beneficioSelecionado = null;

                        if (venda.ClienteSelecionado.BeneficioCliente != null)
                        {
                            // When the customer has a fixed benefit that is not in the valid list,
                            // nothing is applied. The code does not fall back to the lowest one.
                            beneficioSelecionado = beneficios.FirstOrDefault(n => n.idBeneficios == venda.ClienteSelecionado.BeneficioCliente.IdBeneficios);
                        }
                        else
                        {
                            // OrderBy sorts in ascending order, so with no fixed choice the
                            // benefit with the smallest discount percentage is picked.
                            beneficioSelecionado = beneficios.OrderBy(n => n.Desconto).FirstOrDefault();
                        }


                        if (beneficioSelecionado != null && !beneficioSelecionado.Inativo)
                        {
                            prod.Beneficio = beneficioSelecionado;

                            // The previous benefit amount is taken off before the new one is
                            // added. Reapplying on the same item then replaces the amount instead
                            // of stacking it. The price rule share of ValorDesconto stays
                            // untouched.
                            prod.ValorDesconto -= prod.ValorPrecoBeneficio;

                            decimal infoBeneficio = prod.TotalProduto / 100 * beneficioSelecionado.Desconto;
                            infoBeneficio = infoBeneficio.Arredondar(2);
                            prod.ValorPrecoBeneficio = infoBeneficio;
                            prod.ValorDesconto += infoBeneficio;
                            prod.Desconto = prod.pDesconto;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Takes each item's recorded benefit amount back out of ValorDesconto, refreshes Desconto,
        /// and clears both the amount and the benefit reference. Items without a benefit are
        /// skipped. Discounts from price rules are not touched.
        /// </summary>
        public static void RemoverBeneficios(VendaCompleta vendasCompleta)
        {
            try
            {
                foreach (ProdutoSelecionado prod in vendasCompleta?.ListaProdutoSelecionados)
                {
                    if (prod.Beneficio != null)
                    {
                        prod.ValorDesconto -= prod.ValorPrecoBeneficio;
                        prod.Desconto = prod.pDesconto;
                        prod.ValorPrecoBeneficio = decimal.Zero;
                        prod.Beneficio = null;
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region Venda
        /// <summary>
        /// Finishes a sale. Products come from the argument or from the given sale, and an empty
        /// list is refused. A cashier needs an open register; a user without the cashier flag only
        /// creates a pre-sale. The given sale's customer, delivery, freight, model, payments and
        /// pre-sale are carried over. After the checks and confirmation, the sale, its items and
        /// other tables are saved, then financial data, the NF-e, printing and email for cashiers.
        /// Any step that fails returns null, and steps already done are not undone here. Backups
        /// are cleared only when the sale succeeds.
        /// </summary>
        public static VendaCompleta NovaVenda(List<ProdutoSelecionado> produtos = null,
            bool notaManual = false,
            VendaCompleta venda = null,
            bool isTroca = false)
        {
            try
            {
                if (produtos == null)
                {
                    produtos = venda?.ListaProdutoSelecionados;
                }

                if (produtos == null)
                {
                    MessageBoxPDV.Atencao("Não é possível efetuar uma venda sem produtos!");
                    return null;
                }
                if (!produtos.Any())
                {
                    MessageBoxPDV.Atencao("Não é possível efetuar uma venda sem produtos!");
                    return null;
                }

                // A balconista may go on with a null register. That null is passed on to
                // IniciarVenda and SalvarVendas.
                Model.Financeiro.Caixa caixa = ValidarCaixa.ValidarCaixaAberto();
                bool balconstaLogado = BalconistaLogado();
                if (!balconstaLogado && caixa == null)
                {
                    MessageBoxPDV.Atencao("Não é possível efetuar uma venda sem um caixa aberto!");
                    return null;
                }

                VendaCompleta VendasCompleta = IniciarVenda(caixa);

                if (venda != null)
                {
                    VendasCompleta.ClienteSelecionado = venda.ClienteSelecionado;
                    VendasCompleta.VendasEntrega = venda.VendasEntrega;
                    VendasCompleta.ModalidadeFreteSelecionado = venda.ModalidadeFreteSelecionado;
                    VendasCompleta.Modelo = venda.Modelo;
                    VendasCompleta.PagamentosSelecionados = venda.PagamentosSelecionados;
                    VendasCompleta.VendasPreVenda = venda.VendasPreVenda;
                }

                VendasCompleta.ListaProdutoSelecionados = produtos;

                // On an exchange, the operator picks an additional-information text and a
                // customer. The chosen text replaces any earlier list with a new one-item list.
                // Canceling either dialog keeps what was there before.
                if (isTroca)
                {
                    FormPesquisarInformacaoAdicional infos = new FormPesquisarInformacaoAdicional(VendasCompleta?.InformacoesAdicionaisSelecionado, false);
                    infos.ShowDialog();
                    if (infos.InfoAdicionalSelecionada != null)
                    {
                        VendasCompleta.InformacoesAdicionaisSelecionado = new InformacoesAdicionaisSelecionado();
                        VendasCompleta.InformacoesAdicionaisSelecionado.InformacoesAdicionais = new List<Model.ConsultaNFENFCe.InformacoesAdicionais>();
                        VendasCompleta?.InformacoesAdicionaisSelecionado.InformacoesAdicionais.Add(infos.InfoAdicionalSelecionada);
                    }

                    FormPesquisarCliente cli = new FormPesquisarCliente(true);
                    cli.ShowDialog();
                    if (cli?.ClienteSelecionado != null)
                    {
                        VendasCompleta.ClienteSelecionado = cli.ClienteSelecionado;
                    }
                }

                // The customer, SEFAZ and NF-e processing checks are skipped for a balconista,
                // because no fiscal document is issued on that path. The totals check runs for
                // everyone.
                notaManual = ValidarNotaManual(notaManual, false);

                if (!balconstaLogado && !ValidarClienteSefaz(VendasCompleta, notaManual))
                {
                    return null;
                }

                if (!ValidarTotais(VendasCompleta))
                {
                    return null;
                }

                if (!balconstaLogado && !AlterarNfeProc(VendasCompleta))
                {
                    return null;
                }

                bool confirmado = false;
                bool crediario = false;

                if (balconstaLogado)
                {
                    if (!NovaPreVenda(VendasCompleta))
                    {
                        return null;
                    }
                    else
                    {
                        // A pre-sale counts as confirmed only once it has an id.
                        confirmado = !string.IsNullOrEmpty(VendasCompleta.VendasPreVenda.idPreVenda);
                    }
                }
                else
                {
                    // For a cashier, confirmation and the crediario choice come from the finalize
                    // dialog. Closing it without confirming ends the method with null and nothing
                    // is saved.
                    FormFinalizarVenda form = new FormFinalizarVenda(VendasCompleta, notaManual);
                    form.ShowDialog();
                    confirmado = form.VendaConfirmada;
                    crediario = form.Crediario;
                    decimal vlr = form.ValorCrediario;
                    form.Dispose();
                }

                if (confirmado)
                {
                    //Vendas correspondente a Venda do PDV
                    if (!SalvarVendas(VendasCompleta, caixa, VendasCompleta.GerandoOrcamento))
                    {
                        return null;
                    }
                    if (!SalvarVendasItens(VendasCompleta, VendasCompleta.GerandoOrcamento, VendasCompleta.GerandoCondicional))
                    {
                        return null;
                    }
                    if (!SalvarOutrasTabelas(VendasCompleta))
                    {
                        return null;
                    }
                    // These steps run in order: financial entries, then NF-e sending, then
                    // printing, then email. A failure in financial or NF-e stops the rest.
                    // Printing and email results are not checked.
                    if (!balconstaLogado)
                    {
                        if (!SalvarFinanceiro(VendasCompleta, crediario))
                        {
                            return null;
                        }
                        if (!EnviarNFe(VendasCompleta, notaManual))
                        {
                            return null;
                        }
                        Imprimir(VendasCompleta, notaManual, crediario, null);
                        EnviarEmailCliente(VendasCompleta, VendasCompleta.nfeproc);
                    }

                    if (balconstaLogado)
                    {
                        if (VendasCompleta?.VendasPreVenda != null)
                        {
                            // Releases the pre-sale with MarcarUso(false) and prints it, so
                            // another station can pick it up.
                            VendasCompleta.VendasPreVenda.MarcarUso(false);
                            ImprimirPreVenda(VendasCompleta);
                        }
                    }

                    // Runs only after a confirmed sale. A canceled or failed sale leaves the
                    // backup file so the sale can be restored.
                    LimparBackup();
                    return VendasCompleta;
                }
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
        #endregion

        #region Restaurar Venda

        /// <summary>
        /// A user whose PessoaUsuario.Caixa is false counts as a balconista. This flag chooses
        /// between the pre-sale path and the full cashier path in NovaVenda.
        /// </summary>
        public static bool BalconistaLogado()
        {
            return !ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa;
        }

        /// <summary>
        /// Writes the whole sale as JSON, turns it into UTF-8 bytes, and Base64 encodes them. It
        /// goes to VendaCompleta plus the user id plus .PDV in the current directory, and a newer
        /// backup overwrites the older one. CarregarDoArquivo reverses these steps. Errors are only
        /// logged, so a failed backup does not stop the sale.
        /// </summary>
        public static void Backup(VendaCompleta vendasCompleta)
        {
            try
            {
                string idUsuario = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario;

                string serializado = Newtonsoft.Json.JsonConvert.SerializeObject(vendasCompleta);

                DFe.Utils.FuncoesXml.SalvarStringXmlParaArquivoXml(
                    Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(serializado)),
                     "." + @"\VendaCompleta" + idUsuario + ".PDV");

            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns the logged user's saved sale only when the license is ProdutoPro or
        /// ProdutoBasico. Otherwise, or when no file exists, it returns null.
        /// </summary>
        public static VendaCompleta RestaurarBackup()
        {
            try
            {
                if (!LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
                {
                    return null;
                }
                string idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                string arquivoBackup = "." + @"\VendaCompleta" + idUsuario + ".PDV";
                if (File.Exists(arquivoBackup))
                {
                    return CarregarDoArquivo(arquivoBackup);
                }
                return null;
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads the file, decodes the Base64, turns the bytes back into a UTF-8 string, and
        /// deserializes a VendaCompleta from that text. Any failure, such as bad Base64 or bad
        /// JSON, is logged and returns null.
        /// </summary>
        private static VendaCompleta CarregarDoArquivo(string arquivo)
        {
            try
            {
                string texto = File.ReadAllText(arquivo);

                byte[] data = Convert.FromBase64String(texto);
                texto = System.Text.Encoding.UTF8.GetString(data);

                var settings = new Newtonsoft.Json.JsonSerializerSettings
                {
                    DateFormatString = "dd-MM-yyyy HH:mm:ss",
                    Formatting = Newtonsoft.Json.Formatting.Indented,
                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Include,
                };

                VendaCompleta retorno = Newtonsoft.Json.JsonConvert.DeserializeObject<VendaCompleta>(texto, settings);
                texto.Replace("\"0001-01-01T00:00:00\"", "null");

                return retorno;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes the current user's backup, then loads every other backup in the folder. It
        /// releases any pre-sale, quote or conditional held by those backups with MarcarUso(false)
        /// and deletes their files. Finishing one sale therefore clears the backups of all users
        /// sharing this working directory.
        /// </summary>
        public static void LimparBackup()
        {
            try
            {
                string idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                string arquivoBackup = "." + @"\VendaCompleta" + idUsuario + ".PDV";
                if (File.Exists(arquivoBackup))
                {
                    File.Delete(arquivoBackup);
                }

                List<VendaCompleta> backUps = CarregarOutrosBackups();
                if (backUps.Count > 0)
                {
                    foreach (VendaCompleta item in backUps)
                    {
                        if (item?.VendasPreVenda != null)
                        {
                            item.VendasPreVenda.MarcarUso(false);
                        }
                        if (item?.VendasOrcamento != null)
                        {
                            item.VendasOrcamento.MarcarUso(false);
                        }
                        if (item?.VendasCondicional != null)
                        {
                            item.VendasCondicional.MarcarUso(false);
                        }
                        // Uses the path recorded by CarregarOutrosBackups, because the backup
                        // object itself does not carry the file name.
                        if (File.Exists(item.ArquivoBackup))
                        {
                            File.Delete(item.ArquivoBackup);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Lists current-directory entries whose name contains VendaCompleta, then keeps only those
        /// whose name starts with it. Each one is loaded and tagged with its path in ArquivoBackup.
        /// Unlike the other methods here, exceptions are passed on to the caller.
        /// </summary>
        public static List<VendaCompleta> CarregarOutrosBackups()
        {
            try
            {
                List<VendaCompleta> backups = new List<VendaCompleta>();
                string[] arquivos = Directory.GetFileSystemEntries(".", "*VendaCompleta*");
                if (arquivos.Length > 0)
                {
                    foreach (string itemArquivo in arquivos)
                    {
                        if (new FileInfo(itemArquivo).Name.StartsWith("VendaCompleta"))
                        {
                            VendaCompleta retorno = CarregarDoArquivo(itemArquivo);
                            retorno.ArquivoBackup = itemArquivo;
                            backups.Add(retorno);
                        }
                    }
                }
                return backups;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #region Balança

        /// <summary>
        /// Captura o peso da balança conectada a porta configurada no Sistema.
        /// Retorna o Peso em Quilos.
        /// </summary>
        public static decimal CapturarPeso()
        {
            try
            {
                if (Model.Configuracao.ConfiguracaoSistema._configuracoes.ModeloBalanca != null &&
                    (ModeloBal)Enum.Parse(typeof(ModeloBal), Model.Configuracao.ConfiguracaoSistema._configuracoes.ModeloBalanca ?? "Nenhum") != ModeloBal.Nenhum)
                {
                    using (ACBrBAL bal = new ACBrBAL
                    {
                        Modelo = (ModeloBal)Enum.Parse(typeof(ModeloBal),
                        Model.Configuracao.ConfiguracaoSistema._configuracoes.ModeloBalanca),
                        Porta = Model.Configuracao.ConfiguracaoSistema._configuracoes.PortaBalanca
                    })
                    {
                        if (!string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.SerialParityBalanca))
                        {
                            bal.Device.Parity = (SerialParity)Enum.Parse(typeof(SerialParity),
                            Model.Configuracao.ConfiguracaoSistema._configuracoes.SerialParityBalanca ?? "");
                        }

                        if (!string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.StopBitsBalanca))
                        {
                            bal.Device.StopBits = (SerialStopBits)Enum.Parse(typeof(SerialStopBits),
                            Model.Configuracao.ConfiguracaoSistema._configuracoes.StopBitsBalanca ?? "");
                        }

                        if (Model.Configuracao.ConfiguracaoSistema._configuracoes.DataBitsBalanca > 0)
                        {
                            bal.Device.DataBits = Model.Configuracao.ConfiguracaoSistema._configuracoes.DataBitsBalanca;
                        }

                        if (Model.Configuracao.ConfiguracaoSistema._configuracoes.BaudBalanca > 0)
                        {
                            bal.Device.Baud = Model.Configuracao.ConfiguracaoSistema._configuracoes.BaudBalanca;
                        }

                        // tentativas allows three outer attempts. tentaPeso is declared outside
                        // them, so all attempts share one budget of reads. The inner loop calls
                        // LePeso(1000) again while the reading is 0 or -1. Once the counter
                        // reaches zero, the reading is replaced by -9, which ends the inner loop
                        // as a failure. Any other negative reading also counts as a failure. The
                        // first reading above zero is returned. After three failed attempts the
                        // result is 0.
                        int tentativas = 3;
                        int tentaPeso = 5;
                        decimal peso;
                        do
                        {
                            peso = 0;
                            while (peso == 0 || peso == -1)
                            {
                                tentaPeso--;
                                peso = bal.LePeso(1000);

                                if (tentaPeso <= 0)
                                {
                                    peso = -9;
                                }
                            }

                            if (peso >= 0)
                            {
                                return peso;
                            }

                            tentativas--;

                        } while (tentativas != 0);

                        return 0;
                    }
                }
                else
                {

                    return 0;
                }
            }
            catch (ACBrException ex)
            {
                // The wait screen is closed here because a caller may have opened it around the
                // reading. An ACBr error is logged as a warning and any other error as an error,
                // and both return 0, the same value as "no scale".
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Warn(ex);
                return 0;
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                return 0;
            }
        }

        #endregion
    }
}
