/*
 * Validates the standalone NF-e screen, fills the payment and additional-information parts of
 * `nfeProc`, and copies the finished document into the `_NFeAvulsaProc` record for storage.
 * `ValidarNFe` and `ValidarFrete` check the fields in a fixed order, and on the first failure they
 * show a message, switch to the relevant tab and return false. `preencherPagamento` reads
 * `ICMSTot.vNF`, so totals must already be filled. `PreencherNFeAvulsaNFeProc` serializes
 * `nfeProc` at call time, so it belongs after every other fill step. The helpers at the end add or
 * strip text inside `infCpl` by exact string match, and the two event handlers cover keyboard
 * shortcuts and the close-time prompt and cleanup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Util.Extendidos;
using Dapper;
using MDFe.Classes.Informacoes.Rodoviario.ControleBCIOT;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tipos;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Retorno;
using NFe.Classes.Serializacao;
using NFe.Servicos;
using static NFe.Classes.Informacoes.Detalhe.Tipos.IPI;
using CTe.Classes.Serializacao;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Destinatario.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using OBTETIX.Configuracao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Estilo;
using DevExpress.XtraEditors;
using OBTETIX.Model;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Detalhe.ProdEspecifico.Veiculo;
using OBTETIX.Relatorio;
using OBTETIX.NFeUtil;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        #region Métodos | Preencher | Salvar

        /// <summary>
        /// Copies identification data from `nfeProc.NFe.infNFe.ide` plus screen state into
        /// `_NFeAvulsaProc`. `nfeProc` and its `infNFe` must exist, since most reads here are not
        /// null-guarded. Enum fields are stored with `ToString()`, which gives the member name and
        /// not the numeric code.
        /// </summary>
        private void PreencherNFeAvulsaNFeProc()
        {
            try
            {
                _NFeAvulsaProc.ListaNFeAvulsaNFeItens = listaProdutos;

                _NFeAvulsaProc.idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa;
                // The key is the `infNFe` Id with its "NFe" prefix removed, so "NFe3519…" is
                // stored as "3519…".
                _NFeAvulsaProc.ChaveNFe = nfeProc.NFe.infNFe.Id.Replace("NFe", string.Empty);
                _NFeAvulsaProc.ModeloDocumento = nfeProc.NFe.infNFe.ide.mod.ToString();
                // The emission date comes from the date editor on screen, not from the `ide`
                // block.
                _NFeAvulsaProc.dhEmi = dateEditDataEmissao.DateTime;
                _NFeAvulsaProc.TpEmis = nfeProc.NFe.infNFe.ide.tpEmis.ToString();
                _NFeAvulsaProc.TpAmb = nfeProc.NFe.infNFe.ide.tpAmb.ToString();
                _NFeAvulsaProc.TpImp = nfeProc.NFe.infNFe.ide.tpImp.ToString();
                _NFeAvulsaProc.TpNF = nfeProc.NFe.infNFe.ide.tpNF.ToString();
                _NFeAvulsaProc.CNF = nfeProc.NFe.infNFe.ide.cNF;
                _NFeAvulsaProc.NNF = nfeProc.NFe.infNFe.ide.nNF;
                _NFeAvulsaProc.Serie = nfeProc.NFe.infNFe.ide.serie;
                _NFeAvulsaProc.DescricaoMotivo = string.Empty;
                _NFeAvulsaProc.ProtocoloNFe = string.Empty;
                _NFeAvulsaProc.DataGerado = DateTime.Now;
                // The XML is a snapshot taken now, so later edits to `nfeProc` do not reach
                // `XML_NFeProc` unless this method runs again.
                _NFeAvulsaProc.XML_NFeProc = NFe.Classes.ExtNfeProc.ObterXmlString(nfeProc);
                _NFeAvulsaProc.MovimentaEstoque = isMovimentarEstoque;
                _NFeAvulsaProc.MostraDesconto = isMostrarDesconto;
                _NFeAvulsaProc.idNaturezaDeOperacao = naturezaDeOperacao?.IdNaturezaDeOperacao;
                _NFeAvulsaProc.IdPessoa = destinatarioSelecionado?.pessoa?.IdPessoa;
                
                // `Sum` over nullable decimals skips nulls, and the trailing ?? 0 covers a missing
                // `det` list.
                _NFeAvulsaProc.ValorBruto = nfeProc?.NFe?.infNFe?.det?.Sum(a => a?.prod?.vProd) ?? 0;
                // Each item contributes vProd + vOutro + vFrete + vSeg − vDesc, with a missing
                // value counted as 0. For example, vProd 100, vFrete 10 and vDesc 5 give 105. Item
                // taxes are not part of this sum.
                _NFeAvulsaProc.ValorLiquido = nfeProc?.NFe?.infNFe?.det?.Sum(a => ((a?.prod?.vProd ?? 0) + (a?.prod?.vOutro ?? 0) + (a?.prod?.vFrete ?? 0) + (a?.prod?.vSeg ?? 0)) - (a?.prod?.vDesc ?? 0)) ?? 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaces any existing payment list with a single `pag` holding one `detPag`. For "sem
        /// pagamento" the declared value is zero and vTroco is left null. For every other form the
        /// whole vNF is declared and vTroco is zero.
        /// </summary>
        private void preencherPagamento()
        {
            // `SelectedValue` is unboxed straight to `FormaPagamento`, so the combo must hold
            // values of that enum.
            var fP = (FormaPagamento)comboBoxFrmPag.SelectedValue;

            nfeProc.NFe.infNFe.pag = new List<pag>()
            {
                new pag()
                {
                    detPag = new List<detPag>()
                    {
                        new detPag()
                        {
                            // Only `fpOutro` carries the free-text description in xPag; every
                            // other form leaves xPag null.
                            tPag = fP,
                            xPag = fP == FormaPagamento.fpOutro ? textBoxDescFormaPagamento.Text : null,
                            vPag = fP == FormaPagamento.fpSemPagamento ? decimal.Zero : nfeProc.NFe.infNFe.total.ICMSTot.vNF
                        }
                    },

                    vTroco = fP != FormaPagamento.fpSemPagamento ? decimal.Zero : (decimal?)null
                }
            };
        }

        /// <summary>
        /// Rebuilds `infCpl` from scratch on every call and overwrites the document's value at the
        /// end. The parts are the text box contents, then an optional DIFAL summary, then the
        /// optional IBPT tax footer. Passing `Salvar` true leaves the IBPT footer out.
        /// </summary>
        private void PreencherInformacoesAdicionais(bool Salvar = false)
        {
            // Multiplier that turns the vTotTrib/vNF ratio into a percentage.
            var tamanhoPadraoComplemetoACBR = 100;

            var infCpl = string.Empty;
            if (!string.IsNullOrEmpty(textBoxInformacoesAdicionais.Text) ||
                !string.IsNullOrEmpty(nfeProc?.NFe?.infNFe?.infAdic?.infCpl))
            {
                if (nfeProc.NFe.infNFe.infAdic == null)
                    nfeProc.NFe.infNFe.infAdic = new infAdic();

                // When the text with all whitespace removed contains ";;", every ";" in the box
                // becomes a line break. For example, "a; ;b" becomes "a\n \nb". After one pass no
                // ";" is left, so the loop ends. Because the text box itself is rewritten, the
                // character counter updates too.
                while (System.Text.RegularExpressions.Regex.Replace(textBoxInformacoesAdicionais.Text, @"\s+", "").Contains(";;"))
                {
                    textBoxInformacoesAdicionais.Text = textBoxInformacoesAdicionais.Text.Replace(";", "\n")
                        .Trim();
                }

                // Line breaks of any style become ";" and each ";;" pair collapses once. For
                // example, "a\r\n\r\nb" gives "a;;b" and then "a;b".
                infCpl = NFeUtil.NFeUtil.ValidarPontoVirgulaInfCpl(textBoxInformacoesAdicionais.Text)
                    .Replace("\r\n", ";").Replace("\n", ";").Replace("\r", ";").Replace(";;", ";").Trim();
            }

            // Both sums are null when `det` is null, and a null compared with > 0 is false, so no
            // DIFAL text is added in that case.
            var valIcmsUfRemetente = nfeProc?.NFe?.infNFe?.det?.Sum(x => x?.imposto?.ICMSUFDest?.vICMSUFRemet);
            var valIcmsUfDestino = nfeProc?.NFe?.infNFe?.det?.Sum(x => x?.imposto?.ICMSUFDest?.vICMSUFDest);

            if (valIcmsUfRemetente > 0 || valIcmsUfDestino > 0)
            {
                // Skips the summary when the text already mentions "DIFAL", so a user-entered or
                // reloaded DIFAL note is not repeated.
                if (!(infCpl?.Contains("DIFAL") ?? false))
                {
                    if (nfeProc.NFe.infNFe.infAdic == null)
                        nfeProc.NFe.infNFe.infAdic = new infAdic();

                    var valFcpDestino = nfeProc?.NFe?.infNFe?.det?.Sum(x => x?.imposto?.ICMSUFDest?.vFCPUFDest);
                    // The leading ";" separates the summary from the user text. The values use the
                    // default decimal formatting of the current culture.
                    infCpl +=
                        $";Valores totais do ICMS Interestadual: DIFAL da UF Origem: R${valIcmsUfRemetente}; DIFAL da UF destino: R${valIcmsUfDestino}; FCP: R${valFcpDestino}";
                }
            }


            // The IBPT footer depends only on the `totalIbpt*` fields being positive, not on
            // `infCpl` content.
            if (totalIbptEstadual > 0 || totalIbptFederal > 0 || totalIbptMunicipal > 0)
            {
                if (!Salvar)
                {
                    // Percentage of approximate taxes over the invoice total. For example,
                    // vTotTrib 25 and vNF 200 give 0.125 × 100 = 12.5, printed with two decimals
                    // as " (12.50%) " in the current culture.
                    var percentualTotalImpostos = (nfeProc.NFe.infNFe.total?.ICMSTot?.vTotTrib /
                                                   nfeProc.NFe.infNFe.total?.ICMSTot?.vNF) * tamanhoPadraoComplemetoACBR;

                    infCpl = infCpl ?? "";

                    if (nfeProc.NFe.infNFe.infAdic == null)
                        nfeProc.NFe.infNFe.infAdic = new infAdic();
                    if (nfeProc.NFe.infNFe.infAdic.infCpl == null)
                        nfeProc.NFe.infNFe.infAdic.infCpl = string.Empty;

                    if (nfeProc.NFe.infNFe.infAdic.infCpl != null)
                    {
                        // The percentage appears only when positive, while the source line is
                        // always appended.
                        if ((percentualTotalImpostos ?? 0) > 0)
                        {
                            infCpl += $" ({percentualTotalImpostos:N2}%) ";
                        }

                        // This literal must match the `fonte` string in `RemoverImpostometro`, or
                        // the footer cannot be stripped later.
                        infCpl += " Fonte: IBPT/empresometro.com.br";
                    }
                }
            }

            // Always assigns, so a run with no text and no extras leaves `infCpl` as an empty
            // string.
            if (nfeProc.NFe.infNFe.infAdic == null)
                nfeProc.NFe.infNFe.infAdic = new infAdic();
            nfeProc.NFe.infNFe.infAdic.infCpl = infCpl;
        }

        /// <summary>
        /// Returns true unless the user declines a prompt or an exception occurs. Checks run only
        /// when a freight mode is set and it is not `mfSemFrete`.
        /// </summary>
        private bool ValidarFrete()
        {
            try
            {
                bool selected = true;
                
                if (transportadoraSelecionada?.modFrete != null)
                {
                    if (!(transportadoraSelecionada?.modFrete == ModalidadeFrete.mfSemFrete))
                    {
                        if (numericTotaisFrete.Value <= 0)
                        {
                            // A zero or negative freight value only asks for confirmation.
                            // Answering No moves to the totals tab and selects the freight field's
                            // text for retyping.
                            if (MessageBoxPDV.Pergunta("Valor do frete não informado. Deseja continuar?", null, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                selected = true;
                            else
                            {
                                xtraTabControlProdutosTotais.SelectedTabPageIndex = 1;
                                numericTotaisFrete.Focus();
                                numericTotaisFrete.Select(0, numericTotaisFrete.Text.Length);
                                selected = false;
                            }
                        }

                        // The volume check runs only if the freight step was accepted, so at most
                        // one refusal is handled per call.
                        if (selected)
                        {
                            var volumesCount = transportadoraSelecionada?.VolumeTransportadoraVendasSelecionado?.Count;

                            // A null volume list compares false, so the prompt appears only when
                            // the list exists and is empty.
                            if ((volumesCount <= 0) &&
                                MessageBoxPDV.Pergunta("Nenhum volume incluso. Deseja continuar?", null, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                xtraTabControlCab.SelectedTabPageIndex = 2;
                                AdicionarVolume();
                                selected = false;
                            }
                        }
                    }
                }

                return selected;
            }
            catch (Exception ex)
            {
                // Any exception is logged and blocks the operation by returning false.
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        #endregion

        #region Métodos Auxiliares

        /// <summary>
        /// True restores each button's normal style; false applies the disabled style to all three
        /// buttons.
        /// </summary>
        private void EnableBotoes(bool status)
        {
            if (status)
            {
                Estilo.Estilo.BtnSalvar(BtnConfirmar);
                Estilo.Estilo.BtnFechar(buttonSair);
                Estilo.Estilo.BtnSelecionar(buttonPreDanfe);
            }
            else
            {
                Estilo.Estilo.BtnDesativado(BtnConfirmar);
                Estilo.Estilo.BtnDesativado(buttonPreDanfe);
                Estilo.Estilo.BtnDesativado(buttonSair);
            }
        }
        #endregion

        #region Método de Validar
        /// <summary>
        /// Checks run in this order: destinatário, payment description, intermediary, address,
        /// natureza de operação, then products. The first failure shows a message or error icon,
        /// moves to the matching tab, and returns false. An exception is logged and also returns
        /// false.
        /// </summary>
        private bool ValidarNFe()
        {
            try
            {
                if (string.IsNullOrEmpty(textBoxRazaoSocialDestinatario.Text))
                {
                    MessageBoxPDV.Atencao("Por favor, selecione o destinatário!");
                    xtraTabControlCab.SelectedTabPageIndex = 2;
                    return false;
                }

                var formaPagamento = (FormaPagamento)comboBoxFrmPag.SelectedValue;
                if (formaPagamento == FormaPagamento.fpOutro && string.IsNullOrEmpty(textBoxDescFormaPagamento.Text))
                {
                    ErroProvider.ErroProvider.Exibir(groupBoxDescFormaPagamento, "Preencha a descrição da forma de pagamento", true, ErrorIconAlignment.TopLeft);
                    xtraTabControlCab.SelectedTabPageIndex = 0;
                    textBoxDescFormaPagamento.Focus();
                    return false;
                }

                // The description must be 2 to 60 characters inclusive; the empty case was already
                // rejected above.
                if (formaPagamento == FormaPagamento.fpOutro && (textBoxDescFormaPagamento.Text.Length <= 1 || textBoxDescFormaPagamento.Text.Length > 60))
                {
                    ErroProvider.ErroProvider.Exibir(groupBoxDescFormaPagamento, "A decrição deve ter de 2 a 60 caracteres", true, ErrorIconAlignment.TopLeft);
                    xtraTabControlCab.SelectedTabPageIndex = 0;
                    textBoxDescFormaPagamento.Focus();
                    return false;
                }

                var IndPres = (PresencaComprador)comboBoxIndPres.SelectedValue;
                // Intermediary data is required only for third-party platform sales where presence
                // is neither `pcNao` nor `pcPresencialForaEstabelecimento`.
                if ((IndicadorIntermediador)comboBoxIndicadorIntermediador.SelectedValue == IndicadorIntermediador.iiSitePlataformaTerceiros &&
                    IndPres != PresencaComprador.pcNao && IndPres != PresencaComprador.pcPresencialForaEstabelecimento)
                {
                    // The CNPJ is tested after `ApenasNumero`, so a mask with no digits typed
                    // still counts as empty.
                    if (string.IsNullOrEmpty(textBoxIndicadorIntermediador.Text) || string.IsNullOrEmpty(maskedTextBoxCNPJIntermed.Text.ApenasNumero()))
                    {
                        MessageBoxPDV.Atencao("Por favor, preencha os dados do Intermediador");
                        xtraTabControlCab.SelectedTabPageIndex = 0;
                        ErroProvider.ErroProvider.Exibir(groupBoxDadosIntermed, "Preencha os dados necessários", true, ErrorIconAlignment.TopRight);
                        return false;
                    }

                    if (textBoxIndicadorIntermediador.Text.Length <= 1 || textBoxIndicadorIntermediador.Text.Length > 60)
                    {
                        MessageBoxPDV.Atencao("Intermediador deve conter de 2 a 60 caracteres");
                        xtraTabControlCab.SelectedTabPageIndex = 0;
                        ErroProvider.ErroProvider.Exibir(labelInfoIndicador, "Intermediador deve conter de 2 a 60 caracteres", true, ErrorIconAlignment.TopLeft);
                        return false;
                    }
                }

                // The CEP test counts the characters in the raw text, so it needs at least 8 of
                // them.
                if (string.IsNullOrEmpty(textBoxBairroDestinatario.Text) ||
                    string.IsNullOrEmpty(textBoxUFDestinatario.Text) ||
                    string.IsNullOrEmpty(textBoxMunicipioDestinatario.Text) ||
                    string.IsNullOrEmpty(textBoxDestinatarioNumero.Text) ||
                    string.IsNullOrEmpty(textBoxCEPDestinatario.Text) || textBoxCEPDestinatario.Text.Length < 8)
                {
                    MessageBoxPDV.Atencao("Por favor, preencha o endereço do destinatário!");
                    xtraTabControlCab.SelectedTabPageIndex = 2;
                    return false;
                }

                if (string.IsNullOrEmpty(textBoxNatOp.Text))
                {
                    MessageBoxPDV.Atencao("Por favor, selecione a natureza de operação!");
                    xtraTabControlCab.SelectedTabPageIndex = 0;
                    ErroProvider.ErroProvider.Exibir(groupBoxNaturezaOp, "Preencha este campo", true, ErrorIconAlignment.MiddleRight);
                    return false;
                }

                // A null list and an empty list both fail.
                if (listaProdutos == null || listaProdutos.Count.Equals(0))
                {
                    MessageBoxPDV.Atencao("Por favor, selecione o(s) produto(s)!");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Enter moves focus forward, and Shift+Enter moves it backward. The additional-information
        /// box is excluded so Enter can add line breaks there. Esc, F5, F3 and F6 close,
        /// confirm-and-exit, save, and build the pre-DANFE. F6 works only while its button is
        /// enabled.
        /// </summary>
        private void FormAlteracaoNFe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (textBoxInformacoesAdicionais.Focused)
                    return;

                // The last three arguments are `tabStopOnly`, `nested` and `wrap`, so focus skips
                // controls without tab stops and wraps around.
                SelectNextControl(ActiveControl, !e.Shift, true, true, true);
            }

            // Closing still goes through `FormAlteracaoNFe_FormClosing`, which can cancel it.
            if (e.KeyCode == Keys.Escape)
                Close();

            if (e.KeyCode == Keys.F5)
                ConfirmarSair();

            if (e.KeyCode == Keys.F3)
                Salvar();

            if (e.KeyCode == (Keys.F6))
            {
                if (buttonPreDanfe.Enabled)
                    CriarPreDanfe();
            }


            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    // These Alt combinations are matched but do nothing in this handler.
                    case Keys.F:
                    case Keys.G:
                    case Keys.H:
                    case Keys.O:
                    case Keys.Q:
                    case Keys.S:
                        break;

                    case Keys.E:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageEmitente;
                        break;

                    //Destinatário
                    case Keys.D:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageDestinatario;
                        break;

                    //Transporte
                    case Keys.R:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageTransporte;
                        comboBoxModFrete.Focus();
                        break;

                    //Cobrança
                    case Keys.C:
                        xtraTabControlCab.SelectedTabPage = xtraTabPageCobranca;
                        textBoxCobrancaNumero.Focus();
                        break;

                    //Produtos
                    case Keys.P:
                        // The tab is assigned only when another tab is showing.
                        if (!xtraTabControlProdutosTotais.SelectedTabPage.Equals(xtraTabPageProdutos))
                            xtraTabControlProdutosTotais.SelectedTabPage = xtraTabPageProdutos;
                        break;

                    //Totais
                    case Keys.T:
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
            var valor = textBoxInformacoesAdicionais.Text.Length;
            // Shows the current length against 1000. Only exactly 1000 turns the label red.
            labelQtdCaracteresInfoAdic.Text = $@"{valor}/1000";
            labelQtdCaracteresInfoAdic.ForeColor = valor.Equals(1000) ? Color.IndianRed : Color.Gray;
        }

        /// <summary>
        /// Without `isPodeFechar` the user must confirm aborting, and answering No cancels the
        /// close. When the close goes ahead, the record is released with `MarcarUso(false)` and the
        /// backup file is cleared.
        /// </summary>
        private void FormAlteracaoNFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (isPodeFechar)
                    e.Cancel = false;
                else
                {
                    if (MessageBoxPDV.Pergunta("Abortar operação?", null, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        e.Cancel = true;
                }

                if (e.Cancel == false)
                {
                    // The null-conditional call skips the release when no record was ever loaded.
                    _NFeAvulsaProc?.MarcarUso(false);

                    // Fechando com sucesso e limpando o backup. Caso contrário, o formh é reiniciado com os dados do backup.
                    ControleNFeAvulca.LimparArquivoBackup();
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged. The close proceeds unless `e.Cancel` was already
                // set.
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonPreDanfe_Click(object sender, EventArgs e)
        {
            CriarPreDanfe();
        }

        private void RemoverAvisoNaoAutorizada()
        {
            // Undoes `AvisarNaoAutorizada` by removing every occurrence of the notice. `infAdic`
            // and `infCpl` must not be null.
            nfeProc.NFe.infNFe.infAdic.infCpl = nfeProc.NFe.infNFe.infAdic.infCpl.Replace(AVISO_NAO_AUTORIZADA, "");
        }

        /// <summary>
        /// Rebuilds the exact percentage text and source line that `PreencherInformacoesAdicionais`
        /// appends, then removes them by string match. The percentage matches only if vTotTrib and
        /// vNF are unchanged since the footer was written. The spaces around the removed pieces
        /// remain.
        /// </summary>
        private void RemoverImpostometro()
        {
            var tamanhoPadraoComplemetoACBR = 100;

            var percentualTotalImpostos = (nfeProc.NFe.infNFe.total?.ICMSTot?.vTotTrib / nfeProc.NFe.infNFe.total?.ICMSTot?.vNF) * tamanhoPadraoComplemetoACBR;
            var valorImpostos = string.Format("({0:N2}%)", percentualTotalImpostos);
            var fonte = "Fonte: IBPT/empresometro.com.br";

            nfeProc.NFe.infNFe.infAdic.infCpl = nfeProc.NFe.infNFe.infAdic.infCpl.Replace(valorImpostos, "").Replace(fonte, "");
        }

        /// <summary>
        /// Creates `infAdic` and `infCpl` if missing, then puts the notice at the very start. Each
        /// call adds another copy, and `RemoverAvisoNaoAutorizada` strips all of them.
        /// </summary>
        private void AvisarNaoAutorizada()
        {
            var infNFe = nfeProc.NFe.infNFe;
            if (infNFe.infAdic == null)
                infNFe.infAdic = new infAdic();
            if (infNFe.infAdic.infCpl == null)
                infNFe.infAdic.infCpl = string.Empty;

            infNFe.infAdic.infCpl = infNFe.infAdic.infCpl.Insert(0, AVISO_NAO_AUTORIZADA);
        }
    }
}
