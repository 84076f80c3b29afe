/*
 * Implements several actions of the NFe/NFCe consultation screen: a payment-method filter, batch
 * emailing of the selected notes' XML and DANFE, revealing hidden totals, grouping selected sales
 * into one avulsa note, and guarded editing of series and number. Every action reads rows from
 * gridViewVendas, either the selected handles or the focused row. The payment filter keeps its
 * list in _frmPagamentosSelecionado, and each change reruns Pesquisar. The totals keep their
 * unlocked state in AcessoAosTotais. The grid's ShowingEditor opens an editor only on duplicity
 * rows, and ValidatingEditor calls ValidarEdicaoDFe, restoring the old value unless the user
 * confirms and has permission.
 */
using DevExpress.XtraGrid;
using NFe.Classes;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.CadFormaPagamento;
using OBTETIX.Util.Extendidos;
using OBTETIX.Util.Funcoes;
using OBTETIX.Telas.Cadastros;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
    public partial class FormConsultaNfeNfCe : Form
    {
        /// <summary>
        /// Toggles the payment-method filter. With no list held it opens the picker and stores the
        /// chosen methods; with a list held it clears it. Both branches call Pesquisar, so the grid
        /// is reloaded with the new filter each time the filter actually changes.
        /// </summary>
        private void SelecionarFormaPagamento()
        {
            try
            {
                // A null list means no filter is active, so this click selects; otherwise the same
                // button clears.
                if (_frmPagamentosSelecionado == null)
                {
                    var formPesquisarFormaPagamento = new FormPesquisarFormaPagamento(true, true, null, true);
                    formPesquisarFormaPagamento.ShowDialog();
                    // Closing the picker without a choice, or with an empty list, leaves the
                    // filter unset and skips the search.
                    if (formPesquisarFormaPagamento.ListaFormaPagamentoSelecionado == null)
                        return;
                    if (!(formPesquisarFormaPagamento.ListaFormaPagamentoSelecionado?.Count > 0))
                        return;
                    _frmPagamentosSelecionado = formPesquisarFormaPagamento.ListaFormaPagamentoSelecionado;
                    // With two or more methods the label shows only a count, such as "3
                    // selecionados", and the tooltip lists each description on its own line; a
                    // single method shows its description directly.
                    if (_frmPagamentosSelecionado?.Count > 1)
                    {
                        labelFormaPagamento.Text = $"{_frmPagamentosSelecionado?.Count} selecionados";
                        string listaNF = String.Empty;
                        foreach (var item in _frmPagamentosSelecionado)
                        {
                            listaNF += item.DescricaoFormaPagamento + "\n";
                        }
                        toolTipListaNF.SetToolTip(labelFormaPagamento, listaNF);
                    }
                    else
                        labelFormaPagamento.Text = _frmPagamentosSelecionado?.FirstOrDefault()?.DescricaoFormaPagamento;
                    // The button switches to the remove image, so the next click takes the
                    // clearing branch below.
                    Estilo.Estilo.BtnImageRemover(buttonSelecionarFormaPagamento, false);
                    Pesquisar();
                }
                else
                {
                    // The state, label and tooltip are all reset before the search, so the grid
                    // reloads without the payment filter.
                    _frmPagamentosSelecionado = null;
                    Estilo.Estilo.BtnImageBuscar(buttonSelecionarFormaPagamento, false);
                    labelFormaPagamento.Text = string.Empty;
                    toolTipListaNF.SetToolTip(labelFormaPagamento, "Nenhuma forma de pagamento selecionada");
                    Pesquisar();
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The error is logged and then rethrown, so the calling handler still sees the
                // failure.
                throw;
            }
        }

        /// <summary>
        /// Sends the selected notes by email to their customers, to the configured batch address,
        /// or to both. It checks permission and configuration, asks for the destination, and offers
        /// to register customers who have no email. It then writes each note as XML and PDF into a
        /// new folder and sends them, ending with one summary message.
        /// </summary>
        private void buttonEnviarEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // When the permission check is denied, the handler returns before the wait screen
                // or any dialog is shown.
                if (!ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("NFE-ENVIAR-EMAIL-LOTE", "Tentativa de enviar NFe NFCe por email", false))
                    return;

                TelaEspera.TelaEspera.Exibir("Aguarde....");

                // Both the sender address and the batch destination must be configured; each
                // failed check closes the wait screen before returning so it is not left open.
                if (String.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_email))
                {
                    LogPdv.Instance.Warn("Email não configurado");
                    MessageBoxPDV.Erro("Configuração de Email inválida!", "Envio Email");
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }
                if (String.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_EmailEnvioLote))
                {
                    LogPdv.Instance.Warn("Email para envio não informado");
                    MessageBoxPDV.Erro("Email para envio não configurado!", "Envio Email");
                    TelaEspera.TelaEspera.Fechar();
                    return;
                }

                TelaEspera.TelaEspera.Fechar();

                var resp = "";
                // The chosen text is compared literally further down, so these strings must match
                // those comparisons exactly.
                var opcoe = new string[] { "Enviar para Cliente", "Enviar para Destino Configurado", "Enviar para Ambos" };
                resp = MessageBoxPDV.Escolha("Quais serão os destino dos email(s)?",
                    "Cancelar",
                    opcoe,
                    MessageBoxIcon.Question);

                // An empty answer means the user chose "Cancelar", and nothing is written or sent.
                if (String.IsNullOrEmpty(resp))
                    return;

                TelaEspera.TelaEspera.Exibir("Enviando Email");

                // Takes the distinct customer ids from every row the grid view returns, not only
                // the selected ones, so each lookup below makes a single call for all customers.
                var idClientes = gridViewVendas
                    .GetRows<Consulta_NFe_NFCe>()
                    .Where(x => !string.IsNullOrEmpty(x.idCliente))
                    .Select(c => c.idCliente)
                    .Distinct()
                    .ToArray();

                // clientesPessoa links a note's customer id to a person id, and clientesComEmail
                // supplies the Pessoa records whose Email field is read in both loops.
                var clientesPessoa = new PessoaCliente().Get(idClientes);
                var clientesComEmail = new Pessoa().GetIdCliente(idClientes);
                var clientesSemEmail = new List<Pessoa>();


                // Each send gets its own folder beside the configuration file, named from the
                // current time down to the second with culture day and month names.
                var d = new DirectoryInfo(new FileInfo(DiretoriosConfiguracao.ArquivoConfiguracao).DirectoryName
                    + @"\XML\Email\" + DateTime.Now.ToString("dddd dd MMMM yyyy HH mm ss"));
                if (!d.Exists) d.Create();

                // The selected row handles drive both the missing-email check and the sending
                // loop.
                var selected = gridViewVendas.GetSelectedRows();

                // Preencher a lista de arquivo que serão enviados
                var lstArquivo = new List<String>();

                // Missing emails are checked only when customers are among the recipients.
                if (resp == "Enviar para Cliente" || resp == "Enviar para Ambos")
                {
                    foreach (var i in selected)
                    {
                        var nFe = (Consulta_NFe_NFCe)gridViewVendas.GetRow(i);
                        if (nFe.idCliente != null)
                        {
                            // The loop keeps the last matching IdPessoa; with no match, cli stays
                            // empty and no email record matches it.
                            var cliente = clientesPessoa.Where(x => x.IdPessoa == nFe.idCliente).ToList();
                            string cli = "";
                            foreach (var s in cliente)
                            {
                                cli = s.IdPessoa;
                            }
                            var email = clientesComEmail.Where(x => x.IdPessoa == cli).ToList();
                            var teste = new Pessoa();
                            // A customer already in the missing list is skipped, so a customer on
                            // several selected notes is counted and offered once.
                            if (clientesSemEmail.Where(x => x.IdPessoa == cli).ToList().Count <= 0)
                            {
                                foreach (var s in email)
                                {
                                    // For each record with an empty or null email, its fields are
                                    // copied into a Pessoa that is added to the list passed to the
                                    // customer maintenance form.
                                    if (s.Email == "" || s.Email == null)
                                    {
                                        teste.CNPJ_CPF = s.CNPJ_CPF;
                                        teste.DataCadastro = s.DataCadastro;
                                        teste.Email = s.Email;
                                        teste.Foto = s.Foto;
                                        teste.IdPessoa = s.IdPessoa;
                                        teste.Inativo = s.Inativo;
                                        teste.InscricaoEstadual = s.InscricaoEstadual;
                                        teste.NomeFantasia = s.NomeFantasia;
                                        teste.RazaoSocial = s.RazaoSocial;
                                        teste.Telefone = s.Telefone;

                                        clientesSemEmail.Add(teste);
                                    }

                                }
                            }
                        }
                    }
                }

                if (clientesSemEmail.Count > 0)
                {
                    string texto = "";
                    // The wording depends on the count, for example "Existem 3 clientes sem email
                    // cadastrado."
                    if (clientesSemEmail.Count == 1)
                        texto = $"Existe um cliente sem email cadastrado.  Deseja cadastrar?";
                    else
                        texto = $"Existem " + clientesSemEmail.Count + $" clientes sem email cadastrado.  Deseja cadastrar?";

                    // The default button is No. Whatever the answer, both lookups are reloaded, so
                    // emails registered in the form are used by the sending loop.
                    if (MessageBoxPDV.Pergunta(texto,
                            null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        ExForm.Abrir(new FormManutencaoCliente(clientesSemEmail), this);

                    clientesPessoa = new PessoaCliente().Get(idClientes);
                    clientesComEmail = new Pessoa().GetIdCliente(idClientes);
                }

                // countEnvio counts successful sends, one per customer note plus one for the
                // configured destination; countNaoEncontrado counts failed sends, and mensagem
                // collects their recipients.
                var countEnvio = 0;
                var countNaoEncontrado = 0;
                var mensagem = "";

                TelaEspera.TelaEspera.Exibir("Aguarde...", "Enviando emails...");

                foreach (var i in selected)
                {
                    var nFe = (Consulta_NFe_NFCe)gridViewVendas.GetRow(i);

                    // Each selected note is saved as XML and rendered as a DANFE PDF named by its
                    // access key, whether or not it has a customer email, because the
                    // configured-destination send needs every note's files.
                    var nfeProc = nFe.ObterNFeProc();

                    // Salvar NFe no formato de arquivo xml
                    var arquivoXml = d.FullName + "\\" + nFe.ChaveNFe + ".XML";
                    // Salvar o Pdf - DANFE
                    var arquivoPdf = d.FullName + "\\" + nFe.ChaveNFe + ".PDF";

                    nfeProc.SalvarArquivoXml(arquivoXml);

                    NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeProc, arquivoPdf.Replace(".XML", ".PDF"));

                    // Envio para Cliente
                    if (nFe.idCliente != null)
                    {
                        // Collects the customer's non-empty addresses for this note only.
                        var clientesEnvio = new List<string>();
                        if (resp == "Enviar para Cliente" || resp == "Enviar para Ambos")
                        {
                            var lstArquivoAux = new List<string>();
                            var cliente = clientesPessoa.Where(x => x.IdPessoa == nFe.idCliente).ToList();
                            string cli = "";
                            foreach (var s in cliente)
                            {
                                cli = s.IdPessoa;
                            }
                            var email = clientesComEmail.Where(x => x.IdPessoa == cli).ToList();
                            foreach (var s in email)
                            {
                                if (s.Email != "" && s.Email != null)
                                {
                                    clientesEnvio.Add(s.Email);
                                }

                            }

                            // A note whose customer has no usable address is skipped without
                            // touching either counter.
                            if (clientesEnvio.Count > 0)
                            {
                                lstArquivoAux.Add(arquivoXml);
                                lstArquivoAux.Add(arquivoPdf);

                                // Each customer note goes in its own message holding just its XML
                                // and PDF.
                                var retornoEmail = new EnviarEmail(false).EnviarEmailParaDestinatario(clientesEnvio, lstArquivoAux);
                                if (retornoEmail.Enviado)
                                    countEnvio++;
                                else
                                {
                                    countNaoEncontrado++;
                                    mensagem += $"Falha no envio para: \r\n";
                                    var nome = "";
                                    foreach (var item in clientesEnvio)
                                    {
                                        if (nome == "")
                                        {
                                            nome += item;
                                        }
                                        else
                                        {
                                            nome = nome + ", " + item;
                                        }

                                    }
                                    mensagem += nome + "\r\n";

                                }
                            }
                        }                      
                    }

                    // Adicionar nota na lista de arquivos gerados - Para envio para o email configurado
                    lstArquivo.Add(arquivoXml);
                    // Both files of every selected note build up here for the single message to
                    // the configured address.
                    lstArquivo.Add(arquivoPdf);
                }

                //Envio para o email configurado
                if (resp == "Enviar para Destino Configurado" || resp == "Enviar para Ambos")
                {
                    // The configured batch address is split on commas, so several recipients can
                    // share one message carrying all the notes' files.
                    var emailEnvio = ConfiguracaoSistema.ConfiguracaoGeralSistema.ConfigEmail_EmailEnvioLote.Split(',').ToList();

                    var retornoEmail = new EnviarEmail(false).EnviarEmailParaDestinatario(emailEnvio, lstArquivo);
                    if (retornoEmail.Enviado)
                        countEnvio++;
                    else
                    {
                        countNaoEncontrado++;
                        if (emailEnvio != null)
                            mensagem += $"Falha no envio para: " + string.Join(",\r\n", emailEnvio.ToArray()) + "\r\n";
                        else
                            mensagem += $"Falha no envio de email \r\n";
                    }
                }

                TelaEspera.TelaEspera.Fechar();
                // With at least one success, the collected failure lines and the success count are
                // shown in a success box. With none, the text is shown as a warning, ending in
                // "Nenhum email encontrado!" when nothing was attempted, for example when every
                // selected note's customer lacks an email under "Enviar para Cliente".
                if (countEnvio == 1)
                    mensagem += "1 Email enviado com sucesso!";
                else if (countEnvio > 1)
                    mensagem += $"{countEnvio.ToString().Trim()} Emails foram enviados com sucesso!";
                else
                {
                    if (countEnvio <= 0 && countNaoEncontrado <= 0)
                    {
                        mensagem += $"Nenhum email encontrado!";
                        MessageBoxPDV.Atencao(mensagem, "Envio Email");
                        return;
                    }
                    else
                    {
                        MessageBoxPDV.Atencao(mensagem, "Envio Email");
                        return;
                    }
                }
                MessageBoxPDV.Sucesso(mensagem, "Envio Email");
            }
            catch (Exception ex)
            {
                // Errors close the wait screen and are only logged; the user sees no message.
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Reveals the hidden totals after a permission check whose log text carries the filter's
        /// date range. Setting AcessoAosTotais keeps the totals visible on every later ExibirTotais
        /// call.
        /// </summary>
        private void labelTotalOculto_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("LISTA-NFE-MOSTRAR-TOTAIS", $"Filtro De: {DateEditInicio.DateTime} até {DateEditFim.DateTime}"))
                    return;

                AcessoAosTotais = true;
                ExibirTotais(true);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shows or hides the six totals group boxes. Visibility follows the ExibirTotalListaVenda
        /// setting, taken as true when no configuration is loaded, and is forced on by the argument
        /// or by AcessoAosTotais. The clickable label appears only while the totals are hidden.
        /// </summary>
        private void ExibirTotais(bool acessoValidado = false)
        {
            try
            {
                var visivel = OBTETIX.Model.Configuracao.ConfiguracaoSistema.ConfiguracaoGeralSistema?.ExibirTotalListaVenda ?? true;

                if (acessoValidado)
                    visivel = true;

                if (AcessoAosTotais)
                    visivel = true;

                groupBoxTotalVendas.Visible = visivel;
                groupBoxVendasSelecionadas.Visible = visivel;
                groupBoxTotalSelecionado.Visible = visivel;
                groupBoxTotalDevolvido.Visible = visivel;
                groupBoxTotalCancelado.Visible = visivel;
                groupBoxTotalGeral.Visible = visivel;

                labelTotalOculto.Visible = !visivel;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Merges the products of the selected sales, net of their returns, into one list and opens
        /// it in the avulsa NFe form. The customer and address are passed only when all grouped
        /// sales share the same customer.
        /// </summary>
        private void buttonAgrupar_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Agrupando vendas...", "Aguarde.");

                var selecionados = gridViewVendas.GetSelectedRows();
                var produtoImposto = new ProdutoImpostoSelecionado();
                var produtoImpostoEmpresa = new Model.Produto.ProdutoImpostoEmpresa();
                var venda = new VendaCompleta();
                var listaProdutoAgrupar = new List<ProdutoSelecionado>();
                var listaVendasAgrupadas = new List<VendaCompleta>();

                int count = 0;
                foreach (var s in selecionados)
                {
                    var itemSelecionado = (Consulta_NFe_NFCe)gridViewVendas.GetRow(s);
                    // Each selected row's full sale is loaded through its idVendas.
                    var infoVenda = venda.GetInfoVendaAgrupar(itemSelecionado.idVendas);

                    // Returns are loaded before the dictionary below is built, because it reads
                    // ItensDevolvidos.
                    CarregarDevolucoes(infoVenda);

                    listaVendasAgrupadas.Add(infoVenda);

                    // Returned quantities are summed per product id, with a null id mapped to an
                    // empty string; returns of 2 and 1 units of one product give 3.
                    var devolvidoRestante = infoVenda.ItensDevolvidos
                        .GroupBy(x => x.IdProduto ?? string.Empty)
                        .ToDictionary(g => g.Key, g => g.Sum(x => x.QCom));

                    foreach (var item in infoVenda?.ListaProdutoSelecionados)
                    {
                        // Sums every returned quantity for this product across all returns of the
                        // sale, regardless of grade, and spreads it over the sale's lines of that
                        // product in order. A fully returned line is dropped, and a partly
                        // returned one keeps only what remains.
                        var restanteDevolver = devolvidoRestante.TryGetValue(item.Produto.IdProduto ?? string.Empty, out var restante) ? restante : 0;
                        // With 3 returned and a line of 5, 3 is deducted and the line stays with
                        // 2. With 3 returned and a line of 2, the line is dropped and 1 is left
                        // for the next line of that product.
                        var deveSerDevolvido = restanteDevolver > item.Quantidade ? item.Quantidade : restanteDevolver;
                        if (deveSerDevolvido > 0)
                            devolvidoRestante[item.Produto.IdProduto ?? string.Empty] = restanteDevolver - deveSerDevolvido;
                        if (deveSerDevolvido > 0 && deveSerDevolvido == item.Quantidade)
                            continue;

                        if (deveSerDevolvido > 0)
                            item.Quantidade -= deveSerDevolvido;

                        // A line merges into an existing one only when product, grade, price (the
                        // grade's price taking precedence), addition and discount are all equal;
                        // merging sums quantity, discount and addition.
                        var jaExiste = listaProdutoAgrupar.FirstOrDefault(x =>
                            x.Produto.IdProduto.Equals(item.Produto.IdProduto) &&
                            x.GradeSelecionada?.idProdutoGrade == item.GradeSelecionada?.idProdutoGrade &&
                            x.PrecoDeVenda == (item.GradeSelecionada?.PrecoVenda ?? item.PrecoDeVenda) && x.ValorAcrescimo == item.ValorAcrescimo &&
                            x.ValorDesconto == item.ValorDesconto);

                        if (jaExiste != null)
                        {
                            jaExiste.Quantidade += item.Quantidade;
                            jaExiste.ValorDesconto += item.ValorDesconto;
                            jaExiste.ValorAcrescimo += item.ValorAcrescimo;
                        }
                        else
                        {
                            //Garantir que o valor da negociação sera igual a novas vendas cadastradas
                            //Buscando venda item para pegar o valor da negociações
                            var vendaItemFiltrado = infoVenda?.VendasItens?.FirstOrDefault(x =>
                                    x.idProduto.Equals(item.Produto.IdProduto)
                                    && x.idProdutoGrade == item.GradeSelecionada?.idProdutoGrade
                                    && x.ValorAcrescimo == item.ValorAcrescimo
                                    && x.ValorDesconto == item.ValorDesconto
                                );
                            //Atualizando dados do item selecionado
                            item.PrecoDeVenda = vendaItemFiltrado?.PrecoVenda ?? item.PrecoDeVenda;
                            // The addition is spread into the unit price over the line's original
                            // quantity, remaining plus returned: price 10, addition 4 and quantity
                            // 4 give a unit price of 11.
                            item.PrecoDeVenda = item.PrecoDeVenda + ((vendaItemFiltrado?.ValorAcrescimo ?? item.ValorAcrescimo) / (item.Quantidade + deveSerDevolvido));
                            item.ValorDesconto = vendaItemFiltrado?.ValorDesconto ?? item.ValorDesconto;

                            // The sale's own item object is stored, so the quantity and price
                            // changes above travel with it, and later merges change it in place.
                            listaProdutoAgrupar.Add(item);
                        }
                    }

                    count++;
                    // Progress is shown as, for example, "2 de 5".
                    TelaEspera.TelaEspera.DefinirMensagem("Agrupando vendas...", $"{count} de {selecionados?.Length}");
                }

                // Tax data is attached after all merging, so each grouped line needs one lookup
                // for the selected company.
                foreach (var item in listaProdutoAgrupar)
                {
                    item.ProdutoImpostoEmpresa = produtoImpostoEmpresa.GetProdutoEmpresa(item.Produto.IdProduto, OBTETIX.Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa);
                    item.ProdutoImpostoSelecionado = produtoImposto.Get(item.ProdutoImpostoEmpresa?.idImposto);
                }

                // Distinct customer ids across the grouped sales; exactly one non-empty id loads
                // that person and their address, while mixed or absent customers leave both null.
                var listaId = listaVendasAgrupadas.Select(n => n.ClienteSelecionado?.PessoaCliente?.IdCliente)
                    .Distinct()
                    .ToList();

                Pessoa pessoa = null;
                PessoaEndereco enderecoPessoa = null;

                if (listaId?.Count == 1)
                {
                    var idCliente = listaId?.FirstOrDefault();
                    if (!string.IsNullOrEmpty(idCliente))
                    {
                        pessoa = new Pessoa().GetIdCliente(idCliente);
                        enderecoPessoa = new PessoaEndereco().getidPessoa(pessoa.IdPessoa);
                    }
                }

                TelaEspera.TelaEspera.Fechar();

                // When every line was fully returned, the list is empty and no form opens.
                if (listaProdutoAgrupar?.Count > 0)
                {
                    NFeAvulsa.FormNFeAvulsa nFeAvulsa = new NFeAvulsa.FormNFeAvulsa(listaProdutoAgrupar, pessoa, enderecoPessoa, true);
                    nFeAvulsa.ShowDialog();
                }
            }
            catch (ArgumentException ae)
            {
                // ArgumentException messages are shown to the user as warnings, while other errors
                // are only logged.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao(ae.Message);
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }            
        }

        /// <summary>
        /// Replaces the sale's ItensDevolvidos with the items of every return recorded for that
        /// sale, appending each return's items in turn. Errors are logged and not rethrown, so
        /// grouping carries on with whatever was loaded.
        /// </summary>
        private void CarregarDevolucoes(VendaCompleta venda)
        {
            try
            {
                var devolucoes = new DevolucaoNF().GetIdVendas(venda.Vendas.IdVendas);

                venda.ItensDevolvidos = new List<DevolucaoNFItem>();
                foreach (var item in devolucoes)
                {
                    venda.ItensDevolvidos.AddRange(new DevolucaoNFItem().GetIDdevolucaonf(item));
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The editor opens only on rows whose DescricaoMotivo contains "Duplicidade"; every other
        /// row cancels editing. Any error while reading the row is logged as a warning.
        /// </summary>
        private void gridViewVendas_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                string status = ((Consulta_NFe_NFCe)gridViewVendas.GetFocusedRow()).DescricaoMotivo;
                if (status.Contains("Duplicidade"))
                {
                    e.Cancel = false;
                    return;
                }

                e.Cancel = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Warn(ex.Message);
            }
        }

        /// <summary>
        /// Checks an edited series or number before it is kept. The field SerieOnline is treated as
        /// "SÉRIE" and any other column as "NÚMERO". The new value is parsed as a long, and an
        /// unchanged value skips the prompt. A refusal from ValidarEdicaoDFe puts the old value
        /// back, and the row is refreshed. A value that is not a number throws and is logged.
        /// </summary>
        private void gridViewVendas_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                var focus = (Consulta_NFe_NFCe)gridViewVendas.GetFocusedRow();
                var coluna = (gridViewVendas.FocusedColumn.FieldName == "SerieOnline") ? "SÉRIE" : "NÚMERO";
                var oldVal = (coluna == "SÉRIE") ? focus.SerieOnline : focus.NumeroOnline;
                var valor = long.Parse($"{e.Value}");
                
                if (valor != oldVal)
                {
                    // The row's current series is passed even when the series itself is being
                    // edited, so the last-number lookup uses the series from before the edit.
                    if (!ValidarEdicaoDFe(coluna, focus.SerieOnline, $"IdVendas: {focus.idVendas}", valor, focus.ModeloDocumento, oldVal))
                    {
                        e.Value = oldVal;
                    }

                    gridViewVendas.RefreshRow(gridViewVendas.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Exibe o último número emitido, pede confirmação da alteração
        /// e valida se o usuário tem permissão de edição
        /// </summary>
        bool ValidarEdicaoDFe(string coluna, int serie, string refe, long valor, string modeloStr, Object oldVal)
        {
            try
            {
                // The model is parsed from the row's model text and is used with the series to
                // find the last number.
                var modelo = DFe.Classes.Flags.ModeloDocumento.NFCe;
                Enum.TryParse(modeloStr, out modelo);

                
                // The maximum already counts the number held for the note being edited, so a
                // maximum of 120 is shown as 119.
                var ultimoNumero = new VendasNumero().GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, modelo, serie);

                    //Já tem o número reservado para emissão/edição
                    ultimoNumero = ultimoNumero - 1;

                var msn = $"A última {modelo} emitida foi a {ultimoNumero}\n" +
                    $"Você quer mesmo alterar a {coluna} desta nota para para {valor}?";

                // The default is No; declining returns false, which makes the caller restore the
                // old value.
                if (MessageBoxPDV.Pergunta(msn, null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return false;

                // The permission check logs the column, the old and new values and the sale
                // reference.
                return ControleDeAcesso.Controls.ValidarAcesso.ValidarFuncao("DFE-EDITAR-NUMERO-SERIE", $"Campo: {coluna} Antigo Valor: {oldVal} Novo Valor: {valor} {refe}");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Any error counts as a refusal, so the edited value is rolled back.
                return false;
            }
        }


    }
}
