/*
 * Code-behind for the standalone NF-e form: it edits the recipient, the additional-information
 * text and the list of referenced notes, then builds, saves or sends the nfeProc. All methods
 * share the form's nfeProc, destinatarioSelecionado and _NFeAvulsaProc fields, so the recipient,
 * reference and notes editors change the same document that Processar and Salvar later complete
 * with their fill steps. Adding or removing a referenced key always goes through DatasourceNfeRef,
 * which regenerates the "NOTA(S) REFERENCIADA(S)" part of infCpl. Most handlers log exceptions and
 * keep the form open instead of rethrowing.
 */
using DevExpress.XtraEditors;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using OBTETIX.Model.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;
using OBTETIX.Dialogos;
using Newtonsoft.Json;
using OBTETIX.PicPay;
using OBTETIX.Valida;
using DevExpress.Data.Filtering;
using OBTETIX.Model;
using OBTETIX.Telas.Cadastros.InfoAdicional;
using OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.Capturas;
using OBTETIX.Util.Extendidos;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        #region Destinatario
        /// <summary>
        /// Reloads the recipient boxes from nfeProc after the recipient changes. When the user
        /// keeps the typed address and IE, the early return leaves those boxes as they are.
        /// </summary>
        private void ParseDestinatarioTela(bool isento = false, bool novodestinatario = false)
        {
            try
            {
                // Clears blank or short fields on the selected person before PreencherDestinatario
                // copies them into the document.
                ValidaDadosEmBranco();

                // The question is only asked when Alterado is set; otherwise the typed values are
                // discarded. The answer also becomes the capturarFormulario argument, so the form
                // fields are read back only when the user keeps them.
                var manterEnderecoEInscricao = Alterado && MessageBoxPDV.Pergunta("Deseja manter as informações de endereço e IE?") == DialogResult.Yes;
                PreencherDestinatario(manterEnderecoEInscricao,isento, novodestinatario);

                textBoxRazaoSocialDestinatario.Text = nfeProc.NFe.infNFe.dest?.xNome;
                textBoxCPFCNPJDestinatario.Text = nfeProc.NFe.infNFe.dest?.CNPJ ?? nfeProc.NFe.infNFe.dest?.CPF;
                textBoxTelefoneDestinatario.Text = nfeProc.NFe.infNFe.dest?.enderDest?.fone.ToString();


                // Leaving here also skips the reset at the end. Alterado stays true, which matches
                // the value the reset would give.
                if (manterEnderecoEInscricao)
                    return;

                textBoxLogradouroDestinatario.Text = nfeProc.NFe.infNFe.dest?.enderDest?.xLgr;
                textBoxMunicipioDestinatario.Text = nfeProc.NFe.infNFe.dest?.enderDest?.xMun;
                textBoxUFDestinatario.Text = nfeProc.NFe.infNFe.dest?.enderDest?.UF;
                textBoxCEPDestinatario.Text = nfeProc.NFe.infNFe.dest?.enderDest?.CEP;
                textBoxBairroDestinatario.Text = nfeProc.NFe.infNFe.dest?.enderDest?.xBairro;
                textBoxDestinatarioNumero.Text = nfeProc.NFe.infNFe.dest?.enderDest?.nro;


                // An exempt recipient shows "ISENTO" and a checked box. In every other case the
                // box is unchecked and the IE text is the document's IE, or empty when it has
                // none.
                if (nfeProc.NFe.infNFe.dest?.indIEDest == indIEDest.Isento)
                {
                    textBoxIERGDestinatario.Text = "ISENTO";
                    checkBoxIsentoIE.Checked = true;
                }
                else
                {
                    checkBoxIsentoIE.Checked = false;
                    if (string.IsNullOrEmpty(nfeProc?.NFe?.infNFe?.dest?.IE))
                    {
                        textBoxIERGDestinatario.Text = "";
                    }
                    else
                    {
                        textBoxIERGDestinatario.Text = nfeProc?.NFe?.infNFe?.dest?.IE;
                    }
                }
                textBoxIERGDestinatario.Enabled = !checkBoxIsentoIE.Checked;

                // Alterado can only be true here if the user chose to keep the data, so this in
                // practice clears the flag.
                Alterado = manterEnderecoEInscricao;
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// For each address field of the selected person, a value that is null or only whitespace
        /// becomes "". The CEP is cleared when its trimmed length is below 8; a null CEP fails that
        /// comparison and stays null. Without a selected person or address nothing changes.
        /// </summary>
        private void ValidaDadosEmBranco()
        {
            if (destinatarioSelecionado == null)
                return;

            //Verificar na pessoa se o mesmo possui campos com espaços em branco
            if (destinatarioSelecionado.pessoaEndereco?.CEP?.Trim()?.Length < 8)
            {
                destinatarioSelecionado.pessoaEndereco.CEP = "";
            }

            if (destinatarioSelecionado.pessoaEndereco != null)
            {
                if (string.IsNullOrEmpty(destinatarioSelecionado.pessoaEndereco?.Logradouro?.Trim()))
                {
                    destinatarioSelecionado.pessoaEndereco.Logradouro = "";
                }
            }

            if (destinatarioSelecionado.pessoaEndereco != null)
            {
                if (string.IsNullOrEmpty(destinatarioSelecionado.pessoaEndereco?.Bairro?.Trim()))
                {
                    destinatarioSelecionado.pessoaEndereco.Bairro = "";
                }
            }

            if (destinatarioSelecionado.pessoaEndereco != null)
            {
                if (string.IsNullOrEmpty(destinatarioSelecionado.pessoaEndereco.Municipio?.Trim()))
                {
                    destinatarioSelecionado.pessoaEndereco.Municipio = "";
                }
            }

            if (destinatarioSelecionado.pessoaEndereco != null)
            {
                if (string.IsNullOrEmpty(destinatarioSelecionado.pessoaEndereco?.Numero?.Trim()))
                {
                    destinatarioSelecionado.pessoaEndereco.Numero = "";
                }
            }

            if (destinatarioSelecionado.pessoaEndereco != null)
            {
                if (string.IsNullOrEmpty(destinatarioSelecionado.pessoaEndereco?.UF?.Trim()))
                {
                    destinatarioSelecionado.pessoaEndereco.UF = "";
                }

            }
        }
        #endregion
        #region Informações Adicionais
        /// <summary>
        /// Runs only when infAdic exists. It replaces infAdic with a fresh object holding an empty
        /// infCpl and clears the text box.
        /// </summary>
        private void labelRemoverInformacoesAdicionais_Click(object sender, EventArgs e)
        {
            if(nfeProc.NFe.infNFe.infAdic != null)
            {
                nfeProc.NFe.infNFe.infAdic = new NFe.Classes.Informacoes.Observacoes.infAdic();
                nfeProc.NFe.infNFe.infAdic.infCpl = string.Empty; 
                textBoxInformacoesAdicionais.Text = string.Empty;      
                
            }
        }
        private void labelEditInfoAdicional_Click(object sender, EventArgs e)
        {
            AdicionarInfoAdicional();
        }

        /// <summary>
        /// Lets the user pick a stored additional-information text and appends it to infCpl, where
        /// lines are kept separated by ';' and shown in the box as new lines.
        /// </summary>
        private void AdicionarInfoAdicional()
        {
            try
            {
                var formPesquisarInformacaoAdicional = new Configuracao.FormPesquisarInformacaoAdicional(null);
                formPesquisarInformacaoAdicional.ShowDialog();

                if (formPesquisarInformacaoAdicional.InfoAdicionalSelecionada == null)
                    return;

                // The lines in the box become ';' separated, and a single Replace pass turns ";;"
                // into ";". For example "A\r\nB\r\n" becomes "A;B;".
                var infoAux = textBoxInformacoesAdicionais.Text.Replace("\r\n", ";").Replace("\n", ";").Replace("\r", ";").Replace(";;", ";").Trim();

                InformacoesAdicionais informacaoAdicional = formPesquisarInformacaoAdicional.InfoAdicionalSelecionada;

                labelRemoverInformacoesAdicionais.Visible = true;
                // The limit is checked on the raw box text plus the new text, line breaks
                // included. The remove label was already made visible before this early return.
                if (textBoxInformacoesAdicionais.Text.Length + informacaoAdicional.Informacoes.Length > 1000)
                {
                    MessageBoxPDV.Atencao("As informações adicionais devem conter no máximo 1000 caracteres", Text);
                    return;
                }

                if (nfeProc?.NFe.infNFe.infAdic == null)
                    nfeProc.NFe.infNFe.infAdic = new infAdic();

                // Trailing separators are removed first so that the ';' added below never doubles.
                // For example, "A;B;" plus the text "C" gives "A;B;C;", which the box shows as
                // three lines with a final line break.
                nfeProc.NFe.infNFe.infAdic.infCpl = infoAux.TrimEnd(';');

                nfeProc.NFe.infNFe.infAdic.infCpl += $"{(nfeProc?.NFe?.infNFe?.infAdic?.infCpl?.Length > 0 ? ";" : "")}" +
                    $"{informacaoAdicional.Informacoes.Replace("\r\n", ";").Replace("\n", ";").Replace("\r", ";").Replace(";;", ";").Trim()};";
                textBoxInformacoesAdicionais.Text = nfeProc.NFe.infNFe.infAdic.infCpl.Replace(";", Environment.NewLine);
                formPesquisarInformacaoAdicional.Dispose();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }
        private void labelCadastrarInfoAdicional_Click(object sender, EventArgs e)
        {
            FormEditarInfoAdicional formEditarInfoAdicional = new FormEditarInfoAdicional(null);
            formEditarInfoAdicional.ShowDialog();
            formEditarInfoAdicional.Dispose();
        }
        #endregion
        #region Notas Referenciadas
        private void gridViewNotasReferenciadas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                RemoverNotaReferenciada();
            }
        }

        private void labelRemoverNota_Click(object sender, EventArgs e)
        {
            RemoverNotaReferenciada();
        }

        /// <summary>
        /// Removes the focused grid row from ide.NFref, then refreshes the grid. The refresh also
        /// rebuilds the referenced-keys part of infCpl without the removed key.
        /// </summary>
        private void RemoverNotaReferenciada()
        {
            try
            {
                NFref notaSelecionada = (NFref)gridViewNotasReferenciadas.GetFocusedRow();
                if (notaSelecionada == null) return;
                // List.Remove finds the item by equality. The row object comes from the bound list
                // itself, so the entry the user selected is the one removed.
                nfeProc.NFe.infNFe.ide.NFref.Remove(notaSelecionada);
                labelRestaurarNotaReferenciadas.Visible = true;
                DatasourceNfeRef();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>Formatar o grid de notas referenciadas</summary>
        private void FormatarGridNotasReferenciadas()
        {
            try
            {
                gridViewNotasReferenciadas.OcultarColunas();
                gridViewNotasReferenciadas.BloquearEdicao();
                // After all columns are hidden and locked, only the first one is shown again,
                // under the caption Chave.
                gridViewNotasReferenciadas.Columns[0].Visible = true;
                gridViewNotasReferenciadas.Columns[0].Caption = "Chave";
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Replaces the reference list with an empty one. The refresh then takes its empty branch,
        /// which hides the grid and drops the keys section from infCpl.
        /// </summary>
        private void labelRestaurarNotaReferenciadas_Click(object sender, EventArgs e)
        {
            nfeProc.NFe.infNFe.ide.NFref = new List<NFref>();
            DatasourceNfeRef();
            labelRestaurarNotaReferenciadas.Visible = false;
        }

        /// <summary>
        /// The single refresh point for the reference list. Both branches end by regenerating
        /// infCpl, so the notes text follows every add, remove or clear.
        /// </summary>
        private void DatasourceNfeRef()
        {
            try
            {
                var referenciadas = nfeProc.NFe.infNFe.ide.NFref;
                if (referenciadas?.Count > 0)
                {
                    gridControlNotasReferenciadas.DataSource = referenciadas;
                    gridControlNotasReferenciadas.Visible = true;
                    labelNenhumaNotaReferenciada.Visible = false;
                    FormatarGridNotasReferenciadas();

                    labelQtdNotas.Text = $"{referenciadas.Count}";
                    labelQtdNotas.Visible = true;
                    labelRestaurarNotaReferenciadas.Visible = true;
                    AdicionarInfAdcPorNFeReferenciada(referenciadas);
                }
                else
                {
                    gridControlNotasReferenciadas.DataSource = null;
                    gridControlNotasReferenciadas.Visible = false;
                    labelNenhumaNotaReferenciada.Visible = true;
                    labelQtdNotas.Visible = false;
                    labelRestaurarNotaReferenciadas.Visible = false;
                    AdicionarInfAdcPorNFeReferenciada(referenciadas);
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }


        }

        /// <summary>
        /// Rebuilds infCpl so that the free notes come first, followed by " NOTA(S) REFERENCIADA(S)
        /// " and the keys joined by ';'. Any earlier keys section is cut off at its marker and
        /// regenerated. Text lines not already contained in the result, other than the old keys
        /// section's, are appended after it.
        /// </summary>
        private void AdicionarInfAdcPorNFeReferenciada(List<NFref> referenciadas)
        {
            // This exits only when the box is blank and the list is non-null and empty. A null
            // list makes the comparison false, so the method continues.
            if (string.IsNullOrEmpty(textBoxInformacoesAdicionais.Text.Trim()) && referenciadas?.Count <= 0)
                return;

            textBoxInformacoesAdicionais.Text = textBoxInformacoesAdicionais.Text.Trim();
            var infCpls = textBoxInformacoesAdicionais?.Text.Split('\n');

            // Example: the box reads "Entrega NOTA(S) REFERENCIADA(S) K1" and the keys are K1 and
            // K2. The marker is at index 8, so ObsAdicionais is "Entrega " and the result is
            // "Entrega NOTA(S) REFERENCIADA(S) K1;K2". The box then shows K2 on its own line.
            var indexNotaRef = textBoxInformacoesAdicionais?.Text?.IndexOf("NOTA(S) REFERENCIADA(S)");
            var index = indexNotaRef ?? 0;
            // IndexOf returns -1 when the marker is missing, so the whole text counts as free
            // notes. Otherwise everything from the marker onward is dropped and regenerated.
            var ObsAdicionais = index >= 0 ? textBoxInformacoesAdicionais.Text.Substring(0, index) : textBoxInformacoesAdicionais.Text;
            var ChavesRef = referenciadas != null ? string.Join(";", referenciadas.Select(a => a.refNFe).ToArray()) : string.Empty;
            var NotasReferenciadas = !string.IsNullOrEmpty(ChavesRef) ? " NOTA(S) REFERENCIADA(S) " + ChavesRef : string.Empty;

            var result = string.Empty;
            // With no free notes, the leading space of NotasReferenciadas is cut off. With notes
            // but no keys, the result ends with a single trailing space.
            if (string.IsNullOrEmpty(ObsAdicionais))
            {
                if (NotasReferenciadas.Length > 0)
                    result = NotasReferenciadas.Substring(1, NotasReferenciadas.Length - 1);
            }
            else
            {
                result = ObsAdicionais.Trim() + " " + NotasReferenciadas.Trim();
            }

            if (infCpls != null && infCpls.Length > 0)
            {
                foreach (var linha in infCpls)
                {
                    // Skips lines already contained in the result, lines holding the marker and
                    // 44-digit lines. The display step below puts each key after the first on its
                    // own line, and this check keeps those old keys from being appended again.
                    // Other lines, such as text typed after the keys, are kept.
                    if (!result.Trim().Contains(linha.Trim()) && !linha.Contains("NOTA(S) REFERENCIADA(S)") && !(linha.Trim().Length == 44 && linha.Trim().All(char.IsDigit)))
                    {
                        result += "\n" + linha;
                    }
                }
            }

            // A new infAdic replaces the old one, so any field in it other than infCpl is not
            // carried over.
            nfeProc.NFe.infNFe.infAdic = new infAdic()
            {
                infCpl = result.Replace("\r\n", ";").Replace("\n", ";").Replace("\r", ";").Replace(";;", ";")
            };

            // The box shows each ';' as a line break, which is the form the next call splits on
            // '\n'.
            textBoxInformacoesAdicionais.Text = nfeProc.NFe.infNFe.infAdic.infCpl.Replace(";", "\n");
        }

        private void labelAddNotaReferenciada_Click(object sender, EventArgs e)
        {
            AdicionarNotaReferenciada();
        }

        /// <summary>
        /// Opens the key dialog. An empty ChaveRetorno means nothing was chosen; otherwise the key
        /// is added unless it is already in the list.
        /// </summary>
        private void AdicionarNotaReferenciada()
        {
            try
            {
                var addNfeRef = new NotasReferenciadas();
                addNfeRef.ShowDialog();

                if (string.IsNullOrEmpty(addNfeRef.ChaveRetorno))
                    return;

                if (nfeProc.NFe.infNFe.ide.NFref == null)
                    nfeProc.NFe.infNFe.ide.NFref = new List<NFref>();

                // Duplicates are detected by exact, case-sensitive string comparison of refNFe.
                if (nfeProc.NFe.infNFe.ide.NFref.Any(n => n.refNFe.Equals(addNfeRef.ChaveRetorno)))
                {
                    MessageBoxPDV.Atencao("Chave já inclusa!", Text, 12);
                    return;
                }

                nfeProc.NFe.infNFe.ide.NFref.Add(new NFref() { refNFe = addNfeRef.ChaveRetorno });
                labelRestaurarNotaReferenciadas.Visible = true;
                DatasourceNfeRef();
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }

        }

        #endregion

        #region Passo a Passo
        /// <summary>Botão de confirmar/processar NFe</summary>
        private void BtnConfirmar_Click(object sender, EventArgs e)
        {
            ConfirmarSair();
        }
        #endregion

        /// <summary>
        /// The disabled-button check stops a second confirmation while Processar runs, because
        /// Processar disables the button until its finally block. Exceptions that Processar
        /// rethrows are logged and shown here.
        /// </summary>
        private void ConfirmarSair()
        {
            try
            {
                if (BtnConfirmar.Enabled == false)
                    return;

                if (!ValidarFrete())
                    return;

                // The flag is set before ValidarNFe, so it stays true even when validation fails
                // and the form stays open.
                isPodeFechar = true;

                //se validar a nfe, processar, caso contrario volta para o usuario corrigir.
                if (ValidarNFe())
                {
                    Processar();
                }
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
                MessageBoxPDV.Atencao(erro.Message);
            }
        }

        /// <summary>
        /// Completes every part of nfeProc, stores the XML in _NFeAvulsaProc, saves and sends it,
        /// then reloads the saved record to read the result. The form closes only when cStat is
        /// 100, or for an inbound note.
        /// </summary>
        private void Processar()
        {

            try
            {
                BtnConfirmar.Enabled = false;
                OBTETIX.TelaEspera.TelaEspera.Exibir();
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Enviando");


                // Order matters: the responsible-technician block reads ide and emit, and the
                // number is assigned only after PreencherNFeAvulsaNFeProc.
                PreencherIde();
                PreencherDestinatario();
                AplicarFrete();
                PreencherTransporte();
                PreencherVOutros();
                PreencherDetalhes();
                PreencherTotais();
                preencherPagamento();
                PreencherInformacoesAdicionais(false);
                PreencherResponsavelTecnico();
                PreencherNFeAvulsaNFeProc();
                // New records get their nNF here, and the number is also copied to the stored
                // record.
                if (NovoCadastro)
                {
                    PreencherNumeroNFe();
                    _NFeAvulsaProc.NNF = nfeProc.NFe.infNFe.ide.nNF;
                }


                OBTETIX.NFeUtil.NFeAvulsa nfeAvulsa = new OBTETIX.NFeUtil.NFeAvulsa();

                // Makes the vProd total equal the sum of the item values. For example, items of
                // 10.00 and 19.99 with a total of 29.98 give a difference of 0.01, and the total
                // becomes 29.99.
                var somatorioItem = nfeProc.NFe.infNFe.det.Sum(x => x.prod.vProd);
                var DiferencaDecimal = somatorioItem - nfeProc.NFe.infNFe.total.ICMSTot.vProd;

                var vDescProd = nfeProc.NFe.infNFe.det.Sum(x => x.prod.vDesc);
                var vDescTotal = nfeProc.NFe.infNFe.total.ICMSTot.vDesc;

                if (DiferencaDecimal != decimal.Zero)
                {
                    nfeProc.NFe.infNFe.total.ICMSTot.vProd += DiferencaDecimal;
                }

                OBTETIX.NFeUtil.NFeUtil.InformarIbpt(nfeProc.NFe.infNFe);
                nfeProc.NFe.infNFe.autXML = nfeAvulsa.PreencherAutXml();
                // The XML is serialized after all fill steps and the IBPT and autXML updates, so
                // the saved and sent XML includes them.
                _NFeAvulsaProc.XML_NFeProc = ExtNfeProc.ObterXmlString(nfeProc);
                nfeAvulsa.Salvar(_NFeAvulsaProc);
                var NFe = nfeAvulsa.EnviarNfe(_NFeAvulsaProc);


                // Reloads the record by id, so XML_NFeProc, which is printed below, is read back
                // from the reloaded record instead of the copy kept in memory.
                _NFeAvulsaProc = new NFeAvulsaNFeProc().GetId(_NFeAvulsaProc.idNFeAvulsaNFeProc);

                if (NFe != null)
                {

                        // A cStat of 100 is the success path. It closes the wait screen, copies
                        // the protocol into nfeProc, prints the DANFE and closes the form.
                        if (NFe != null && NFe?.protNFe != null && NFe != null && NFe.protNFe?.infProt.cStat == 100)
                        {
                            OBTETIX.TelaEspera.TelaEspera.Fechar();
                            MessageBoxPDV.Sucesso("NFe criada com sucesso!", "NFe");
                            nfeProc.protNFe = NFe.protNFe;
                            OBTETIX.NFeUtil.NFeUtil.ImprimirDanfenfCe(DFe.Utils.FuncoesXml.XmlStringParaClasse<NFe.Classes.nfeProc>(_NFeAvulsaProc.XML_NFeProc));
                            Close();
                            return;
                        }
                    OBTETIX.TelaEspera.TelaEspera.Fechar();
                    if (NFe != null)
                        MessageBoxPDV.Atencao($"Ocorreu uma falha ao criar a NFe!\n{NFe?.protNFe?.infProt?.cStat} - {NFe?.protNFe?.infProt.xMotivo ?? NFe?.protNFe?.infProt?.xMotivo}", "Criar NF-e");

                    // For an inbound note a success message is shown and the form is closed after
                    // the failure message above.
                    if (nfeProc?.NFe?.infNFe?.ide?.tpNF == TipoNFe.tnEntrada)
                    {
                        MessageBoxPDV.Sucesso("NFe Crida com sucesso!", "Criar NFe.");
                        Close();
                    }

                    EnableBotoes(true);
                }
                else
                {
                    EnableBotoes(true);
                }
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception erro)
            {
                OBTETIX.TelaEspera.TelaEspera.Fechar();
                throw erro;
            }
            finally
            {
                // This runs on every path, including after Close and when an exception is
                // rethrown.
                BtnConfirmar.Enabled = true;
            }

        }

        /// <summary>
        /// Reads the number for the selected company, the NF-e model and the configured series, and
        /// uses it directly as nNF. long.Parse throws on a non-numeric value, which Processar
        /// passes up to ConfirmarSair.
        /// </summary>
        private void PreencherNumeroNFe()
        {
            var Numero = new VendasNumero();

            var jsonNumero = Numero.GetMaxNumeroOnline(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, ModeloDocumento.NFe, ConfiguracaoSistema._configuracoes.SerieNFe).ToString();
            nfeProc.NFe.infNFe.ide.nNF = long.Parse(jsonNumero);
        }

        /// <summary>
        /// Built from the already filled ide and emit, so it must run after PreencherIde. A failure
        /// is only logged.
        /// </summary>
        private void PreencherResponsavelTecnico()
        {
            try
            {
                nfeProc.NFe.infNFe.infRespTec = RespTecPDV.GetinfRespRec(nfeProc.NFe.infNFe.ide, nfeProc.NFe.infNFe.emit);
            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Optionally copies the form fields into the selected person, adjusts the IE fields on
        /// dest, and then rebuilds dest with GerarDestinatario. Errors are logged and not rethrown,
        /// so callers continue with the next fill step.
        /// </summary>
        private void PreencherDestinatario(bool capturarFormulario = true, bool isento = false, bool novodestinatario = false)
        {
            try
            {
                // Asks for a recipient when none is selected yet.
                if (destinatarioSelecionado == null)
                    SelecionarDestinatario();

                if (capturarFormulario)
                {
                    destinatarioSelecionado.pessoaEndereco.Bairro = textBoxBairroDestinatario.Text;
                    destinatarioSelecionado.pessoaEndereco.UF = textBoxUFDestinatario.Text;
                    destinatarioSelecionado.pessoaEndereco.Municipio = textBoxMunicipioDestinatario.Text;
                    destinatarioSelecionado.pessoaEndereco.Logradouro = textBoxLogradouroDestinatario.Text;

                    destinatarioSelecionado.pessoaEndereco.Numero = textBoxDestinatarioNumero.Text;

                    destinatarioSelecionado.pessoaEndereco.CEP = textBoxCEPDestinatario.Text;

                    destinatarioSelecionado.pessoa.Telefone = textBoxTelefoneDestinatario.Text;


                    // InscricaoEstadualEnviar returns "ISENTO" when the box is checked, null for
                    // an empty value, and otherwise the trimmed letters and digits.
                    destinatarioSelecionado.pessoa.InscricaoEstadual = InscricaoEstadualEnviar(textBoxIERGDestinatario.Text.ApenasLetrasENumeros(), checkBoxIsentoIE.Checked);
                    // For a new recipient the check box is set to the isento argument. In that
                    // case the IE becomes null when exempt, or the document's current dest.IE when
                    // not.
                    if (novodestinatario)
                    {
                        checkBoxIsentoIE.Checked = isento; //se isento ja é true
                        if (checkBoxIsentoIE.Checked)
                        {
                            destinatarioSelecionado.pessoa.InscricaoEstadual = null;
                        }
                        else
                        {
                            destinatarioSelecionado.pessoa.InscricaoEstadual = nfeProc.NFe.infNFe.dest.IE;
                        }
                    }
                    if (nfeProc.NFe.infNFe.dest != null)
                    {

                        nfeProc.NFe.infNFe.dest.IE = destinatarioSelecionado.pessoa.InscricaoEstadual;
                        // Exempt wins; otherwise a null IE marks the recipient as a
                        // non-contributor. When neither applies, indIEDest is left unchanged.
                        if (checkBoxIsentoIE.Checked)
                            nfeProc.NFe.infNFe.dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.Isento;
                        else if (nfeProc.NFe.infNFe.dest.IE == null)
                            nfeProc.NFe.infNFe.dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.NaoContribuinte;
                    }
                }

                // Runs whether or not the form was read, so dest is always rebuilt from the stored
                // person and address.
                new OBTETIX.NFeUtil.NFeAvulsa().GerarDestinatario(nfeProc, destinatarioSelecionado?.pessoa, destinatarioSelecionado?.pessoaEndereco);


            }
            catch (Exception erro)
            {
                LogPdv.Instance.Error(erro);
            }
        }

        /// <summary>
        /// Errors only show a warning and are logged, and the method then returns null like an
        /// empty document would.
        /// </summary>
        private string InscricaoEstadualEnviar(string Documento, bool Isento)
        {
            try
            {

                if (Isento)
                    return "ISENTO";

                if (string.IsNullOrEmpty(Documento))
                    return null;

                return Documento.Trim();
            }
            catch (Exception erro)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar verificar a IE/RG!");
                LogPdv.Instance.Error(erro);
            }
            return null;
        }

        /// <summary>
        /// Validates, then fills the document in the same way as Processar, but only saves it and
        /// marks the record as used, without sending. Any error shows a warning and is logged, and
        /// the form stays open.
        /// </summary>
        private void Salvar()
        {
            try
            {
                isPodeFechar = true;

                // Validation runs before the wait screen, so a failed check returns without
                // showing it.
                if (!ValidarNFe())
                    return;

                OBTETIX.TelaEspera.TelaEspera.Exibir();
                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Salvando");


                // Freight is applied before PreencherIde here, while Processar fills ide first.
                AplicarFrete();
                PreencherIde();
                PreencherDestinatario(capturarFormulario: true);
                PreencherTransporte();
                PreencherVOutros();
                PreencherDetalhes();
                PreencherTotais();
                preencherPagamento();
                PreencherInformacoesAdicionais(Salvar: true);
                PreencherResponsavelTecnico();
                PreencherNFeAvulsaNFeProc();

                OBTETIX.NFeUtil.NFeAvulsa nfeAvulsa = new OBTETIX.NFeUtil.NFeAvulsa();

                nfeProc.NFe.infNFe.autXML = nfeAvulsa.PreencherAutXml();
                nfeAvulsa.Salvar(_NFeAvulsaProc);
                // MarcarUso and the backup run only after Salvar returns. An exception in Salvar
                // skips them and shows the warning instead.
                _NFeAvulsaProc?.MarcarUso(true);

                ControleNFeAvulca.Backup(_NFeAvulsaProc);

                MessageBoxPDV.Sucesso("NF-e Salva com sucesso!");

                Close();
            }
            catch (Exception erro)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar salvar NF-e!");
                LogPdv.Instance.Error(erro);
            }
        }
    }
}
