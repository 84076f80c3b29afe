/*
 * Handles the confirm, save, preview, cancel and close actions of the NF-e editing form, plus
 * adding referenced notes and keyboard shortcuts. Every action works on the shared nFeProc
 * document. Transport data, additional info and the exit date from the screen are copied into it
 * before a save, send or preview. Whether devolucaoNFeCompleta is set picks the path: a return is
 * serialized to XML, persisted and sent through a supplier or sale return sender, while a sale
 * only gets freight, billing and additional info applied to vendaAtual. The flags isConfirmada and
 * isDevolucaoOk are set before closing so FormClosing knows whether to ask before discarding.
 */
using DevExpress.Data.Helpers;
using DFe.Utils;
using NFe.Utils;
using OBTETIX.TelaEspera;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Produto;
using OBTETIX.NFeUtil;
using OBTETIX.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFe : Form
    {
        private void labelAddNotaReferenciada_Click(object sender, EventArgs e)
        {
            AdicionarNotaReferenciada();
        }

        private void AdicionarNotaReferenciada()
        {
            try
            {
                // The capture dialog is modal, so ChaveRetorno is read only after the user closes
                // it.
                OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas.NotasReferenciadas addNfeRef = new Capturas.NotasReferenciadas();
                addNfeRef.ShowDialog();
                // An empty key means the dialog was closed without choosing a note, so nothing is
                // added.
                if (string.IsNullOrEmpty(addNfeRef.ChaveRetorno))
                {
                    return;
                }
                // Duplicates are found by exact string equality on refNFe, so the same key cannot
                // be referenced twice.
                if (nFeProc.NFe.infNFe.ide.NFref.Any(n => n.refNFe.Equals(addNfeRef.ChaveRetorno)))
                {
                    MessageBoxPDV.Atencao("Chave já inclusa!", Text, 12);
                    return;
                }
                nFeProc.NFe.infNFe.ide.NFref.Add(new NFe.Classes.Informacoes.Identificacao.NFref()
                {
                    refNFe = addNfeRef.ChaveRetorno
                });
                // Adding a reference shows the restore link, and DatasourceNfeRef rebinds the list
                // so the new key appears at once.
                labelRestaurarNotaReferenciadas.Visible = true;
                DatasourceNfeRef();
            } catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            // F5 in FormAlteracaoNFe_KeyDown reaches the same method, so both shortcuts follow one
            // validation path.
            ConfirmarSair(true);
        }
        private void ConfirmarSair(bool enviar = false)
        {
            try
            {
                // The checks run in order (freight, then duplicates, then exit date), and the
                // first failure stops the method before anything is written into the note.
                if (!ValidarFrete())
                {
                    return;
                }

                if(!ValidarDuplicatas())
                {
                    return;
                }

                if (!ValidarDhSaiEnt())
                {
                    return;
                }

                // Set before any Close so FormClosing does not ask "Abortar operação?" for a
                // confirmed sale.
                isConfirmada = true;

                PreencherTransporte();
                PreencherInformacoesAdicionais();

                // A non-null devolucaoNFeCompleta marks a return. Billing and exit date go
                // straight into the XML document here, while the sale path below writes billing to
                // vendaAtual instead.
                if (devolucaoNFeCompleta != null)
                {
                    // Billing is copied only when it holds at least one installment; a null
                    // cobranca or dup list leaves the note's existing cobr as it is.
                    if(cobranca?.dup?.Count > 0)
                    {
                        nFeProc.NFe.infNFe.cobr = cobranca;
                    }

                    if (dateEditDataSaida.Checked)
                    {
                        // The checkbox on the date control decides whether dhSaiEnt is sent at
                        // all; unchecked clears the field.
                        nFeProc.NFe.infNFe.ide.dhSaiEnt = (DateTimeOffset)dateEditDataSaida.Value;
                    }
                    else
                    {
                        nFeProc.NFe.infNFe.ide.dhSaiEnt = null;
                    }

                    // ProcessarDevolucao closes the form itself on success. If it exits early,
                    // for example with no open cash register, or the return is rejected, the
                    // form stays open for correction.
                    ProcessarDevolucao();
                    return;
                }

                // Sale path: freight, billing and additional info are applied to the sale, not
                // saved as a document, before the form closes.
                AplicarFrete();
                if (cobranca?.dup?.Count > 0)
                {
                    vendaAtual.Cobranca = cobranca;
                }

                AplicarInfomacoesAdicionais();
                this.Close();
                return;
            } catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        private bool ValidarDuplicatas()
        {
            if(cobranca?.dup?.Count > 0)
            {
                // Uses the note's own vNF when the document chain is present, otherwise falls back
                // to the form's total field.
                decimal totalUtilizar = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? total.ICMSTot.vNF;
                // Comparison is exact decimal equality: installments of 60.00 and 40.00 pass
                // against a vNF of 100.00 but fail against 100.01.
                if(cobranca?.dup?.Sum(n => n.vDup) != totalUtilizar)
                {
                    MessageBoxPDV.Atencao("Total das duplicatas diferente do total da nota.");
                    return false;
                }
            }
            return true;
        }

        private void ProcessarDevolucao()
        {
            // The recipient check runs before the cash register check, so a note without a
            // recipient never reaches the register query.
            if (!ValidarDestinatario())
            {
                return;
            }

            // A return needs an open cash register; that register is also passed on to the sale
            // return sender.
            Caixa caixaAberto = ValidarCaixa.ValidarCaixaAberto();
            if (caixaAberto == null)
            {
                MessageBoxPDV.Atencao("É preciso ter um caixa aberto para efetuar uma devolução!");
                EnableBotoes(true);
                return;
            }
            // Buttons are styled as disabled while the return is saved and sent, and restored on
            // every path that leaves the form open.
            EnableBotoes(false);

            if (nFeProc?.NFe != null)
            {
                // For "no payment" entries the detail value is forced to zero, and each payment
                // group's total vPag is cleared.
                foreach (var pagamento in nFeProc?.NFe?.infNFe?.pag)
                {
                    foreach (var detpag in pagamento.detPag)
                    {
                        if (detpag.tPag == NFe.Classes.Informacoes.Pagamento.FormaPagamento.fpSemPagamento)
                        {
                            detpag.vPag = 0;
                        }
                    }
                    pagamento.vPag = null;
                }

                // autXML is rebuilt from AbstractNFeDevolucao before serialization so the stored
                // XML carries it.
                nFeProc.NFe.infNFe.autXML = AbstractNFeDevolucao.PreencherAutXml();

                // The XML is persisted and Inativo cleared before sending, so the return exists in
                // the database even if the send fails.
                devolucaoNFeCompleta.DevolucaoNf.XMLNFeProc = NFe.Classes.ExtNfeProc.ObterXmlString(nFeProc);
                devolucaoNFeCompleta.DevolucaoNf.Inativo = false;
                devolucaoNFeCompleta.Salvar();
                // Set right after the save so later Close calls do not ask to discard a return
                // that is already stored.
                isDevolucaoOk = true;

                NFe.Classes.nfeProc retornoEnvio;
                // A return with no linked sale id goes to the supplier sender; otherwise the sale
                // sender also gets the sale, the register and the payment list.
                if (string.IsNullOrEmpty(devolucaoNFeCompleta.DevolucaoNf.idVendas))
                {
                    retornoEnvio = new NFeDevolucaoFornecedor().EnviarNfeDevolucao(devolucaoNFeCompleta.DevolucaoNf);
                }
                else
                {
                    retornoEnvio = new NFeDevolucaoVenda().EnviarNfeDevolucao(devolucaoNFeCompleta.DevolucaoNf, vendaAtual, caixaAberto, listaPagamentos);
                }

                // For an MEI company, offline emission, or an entry note whose sale has no
                // authorization protocol, success is shown and the form closes without looking at
                // the send result.
                if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei || 
                    ConfiguracaoSistema._configuracoes.CfgServico.tpEmis == NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teOffLine
                    || (nFeProc.NFe.infNFe.ide.tpNF.Equals(NFe.Classes.Informacoes.Identificacao.Tipos.TipoNFe.tnEntrada) && vendaAtual?.VendasNFeProc?.ProtocoloNFe == null))
                {
                    OBTETIX.Dialogos.MessageBoxPDV.Sucesso("Devolução efetuada com sucesso!", "Devolução.");
                    this.Close();
                    return;
                }

                if (retornoEnvio != null)
                {
                    // Status 100 means the note was authorized. The DANFE is printed from the XML
                    // stored on the return record, parsed back into an nfeProc.
                    if (retornoEnvio != null && retornoEnvio.protNFe != null && retornoEnvio.protNFe.infProt.cStat == 100)
                    {
                        OBTETIX.Dialogos.MessageBoxPDV.Sucesso("Devolução efetuada com sucesso!", "Devolução.");

                        NFeUtil.NFeUtil.ImprimirDanfenfCe(FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(devolucaoNFeCompleta.DevolucaoNf.XMLNFeProc));
                        this.Close();
                        return;
                    }

                    // Any other result shows the status code and reason and logs the reason as a
                    // warning.
                    OBTETIX.Dialogos.MessageBoxPDV.Atencao(string.Format("Ocorreu uma falha ao efetuar a devolução!\n{0} - {1}", retornoEnvio?.protNFe?.infProt?.cStat, retornoEnvio?.protNFe?.infProt?.xMotivo), "Devolução NF-e");
                    LogPdv.Instance.Warn(retornoEnvio?.protNFe?.infProt?.xMotivo);

                    // An entry note is closed even when rejected, with a message pointing to the
                    // returns list. Other note types stay open for correction.
                    if (nFeProc?.NFe?.infNFe?.ide?.tpNF == NFe.Classes.Informacoes.Identificacao.Tipos.TipoNFe.tnEntrada)
                    {
                        OBTETIX.Dialogos.MessageBoxPDV.Sucesso("Devolução efetuada com sucesso, porém com reijeições fiscais.\nFavor verificar a lista de devoluções!", "Devolução.");
                        this.Close();
                    }
                    EnableBotoes(true);
                    return;
                }
                else if (string.IsNullOrEmpty(devolucaoNFeCompleta.DevolucaoNf.DescricaoMotivo))
                {
                    OBTETIX.Dialogos.MessageBoxPDV.Sucesso("Devolução efetuada!");
                    this.Close();
                }
                else
                {
                    OBTETIX.Dialogos.MessageBoxPDV.Atencao("Ocorreu uma falha ao efetuar a devolução!\n" + devolucaoNFeCompleta.DevolucaoNf.DescricaoMotivo, "Devolução NF-e");
                }
                EnableBotoes(true);
            }
        }

        private void buttonSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Stores the return as a draft (EmEdicao true) without sending it. It runs none of the
        /// freight, duplicate or exit-date checks that ConfirmarSair runs.
        /// </summary>
        private void Salvar()
        {
            try
            {
                // The waiting screen is closed on both the success and the exception path, so it
                // cannot stay on screen.
                OBTETIX.TelaEspera.TelaEspera.Exibir();
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Salvando");
                
                PreencherTransporte();
                PreencherInformacoesAdicionais();
                if (cobranca?.dup?.Count > 0)
                {
                    nFeProc.NFe.infNFe.cobr = cobranca;
                }
                if (dateEditDataSaida.Checked)
                {
                    nFeProc.NFe.infNFe.ide.dhSaiEnt = (DateTimeOffset)dateEditDataSaida.Value;
                }
                else
                {
                    nFeProc.NFe.infNFe.ide.dhSaiEnt = null;
                }

                devolucaoNFeCompleta.DevolucaoNf.XMLNFeProc = NFe.Classes.ExtNfeProc.ObterXmlString(nFeProc);
                devolucaoNFeCompleta.DevolucaoNf.Inativo = false;
                devolucaoNFeCompleta.DevolucaoNf.EmEdicao = true;
                devolucaoNFeCompleta.Salvar();
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Sucesso("NF-e Salva com sucesso!");
                // Set before Close so FormClosing treats the draft as kept and does not offer to
                // discard it.
                isDevolucaoOk = true;
                this.Close();
            } catch (Exception ex)
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar NF-e!");
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Returns false to block confirmation. The checks run only when a carrier is selected and
        /// its freight mode is not "no freight".
        /// </summary>
        private bool ValidarFrete()
        {
            try
            {
                bool isOk = true;
                if (transportadoraSelecionada != null && !transportadoraSelecionada.modFrete.Equals(NFe.Classes.Informacoes.Transporte.ModalidadeFrete.mfSemFrete))
                {
                    // A zero or negative freight value asks for confirmation. Answering No opens
                    // the totals tab (index 1) and selects the whole freight text for retyping.
                    if (numericTotaisFrete.Value <= 0)
                    {
                        if (MessageBoxPDV.Pergunta("Valor do frete não informado. Deseja continuar?").Equals(DialogResult.Yes))
                        {
                            isOk = true;
                        }
                        else
                        {
                            ExibirProdutosTotais();
                            xtraTabControlProdutosTotais.SelectedTabPageIndex = 1;
                            numericTotaisFrete.Focus();
                            numericTotaisFrete.Select(0, numericTotaisFrete.Text.Length);
                            isOk = false;
                        }
                    }

                    if (isOk)
                    {
                        // With a null volume list, the null-conditional comparison is false, so
                        // only an existing but empty list triggers this prompt.
                        if (transportadoraSelecionada?.VolumeTransportadoraVendasSelecionado?.Count <= 0)
                        {
                            if (MessageBoxPDV.Pergunta("Nenhum volume incluso. Deseja continuar?") == DialogResult.Yes)
                            {
                                isOk = true;
                            }
                            else
                            {
                                // Answering No switches to the transport tab (index 2) and opens
                                // the add-volume flow before blocking confirmation.
                                xtraTabControlCab.SelectedTabPageIndex = 2;
                                AdicionarVolume();
                                isOk = false;
                            }
                        }
                    }
                }

                return isOk;
            } catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Any exception while validating blocks confirmation rather than letting it
                // through.
                return false;
            }
        }

        /// <summary>
        /// True restores the normal styles of the four action buttons; false applies the disabled
        /// style to all four.
        /// </summary>
        private void EnableBotoes(bool status)
        {
            if (status)
            {
                OBTETIX.Estilo.Estilo.BtnSalvar(BtnConfirmar);
                OBTETIX.Estilo.Estilo.BtnFechar(BtnExcluir);
                OBTETIX.Estilo.Estilo.BtnFechar(buttonSair);
                OBTETIX.Estilo.Estilo.BtnSelecionar(buttonPreDanfe);
            }
            else
            {
                OBTETIX.Estilo.Estilo.BtnDesativado(BtnExcluir);
                OBTETIX.Estilo.Estilo.BtnDesativado(BtnConfirmar);
                OBTETIX.Estilo.Estilo.BtnDesativado(buttonPreDanfe);
                OBTETIX.Estilo.Estilo.BtnDesativado(buttonSair);
            }
        }

        private bool ValidarDestinatario()
        {
            try
            {
                bool isOk = true;
                // Only the corporate name box is checked; when empty, the recipient tab (index 1)
                // is shown.
                if (string.IsNullOrEmpty(textBoxRazaoSocialDestinatario.Text))
                {
                    MessageBoxPDV.Atencao("Selecione o destinatário da nota!");
                    xtraTabControlCab.SelectedTabPageIndex = 1;
                    isOk = false;
                }

                return isOk;
            } catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        private void FormAlteracaoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            var key = e.KeyCode;
            if (key.Equals(Keys.Enter))
            {
                // Enter inside the additional info box is left to the text box, so it can type
                // line breaks instead of moving focus.
                if (textBoxInformacoesAdicionais.Focused)
                {
                    return;
                }
                // Enter moves to the next control in tab order; Shift+Enter moves backward.
                this.SelectNextControl(this.ActiveControl, !e.Shift, true, true, true);
            }

            if (e.KeyCode == Keys.Escape)
            {
                // Escape goes through FormClosing, so the discard or abort prompts still apply.
                this.Close();
            }

            if (e.KeyCode == Keys.F5)
            {
                ConfirmarSair(true);
            }

            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.E:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageEmitente;
                        break;
                    case Keys.D:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageDestinatario;
                        break;
                    case Keys.R:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageTransporte;
                        comboBoxModFrete.Focus();
                        break;
                    case Keys.C:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageCobranca;
                        break;
                    case Keys.P:
                        // Alt+P toggles: it hides the panel when the products page is already
                        // visible, otherwise it shows the panel on that page.
                        if(xtraTabControlProdutosTotais.SelectedTabPage.Equals(xtraTabPageProdutos) && panelTabControlProdutosNota.Visible)
                        {
                            OcultarProdutosTotais();
                        }
                        else
                        {
                            ExibirProdutosTotais(); 
                            xtraTabControlProdutosTotais.SelectedTabPage = xtraTabPageProdutos;
                        }
                            break;
                    case Keys.T:
                        ExibirProdutosTotais();
                        xtraTabControlProdutosTotais.SelectedTabPage = xtraTabPageTotais;
                        break;                    
                    case Keys.I:
                        xtraTabControlInfoAdicional.SelectedTabPage = xtraTabPageInfoAdicional;
                        AdicionarInfoAdicional();
                        break;
                    case Keys.N:
                        xtraTabControlInfoAdicional.SelectedTabPage = xtraTabPageNotasReferenciadas;
                        AdicionarNotaReferenciada();
                        break;
                }
            }
        }

        private void textBoxInformacoesAdicionais_TextChanged(object sender, EventArgs e)
        {
            int qtd = textBoxInformacoesAdicionais.Text.Length;
            // The counter reads as length over 1000 and turns red only at exactly 1000 characters.
            labelQtdCaracteresInfoAdic.Text = string.Format("{0}/1000", qtd);
            if (qtd.Equals(1000))
            {
                labelQtdCaracteresInfoAdic.ForeColor = Color.IndianRed;
            }
            else
            {
                labelQtdCaracteresInfoAdic.ForeColor = Color.Gray;
            }
        }

        private void FormAlteracaoNFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The comparison uses == true because the null-conditional chain yields bool?; a
            // missing ide counts as not a return.
            if (nFeProc?.NFe?.infNFe?.ide?.finNFe.Equals(NFe.Classes.Informacoes.Identificacao.Tipos.FinalidadeNFe.fnDevolucao) == true)
            {
                // An unsaved return is discarded only on Yes. It is marked inactive and discarded,
                // saved, and its entry items are adjusted by AcertarEntradaNfItem; No cancels the
                // close.
                if (!isDevolucaoOk)
                {
                    if (MessageBoxPDV.Pergunta("Deseja realmente descartar esta devolução?", this.Text).Equals(DialogResult.Yes))
                    {
                        devolucaoNFeCompleta.DevolucaoNf.Inativo = true;
                        devolucaoNFeCompleta.DevolucaoNf.Descartado = true;
                        devolucaoNFeCompleta.DevolucaoNf.Salvar();
                        new NFeDevolucaoFornecedor().AcertarEntradaNfItem(devolucaoNFeCompleta.DevolucaoNf);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            else if (!isConfirmada && MessageBoxPDV.Pergunta("Abortar operação?").Equals(DialogResult.No))
            {
                e.Cancel = true;
            }
        }

        private void BtnExcluir_Click(object sender, EventArgs e)
        {
            // Cancelling applies only to a return already saved or sent. Otherwise the button just
            // closes the form, and FormClosing handles the prompt.
            if (isDevolucaoOk)
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente cancelar esta devolução?", this.Text).Equals(DialogResult.Yes))
                {
                    // Permission NFE-DEVOLUCAO-CANCELAR is checked for this return id before
                    // anything changes.
                    if (ValidarAcesso.ValidarFuncao("NFE-DEVOLUCAO-CANCELAR", devolucaoNFeCompleta.DevolucaoNf.idDevolucaoNF, false))
                    {
                        devolucaoNFeCompleta.DevolucaoNf.Inativo = true;
                        devolucaoNFeCompleta.DevolucaoNf.Descartado = true;
                        devolucaoNFeCompleta.DevolucaoNf.Salvar();

                        //Estorno dos itens, hoje funciona apenas para fornecedor...
                        foreach (var item in new DevolucaoNFItem().GetIDdevolucaonf(devolucaoNFeCompleta.DevolucaoNf))
                        {
                            // Each stock movement recorded for the item is reversed by posting its
                            // negated quantity: a movement of 3 units posts -3.
                            List<ProdutoQtd> prodQtd = new ProdutoQtd().GetDevolucaoNFItem(item.IdDevolucaoNFItem, item.IdProduto);
                            if (prodQtd?.Count > 0)
                            {
                                foreach (var inserir in prodQtd)
                                {
                                    new ProdutoQtd
                                    {
                                        IdEmpresa = inserir.IdEmpresa,
                                        IdProduto = inserir.IdProduto,
                                        DataMovimentacao = DateTime.Now,
                                        Descricao = "Exclusão da devolução fornecedor",
                                        idDevolucaoNFItem = item.IdDevolucaoNFItem,
                                        IdProdutoGrade = inserir.IdProdutoGrade,
                                        idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                        Qtd = inserir.Qtd * -1
                                    }.Post(true);
                                }
                            }
                        }
                        // After the stock reversal, AcertarEntradaNfItem adjusts the entry note
                        // items for the cancelled return.
                        new NFeDevolucaoFornecedor().AcertarEntradaNfItem(devolucaoNFeCompleta.DevolucaoNf);

                        MessageBoxPDV.Sucesso("Nota cancelada com sucesso!", "Cancelar Devolução");
                        this.Close();
                    }
                }
            }
            else
            {
                this.Close();
            }
        }

        private void buttonPreDanfe_Click(object sender, EventArgs e)
        {
            try
            {
                // The button keeps the disabled style while the preview is built and gets the
                // light blue style back only on success.
                OBTETIX.Estilo.Estilo.BtnDesativado(buttonPreDanfe);
                // A DANFE needs protocol data, so an unauthorized note gets a temporary protocol
                // labelled "Pré-Visualização".
                if (nFeProc.protNFe == null)
                {
                    // With no Id, a 44-character placeholder is built. chNFe reuses the Id with
                    // the "NFe" or "NFCe" prefix removed.
                    nFeProc.NFe.infNFe.Id = nFeProc.NFe.infNFe.Id == null ? "NFe".PadRight(44, '0') : nFeProc.NFe.infNFe.Id;

                    nFeProc.protNFe = new NFe.Classes.Protocolo.protNFe();
                    nFeProc.protNFe.versao = nFeProc.versao;
                    nFeProc.protNFe.infProt.xMotivo = "Pré-Visualização";
                    nFeProc.protNFe.infProt.Id = nFeProc.NFe.infNFe.Id;
                    nFeProc.protNFe.infProt.chNFe = nFeProc.NFe.infNFe.Id?.Replace("NFe", "").Replace("NFCe", "");
                    nFeProc.protNFe.infProt.tpAmb = OBTETIX.Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico.tpAmb;
                    nFeProc.protNFe.infProt.dhRecbto = DateTime.Now;
                    nFeProc.protNFe.infProt.nProt = "Pré-Visualização";
                }
                // Freight, transport, additional info and exit date are copied from the screen so
                // the preview matches what would be sent.
                AplicarFrete();
                PreencherTransporte();
                PreencherInformacoesAdicionais();

                if (dateEditDataSaida.Checked)
                {
                    nFeProc.NFe.infNFe.ide.dhSaiEnt = (DateTimeOffset)dateEditDataSaida.Value;
                }
                else
                {
                    nFeProc.NFe.infNFe.ide.dhSaiEnt = null;
                }

                OBTETIX.TelaEspera.TelaEspera.Fechar();
                OBTETIX.NFeUtil.NFeUtil.ImprimirDanfenfCe(nFeProc);
                OBTETIX.Estilo.Estilo.BtnAzulClaro(buttonPreDanfe);
            } catch (Exception ex)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            } finally
            {
                // Clears protNFe after printing or after a failure, so the temporary protocol does
                // not stay on the document.
                nFeProc.protNFe = null;
            }
        }

        private void PreencherInformacoesAdicionais()
        {
            if (nFeProc != null)
            {
                // A filled box overwrites infCpl. An empty box does not clear the note; it reloads
                // the existing infCpl into the box.
                if (!string.IsNullOrEmpty(textBoxInformacoesAdicionais.Text))
                {
                    if (nFeProc.NFe.infNFe.infAdic == null)
                    {
                        nFeProc.NFe.infNFe.infAdic = new NFe.Classes.Informacoes.Observacoes.infAdic();
                    }

                    // Line breaks become semicolons and doubled ones are merged: "a\r\nb" turns
                    // into "a;;b" and then "a;b".
                    nFeProc.NFe.infNFe.infAdic.infCpl = textBoxInformacoesAdicionais.Text.Replace("\n", ";").Replace("\r", ";").Replace(";;", ";").Trim();
                }
                else
                {
                    textBoxInformacoesAdicionais.Text = nFeProc?.NFe?.infNFe?.infAdic?.infCpl;
                }
            }
        }
    }
}
