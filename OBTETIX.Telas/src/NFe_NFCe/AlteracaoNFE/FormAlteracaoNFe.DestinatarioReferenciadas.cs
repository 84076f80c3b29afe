/*
 * Edits the recipient, freight, additional information and referenced keys of an NF-e in this
 * form, working on the shared `nFeProc`, `vendaAtual`, `devolucaoNFeCompleta` and `total` objects.
 * `AplicarFreteVenda` writes the freight total to `total.ICMSTot` and splits it across the sale's
 * non-cancelled items. The purpose of the note (`finNFe`) decides whether the pick and register
 * screens work on customers or suppliers. A picked person goes through `GerarDestinatario`, which
 * fills `infNFe.dest`, and then `ParseDestinatarioTela` copies recipient data into the text boxes.
 * Nearly every method catches any exception, logs it through `LogPdv` and goes on, so a failure
 * leaves the edits already made in place.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NFe.Utils.Inutilizacao;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Recargas;
using OBTETIX.Telas.Cadastros.CadCliente;
using OBTETIX.Telas.Cadastros.InfoAdicional;
using OBTETIX.Util.Extendidos;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Observacoes;
using OBTETIX.Util.Extendidos.ModelNoDB;
using DFe.Utils;
using OBTETIX.Model.Configuracao;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Pessoa;
using OBTETIX.Telas.Cadastros.CadFornecedor;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Utils.Gerenciadores;
using OBTETIX.Imendes;
using OBTETIX.Model.ConsultaNFENFCe;
using DevExpress.XtraGrid.Views.Base;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFe : Form
    {
        #region ROTINAS DE EVENTOS
        /// <summary>
        /// distribui o valor do frete entre os produtos da venda
        /// </summary>
        private void AplicarFreteVenda()
        {
            try
            {
                // Only items not marked cancelled take part in the split. This filtered list is
                // also written back to the sale at the end of the method.
                var listaProdSelecionados = vendaAtual?.ListaProdutoSelecionados?.Where(x => !x.Cancelado).ToList();

                // The split runs when a carrier is chosen and either its modality is not "no
                // freight" or the user typed a freight value above zero. Otherwise every item's
                // freight is reset to zero.
                if (transportadoraSelecionada != null && (transportadoraSelecionada?.modFrete != ModalidadeFrete.mfSemFrete || numericTotaisFrete.Value > 0))
                {
                    // The freight is rounded to 2 decimals before it goes into the ICMS totals, so
                    // the sum of the items' shares is checked against this rounded value.
                    decimal totalFrete = NFe.Classes.Valor.Arredondar(numericTotaisFrete.Value, 2);
                    total.ICMSTot.vFrete = totalFrete;

                    // The base for the split is the sum of each item's value without freight. If
                    // this sum is zero, the decimal division below throws and the catch only logs
                    // it, after vFrete has already been set.
                    decimal brutoTotal = listaProdSelecionados != null ? NFe.Classes.Valor.Arredondar(listaProdSelecionados.Sum(x => x.TotalProdutoSemfrete), 2) : 0;

                    foreach (var prod in listaProdSelecionados!)
                    {
                        // Each item gets freight in proportion to its share of the base. Example:
                        // items of 30.00 and 70.00 with freight 10.00 give 3.00 and 7.00.
                        var valorFrete = NFe.Classes.Valor.Arredondar((prod.TotalProdutoSemfrete / brutoTotal) * totalFrete, 2);
                        prod.ValorFrete = valorFrete;
                    }

                    // After rounding, the applied total can differ from the entered freight.
                    // Example: three items of 10.00 with freight 10.00 get 3.33 each, so
                    // TotalFrete() gives 9.99 and the difference is 0.01.
                    decimal totalFreteAplicado = listaProdSelecionados != null ? listaProdSelecionados.TotalFrete() : 0;
                    decimal diferenca = totalFrete - totalFreteAplicado;

                    // aplica a diferença no final
                    if (diferenca != 0 && listaProdSelecionados is not null && listaProdSelecionados is not null)
                    {
                        // The rounding difference goes to the non-cancelled item with the largest
                        // TotalBrutoProduto. In the example, one item then ends with 3.34.
                        listaProdSelecionados.OrderByDescending(x => x.TotalBrutoProduto).FirstOrDefault(n => !n.Cancelado)!.ValorFrete += diferenca;
                        // The same difference is also added to the non-cancelled sale item with
                        // the highest PrecoVenda. This is a separate list from the selected
                        // products.
                        if (vendaAtual?.VendasItens?.Count > 0)
                        {
                            var produto = vendaAtual.VendasItens.OrderByDescending(x => x.PrecoVenda).Where(n => !n.Cancelado).FirstOrDefault();
                            produto.ValorFrete = produto.ValorFrete + diferenca;
                        }
                    }
                }
                else
                {
                    // Here the loop runs over the sale's own list, not the filtered one, so
                    // cancelled items also get zero freight.
                    if (listaProdSelecionados != null)
                        foreach (var prod in vendaAtual?.ListaProdutoSelecionados!)
                            prod.ValorFrete = 0;
                }
                // The sale's list is replaced by the filtered one, so cancelled items drop out of
                // ListaProdutoSelecionados after every call.
                vendaAtual!.ListaProdutoSelecionados = listaProdSelecionados;
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
        #region TAB NOTA
        private void gridControlVolumes_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key on the volumes grid passes the same sender and arguments on to
            // RemoverVolume.
            if (e.KeyCode.Equals(Keys.Delete))
            {
                RemoverVolume(sender, e);
            }
        }
        #endregion
        #region TAB DESTINATÁRIO
        private void labelSelecionarDestinatario_Click(object sender, EventArgs e)
        {
            SelecionarDestinatario();
        }
        /// <summary>
        /// Seleciona o destinatario
        /// </summary>
        private void SelecionarDestinatario()
        {
            try
            {
                // A normal note picks its recipient from customers and a return note picks it from
                // suppliers. Any other purpose does nothing.
                switch (nFeProc.NFe.infNFe.ide.finNFe)
                {
                    case FinalidadeNFe.fnNormal:
                        SelecionarCliente();
                        break;
                    case FinalidadeNFe.fnDevolucao:
                        SelecionarFornecedor();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Cadastra novo  destinatario
        /// </summary>
        private void CadastrarDestinatario()
        {
            try
            {
                // Only the register screen for the matching purpose opens. The recipient is not
                // filled from what is registered there.
                switch (nFeProc.NFe.infNFe.ide.finNFe)
                {
                    case FinalidadeNFe.fnNormal:
                        CadastrarCliente();
                        break;
                    case FinalidadeNFe.fnDevolucao:
                        CadastrarFornecedor();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// cadastra novo Fornecedor
        /// </summary>
        private void CadastrarFornecedor()
        {
            try
            {
                // The `using` declaration disposes the screen after the modal dialog closes.
                using var cad = new CadastroDeFornecedor();
                cad.ShowDialog();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// cadastra novo cliente
        /// </summary>
        private void CadastrarCliente()
        {
            try
            {
                using var cad = new CadastroDeCliente(false);
                cad.ShowDialog();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Seleciona o fornecedor na tela de após pesquisa
        /// </summary>
        private void SelecionarFornecedor()
        {
            try
            {
                FormPesquisarFornecedor frm = new FormPesquisarFornecedor(true, false);
                frm.ShowDialog();
                // The method stops if the search closes without a supplier or the supplier has no
                // person record, and the recipient stays as it was.
                if (frm.FornecedorSelecionado?.pessoa == null)
                    return;

                var fornecedor = frm.FornecedorSelecionado;

                // Before the recipient is built, the supplier's id and company name are stored on
                // the return record. This requires devolucaoNFeCompleta to exist, which is the
                // case for a return note.
                devolucaoNFeCompleta.DevolucaoNf.idFornecedor = fornecedor.pessoaFornecedor.IdFornecedor;
                devolucaoNFeCompleta.DevolucaoNf.NomeFornecedor = fornecedor.pessoa.RazaoSocial;

                GerarDestinatario(fornecedor.pessoa, fornecedor.pessoaEndereco);
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        /// <summary>
        /// Seleciona o cliente na tela de pesquisa
        /// </summary>
        private void SelecionarCliente()
        {
            try
            {
                FormPesquisarCliente frm = new FormPesquisarCliente(true, false);
                frm.ShowDialog();

                // Closing the search without a choice leaves the recipient unchanged.
                if (frm.ClienteSelecionado is null)
                {
                    return;
                }

                ClienteSelecionado cliSelect = frm.ClienteSelecionado!;

                GerarDestinatario(cliSelect.Pessoa, cliSelect.PessoaEndereco);
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Fills the NF-e recipient from a person and an address: the document number, the name,
        /// the address and phone, the state registration (IE) and the ICMS contributor indicator.
        /// It then refreshes the recipient fields on the screen.
        /// </summary>
        private void GerarDestinatario(Pessoa pessoa, PessoaEndereco pessoaEndereco)
        {
            try
            {
                // The recipient block is created on first use, with the authorization version from
                // the configuration and an empty address.
                if (nFeProc!.NFe.infNFe.dest is null)
                {
                    nFeProc.NFe.infNFe.dest = new dest(ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao);
                    nFeProc.NFe.infNFe.dest.enderDest = new NFe.Classes.Informacoes.Destinatario.enderDest();
                }


                // A document with 11 digits is stored as CPF and any other length as CNPJ. The
                // other field is set to null, so only one of them is set. Example:
                // "123.456.789-09" keeps 11 digits and goes to CPF.
                if (pessoa.CNPJ_CPF!.ApenasNumero().Length == 11)
                {
                    nFeProc.NFe.infNFe.dest.CPF = pessoa.CNPJ_CPF!.ApenasNumero();
                    nFeProc.NFe.infNFe.dest.CNPJ = null;
                }
                else
                {
                    nFeProc.NFe.infNFe.dest.CNPJ = pessoa.CNPJ_CPF!.ApenasNumero();    
                    nFeProc.NFe.infNFe.dest.CPF = null;
                }

                string xNomeClienteEmpresa = pessoa.RazaoSocial;


                // In the homologation environment, the real name is replaced by the fixed
                // no-fiscal-value text.
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == DFe.Classes.Flags.TipoAmbiente.Homologacao)
                {
                    xNomeClienteEmpresa = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }

                nFeProc.NFe.infNFe.dest.xNome = xNomeClienteEmpresa;


                nFeProc.NFe.infNFe.dest.enderDest!.CEP = pessoaEndereco.CEP!.Trim()!;
                nFeProc.NFe.infNFe.dest.enderDest!.cMun = pessoaEndereco.CodigoMunicipio;
                // Convert.ToInt32 throws on a country code that is not numeric. The catch then
                // logs it and the address stays half filled.
                nFeProc.NFe.infNFe.dest.enderDest!.cPais = Convert.ToInt32(pessoaEndereco.CodigoPais!.Trim()!);
                nFeProc.NFe.infNFe.dest.enderDest!.nro = pessoaEndereco.Numero!.Trim();
                nFeProc.NFe.infNFe.dest.enderDest!.UF = pessoaEndereco.UF.Trim();
                nFeProc.NFe.infNFe.dest.enderDest!.xBairro = pessoaEndereco.Bairro!.Trim();
                nFeProc.NFe.infNFe.dest.enderDest!.xLgr = pessoaEndereco.Logradouro!.Trim();
                nFeProc.NFe.infNFe.dest.enderDest!.xMun = pessoaEndereco.Municipio!.Trim();
                nFeProc.NFe.infNFe.dest.enderDest!.xPais = pessoaEndereco.Pais!.Trim();
                string foneT = pessoa.Telefone!.ApenasNumero();
                // A phone with no digits is stored as 0, because long.Parse cannot read an empty
                // string.
                long fone = long.Parse(string.IsNullOrEmpty(foneT) ? "0" : foneT);
                nFeProc.NFe.infNFe.dest.enderDest!.fone = fone;

                // A CNPJ recipient always takes the registered IE. Exactly "ISENTO" marks it
                // exempt, and a non-empty IE marks it as a contributor. An empty IE leaves
                // indIEDest at whatever value it had before.
                if (!string.IsNullOrEmpty(nFeProc.NFe.infNFe.dest.CNPJ))
                {
                    nFeProc.NFe.infNFe.dest.IE = pessoa.InscricaoEstadual;
                    if ("ISENTO".Equals(pessoa.InscricaoEstadual))
                    {
                        nFeProc.NFe.infNFe.dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.Isento;
                    }
                    else
                    {
                        if ((!string.IsNullOrEmpty(nFeProc.NFe.infNFe.dest.IE)) && nFeProc.NFe.infNFe.dest.CNPJ != null)
                        {
                            nFeProc.NFe.infNFe.dest.indIEDest = indIEDest.ContribuinteICMS;
                        }
                    }
                }
                else
                {
                    // A CPF recipient counts as a contributor only when the customer record found
                    // by that document is a rural producer. In that case its IE is kept, letters
                    // and digits only. In every other case the IE is cleared and the recipient is
                    // a non-contributor.
                    var cliente = new PessoaCliente().GetCnpj(pessoa.CNPJ_CPF!.ApenasLetrasENumeros());
                    if (cliente?.ProdutorRural == true)
                    {
                        nFeProc.NFe.infNFe.dest.IE = pessoa.InscricaoEstadual!.ApenasLetrasENumeros();
                        nFeProc.NFe.infNFe.dest.indIEDest = indIEDest.ContribuinteICMS;
                    }
                    else
                    {
                        nFeProc.NFe.infNFe.dest.IE = null;
                        nFeProc.NFe.infNFe.dest.indIEDest = indIEDest.NaoContribuinte;
                    }
                }
                // The screen is refreshed only after the whole recipient has been filled. An
                // exception before this point skips the refresh.
                ParseDestinatarioTela();

            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        private void labelCadastrarDestinatario_Click(object sender, EventArgs e)
        {
            try
            {
                CadastrarDestinatario();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Copies the recipient held in `destinatario` into the text boxes. For a customer
        /// registered as a rural producer, the IE on `destinatario` is first overwritten with the
        /// one on record.
        /// </summary>
        private void ParseDestinatarioTela()
        {
            try
            {
                textBoxRazaoSocialDestinatario.Text = destinatario?.xNome;
                textBoxCPFCNPJDestinatario.Text = destinatario?.CNPJ ?? destinatario?.CPF;
                //destinatário
                //busca pessoa
                var pessoaCliente = new PessoaCliente().GetCnpj(textBoxCPFCNPJDestinatario.Text.ApenasLetrasENumeros()!);
                // The customer is looked up by the document shown in the box, so the lookup
                // follows what was just written to it.
                if (pessoaCliente is not null)
                {
                    var pessoa = new Pessoa().Get(pessoaCliente.IdPessoa).FirstOrDefault();
                    var endereco = new PessoaEndereco().getidPessoa(pessoa.IdPessoa);
                    if (pessoaCliente?.ProdutorRural == true)
                        destinatario.IE = pessoa?.InscricaoEstadual?.ApenasLetrasENumeros();
                }

                // A missing IE is shown as an empty string, not as null.
                textBoxIERGDestinatario.Text = (destinatario?.IE ?? "").ApenasLetrasENumeros();
                textBoxLogradouroDestinatario.Text = destinatario?.enderDest?.xLgr;
                textBoxMunicipioDestinatario.Text = destinatario?.enderDest?.xMun;
                textBoxUFDestinatario.Text = destinatario?.enderDest?.UF;
                textBoxCEPDestinatario.Text = destinatario?.enderDest?.CEP;
                textBoxBairroDestinatario.Text = destinatario?.enderDest?.xBairro;
                // The phone is shown as a number, so a missing phone stored as 0 shows as "0".
                textBoxTelefoneDestinatario.Text = destinatario?.enderDest?.fone.ToString();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
        #region TAB ADICIONAIS

        private void labelRemoverInformacoesAdicionais_Click(object sender, EventArgs e)
        {
            // With catalog entries linked to the sale, the link is dropped and the box is unlocked
            // for free text. Otherwise the free text is cleared in the note itself through infCpl,
            // which is created if it is missing.
            if (vendaAtual?.InformacoesAdicionaisSelecionado?.InformacoesAdicionais != null)
            {
                textBoxInformacoesAdicionais.Text = string.Empty;
                labelRemoverInformacoesAdicionais.Visible = false;
                textBoxInformacoesAdicionais.ReadOnly = false;
                vendaAtual.InformacoesAdicionaisSelecionado = null;
            }
            else
            {
                if (nFeProc is not null)
                {
                    if (nFeProc.NFe.infNFe.infAdic is null)
                    {
                        nFeProc.NFe.infNFe.infAdic = new infAdic();
                    }
                    nFeProc.NFe.infNFe.infAdic.infCpl = string.Empty;
                    textBoxInformacoesAdicionais.Text = string.Empty;
                }

            }
        }

        private void labelEditInfoAdicional_Click(object sender, EventArgs e)
        {
            AdicionarInfoAdicional();
        }

        /// <summary>
        /// Adds a catalog text chosen in the search screen. Outside a return it links the text to
        /// the sale and rebuilds the box. For a return it appends the text directly to the note's
        /// infCpl.
        /// </summary>
        private void AdicionarInfoAdicional()
        {
            try
            {

                var frm = new Configuracao.FormPesquisarInformacaoAdicional(vendaAtual?.InformacoesAdicionaisSelecionado);
                frm.ShowDialog();
                if (frm.InfoAdicionalSelecionada is null)
                {
                    return;
                }
                var infoSelecionada = frm.InfoAdicionalSelecionada;
                labelRemoverInformacoesAdicionais.Visible = true;

                // The combined length is capped at 1000 characters. Example: 950 characters in the
                // box plus a 60-character entry gives 1010 and is refused. The remove label has
                // already been made visible at this point.
                if ((textBoxInformacoesAdicionais.Text.Length + infoSelecionada.Informacoes.Length) > 1000)
                {
                    MessageBoxPDV.Atencao("As informações adicionais devem conter no máximo 1000 caracteres", Text);
                    return;
                }

                // When there is no return record, the selection on the sale is used, and its lists
                // are created on first use.
                if (devolucaoNFeCompleta is null)
                {
                    if (vendaAtual.InformacoesAdicionaisSelecionado is null)
                    {
                        vendaAtual.InformacoesAdicionaisSelecionado = new InformacoesAdicionaisSelecionado();
                    }

                    if (vendaAtual.InformacoesAdicionaisSelecionado.InformacoesAdicionais is null)
                    {
                        vendaAtual.InformacoesAdicionaisSelecionado.InformacoesAdicionais = new List<InformacoesAdicionais>();
                    }

                    if (vendaAtual.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais is null)
                    {
                        vendaAtual.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais = new List<VendasInformacoesAdicionais>();
                    }

                    // An entry already linked is only made active again, so the same id never gets
                    // a second link.
                    if (vendaAtual.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais.Any(n => n.idInformacoesAdicionais.Equals(infoSelecionada.idInformacoesAdicionais)))
                    {
                        vendaAtual.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais
                            .FirstOrDefault(n => n.idInformacoesAdicionais.Equals(infoSelecionada.idInformacoesAdicionais)).Inativo = false;
                    }
                    else
                    {
                        VendasInformacoesAdicionais vendasInfoAdic = new VendasInformacoesAdicionais()
                        {
                            idInformacoesAdicionais = infoSelecionada.idInformacoesAdicionais,
                            Inativo = false
                        };

                        vendaAtual.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais.Add(vendasInfoAdic);
                    }

                    // The entry itself is added to the list only once per id.
                    if (!vendaAtual.InformacoesAdicionaisSelecionado.InformacoesAdicionais.Any(n => n.idInformacoesAdicionais.Equals(infoSelecionada.idInformacoesAdicionais)))
                    {
                        vendaAtual.InformacoesAdicionaisSelecionado.InformacoesAdicionais.Add(infoSelecionada);
                    }

                    AplicarInformacoesAdicionais();
                }
                else
                {
                    if (nFeProc.NFe.infNFe.infAdic is null)
                    {
                        nFeProc.NFe.infNFe.infAdic = new infAdic();
                    }

                    // Texts are joined with ";" and a space follows each one. Example: empty
                    // infCpl plus "X" gives ";X ", and the box shows ";X" after Trim.
                    nFeProc.NFe.infNFe.infAdic.infCpl = nFeProc.NFe.infNFe.infAdic.infCpl + ";" + infoSelecionada.Informacoes + " ";
                    textBoxInformacoesAdicionais.Text = nFeProc.NFe.infNFe.infAdic.infCpl.Trim();
                }

                // The screen is disposed only on this path. The early returns above leave it to
                // the garbage collector.
                frm.Dispose();
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Rebuilds the box from the sale's selection, one entry per line, with "\n" turned into
        /// Environment.NewLine. When links exist, their order and their Inativo flag decide what is
        /// shown. Without links, the flag on each entry decides.
        /// </summary>
        private void AplicarInformacoesAdicionais()
        {
            try
            {
                if (vendaAtual.InformacoesAdicionaisSelecionado?.InformacoesAdicionais is null)
                {
                    return;
                }

                textBoxInformacoesAdicionais.Clear();

                if (vendaAtual.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais is not null)
                {
                    foreach (var item in vendaAtual.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais?.Where(n => !n.Inativo)!)
                    {
                        textBoxInformacoesAdicionais.ReadOnly = true;

                        // Each active link must match an entry by id. A link with no matching
                        // entry makes the `!` access throw, and the catch logs it.
                        var infoText = vendaAtual.InformacoesAdicionaisSelecionado.InformacoesAdicionais.FirstOrDefault(n => n.idInformacoesAdicionais.Equals(item.idInformacoesAdicionais))!
                            .Informacoes?.Replace("\n", Environment.NewLine);

                        if (textBoxInformacoesAdicionais.Text.IsEmpty())
                        {
                            textBoxInformacoesAdicionais.Text += infoText;
                        }
                        else
                        {
                            textBoxInformacoesAdicionais.Text += Environment.NewLine + infoText;
                        }
                    }
                }
                else
                {
                    // The box ends up read-only in this branch as well. The false set at the start
                    // only lasts while the text is being built.
                    textBoxInformacoesAdicionais.ReadOnly = false;

                    foreach (var info in vendaAtual.InformacoesAdicionaisSelecionado.InformacoesAdicionais.Where(n => !n.Inativo)!)
                    {
                        if (info is not null)
                        {
                            var infoText2 = info.Informacoes?.Replace("\n", Environment.NewLine);

                            if (textBoxInformacoesAdicionais.Text.IsEmpty())
                            {
                                textBoxInformacoesAdicionais.Text += infoText2;
                            }
                            else
                            {
                                textBoxInformacoesAdicionais.Text += Environment.NewLine + infoText2;
                            }
                        }
                    }

                    textBoxInformacoesAdicionais.ReadOnly = true;
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelCadastrarInfoAdicional_Click(object sender, EventArgs e)
        {
            // Opens an empty edit screen to create a new catalog entry. The new entry is not added
            // to the note; it has to be picked afterwards.
            FormEditarInfoAdicional frm = new FormEditarInfoAdicional(null);
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion





        #region ENVIAR SEFAZ
        #endregion
        #region NOTA REFERENCIADA
        private void gridViewNotasReferenciadas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key on the referenced-notes grid does the same as the remove label.
                RemoverNotaReferenciada();
            }
        }

        private void labelRemoverNota_Click(object sender, EventArgs e)
        {
            RemoverNotaReferenciada();
        }
        /// <summary>
        /// Método para remover a nota referenciada
        /// </summary>
        private void RemoverNotaReferenciada()
        {
            try
            {
                // The focused row is the NFref object itself, because the grid is bound straight
                // to the note's list. Removing it changes the NF-e directly.
                var item = (NFe.Classes.Informacoes.Identificacao.NFref)gridViewNotasReferenciadas.GetFocusedRow();
                if (item != null)
                {
                    nFeProc.NFe.infNFe.ide.NFref.Remove(item);
                    // The restore label is shown after each removal, and the grid and counter are
                    // rebound.
                    labelRestaurarNotaReferenciadas.Visible = true;
                    DatasourceNfeRef();
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormatarGridNotasReferenciadas()
        {
            try
            {
                // All columns are hidden and editing is locked. Then the first column is shown
                // again with the caption "Chave".
                ExGrid.OcultarColunas(gridViewNotasReferenciadas);
                ExGrid.BloquearEdicao(gridViewNotasReferenciadas);
                gridViewNotasReferenciadas.Columns[0].Visible = true;
                gridViewNotasReferenciadas.Columns[0].Caption = "Chave";
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void labelRestaurarNotaReferenciadas_Click(object sender, EventArgs e)
        {
        }

        private void DatasourceNfeRef()
        {
            try
            {
                // An empty or null list hides the grid and the counter. Otherwise the grid is
                // bound to the same list object, and the counter shows how many keys it holds.
                List<NFe.Classes.Informacoes.Identificacao.NFref> nfesRef = nFeProc.NFe.infNFe.ide.NFref;
                if (nfesRef?.Count > 0)
                {
                    gridControlNotasReferenciadas.DataSource = nfesRef;
                    gridControlNotasReferenciadas.Visible = true;
                    FormatarGridNotasReferenciadas();
                    labelQtdNotas.Text = string.Format("{0}", nfesRef.Count);
                    labelQtdNotas.Visible = true;

                }
                else
                {
                    gridControlNotasReferenciadas.DataSource = null;
                    gridControlNotasReferenciadas.Visible = false;
                    labelQtdNotas.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion
        #region CONTINGÊNCIA
        #endregion
    }
}
