using Dapper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe;
using NFe.Classes.Informacoes.Detalhe.Tributacao;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Protocolo;
using NFe.Servicos.WebServices;
using NFe.Utils.NFe;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.ErroProvider;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.MonifestacaoModel;
using OBTETIX.Model.Produto;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Cadastros.CadProduto.Pesquisas;
using OBTETIX.Telas.Financeiro;
using OBTETIX.Telas.Util.Manifestacao.Controllers;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Linq;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormEntradaMercadoria : Form
    {
        /// <summary>
        /// Exibe a ampla-visão dos detalhes dos produtos na nfe em uma interface de grade, preservando a exibição de dados
        /// </summary>
        private void ParseDetalhesProdutos()
        {
            try
            {
                // With no focused product there is nothing to show, and the details panel keeps
                // what it showed before.
                ProdutosNotas produtosNotas = (ProdutosNotas)gridViewProdutos.GetFocusedRow();

                if (produtosNotas == null)
                    return;

                //Gera um grid bidimencional. Eu usei porque a anterior foi extendendo e hoje não ta mais dando certo de usar a grid de imposto da NFE
                List<object> lista = new List<object>();
                // Each tax field becomes one name/value row. Values have mixed types, so the rows
                // are anonymous objects, and the "Quantidade" column holds every value whatever
                // its meaning.
                lista.Add(new { Descricao = "CSTICMS", Quantidade = produtosNotas.CSTICMS });
                lista.Add(new { Descricao = "CSOSN", Quantidade = produtosNotas.CSOSN });
                lista.Add(new { Descricao = "modBC", Quantidade = produtosNotas.modBC });
                lista.Add(new { Descricao = "vBCIcms", Quantidade = produtosNotas.vBCIcms });
                lista.Add(new { Descricao = "pIcms", Quantidade = produtosNotas.pIcms });
                lista.Add(new { Descricao = "vIcms", Quantidade = produtosNotas.vIcms });
                lista.Add(new { Descricao = "pRedBC", Quantidade = produtosNotas.pRedBC });
                lista.Add(new { Descricao = "vIcmsDeson", Quantidade = produtosNotas.vIcmsDeson });
                lista.Add(new { Descricao = "motDesICMS", Quantidade = produtosNotas.motDesICMS });
                lista.Add(new { Descricao = "vIcmsOp", Quantidade = produtosNotas.vIcmsOp });
                lista.Add(new { Descricao = "pDif", Quantidade = produtosNotas.pDif });
                lista.Add(new { Descricao = "vIcmsDif", Quantidade = produtosNotas.vIcmsDif });
                lista.Add(new { Descricao = "modBCST", Quantidade = produtosNotas.modBCST });
                lista.Add(new { Descricao = "vBCIcmsST", Quantidade = produtosNotas.vBCIcmsST });
                lista.Add(new { Descricao = "pIcmsST", Quantidade = produtosNotas.pIcmsST });
                lista.Add(new { Descricao = "vST", Quantidade = produtosNotas.vST });
                lista.Add(new { Descricao = "pMVAST", Quantidade = produtosNotas.pMVAST });
                lista.Add(new { Descricao = "pRedBCST", Quantidade = produtosNotas.pRedBCST });
                lista.Add(new { Descricao = "vBCSTRet", Quantidade = produtosNotas.vBCSTRet });
                lista.Add(new { Descricao = "vIcmsStRet", Quantidade = produtosNotas.vIcmsStRet });
                lista.Add(new { Descricao = "vBCFCP", Quantidade = produtosNotas.vBCFCP });
                lista.Add(new { Descricao = "pFCP", Quantidade = produtosNotas.pFCP });
                lista.Add(new { Descricao = "vFCP", Quantidade = produtosNotas.vFCP });
                lista.Add(new { Descricao = "vBCFCPST", Quantidade = produtosNotas.vBCFCPST });
                lista.Add(new { Descricao = "pFCPST", Quantidade = produtosNotas.pFCPST });
                lista.Add(new { Descricao = "vFCPST", Quantidade = produtosNotas.vFCPST });
                lista.Add(new { Descricao = "vBCFCPSTRet", Quantidade = produtosNotas.vBCFCPSTRet });
                lista.Add(new { Descricao = "pFCPSTRet", Quantidade = produtosNotas.pFCPSTRet });
                lista.Add(new { Descricao = "vFCPSTRet", Quantidade = produtosNotas.vFCPSTRet });
                lista.Add(new { Descricao = "CSTIPI", Quantidade = produtosNotas.CSTIPI });
                lista.Add(new { Descricao = "vBCIPI", Quantidade = produtosNotas.vBCIPI });
                lista.Add(new { Descricao = "pIPI", Quantidade = produtosNotas.pIPI });
                lista.Add(new { Descricao = "vIPI", Quantidade = produtosNotas.vIPI });
                lista.Add(new { Descricao = "CSTPIS", Quantidade = produtosNotas.CSTPIS });
                lista.Add(new { Descricao = "pPIS", Quantidade = produtosNotas.pPIS });
                lista.Add(new { Descricao = "vPIS", Quantidade = produtosNotas.vPIS });
                lista.Add(new { Descricao = "CSTCofins", Quantidade = produtosNotas.CSTCofins });
                lista.Add(new { Descricao = "vBCCOFINS", Quantidade = produtosNotas.vBCCOFINS });
                lista.Add(new { Descricao = "pCOFINS", Quantidade = produtosNotas.pCOFINS });
                lista.Add(new { Descricao = "vCOFINS", Quantidade = produtosNotas.vCOFINS });
                lista.Add(new { Descricao = "vAliqProd", Quantidade = produtosNotas.vAliqProd });
                lista.Add(new { Descricao = "qBcProd", Quantidade = produtosNotas.qBcProd });
                lista.Add(new { Descricao = "pCredSN", Quantidade = produtosNotas.pCredSN });
                lista.Add(new { Descricao = "vCredICMSSN", Quantidade = produtosNotas.vCredICMSSN });
                lista.Add(new { Descricao = "ValorOutro", Quantidade = produtosNotas.ValorOutro });
                lista.Add(new { Descricao = "ValorFrete", Quantidade = produtosNotas.ValorFrete });
                lista.Add(new { Descricao = "ValorTotalTributos", Quantidade = produtosNotas.ValorTotalTributos });
                // The list is bound fresh each time the focus changes, so the panel always shows
                // the focused product.
                gridControlImpostos.DataSource = lista;

                gridViewImpostos.BloquearEdicao(); //Bloqueia edição do grid
                gridViewImpostos.FontePadrao("Segoe WP", 12); //Define uma fonte padrão para o grid 

                //Exibe os componentes 
                gridControlImpostos.Visible = true;
                panelDetalhesProdutos.Visible = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        //Formata os produtos que estão no grid
        private void FormatarGridProdutos()
        {
            try
            {
                // All columns are hidden first. Only the ones made visible below appear, so new
                // model properties do not show up on their own.
                gridViewProdutos.OcultarColunas(); //Esconde(invisiblilidade) todas as colunas
                gridViewProdutos.EfeitoZebra(); //Coloca cores alternadas no grid
                gridViewProdutos.BloquearEdicao(); //Bloqueia edição do grid

                //Deixa visivel as colunas
                gridViewProdutos.Columns["CodigoProduto"].Visible = true;
                gridViewProdutos.Columns["DescricaoProduto"].Visible = true;
                gridViewProdutos.Columns["Unid"].Visible = true;
                gridViewProdutos.Columns["Qtd"].Visible = true;
                gridViewProdutos.Columns["ValorUnitario"].Visible = true;
                gridViewProdutos.Columns["ValorDesconto"].Visible = true;
                gridViewProdutos.Columns["ValorTotal"].Visible = true;

                //Passa como editavel ou não a gride, com base na entrada manual
                gridViewProdutos.Columns["Qtd"].OptionsColumn.AllowEdit = true;
                gridViewProdutos.Columns["ValorDesconto"].OptionsColumn.AllowEdit = isEntradaManual;
                gridViewProdutos.Columns["ValorUnitario"].OptionsColumn.AllowEdit = isEntradaManual;

                //Define a ordem de exibição das colunas
                gridViewProdutos.Columns["CodigoProduto"].VisibleIndex = 0;
                gridViewProdutos.Columns["DescricaoProduto"].VisibleIndex = 1;
                gridViewProdutos.Columns["Unid"].VisibleIndex = 2;
                gridViewProdutos.Columns["Qtd"].VisibleIndex = 3;
                // Visible index 4 is not used. The order is still valid because only the relative
                // order matters.
                gridViewProdutos.Columns["ValorUnitario"].VisibleIndex = 5;
                gridViewProdutos.Columns["ValorDesconto"].VisibleIndex = 6;
                gridViewProdutos.Columns["ValorTotal"].VisibleIndex = 7;

                //Fomatar a coluna com valor monetario
                gridViewProdutos.Columns["ValorTotal"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewProdutos.Columns["ValorTotal"].DisplayFormat.FormatString = "N2";

                //Define o nome das colunas que vão aparecer no grid 
                gridViewProdutos.Columns["CodigoProduto"].Caption = "Código";
                gridViewProdutos.Columns["DescricaoProduto"].Caption = "Descrição";
                gridViewProdutos.Columns["Unid"].Caption = "Un";
                gridViewProdutos.Columns["Qtd"].Caption = "Qtd.";
                gridViewProdutos.Columns["ValorUnitario"].Caption = "R$ Unitário";
                gridViewProdutos.Columns["ValorDesconto"].Caption = "R$ Desconto";
                gridViewProdutos.Columns["ValorTotal"].Caption = "R$ Total";

                //Define a largura das colunas
                gridViewProdutos.Columns["CodigoProduto"].Width = 110;
                gridViewProdutos.Columns["DescricaoProduto"].Width = 399;
                gridViewProdutos.Columns["Unid"].Width = 50;
                gridViewProdutos.Columns["Qtd"].Width = 94;
                gridViewProdutos.Columns["ValorUnitario"].Width = 94;
                gridViewProdutos.Columns["ValorDesconto"].Width = 94;
                gridViewProdutos.Columns["ValorTotal"].Width = 94;

                if (isEntradaManual)
                {
                    //Botões dentro da gride 
                    if ((gridControlProdutosNotas.RepositoryItems?.Count > 0) == false)
                        gridControlProdutosNotas.AddButton(gridViewProdutos, RemoverProduto_Click, ButtonPredefines.Right);

                    //Deixar o botão sempre visivel
                    int lastVisible = gridViewProdutos.Columns.Count - 1; //Pega o indice da ultima coluna
                    gridViewProdutos.Columns[lastVisible].VisibleIndex = lastVisible; //Seta ele para ser exibido no grid
                    gridViewProdutos.Columns[lastVisible].Width = 30; //Define a largura
                    gridViewProdutos.Columns[lastVisible].OptionsColumn.AllowEdit = true; //Define o para ser clicavel
                }

                ValidarDatasourceProdutos(null, null); //Valida a nescessidade do datasource
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // The error is logged and then rethrown, so callers such as SelecionarProduto see
                // the failure and log it as well.
                throw;
            }
        }

        //Label de administração de acessos 
        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        //Click do mouse duplclick na lista de cobranças(Duplicatas)
        private void gridViewCobranca_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            // Double clicks only. A single click only moves the focus and must not open the bill
            // form.
            if (e.Clicks != 2)  //Apenas duplo click
                return;

            ContasAPagar selected = (ContasAPagar)gridViewCobranca.GetFocusedRow(); //Pega o objeto da linha do grid atual 

            if (selected != null)
            {
                // The form gets the same list object, so edits made in the dialog are already in
                // listaContasAPagar when it closes. The grid is redrawn afterwards to show them.
                new FormCadastroContasAPagar(listaContasAPagar, fornecedorSelecionado, selected).ShowDialog(); //Abre a tela de cadastro
                FormatarGridCobranca(); //Atualiza o grid de cobranças 
            }
        }

        //Keydown na grade de cobranças (Duplicatas)
        private void gridViewCobranca_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Delete removes a bill. The grid is refreshed after every key, whether or not a
            // row was removed.
            if (e.KeyCode.Equals(Keys.Delete)) //Caso seja apertado DEL 
                RemoverCobranca(); //Remove a duplicata selecionada 

            gridViewCobranca.RefreshData(); //Atualiza o grid visualmente 
        }

        //Remove cobranças(duplicatas)
        private void RemoverCobranca()
        {
            if (gridViewCobranca.GetFocusedRow() == null) //Caso seja vazio sai da rotina 
                return;

            // The user confirms first and the access check runs second. A user who cancels is
            // never asked for access rights.
            if (MessageBoxPDV.Pergunta("Deseja realmente remover a cobrança selecionada?") != System.Windows.Forms.DialogResult.Yes)
                return;

            //Valida acesso da função antes de ser removida 
            if (ValidarAcesso.ValidarFuncao("ENT-NOTA-ALTERAR-COBRANCA", GerarObsNota(), false) == false)
                return;

            ContasAPagar contasAPagar = (ContasAPagar)gridViewCobranca.GetFocusedRow(); //Pega o objeto selecionado na grid

            // The focused row is read again after the dialogs. Focus may have changed while they
            // were open, so null is checked once more.
            if (contasAPagar != null) //Caso seja diferente de nulo,
                listaContasAPagar.Remove(contasAPagar); //Remove o objeto da lista de cobranças 

            FormatarGridCobranca(); //Atualiza o grid
        }

        /// <summary>
        /// Método que abre a tela de cadastro de cobrança 
        /// </summary>
        private void labelAddCobranca_Click(object sender, EventArgs e)
        {
            AdicionarDuplicata(); //Exibe o cadastro da duplicata
        }

        //Adiciona uma duplicata na entrada de mercadoria 
        private void AdicionarDuplicata()
        {
            // The count is taken before the dialog opens. If it is unchanged afterwards, the user
            // saved nothing and the screen is not marked as changed. If the list is null, both
            // sides are null, so the method also returns early.
            int? totalCountList = listaContasAPagar?.Count;

            // With no supplier set, the user gets one chance to pick one. The second check stops
            // here if that pick is cancelled too.
            if (fornecedorSelecionado == null)
            {
                MessageBoxPDV.Atencao("Selecione o fornecedor!");
                SelecionarFornecedor();
            }

            if (fornecedorSelecionado == null)
                return;

            new FormCadastroContasAPagar(listaContasAPagar, fornecedorSelecionado).Abrir(this); //Abertura do cadastro da duplicata
            if (listaContasAPagar?.Count == totalCountList)
                return;

            isDescartarAlteracoes = true; //Alguma coisa foi mexida nesta tela 
            FormatarGridCobranca(); //Atualiza o grid de duplicatas
        }

        //Gera the text for observation em nota 
        private string GerarObsNota()
        {
            try
            {
                // The text is built only from the parts that are filled in. A zero number or
                // sub-series is left out.
                string obsLog = string.Empty;

                if (fornecedorSelecionado != null)
                    obsLog += "Fornecedor: " + fornecedorSelecionado.pessoa.NomeFantasia + " ";

                if (TextBoxNumeroNota.Value > 0)
                    obsLog += string.Format("Nota: {0} ", TextBoxNumeroNota.Value);

                if (textBoxSubSerie.Value > 0)
                    obsLog += string.Format("Serie: {0} ", textBoxSubSerie.Value);

                // When no supplier, number or series is set, a fixed text marks this as a manual
                // entry, so the log line is never empty.
                if (obsLog.IsEmpty())
                    obsLog = "Entrada de nota Manual";

                return obsLog;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                // Null goes back to the caller instead of an exception, so a failed description
                // never blocks the access check.
                return null;
            }
        }

        //Botão de remover duplicata da entrada 
        private void RemoverDuplicata_Click(object sender, EventArgs e)
        {
            RemoverCobranca();
        }

        //keyDown da Chave de acesso
        private void textBoxChave_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return)) //Caso tecla Enter seja apertada, busca a chave 
                BuscarChave();
        }

        /// <summary>
        /// Busca a nfe na sefaz e faz o download 
        /// </summary>
        private void BuscarChave()
        {
            try
            {
                //Caso as verificações abaixo tenham problemas não sera realizado a busca da chave.
                if (!string.IsNullOrEmpty(textBoxChave.Text))
                    if (textBoxChave.Text?.Length >= 44)
                    { }
                    else //Caso não atenda os requisitos retorna.
                        return;
                else
                    return;

                // A key that fails the check never contacts the tax authority.
                if (ChaveFiscal.ChaveValida(textBoxChave.Text)) //Caso chave for valida
                {
                    // Loading a new invoice replaces the screen contents, so pending edits need
                    // the user's consent first.
                    if (isDescartarAlteracoes) //Caso haja alteração
                        if (MessageBoxPDV.Pergunta("Descartar alterações?", Text) != DialogResult.Yes) //Pergunta se esta descartando
                            return;

                    // The null chain yields null when the configuration, service, certificate or
                    // serial is missing. The "?? false" turns that into false, so a missing
                    // certificate goes to the browser branch just like an empty serial does.
                    if (!ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial?.IsEmpty() ?? false) //Caso haja o certificado
                    {
                        OBTETIX.TelaEspera.TelaEspera.Exibir("Aguarde..."); //Exibe mensagem de espera
                        // Order of lookups: the full invoice stored locally, then the summary,
                        // then a download, then the summary again. Each step runs only when the
                        // one before found nothing.
                        SefazNFeProc chaveSefaz = new SefazNFeProc().GetChaveNFe(textBoxChave.Text); //Busca os dados da NFE recebida 

                        if (chaveSefaz != null) //Caso ela ja foi baixada 
                        {
                            OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Nota encontrada...", "Carregando informações....");

                            // An empty stored XML processes nothing and shows a warning, as below.
                            if (!string.IsNullOrEmpty(chaveSefaz?.XMLNFeProc)) //Carrega o xml para ser desserializado 
                            {
                                nfeProcEntrada = ExtNfeProc.CarregarDeXmlString(new NFe.Classes.nfeProc(), chaveSefaz?.XMLNFeProc);

                                //Chama o metodo para parsear os dados da nota
                                ProcessarNFE(nfeProcEntrada);
                            }
                            else
                                MessageBoxPDV.Atencao("XML da NFe ainda não disponível!");
                        }
                        else
                        {
                            OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando nota na Sefaz....");

                            // The summary record shows that the authority has reported this key
                            // for the company, even when the full XML is not stored yet.
                            SefazResumoNFe chaveResumoSefaz = new SefazResumoNFe().GetChaveNFe(textBoxChave.Text); //Busca os dados resumido da NFE recebida 

                            //Se a nota não estiver baixada, faz o download 
                            if (chaveResumoSefaz == null)
                            {
                                // The download call takes only the digits of the key, so spaces or
                                // separators typed in the box are dropped.
                                string[] nfeDowload = new string[] { textBoxChave.Text.ApenasNumero() };
                                ControllerManifestacao controller = new ControllerManifestacao(EmpresaSelecionada);
                                controller.BaixarNota(nfeDowload);

                                // The same summary query runs again after the download. The result
                                // of the download is judged only by whether the record now exists.
                                chaveResumoSefaz = new SefazResumoNFe().GetChaveNFe(textBoxChave.Text); //Busca os dados resumido da NFE recebida 
                            }

                            if (chaveResumoSefaz == null) //Caso não encontrou nem apos efetuar o download, Emite mensagem de erro 
                            {
                                // Even after a download attempt the key is unknown. The user can
                                // still fetch the invoice by hand in the browser.
                                if (MessageBoxPDV.Pergunta("Não encontramos essa NFe autorizada para você!\nDeseja abrir o site para efetuar o download?") == DialogResult.Yes)
                                    AbrirSite(textBoxChave.Text); //Abre o site da receita para efetuar o download

                                LogPdv.Instance.Warn("Chave " + textBoxChave.Text + " não encontrada na Sefaz!");
                                OBTETIX.TelaEspera.TelaEspera.Fechar();
                                return;
                            }
                            else
                            {
                                OBTETIX.TelaEspera.TelaEspera.DefinirMensagem("Nota encontrada...", "Carregando informações....");
                                // The full XML is read after the summary is found. If it is still
                                // empty, nothing is processed and a warning is shown.
                                SefazNFeProc chaveNFeProc = new SefazNFeProc().GetChaveNFe(textBoxChave.Text); //Busca os dados da NFE recebida 

                                if (!string.IsNullOrEmpty(chaveNFeProc?.XMLNFeProc)) //Carrega o xml para ser desserializado 
                                {
                                    nfeProcEntrada = ExtNfeProc.CarregarDeXmlString(new NFe.Classes.nfeProc(), chaveNFeProc?.XMLNFeProc);
                                    ProcessarNFE(nfeProcEntrada);
                                }
                                else
                                {
                                    LogPdv.Instance.Warn("XML da chave " + textBoxChave.Text + " ainda não disponível!");
                                    MessageBoxPDV.Atencao("XML da NFe ainda não disponível!");
                                }
                            }
                        }
                    }
                    else
                    {
                        LogPdv.Instance.Warn("NFe não encontrada!");

                        if (MessageBoxPDV.Pergunta("Certificado digital não encontrado!\nDeseja abrir o site para efetuar o download?") == DialogResult.Yes)
                            AbrirSite(textBoxChave.Text); //Abre o site da receita para efetuar o download
                    }
                }
                else
                    OBTETIX.ErroProvider.ErroProvider.Exibir(labelChaveDeAcesso, "Chave inválida!");

                // The wait screen is also closed in the catch block, so an exception does not
                // leave it on screen.
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                OBTETIX.TelaEspera.TelaEspera.Fechar();
            }
        }
        //Abre no navegador o site da receita 
        private void AbrirSite(string chave)
        {
            try
            {
                // The key is cut down to digits before it is added to the query string.
                System.Diagnostics.Process.Start("http://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=&nfe=" + chave.ApenasNumero());
            }
            catch (Exception ex)
            {

                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Quando a label de entrada manual é clicada 
        /// </summary>
        private void labelNotaManual_Click(object sender, EventArgs e)
        {
            // Switching mode throws away the whole entry, so pending edits need confirmation in
            // both directions.
            if (isDescartarAlteracoes)//Caso exista alguma alteração pendente 
                if (MessageBoxPDV.Pergunta("Descartar alterações?", Text) != System.Windows.Forms.DialogResult.Yes)
                    return;

            // Every list is replaced before the flag is flipped. No product or bill from one mode
            // carries over into the other.
            isDescartarAlteracoes = false;
            LimparTodosControlesTela(); //Chama o metodo que limpa toda a tela

            listaProdutosCadastrados = new List<ProdutoSelecionado>(); //Limpa todos os produtos inseridos na atual entrada de mercadoria
            listaContasAPagar = new List<ContasAPagar>(); //Limpa a lista de conta a pagar 
            FormatarGridCobranca(); //atualiza as cobranças
            produtosDaEntrada = new List<ProdutosNotas>(); //Limpa todos os produtos inseridos no grid 
            ValidarDatasourceProdutos(null, null);

            // The mode is a toggle. Each click switches between manual entry and loading an
            // invoice, and the label colour and icon follow the new state.
            isEntradaManual = !isEntradaManual; //Inverte o modo de entrada manual 
            HabilitarCampos(isEntradaManual); //Habilita os campos para o usuario selecionar(debloquear componentes existentes na tela)

            if (isEntradaManual) //Caso for manual, muda para vermelho 
            {
                labelNotaManual.ForeColor = OBTETIX.Estilo.Estilo.VermelhoClaro;
                labelNotaManual.Image = Properties.Resources.IconRemoveMessageBox;
                toolTipEntrada.SetToolTip(labelNotaManual, "Desativar entrada Manual");
            }
            else //Caso contrario muda para azul
            {
                labelNotaManual.ForeColor = OBTETIX.Estilo.Estilo.AzulEscuro;
                labelNotaManual.Image = Properties.Resources.IconAddGrid;
                toolTipEntrada.SetToolTip(labelNotaManual, "Ativar entrada manual");
            }
        }

        //Habilita ou desabilita os campos conforme o estado da entrada manual
        private void HabilitarCampos(bool estado)
        {
            // The search-by-key, XML and return buttons only make sense for a received invoice, so
            // they are hidden in manual mode.
            buttonBuscarNFeSefaz.Visible = !estado; //Exibe os botões de busca apenas fora da entrada manual
            buttonBuscarChave.Visible = !estado;
            buttonBuscarNFeXML.Visible = !estado;
            buttonDevolver.Visible = !estado;

            //******* Campos da aba de transporte *********
            labelSelecionarTransportador.Enabled = estado;
            labelCadastrarTransportador.Enabled = estado;
            labelAddVolume.Enabled = estado;
            comboBoxModFrete.Enabled = estado;

            if (!estado) //Se estado for false
            {
                // In invoice mode the register-supplier button is hidden, and the supplier box
                // grows to the width of the key box to fill the gap.
                textBoxEmitente.Size = textBoxChave.Size; //Chamo a mesma dimenção da chave 
                buttonCadastrarEmitente.Visible = false;
            }
            else
            {
                // In manual mode the box shrinks to a fixed width to make room for the register
                // button.
                textBoxEmitente.Size = new Size(379, 25);
                buttonCadastrarEmitente.Visible = true;
            }

            buttonPesquisaEmitente.Visible = estado; //Caso contrário habilita o botão
            buttonSalvar.Visible = estado; //Caso contrário habilita o botão
            panelAdicionarProduto.Visible = estado;

            //Campos
            textBoxSerieNota.Enabled = estado;
            TextBoxNumeroNota.Enabled = estado;
            comboBoxModeloDoc.Enabled = estado;
            textBoxSubSerie.Enabled = estado;
            dateTimePickerEmissao.Enabled = estado;
            textBoxOutrasDespesas.Enabled = estado;
            textBoxFrete.Enabled = estado;
            textBoxNaturezaOperacao.Enabled = estado;
            textBoxVBCIcms.Enabled = estado;
            textBoxVIcms.Enabled = estado;
            textBoxIcmsDeson.Enabled = estado;
            textBoxVBCIcmsST.Enabled = estado;
            textBoxVICMSST.Enabled = estado;
            textBoxviPI.Enabled = estado;
            textBoxPIS.Enabled = estado;
            textBoxCOFINS.Enabled = estado;
            textBoxValorSeguro.Enabled = estado;
            textBoxValorFCPST.Enabled = estado;
            textBoxVFCP.Enabled = estado;
            textBoxValorFcpStRet.Enabled = estado;
            groupBoxVeiculo.Enabled = estado;
            textBoxInformacoesAdicionais.Enabled = estado;
            buttonPesquisaEmitente.Enabled = estado;
        }

        /// <summary>
        /// Selecionar produto
        /// </summary>
        private void labelAdicionarProduto_Click(object sender, EventArgs e)
        {
            SelecionarProduto();
        }

        /// <summary>
        /// O método exibe o seletor de produto para o usuario e insere o codigo na grid
        /// </summary>
        private void SelecionarProduto()
        {
            try
            {
                FormPesquisarProduto FormPesquisarProduto = new FormPesquisarProduto();
                FormPesquisarProduto.ShowDialog(); //Seleciona a pesquisa de produto

                // A cancelled search leaves ProdutoSelecionado null, and nothing is added.
                if (FormPesquisarProduto.ProdutoSelecionado != null)   //Caso produto selecionado seja diferente de nulo
                {
                    ProdutoSelecionado prodSelecionado = FormPesquisarProduto.ProdutoSelecionado;

                    // Products with variants add one row per chosen variant. Products without
                    // variants add a single row.
                    if (prodSelecionado?.ProdutoGrade?.Count > 0) //Caso a grade NÃO seja nulo 
                    {
                        List<ProdutoGrade> gradeSelecionada = null; //Declara aqui a variavel que que deve conter grades selecionadas 

                        //Se não tiver uma grade gerenciada na seleção do produto, então abre a tela de seleção de grades multiplas
                        if (prodSelecionado.GradeSelecionada == null)
                        {
                            FormSelecionarGrade formSelecionaGrade = new FormSelecionarGrade(prodSelecionado, multiSelect: true); //Abertura da tela de seleção de grades 
                            formSelecionaGrade.ShowDialog();//Seleciona a(s) grade(s)

                            //Caso a seleção seja nula, não retorna nada e ignora o procedimento de setar as grades selecionadas
                            if (formSelecionaGrade?.GradesSelecionadas?.Count > 0)
                                gradeSelecionada = formSelecionaGrade?.GradesSelecionadas; //Pega todas as grades seleciondas (Pode ser X quantidade de itens)

                            formSelecionaGrade.Dispose(); //Descarta 
                        }
                        else //Se tiver o isolar a grade selecionada
                            gradeSelecionada = new List<ProdutoGrade>() { prodSelecionado.GradeSelecionada };

                        if (gradeSelecionada?.Count > 0) //Caso tiver alguma coisa selecionada, o que não é obrigatorio haver 
                        {
                            foreach (ProdutoGrade prodGrade in gradeSelecionada) //Percorre as grades selecionadas (Caso seja unica será 1 linha percorrida)
                            {
                                //Gera o código para representar a grade selecionada em outra instancia de seleção de gride.
                                var prodSelec = new ProdutoSelecionado().Get(prodGrade.IdProduto);
                                prodSelec.ProdutoGradeEntrada = prodGrade; //Igual ao ProdutoGrade que é para armazenar localmente qual a Grade para Entrada.
                                prodSelec.GradeSelecionada = prodGrade;
                                // The variant text is added to the description, and that
                                // description is the duplicate key. The same product in different
                                // variants gives separate rows, while a variant that was already
                                // added is skipped without notice.
                                prodSelec.Produto.Descricao += " " + prodGrade.GetDescricao(); //Adiciona a grade a descrição do produto 
                                if (produtosDaEntrada?.Count > 0 && produtosDaEntrada.Any(n => n.DescricaoProduto.Equals(prodSelec.Produto.Descricao))) //Verifica se já existe algum produto com a mesma descrição
                                    continue; //Ignora a grade já incluída
                                else
                                    IncluirProdutoNaEntrada(prodSelec); //inclui uma nova linha na grid para cada grade
                            }
                        }
                    }
                    else
                    {
                        // Without variants, a duplicate is found by the plain description. The
                        // existing row is flagged and the method returns before the grid refresh
                        // below.
                        if (produtosDaEntrada?.Count > 0 && produtosDaEntrada.Any(n => n.DescricaoProduto.Equals(prodSelecionado.Produto.Descricao))) //Verifica se já existe algum produto com a mesma descrição
                        {
                            gridViewProdutos.SinalizarLinha(gridViewProdutos.LocateByValue("DescricaoProduto", prodSelecionado.Produto.Descricao)); //Passa a linha para destacar em vermelho 
                            return;
                        }
                        else
                            IncluirProdutoNaEntrada(prodSelecionado); //inclui uma nova linha na grid para cada grade
                    }

                    //Atualiza o componente visual, para serem exibidos os novos produtos 
                    FracionarEUsarValoresBancoLocal(true);
                    isDescartarAlteracoes = true;
                    labelNenhumProduto.ForeColor = Color.Gray;
                    gridControlProdutosNotas.DataSource = produtosDaEntrada;
                    gridViewProdutos.RefreshData();
                    FormatarGridProdutos();
                    // Focus goes to the last row, which is the newest product, and the editor
                    // opens on it. This assumes the grid has at least nine columns.
                    gridViewProdutos.FocusedRowHandle = gridViewProdutos.RowCount - 1;
                    gridViewProdutos.FocusedColumn = gridViewProdutos.Columns[8];
                    gridViewProdutos.ShowEditor();
                    // Once products exist, the company can no longer be switched for this entry.
                    buttonSelecionarEmpresa.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
