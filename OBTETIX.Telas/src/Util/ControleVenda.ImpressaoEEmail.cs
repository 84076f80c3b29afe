/*
 * Saves the secondary records of a finished sale, collects delivery data, prints the sale's
 * documents, emails the authorized NF-e and checks the sale totals, all working on one shared
 * VendaCompleta plus the static ConfiguracaoSistema settings and logged user. SalvarOutrasTabelas
 * copies Vendas.IdVendas onto every child record, so the sale should already carry its id when it
 * runs. ValidarDadosEntrega fills VendasEntrega, which SalvarOutrasTabelas then posts or updates.
 * Exchange vouchers that SalvarOutrasTabelas appends to ListaValeTroca are the ones Imprimir later
 * prints. EnviarEmailCliente delegates file creation and sending to PrepararEnviarEmail.
 */
using DFe.Classes.Flags;
using DFe.Utils;
using MDFe.Classes.Flags;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Utils.NFe;
using NFe.Servicos.Retorno;
using OBTETIX.Audittar;
using OBTETIX.Configuracao;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.ImpressaoDocumento.NotasCrediario;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.TelasPDV.Entrega;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.WebCam;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Util
{
    public static partial class ControleVenda
    {
        #region SalvarOutrasTabelas
        /// <summary>
        /// Writes the sale's child records in a fixed order: carrier volumes with their seals,
        /// additional-information links, selected vouchers, per-item exchange vouchers, the
        /// delivery and the NFC-e client. The catch only rethrows, so the method either returns
        /// true or lets the original exception reach the caller; it never returns false.
        /// </summary>
        public static bool SalvarOutrasTabelas(VendaCompleta VendasCompleta)
        {
            try
            {
                // A null anywhere in the chain makes the lifted comparison false, so a sale
                // without a carrier or without volumes skips this block.
                if (VendasCompleta?.TransportadoraSelecionada?.VolumeTransportadoraVendasSelecionado?.Count > 0)
                {
                    foreach (var item in VendasCompleta?.TransportadoraSelecionada?.VolumeTransportadoraVendasSelecionado)
                    {
                        // An empty id marks a volume not yet stored, so it is inserted with Post;
                        // otherwise it is updated with Put. Both branches first restamp the sale
                        // and carrier ids.
                        if (string.IsNullOrEmpty(item?.VolumeTransportadoraVendas?.idVolumeTransportadoraVendas))
                        {
                            item.VolumeTransportadoraVendas.idVendas = VendasCompleta?.Vendas?.IdVendas;
                            item.VolumeTransportadoraVendas.idTransportadora = VendasCompleta?.Vendas?.IdTransportadora;
                            item.VolumeTransportadoraVendas.Post();
                        }
                        else
                        {
                            item.VolumeTransportadoraVendas.idVendas = VendasCompleta?.Vendas?.IdVendas;
                            item.VolumeTransportadoraVendas.idTransportadora = VendasCompleta?.Vendas?.IdTransportadora;
                            item.VolumeTransportadoraVendas.Put();
                        }

                        // Seals are handled after their volume's Post or Put, so a new seal copies
                        // the volume's idVolumeTransportadoraVendas as it stands after that save.
                        if ((item?.VolumeTransportadoraNumeroLacre?.Count ?? 0) > 0)
                        {
                            foreach (var lacre in item?.VolumeTransportadoraNumeroLacre)
                            {
                                if (string.IsNullOrEmpty(lacre?.idVolumeTransportadoraNumeroLacre))
                                {
                                    lacre.idVolumeTransportadoraVendas = item?.VolumeTransportadoraVendas?.idVolumeTransportadoraVendas;
                                    lacre.Post();
                                }
                                else
                                {
                                    // Existing seals are updated as they are, without relinking
                                    // them to the volume.
                                    lacre.Put();
                                }
                            }
                        }
                    }
                }

                if (VendasCompleta?.InformacoesAdicionaisSelecionado?.InformacoesAdicionais?.Count > 0)
                {
                    foreach (var infIt in VendasCompleta?.InformacoesAdicionaisSelecionado?.InformacoesAdicionais)
                    {
                        // The link list is created lazily inside the loop, so a selection without
                        // a list still gets one.
                        if (VendasCompleta?.InformacoesAdicionaisSelecionado?.VendasInformacoesAdicionais == null)
                            VendasCompleta.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais = new List<VendasInformacoesAdicionais>();

                        // A link counts as existing only when it matches the information id and
                        // has a non-empty id of its own. For example, with infos A and B and only
                        // A already stored, only B is posted and appended.
                        if (!VendasCompleta.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais.Any(b => b.idInformacoesAdicionais.Equals(infIt.idInformacoesAdicionais) && !string.IsNullOrEmpty(b.idVendasInformacoesAdicionais)))
                        {
                            var aut = new VendasInformacoesAdicionais()
                            {
                                idVendas = VendasCompleta?.Vendas?.IdVendas,
                                idInformacoesAdicionais = infIt?.idInformacoesAdicionais,
                                Inativo = infIt.Inativo,
                            };
                            aut.Post();
                            VendasCompleta.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais.Add(aut);
                        }

                    }
                }

                // Selected exchange vouchers are written off against the current cash register and
                // logged user. Because of the else-if, the gift vouchers are written off only when
                // no exchange voucher was selected.
                if (VendasCompleta?.ListaValeTrocaSelecionado?.Count > 0)
                {
                    foreach (var dup in VendasCompleta.ListaValeTrocaSelecionado)
                    {
                        dup.VendasValeTroca.IdVendas = VendasCompleta?.Vendas?.IdVendas;
                        dup.Baixar(VendasCompleta?.Caixa?.idCaixa, ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario);
                    }
                }
                else if (VendasCompleta.ListaValePresente?.Count > 0)
                {
                    foreach (var ids in VendasCompleta.ListaValePresente)
                    {
                        ids.IdVendas = VendasCompleta.Vendas.IdVendas;
                        ids.Baixar();
                    }
                }

                // Each product marked with ValeTroca gets one exchange voucher, tied to the saved
                // sale item that has the same nIten.
                var temValesTroca = VendasCompleta?.ListaProdutoSelecionados.Where(n => n?.ValeTroca != null).ToList();
                if (temValesTroca?.Count > 0)
                {
                    foreach (var vtro in temValesTroca)
                    {
                        var vendaIten = VendasCompleta?.VendasItens?.FirstOrDefault(n => n.nIten.Equals(vtro.nIten));
                        if (vendaIten != null)
                        {
                            if (VendasCompleta?.ListaValeTroca == null)
                                VendasCompleta.ListaValeTroca = new List<VendasValeTroca>();

                            // Looking up by IdVendasItens means a second run for the same item
                            // finds its voucher instead of creating another.
                            var vt = VendasCompleta.ListaValeTroca.FirstOrDefault(a => a.IdVendasItens.Equals(vendaIten.idVendasItens));

                            if (vt == null)
                            {
                                // A new voucher is inactive when the logged user is not a cashier,
                                // since Inativo is the negation of the user's Caixa flag.
                                VendasValeTroca time = new VendasValeTroca
                                {
                                    DataHora = DateTime.Now,
                                    DataHoraStatus = DateTime.Now,
                                    DescricaoProduto = vendaIten.DescricaoProduto,
                                    IdProduto = vendaIten.idProduto,
                                    IdVendasItens = vendaIten.idVendasItens,
                                    Inativo = !ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa,
                                    Usado = false,
                                    Descartado = false
                                };

                                time.Post();
                                VendasCompleta.ListaValeTroca.Add(time);
                            }
                            else if (vt != null && VendasCompleta.financeiroMovimento != null)
                            {
                                vt.Inativo = !ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.Caixa;
                                vt.Put();
                            }
                        }
                    }
                }

                if (VendasCompleta?.VendasEntrega != null)
                {
                    // Delivery fields are copied from the sale and the client only when the client
                    // has an id; otherwise the delivery is saved with whatever values it already
                    // holds.
                    if (!string.IsNullOrEmpty(VendasCompleta?.ClienteSelecionado?.PessoaCliente?.IdCliente))
                    {
                        VendasCompleta.VendasEntrega.DataVenda = VendasCompleta.Vendas.DataVenda;
                        VendasCompleta.VendasEntrega.idCliente = VendasCompleta?.ClienteSelecionado?.PessoaCliente?.IdCliente;
                        VendasCompleta.VendasEntrega.idEmpresa = VendasCompleta?.Vendas?.IdEmpresa;
                        VendasCompleta.VendasEntrega.idVendas = VendasCompleta?.Vendas?.IdVendas;
                        VendasCompleta.VendasEntrega.idEndereco = VendasCompleta?.ClienteSelecionado?.PessoaEndereco?.IdEndereco;
                        var ed = new EntregasVendas();
                        // Pendente takes the client's Entrega flag only when no stored delivery is
                        // found for the current idVendasEntrega, so an existing delivery keeps its
                        // pending state.
                        if (ed.GetIdVendaEntrega(VendasCompleta.VendasEntrega.idVendasEntrega) == null)
                        {
                            VendasCompleta.VendasEntrega.Pendente = VendasCompleta.ClienteSelecionado.Entrega;
                        }
                    }
                    // An empty id means insert, otherwise update, as with the volumes.
                    if (string.IsNullOrEmpty(VendasCompleta.VendasEntrega.idVendasEntrega))
                    {
                        VendasCompleta.VendasEntrega.Post();
                    }
                    else
                    {
                        VendasCompleta.VendasEntrega.Put();
                    }
                }

                if (VendasCompleta?.ClienteNFceVenda != null)
                {
                    // The NFC-e client record is inserted once; when it already has an id, nothing
                    // is written.
                    if (string.IsNullOrEmpty(VendasCompleta?.ClienteNFceVenda?.idClienteNFceVenda))
                    {
                        VendasCompleta.ClienteNFceVenda.idVendas = VendasCompleta.Vendas.IdVendas;
                        VendasCompleta.ClienteNFceVenda.Post();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region ValidarDadosEntrega
        /// <summary>
        /// Returns true when the sale may continue and false when the operator cancelled the
        /// delivery form or an error occurred. When pre-sale delivery is disabled and the user is
        /// not a cashier, it returns true without asking anything.
        /// </summary>
        public static bool ValidarDadosEntrega(VendaCompleta VendasCompleta)
        {
            try
            {
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.PermitirEntrega_PreVenda == false)
                {
                    if (ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.Caixa != true)
                    {
                        return true;
                    }
                }

                // The form opens only for clients flagged for delivery; all other sales pass with
                // true.
                if (VendasCompleta?.ClienteSelecionado?.Entrega == true)
                {
                    // This copy is kept so the delivery can be restored exactly if the operator
                    // cancels the form.
                    VendasEntrega vendaEntregaAux = VendasCompleta?.VendasEntrega?.Copiar();

                    FormDadosEntrega formDadosEntrega = new FormDadosEntrega(VendasCompleta);
                    formDadosEntrega.ShowDialog();

                    if (formDadosEntrega?.Confirmado == true)
                    {
                        VendasCompleta.VendasEntrega = formDadosEntrega?.VendaEntregaAtual;

                        // The delivery fee is spread over the items only when the sale has no
                        // freight total of its own.
                        if (VendasCompleta?.TotalFrete <= 0)
                        {
                            if (VendasCompleta.VendasEntrega.Taxa > 0)
                            {
                                decimal totalProdutos = VendasCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado).Sum(x => x.TotalGeral);

                                foreach (var item in VendasCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado))
                                {
                                    // Each non-cancelled item takes its share of the fee in
                                    // proportion to its total, rounded to two places. For example,
                                    // items of 30 and 70 with a fee of 10 get 3.00 and 7.00. Three
                                    // items of 10 with a fee of 10 get 3.33 each, which sums to
                                    // 9.99. If the non-cancelled total is zero, the decimal
                                    // division throws and the method returns false.
                                    decimal calculoProd = item.TotalGeral / totalProdutos;
                                    item.ValorFrete = Valor.Arredondar(calculoProd * VendasCompleta.VendasEntrega.Taxa, 2).GetValueOrDefault();
                                }

                                // A charged delivery fee sets the freight mode to paid by the
                                // recipient.
                                VendasCompleta.ModalidadeFreteSelecionado = NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfContaDestinatario;
                            }
                            else
                            {
                                // A zero fee clears any freight previously spread over the items.
                                foreach (var item in VendasCompleta.ListaProdutoSelecionados.Where(n => !n.Cancelado))
                                {
                                    item.ValorFrete = 0;
                                }
                            }
                        }

                        formDadosEntrega.Dispose();

                        return true;
                    }
                    else
                    {
                        // On cancel, the snapshot taken before the form replaces whatever the form
                        // may have changed, and false tells the caller not to proceed.
                        VendasCompleta.VendasEntrega = vendaEntregaAux;

                        formDadosEntrega.Dispose();

                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any error is logged and treated like a cancelled form.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        #endregion

        #region Imprimir
        /// <summary>
        /// Prints the sale's documents in a fixed order: the fiscal or manual note, an optional
        /// management coupon, crediário papers, exchange vouchers, then opens the cash drawer and
        /// prints the service-order notes. Errors are only logged and never reach the caller.
        /// </summary>
        public static void Imprimir(VendaCompleta VendasCompleta, bool NotaManual, bool vendaCrediario, ServicoCompleto ServicoCompleto)
        {
            try
            {
                string idVenda = VendasCompleta?.Vendas?.IdVendas;

                // In production printing starts without asking. In any other environment, the
                // operator must answer Yes to a prompt whose default button is the second one,
                // "Não".
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Producao || MessageBoxPDV.Show("Deseja imprimir a Nota?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                {
                    try
                    {
                        // MEI companies and manual notes print the NotaCRTMEI note instead of a
                        // DANFE, subject to the ImprimirNotaManual decision, which defaults to
                        // Sempre.
                        if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei || NotaManual)
                        {
                            if (MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirNotaManual ?? TipoDecisaoPDV.Sempre, "Deseja imprimir a nota?"))
                            {
                                var notacrt = new NotaCRTMEI(idVenda);
                                ControleImpressao.Imprimir("Falha ao imprimir nota manual", () => { notacrt.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                            }
                        }
                        else
                        {
                            // A DANFE is printed only when the authorized XML is stored. NFC-e
                            // notes open a preview when that option is on, and everything else
                            // goes straight to the printer.
                            if (!string.IsNullOrEmpty(VendasCompleta?.VendasNFeProc?.XMLNFeProc))
                            {
                                var nfeproc = ExtNfeProc.CarregarDeXmlString(new nfeProc(), VendasCompleta.VendasNFeProc.XMLNFeProc);
                                if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_NFCePreVizualisar == true && nfeproc != null && nfeproc.NFe?.infNFe?.ide?.mod == ModeloDocumento.NFCe)
                                {
                                    new FormPrevizualisarDANFe(nfeproc, VendasCompleta?.ClienteSelecionado?.Pessoa?.Email).Abrir();
                                }
                                else
                                {
                                    NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeproc);
                                }
                            }
                        }

                        // The management coupon reuses NotaCRTMEI and is printed in addition to
                        // the fiscal document when configured.
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.ImprimirCupomGerencialFinalVenda == true)
                        {
                            var notacrt = new NotaCRTMEI(idVenda);
                            ControleImpressao.Imprimir("Falha ao imprimir nota manual", () => { notacrt.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                        }

                        if (vendaCrediario == true)
                        {
                            if (MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema.ImprimirGerencialCrediario ?? TipoDecisaoPDV.PerguntarPadraoSim, "Imprimir comprovante de crediário?"))
                            {
                                // The wait screen stays up for three seconds with a "tear off the
                                // coupon" message, so the operator can separate the previous print
                                // before the receipt follows.
                                string mensagemTela = $"Destaque o cupom...";

                                TelaEspera.TelaEspera.Exibir(null, null, false);
                                TelaEspera.TelaEspera.DefinirMensagem(mensagemTela, "");

                                System.Threading.Thread.Sleep(3 * 1000);

                                TelaEspera.TelaEspera.Fechar();

                                var danfeOrcamento = new NotaGerencial(idVenda, true);
                                // The receipt is printed only when its report was built.
                                if (danfeOrcamento._relatorio != null)
                                {
                                    ControleImpressao.Imprimir("Falha ao imprimir relatório", () => { danfeOrcamento.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                                }

                                TelaEspera.TelaEspera.Fechar();
                            }

                            if (VendasCompleta?.VendasCrediario?.Count > 0)
                            {
                                // The suffix pluralises the prompt, so three installments give
                                // "Imprimir talão com 3 folhas?" and one gives "folha".
                                var icd = VendasCompleta.VendasCrediario?.Count > 1 ? "s" : string.Empty;
                                if (MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema.ImprimirTalaoCrediario ?? TipoDecisaoPDV.Sempre, $"Imprimir talão com {VendasCompleta.VendasCrediario?.Count} folha{icd}?"))
                                {
                                    var talao = new TalaoCrediario(idVenda);
                                    ControleImpressao.Imprimir("Falha ao imprimir talão", () => { talao.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                                }
                                // With no setting stored, the decision falls back to the enum's
                                // default value.
                                if (MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema.ImprimirDuplicataCrediario.GetValueOrDefault(), "Imprimir duplicata?"))
                                {
                                    var duplicata = new DuplicataCrediario(idVenda);
                                    ControleImpressao.Imprimir("Falha ao imprimir duplicata", () => { duplicata.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                                }
                            }
                        }

                        // One coupon is printed per exchange voucher, including vouchers that
                        // SalvarOutrasTabelas appended, behind a wait screen whose text is plural
                        // when there are two or more.
                        if (VendasCompleta?.ListaValeTroca?.Count > 0)
                        { 
                            string mensagemTela = $"Vale troca...";
                            if(VendasCompleta.ListaValeTroca.Count > 1)
                            {
                                mensagemTela = $"Vales troca...";
                            }

                            TelaEspera.TelaEspera.Exibir(null, null, false);
                            TelaEspera.TelaEspera.DefinirMensagem(mensagemTela, "");

                            foreach (var item in VendasCompleta.ListaValeTroca)
                            {
                                var cuponsValesTroca = new CupomValeTroca(item);
                                ControleImpressao.Imprimir("Falha ao imprimir Vale Troca", () => { cuponsValesTroca.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                            }

                            TelaEspera.TelaEspera.Fechar();
                        }

                        // The drawer opens only after the documents above, and only when the
                        // drawer option is set.
                        if (ConfiguracaoSistema._configuracoes.TrabalharComGaveta)
                        {
                            ImpressaoDocumento.ImpressaoDireta.AbrirGaveta(ConfiguracaoSistema._configuracoes.NomeImpressora);
                        }

                        // The service-order note is printed only when the service has items. Its
                        // crediário note is printed only when the service has installments of its
                        // own.
                        if (ServicoCompleto != null)
                        {
                            if (ServicoCompleto.Servicos?.Count > 0)
                            {
                                var notaOs = new NotaOrdemDeServico(ServicoCompleto.OrdemDeServico.IdOrdemDeServico);
                                ControleImpressao.Imprimir("Falha ao imprimir Ordem de Serviço", () => { notaOs.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });

                                if (ServicoCompleto.VendasCrediario?.Count > 0)
                                {
                                    var notaCred = new NotaGerencialServico(ServicoCompleto.OrdemDeServico.IdOrdemDeServico);
                                    ControleImpressao.Imprimir("Falha ao imprimir Crediário Serviço", () => { notaCred.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora); });
                                }
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        // A failure at any step skips the remaining prints but is only logged, so
                        // the sale flow continues.
                        LogPdv.Instance.Error(exx);
                    }

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region EnviarEmailCliente
        /// <summary>
        /// Emails the XML and DANFE only when end-of-sale email is enabled, the client has an
        /// address, and the protocol status is 100, the SEFAZ code for an authorized NF-e. A failed
        /// send is shown to the operator together with the message returned by the sender.
        /// </summary>
        public static void EnviarEmailCliente(VendaCompleta vendasCompleta, nfeProc nfeproc)
        {
            try
            {
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.EnviarEmailFinalVenda == true)
                {
                    if (!string.IsNullOrEmpty(vendasCompleta?.ClienteSelecionado?.Pessoa?.Email) && nfeproc != null)
                    {
                        if (nfeproc.protNFe?.infProt?.cStat == 100)
                        {
                            // When PrepararEnviarEmail returns null after its own error, reading
                            // Enviado throws, and the catch below logs that exception.
                            var enviou = PrepararEnviarEmail(nfeproc, vendasCompleta.ClienteSelecionado?.Pessoa?.Email);
                            if (!enviou.Enviado)
                            {
                                MessageBoxPDV.Atencao($"Falha ao enviar o email para {vendasCompleta.ClienteSelecionado?.Pessoa?.Email}", "Envio de email", 10, "Sim", "Não", "Cancelar", enviou.Msg);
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
        #endregion

        #region PrepararEnviarEmail
        /// <summary>
        /// Saves the note as XML and as a PDF DANFE in a folder beside the configuration file, then
        /// sends both files as attachments to the single address. It returns the sender's status,
        /// or null after logging any error.
        /// </summary>
        public static StatusEmail PrepararEnviarEmail(nfeProc nfeproc, string emailEnviar)
        {
            try
            {
                FileInfo arquivoConfig = new FileInfo(DiretoriosConfiguracao.ArquivoConfiguracao);

                // The folder is named after today's date in the current culture's long format, so
                // all notes sent on one day share a folder. Create also builds any missing parent
                // folders.
                DirectoryInfo dirBase = new DirectoryInfo(arquivoConfig.DirectoryName + $@"\XML\Email\Vendas\" + DateTime.Now.ToString("dddd dd MMMM yyyy"));
                if (!dirBase.Exists)
                    dirBase.Create();

                // Both file names come from infNFe.Id, so sending the same note again overwrites
                // the earlier files.
                string arqxml = dirBase.FullName + "\\" + nfeproc.NFe?.infNFe?.Id + ".XML";

                string arqpdf = dirBase.FullName + "\\" + nfeproc.NFe?.infNFe?.Id + ".PDF";

                ExtNfeProc.SalvarArquivoXml(nfeproc, arqxml);
                // The DANFE routine is given the target PDF path, producing the file that is
                // attached next.
                NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeproc, arqpdf);

                EnviarEmail EnviarEmail = new EnviarEmail();
                return EnviarEmail.EnviarEmailParaDestinatario(new List<string>() { emailEnviar }, new List<string>() { arqxml, arqpdf });

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        #endregion

        #region ValidarTotais
        /// <summary>
        /// Recomputes the liquid, gross and discount totals into financeiroMovimento, creating it
        /// when it is missing, and accepts the sale only when the liquid total is positive. For
        /// example, -5 shows the negative-value message, 0 shows the zero-value message, and both
        /// return false.
        /// </summary>
        public static bool ValidarTotais(VendaCompleta vendasCompleta)
        {
            try
            {
                if (vendasCompleta.financeiroMovimento == null)
                {
                    vendasCompleta.financeiroMovimento = new FinanceiroMovimento();
                }

                vendasCompleta.financeiroMovimento.TotalLiquido = vendasCompleta.TotalLiquido();
                vendasCompleta.financeiroMovimento.TotalBruto = vendasCompleta.TotalBruto();
                vendasCompleta.financeiroMovimento.TotalDesconto = vendasCompleta.TotalDesconto();

                // The default message covers negative totals and is replaced only when the total
                // is exactly zero.
                if (vendasCompleta.financeiroMovimento.TotalLiquido <= 0)
                {
                    string mensagem = "O valor da venda não pode ser negativo!";

                    if (vendasCompleta.financeiroMovimento.TotalLiquido == 0)
                    {
                        mensagem = "O valor da venda não pode ser igual a zero!";
                    }

                    MessageBoxPDV.Atencao(mensagem);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any error while totalling is logged and blocks the sale by returning false.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        #endregion
    }
}
