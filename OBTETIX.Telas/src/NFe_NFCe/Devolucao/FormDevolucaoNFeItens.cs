/*
 * Builds and processes a return note for items received on one or more incoming electronic
 * invoices from a single supplier. The constructor parses each invoice's stored XML into grid rows
 * and takes the remaining returnable quantity from the database records. It fills the recipient
 * tab from the first invoice's issuer and picks a default CFOP from the destination indicator.
 * Ticking rows, or typing a return quantity, updates the totals and the tax detail panel.
 * Processing validates the rows, checks the certificate, asks for confirmation and hands the notes
 * and rows to the supplier-return or repair-shipment processor, depending on the return type.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Events;
using DFe.Classes.Extensoes;
using NFe.Classes;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual.Tipos;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.Enums;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Produto.Service;
using OBTETIX.NFeUtil;
using OBTETIX.NFeUtil.Exceptions;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.Properties;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static DFe.Utils.FuncoesXml;
using Timer = System.Windows.Forms.Timer;

namespace OBTETIX.Telas.NFe_NFCe.Devolucao
{
    public partial class FormDevolucaoNFeItens : Form
    {
        /// <summary>
        /// Set to true by any grid cell change and cleared just before a deliberate close, so
        /// FormClosing asks about discarding edits only while this is true.
        /// </summary>
        private bool _descartarAlteracoes;
        /// <summary>
        /// Becomes true only after a processor returns a note; it stays false if the user cancels,
        /// validation fails or any error is caught.
        /// </summary>
        public bool DevolucaoProcessada;

        /// <summary>
        /// The incoming invoices passed to the constructor; all of them must carry the same
        /// supplier id, or the constructor throws.
        /// </summary>
        private List<EntradaNF> ListaNfe { get; }
        /// <summary>
        /// The parsed XML of each invoice, in the same order as ListaNfe. ParserProdutos rebuilds
        /// it, and the first entry supplies the recipient data and the UF comparison.
        /// </summary>
        private List<nfeProc> ListaNfeProc { get; }
        /// <summary>
        /// The rows bound to the grid. Products from all invoices are merged here, and each Qtd
        /// holds the quantity still returnable.
        /// </summary>
        private List<ProdutosNotas> ListaProdNotas { get; }
        /// <summary>
        /// Invoice items loaded from the database and merged the same way. They are used only to
        /// look up ids, grade and already returned quantity for each grid row.
        /// </summary>
        private List<EntradaNFItem> ListaProdNFeItem { get; }
        /// <summary>
        /// The dropdown editor for the grid's CFOP column. It is created once and refilled from
        /// retornoCfop each time FormatarGridProdutos runs.
        /// </summary>
        private RepositoryItemImageComboBox RiComboCfopDevolucao { get; set; }
        /// <summary>
        /// The CFOP codes offered in the CFOP dropdown. They are replaced by RecarregarComboBoxCfop
        /// whenever the destination indicator is applied.
        /// </summary>
        private List<int> retornoCfop { get; set; }
        /// <summary>
        /// Left null when ListaNfe is empty; otherwise it is the first record returned for the
        /// single supplier id.
        /// </summary>
        public PessoaFornecedor Fornecedor { get; }
        /// <summary>
        /// Delays the text search: each keystroke restarts it, so the filter runs 500 ms after the
        /// last change.
        /// </summary>
        public Timer timerBusca { get; set; }
        /// <summary>
        /// Delays rebuilding the tax detail panel until the focused row has stayed the same for 500
        /// ms.
        /// </summary>
        public Timer timerPreencherVGRID { get; set; }

        /// <summary>
        /// Order matters here. The combos are bound before defaults are assigned to them, and the
        /// CFOP editor exists before the grid is formatted. The rows are parsed before the
        /// recipient fields and the destination indicator are set. Any exception, including the
        /// mixed-supplier check, is shown and logged, and the form is left as far as it got.
        /// </summary>
        public FormDevolucaoNFeItens(List<EntradaNF> listaNfe)
        {
            try
            {
                InitializeComponent();

                // The combos need their data sources before the SelectedValue assignments below
                // can match a key.
                PreencherCombobox();
                // iniciar timer
                timerBusca = new Timer();
                // 500 ms means the search waits for a pause in typing instead of filtering on
                // every character.
                timerBusca.Interval = 500;
                timerBusca.Enabled = false;
                timerBusca.Tick += this.TimerBusca_Tick;

                timerPreencherVGRID = new Timer();
                timerPreencherVGRID.Interval = 500;
                timerPreencherVGRID.Enabled = false;
                timerPreencherVGRID.Tick += this.TimerPreencherVGRID_Tick;

                // The wait screen is closed again in the finally block, so it does not stay open
                // when construction fails.
                TelaEspera.TelaEspera.Exibir();
                TelaEspera.TelaEspera.DefinirMensagem("Carregando Itens da nota", "Aguarde...");
                ListaNfe = listaNfe;
                ListaProdNotas = new List<ProdutosNotas>();
                ListaProdNFeItem = new List<EntradaNFItem>();
                ListaNfeProc = new List<nfeProc>();
                // This must run before FormatarGridProdutos, which clears the items of
                // RiComboCfopDevolucao without a null check on the editor itself.
                InicializarComboBoxCfop();

                // Only the look changes here. ValidarLista still decides whether processing may go
                // ahead.
                Estilo.Estilo.BtnDesativado(buttonProcessar);
                Estilo.Estilo.BtnCancelar(buttonSair);

                comboBoxFinalidade.SelectedValue = FinalidadeNFe.fnDevolucao.ToString();
                comboBoxTipoOperacao.SelectedValue = TipoNFe.tnSaida.ToString();
                // Collects the distinct supplier ids. For example, three invoices from supplier 7
                // give one id, while invoices from suppliers 7 and 9 give two ids, which triggers
                // the exception below.
                var fornecedores = listaNfe.Select(x => x.idFornecedor).Distinct();

                // The catch below turns this into an error message, so the form still opens, with
                // no rows loaded.
                if (fornecedores.Count() > 1)
                    throw new ArgumentException("Informado fornecedores distintos como argumento.");
                // An empty invoice list skips the lookup and leaves Fornecedor null.
                // TratarImpostosRemessaConserto dereferences Fornecedor.
                if (fornecedores.Any())
                    Fornecedor = new PessoaFornecedor().Get(fornecedores.FirstOrDefault())
                        .FirstOrDefault();

                // This fills ListaProdNotas, ListaProdNFeItem and ListaNfeProc. Everything that
                // follows depends on these lists.
                ParserProdutos();

                // The return goes back to whoever issued the incoming invoice, so the first
                // invoice's issuer fills the recipient fields. The first invoice's recipient is
                // kept only to compare UFs.
                emit emit = ListaNfeProc.Select(x => x.NFe.infNFe.emit).FirstOrDefault();
                var dest = ListaNfeProc.Select(x => x.NFe.infNFe.dest).FirstOrDefault();

                // These boxes are disabled in the designer, so these values are for display only
                // and the user cannot change them.
                this.textBoxRazaoSocialDestinatario.Text = emit?.xNome;
                this.textBoxCPFCNPJDestinatario.Text = emit?.CNPJ;
                this.textBoxIERGDestinatario.Text = emit?.IE;
                this.textBoxLogradouroDestinatario.Text = emit?.enderEmit?.xLgr;
                this.textBoxMunicipioDestinatario.Text = emit?.enderEmit?.xMun;
                this.textBoxUFDestinatario.Text = emit?.enderEmit?.UF.GetSiglaUfString();
                this.textBoxBairroDestinatario.Text = emit?.enderEmit?.xBairro;
                this.textBoxTelefoneDestinatario.Text = emit?.enderEmit?.fone.ToString();

                // Drops rows with nothing left to return, meaning the database quantity minus the
                // already returned quantity is zero or less.
                ListaProdNotas.RemoveAll(a => a.Qtd <= 0);
                if (ListaProdNotas?.Count > 0)
                {
                    // The grid is bound straight to the list instance, so edits in the grid change
                    // the same objects that Totais and ProcessarDevolucao read.
                    gridControlItens.DataSource = ListaProdNotas;
                    FormatarGridProdutos();

                    // Compares the issuer's UF abbreviation with the recipient UF of the first
                    // invoice. For example, "SP" against "RJ" selects interstate, and
                    // AplicarAleracoesCfop then sets CFOP 6202 on every row. Equal UFs select
                    // internal and set 5202.
                    if (textBoxUFDestinatario.Text != dest?.enderDest?.UF)
                    {
                        comboBoxIndicacaoDestinoOperacao.SelectedValue = DestinoOperacao.doInterestadual.ToString();
                        AplicarAleracoesCfop();
                    }
                    else
                    {
                        comboBoxIndicacaoDestinoOperacao.SelectedValue = DestinoOperacao.doInterna.ToString();
                        AplicarAleracoesCfop();
                    }
                }

                else
                {
                    // Reached when no row remains after the filter above, for example when every
                    // invoice item has already been fully returned.
                    MessageBoxPDV.Atencao("Todos os produtos já foram devolvidos!");
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Closing the wait screen here first keeps it from covering the error dialog shown
                // next.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Erro(ex.Message);
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
                // The handler is attached last, on every path including failure, so it cannot run
                // and reparse the rows while the constructor is still filling the controls.
                comboBoxTipoDevolucao.SelectedIndexChanged += this.comboBoxTipoDevolucao_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Rebuilds all three lists from scratch, so any quantities, CFOPs or taxes edited on the
        /// old rows are lost. Grid rows and database items are each merged across invoices when
        /// code and prices match. Each grid row is then matched to a database item by product code
        /// and item number, to set its ids and its remaining quantity.
        /// </summary>
        private void ParserProdutos()
        {
            // limpar lista
            ListaProdNotas.Clear();
            // The database item list and the parsed invoices are cleared together with the rows,
            // so repeated calls do not add duplicates.
            ListaProdNFeItem.Clear();
            ListaNfeProc.Clear();

            foreach (var entradaNf in ListaNfe)
            {
                // Parses the stored nfeProc XML of this invoice. Its det entries become
                // ProdutosNotas rows through ProdutoService.
                var xml = DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(entradaNf.XMLNFeProc);
                var listaProdutosNota = new ProdutoService().ParseListaDetParaListaProdutosNotas(xml?.NFe?.infNFe?.det);

                var existe = false;
                // listaprodutonote
                foreach (var item in listaProdutosNota)
                {
                    // Rows with the same product code are merged only when unit value, discount
                    // and addition are also equal. For example, product "A" at 10.00 with quantity
                    // 3 on one invoice and quantity 2 on another gives one row with quantity 5. A
                    // different unit price keeps a separate row.
                    var listaIten = ListaProdNotas.Where(x => x.CodigoProduto == item.CodigoProduto);
                    existe = false;
                    if (listaIten != null)
                        foreach (var itemgrid in listaIten)
                        {
                            // When several existing rows match, each of them gets the quantity
                            // added. Only when none matches is the item appended as a new row.
                            if (itemgrid.ValorUnitario == item.ValorUnitario
                                && itemgrid.ValorDesconto == item.ValorDesconto
                                && itemgrid.ValorAcrescimo == item.ValorAcrescimo
                            )
                            {
                                itemgrid.Qtd += item.Qtd;
                                existe = true;
                            }
                        }

                    if (!existe)
                    {
                        ListaProdNotas.Add(item);
                    }
                }

                //listaEntradaNfItens
                var listaItensNf = new EntradaNFItem().GetIdEntradaNf(entradaNf.idEntradaNF);

                existe = false;
                foreach (var itens in listaItensNf)
                {
                    // Merges database items by code, unit value and the discount, freight and
                    // other charges. Missing values count as zero, so a null discount and a zero
                    // discount are treated as equal.
                    var listaIten = ListaProdNFeItem.Where(x => x.cProd == itens.cProd);
                    existe = false;
                    if (listaIten != null)
                        foreach (var itemgrid in listaIten)
                        {
                            if (itemgrid.vUnCom == itens.vUnCom
                                && itemgrid.vDesc.GetValueOrDefault() == itens.vDesc.GetValueOrDefault()
                                && itemgrid.vFrete.GetValueOrDefault() == itens.vFrete.GetValueOrDefault()
                                && itemgrid.vOutro.GetValueOrDefault() == itens.vOutro.GetValueOrDefault()
                            )
                            {
                                itemgrid.qCom += itens.qCom;
                                existe = true;
                            }
                        }

                    if (!existe)
                    {
                        ListaProdNFeItem.Add(itens);
                    }
                }
                // The parsed invoice is kept even when its XML gave no items, so ListaNfeProc
                // keeps one entry per invoice.
                ListaNfeProc.Add(xml);
            }

            //lista para devolucao
            foreach (var item in ListaProdNotas)
            {
                // Looks up the first merged database item with the same code and item number. When
                // no item matches, the ids stay null, Fracionado is 1 and the quantity becomes 0,
                // so the constructor later removes the row.
                var itemBanco = ListaProdNFeItem.FirstOrDefault(x =>
                    x.cProd.Equals(item.CodigoProduto) && x.nItem.Equals(item.NItem));
                item.idEntradaNFItem = itemBanco?.idEntradaNFItem;
                item.IdProduto = itemBanco?.idProduto;
                item.Fracionado = itemBanco?.Fracionado ?? 1;
                // The returnable quantity is the bought quantity minus the quantity already
                // returned. For example, qCom 5 and qDevolvido 2 give Qtd 3. This overwrites the
                // quantity summed from the XML above.
                item.Qtd = (itemBanco?.qCom ?? 0) - (itemBanco?.qDevolvido ?? 0);
                item.qBcProd = item.Qtd;

                if (itemBanco != null)
                {
                    item.ProdutoSelecionado = new ProdutoSelecionado()
                        .GetIdProdutoDevolucao(itemBanco.idProduto, null);
                    // Uses the product's configured CFOP for returns of entries, or 0 when none is
                    // configured.
                    item.CFOP =
                        item.ProdutoSelecionado?.ProdutoImpostoSelecionado?.ProdutoCFOPDevolucaoEntrada?.CFOP ?? 0;

                    //classificar cfop 
                    if (item.CFOP.ToString().StartsWith("1") || item.CFOP.ToString().StartsWith("2"))
                        item.CFOP = 0;

                    //casosn 900
                    item.CSOSN = Csosnicms.Csosn900.ToString();

                    // Products with a grade get the grade description added to their name and keep
                    // the grade id, so different grades of one product can be told apart in the
                    // grid.
                    if (!string.IsNullOrEmpty(itemBanco.idProdutoGrade))
                    {
                        var grade = new ProdutoGrade().GetId(itemBanco.idProdutoGrade);
                        item.DescricaoProduto = item.DescricaoProduto + " " +
                                                new GradeSelecionada().GetDescricao(grade);
                        item.IdProdutoGrade = itemBanco.idProdutoGrade;
                    }
                }
            }
        }

        /// <summary>
        /// Fires once the focused row has settled. GerarVerticalGrid stops this timer itself, so it
        /// does not repeat.
        /// </summary>
        private void TimerPreencherVGRID_Tick(object sender, EventArgs e)
        {
            GerarVerticalGrid();
        }

        /// <summary>
        /// Filters ListaProdNotas by a case-insensitive substring of the description, EAN or code.
        /// Empty text matches every row. A match rebinds the grid to a new list of the same row
        /// objects, so edits still reach ListaProdNotas. No match hides the grid and shows the
        /// search text in the warning label.
        /// </summary>
        private void TimerBusca_Tick(object sender, EventArgs e)
        {
            try
            {
                var lista = (ListaProdNotas.Where(n =>
                        (n?.DescricaoProduto ?? "").ToLower().Contains(TxtBoxDescricao.Text.ToLower()) ||
                        (n?.EAN ?? "").ToLower().Contains(TxtBoxDescricao.Text.ToLower()) ||
                        (n?.CodigoProduto ?? "").ToLower().Contains(TxtBoxDescricao.Text.ToLower())
                    )
                ).ToList();

                if (lista.Count > 0)
                {
                    panelGrid.Visible = true;
                    labelNadaEncontrado.Visible = false;

                    gridControlItens.DataSource = lista;
                }
                else
                {
                    panelGrid.Visible = false;
                    labelNadaEncontrado.Visible = true;
                    labelNadaEncontrado.Text = $"Nada encontrado para: \"{TxtBoxDescricao.Text}\"";
                }

                // Stopping here turns the timer into a one-shot. TxtBoxDescricao_TextChanged
                // starts it again on the next keystroke.
                timerBusca.Stop();
                timerBusca.Enabled = false;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormDevolucaoNFeItens_Load(object sender, EventArgs e)
        {
            ValidarAcesso.ValidarForm(this);
        }
        /// <summary>
        /// Asks for confirmation only after a cell has changed and before a deliberate close. Any
        /// answer other than Yes cancels the close.
        /// </summary>
        private void FormDevolucaoNFeItens_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_descartarAlteracoes &&
                MessageBoxPDV.Pergunta("Descartar alterações?", Text, MessageBoxButtons.YesNo) !=
                DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// método para preencher os combos ultilizados na tela
        /// </summary>
        private void PreencherCombobox()
        {
            //combobox Finalidade NFe
            var listaFiananciadeNFe = (Dictionary<object, string>)ExString
                .EnumToComboboxD(
                    Enum.GetNames(typeof(FinalidadeNFe)), "fn");
            // The entry at position 1 is removed, so that value of FinalidadeNFe cannot be chosen
            // on this form.
            var lista = listaFiananciadeNFe.ToList();
            lista.RemoveAt(1);
            // The keys become the SelectedValue of each combo. The rest of the form sets and
            // compares them as enum name strings, such as TipoNFe.tnSaida.ToString().
            this.comboBoxFinalidade.DataSource = lista;
            this.comboBoxFinalidade.DisplayMember = "Value";
            this.comboBoxFinalidade.ValueMember = "Key";

            //combobox tipo da NFe
            var listaTipoNfe = (Dictionary<object, string>)ExString
                .EnumToComboboxD(
                    Enum.GetNames(typeof(TipoNFe)), "tn");
            List<KeyValuePair<object, string>> tipoNfeLista = listaTipoNfe.ToList();
            this.comboBoxTipoOperacao.DataSource = tipoNfeLista;
            this.comboBoxTipoOperacao.DisplayMember = "Value";
            this.comboBoxTipoOperacao.ValueMember = "Key";

            // combobox tipo devolucao 
            var listaTipoDevolucao = (Dictionary<object, string>)ExString
                .EnumToComboboxD(
                    Enum.GetNames(typeof(TipoDevolucao)), "dv");
            List<KeyValuePair<object, string>> tipoDevolucao = listaTipoDevolucao.ToList();
            this.comboBoxTipoDevolucao.DataSource = tipoDevolucao;
            this.comboBoxTipoDevolucao.DisplayMember = "Value";
            this.comboBoxTipoDevolucao.ValueMember = "Key";
            // Attached after the data source is set, so binding the list does not run it. It sets
            // operation type and purpose from the chosen return type.
            this.comboBoxTipoDevolucao.SelectedValueChanged += ComboBoxTipoDevolucao_SelectedValueChanged;

            //combobox Operação Final
            var listaOperacaoFinal = (Dictionary<object, string>)ExString
                .EnumToComboboxD(
                    Enum.GetNames(typeof(DestinoOperacao)),
                    "do");
            List<KeyValuePair<object, string>> listaDefOperacaoFinal = listaOperacaoFinal.ToList();
            this.comboBoxIndicacaoDestinoOperacao.DataSource = listaDefOperacaoFinal;
            this.comboBoxIndicacaoDestinoOperacao.DisplayMember = "Value";
            this.comboBoxIndicacaoDestinoOperacao.ValueMember = "Key";
        }

        /// <summary>
        /// Hides all columns and locks editing, then shows and orders five columns and makes CFOP,
        /// QtdeDevolucao and CSOSN editable. It also refills the CFOP dropdown from retornoCfop.
        /// The column names are ProdutosNotas property names. A name that is missing stops the rest
        /// of the setup, and the catch only logs it.
        /// </summary>
        private void FormatarGridProdutos()
        {
            try
            {
                ExGrid.OcultarColunas(gridViewItens);
                ExGrid.BloquearEdicao(gridViewItens);
                ExGrid.EfeitoZebra(gridViewItens);

                // Cleared before refilling, because this runs again each time the destination
                // indicator is applied, and the entries would otherwise pile up.
                RiComboCfopDevolucao.Items.Clear();
                retornoCfop?.ForEach(x => { RiComboCfopDevolucao?.Items.Add(x.ToString(), x, -1); });
                this.gridControlItens.RepositoryItems.Add(this.RiComboCfopDevolucao);

                gridViewItens.Columns["CFOP"].ColumnEdit = RiComboCfopDevolucao;
                // Habilitar colunas desejadas
                gridViewItens.Columns["CodigoProduto"].Visible = true;
                gridViewItens.Columns["DescricaoProduto"].Visible = true;
                gridViewItens.Columns["Qtd"].Visible = true;
                gridViewItens.Columns["QtdeDevolucao"].Visible = true;
                gridViewItens.Columns["CFOP"].Visible = true;

                // Ordenacao de colunas
                gridViewItens.Columns["CodigoProduto"].VisibleIndex = 1;
                gridViewItens.Columns["DescricaoProduto"].VisibleIndex = 2;
                gridViewItens.Columns["Qtd"].VisibleIndex = 3;
                gridViewItens.Columns["QtdeDevolucao"].VisibleIndex = 4;
                gridViewItens.Columns["CFOP"].VisibleIndex = 5;

                gridViewItens.Columns["CFOP"].OptionsColumn.AllowEdit = true;
                gridViewItens.Columns["QtdeDevolucao"].OptionsColumn.AllowEdit = true;
                gridViewItens.Columns["CSOSN"].OptionsColumn.AllowEdit = true;

                gridViewItens.Columns["CodigoProduto"].Caption = "Cod";
                gridViewItens.Columns["DescricaoProduto"].Caption = "Descrição";
                gridViewItens.Columns["Unid"].Caption = "Un";
                gridViewItens.Columns["Qtd"].Caption = "Qtd.";
                gridViewItens.Columns["QtdeDevolucao"].Caption = "Qtd. Dev.";
                gridViewItens.Columns["EAN"].Caption = "EAN";
                gridViewItens.Columns["ValorUnitario"].Caption = "R$ Unit";
                gridViewItens.Columns["ValorDesconto"].Caption = "R$ Desc";
                gridViewItens.Columns["ValorTotal"].Caption = "R$ Total";
                gridViewItens.Columns["CFOP"].Caption = "CFOP";
                gridViewItens.Columns["ValorTotalDevolucao"].Caption = "R$ Total Dev";

                gridViewItens.Columns["CodigoProduto"].Width = 45;
                gridViewItens.Columns["DescricaoProduto"].Width = 150;
                gridViewItens.Columns["Unid"].Width = 20;
                gridViewItens.Columns["Qtd"].Width = 20;
                gridViewItens.Columns["QtdeDevolucao"].Width = 30;
                gridViewItens.Columns["EAN"].Width = 50;
                gridViewItens.Columns["CFOP"].Width = 40;
                gridViewItens.Columns["ValorUnitario"].Width = 25;
                gridViewItens.Columns["ValorDesconto"].Width = 25;
                gridViewItens.Columns["ValorTotal"].Width = 25;
                gridViewItens.Columns["ValorTotalDevolucao"].Width = 30;

                gridViewItens.Columns["ValorUnitario"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewItens.Columns["ValorDesconto"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewItens.Columns["ValorTotal"].DisplayFormat.FormatType = FormatType.Numeric;
                gridViewItens.Columns["ValorTotalDevolucao"].DisplayFormat.FormatType = FormatType.Numeric;

                gridViewItens.Columns["ValorUnitario"].DisplayFormat.FormatString = "C2";
                gridViewItens.Columns["ValorDesconto"].DisplayFormat.FormatString = "C2";
                gridViewItens.Columns["ValorTotal"].DisplayFormat.FormatString = "C2";
                gridViewItens.Columns["ValorTotalDevolucao"].DisplayFormat.FormatString = "C2";

                gridViewItens.BestFitColumns();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        private void InicializarComboBoxCfop()
        {
            // Starts with the general list of return CFOPs. The first AplicarAleracoesCfop call
            // replaces it with the list for the chosen destination.
            RiComboCfopDevolucao = new RepositoryItemImageComboBox();
            retornoCfop = new ProdutoCFOP().ComboDevolucaoDeEntrada();
        }
        /// <summary>
        /// Runs before the grid commits an edit, and only when there is more than one row. For CFOP
        /// and CSTICMS, Yes writes the new value to every row of ListaProdNotas, including rows
        /// hidden by the search filter. Any other answer writes it only to the edited row. For
        /// CSOSN, only Yes does anything here.
        /// </summary>
        private void gridViewItens_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //Atualiza todas as linhas para o mesmo CFOP.
            if (ListaProdNotas.Count > 1)
            {
                var cell = e.Column.FieldName;

                switch (cell)
                {
                    case "CFOP":
                        DialogResult resulCFOP = MessageBoxPDV.Show(
                            "Deseja replicar as informações CFOP para todos os itens?",
                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                        if (resulCFOP.Equals(DialogResult.Yes))
                        {
                            // The new value is unboxed as an int, while the single-row branch
                            // parses its text. Both give the same number for a dropdown item,
                            // which holds an int value.
                            ListaProdNotas.ForEach(x => x.CFOP = (int)e.Value);
                        }
                        else
                        {
                            var item = ((ProdutosNotas)gridViewItens.GetRow(e.RowHandle));
                            item.CFOP = int.Parse(e.Value.ToString());
                        }

                        // Refreshes the grid so the other rows show the replicated value at once.
                        gridViewItens.RefreshData();
                        break;

                    case "CSTICMS":

                        DialogResult resulCstIcms = MessageBoxPDV.Show(
                            "Deseja replicar as informações CFOP para todos os itens?",
                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                        if (resulCstIcms.Equals(DialogResult.Yes))
                        {
                            ListaProdNotas.ForEach(x => x.CSTICMS = e.Value.ToString());
                        }
                        else
                        {
                            var item = ((ProdutosNotas)gridViewItens.GetRow(e.RowHandle));
                            item.CSTICMS = e.Value.ToString();
                        }

                        gridViewItens.RefreshData();
                        break;

                    case "CSOSN":
                    {
                        DialogResult resulCsosn =
                            MessageBoxPDV.Show("Deseja replicar as informações CSOSN para todos os itens?", Text,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar");
                        if (resulCsosn.Equals(DialogResult.Yes))
                        {
                            ListaProdNotas.ForEach(x => x.CSOSN = (string)e.Value);
                        }
                    }
                        break;

                    default:
                        // Other columns fall through without a prompt, so the grid applies their
                        // edits normally.
                        return;
                }
            }
        }

        /// <summary>
        /// Marks the form as changed and keeps the typed return quantity between 0 and Qtd. It
        /// recomputes the return value as unit value times quantity and selects or unselects the
        /// row to match. It then updates the button style, the detail panel and the totals.
        /// </summary>
        private void gridViewItens_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            _descartarAlteracoes = true;
            if (e.Column.FieldName == "QtdeDevolucao")
            {
                ProdutosNotas item = (ProdutosNotas)gridViewItens.GetFocusedRow();

                // For example, with Qtd 3 and 5 typed, the quantity becomes 3. At a unit value of
                // 10.00 the return value becomes 30.00.
                if (item.QtdeDevolucao > item.Qtd)
                {
                    MessageBoxPDV.Atencao("A quantidade informada para devolução é maior que quantidade deste produto na nota!");

                    item.QtdeDevolucao = item.Qtd;
                    item.ValorTotalDevolucao = item.ValorUnitario * item.QtdeDevolucao;
                }
                else if (item.QtdeDevolucao < 0)
                {
                    MessageBoxPDV.Atencao("A quantidade informada para devolução não pode ser negativa!");

                    item.QtdeDevolucao = 0;
                    // Unselecting ties the checkbox column to the quantity, so a row with nothing
                    // to return is not shown as selected.
                    gridViewItens.UnselectRow(e.RowHandle);
                }
                else
                {
                    // For example, 2 units at 10.00 give 20.00. Selecting the row makes the
                    // checkbox agree with the typed quantity.
                    item.ValorTotalDevolucao = item.ValorUnitario * item.QtdeDevolucao;
                    gridViewItens.SelectRow(e.RowHandle);
                }
            }
            if (ListaProdNotas.Any(x => x.QtdeDevolucao > 0))
            {
                Estilo.Estilo.BtnSalvar(buttonProcessar);
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonProcessar);
            }

            gridViewItens.RefreshData();
            GerarVerticalGrid();
            Totais();
        }
        /// <summary>
        /// Restarts the detail timer each time focus moves, so moving quickly through rows does not
        /// rebuild the vertical grid for every row passed.
        /// </summary>
        private void gridViewItens_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            timerPreencherVGRID.Stop();
            timerPreencherVGRID.Enabled = false;
            timerPreencherVGRID.Enabled = true;
            timerPreencherVGRID.Start();
        }

        /// <summary>
        /// Sets the quantity columns to the decimal places of the row's product unit. For example,
        /// 3 places give format "N3", which shows 1.500. On rows with a return quantity, a CFOP of
        /// 0 or less, or an empty CSOSN, turns that cell red.
        /// </summary>
        private void GridViewItens_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                ProdutosNotas prods = ((ProdutosNotas)gridViewItens.GetRow(((CustomRowCellEventArgs)e).RowHandle));

                if (((CustomRowCellEventArgs)e).Column.FieldName.Equals("qtde") ||
                    ((CustomRowCellEventArgs)e).Column.FieldName.Equals("QtdeDevolucao"))
                {
                    ((CustomRowCellEventArgs)e).Column.DisplayFormat.FormatType = FormatType.Numeric;
                    ((CustomRowCellEventArgs)e).Column.DisplayFormat.FormatString =
                        $"N{prods?.ProdutoSelecionado?.ProdutoUnidade?.CasasDecimais}";
                }

                // Rows with nothing to return are never marked red, which matches ValidarLista,
                // since it checks CFOP only on rows with a positive quantity.
                if (prods?.QtdeDevolucao > 0)
                {
                    if (((CustomRowCellEventArgs)e).Column.FieldName.Equals("CFOP") && prods?.CFOP <= 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(231, 76, 60);
                    }

                    if (((CustomRowCellEventArgs)e).Column.FieldName.Equals("CSOSN") &&
                        string.IsNullOrEmpty(prods.CSOSN))
                    {
                        e.Appearance.BackColor = Color.FromArgb(231, 76, 60);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Keeps return quantities in step with the checkbox column. A row that gets unselected is
        /// set to zero. Every selected row still at zero gets its full remaining quantity. When
        /// nothing is selected, every row is reset. Afterwards it updates the button style, the
        /// detail panel and the totals.
        /// </summary>
        private void gridViewItens_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (e.Action != CollectionChangeAction.Remove)
            {
                int[] rows = gridViewItens.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    decimal teste = (decimal)gridViewItens.GetRowCellValue(rows[i], "QtdeDevolucao");
                    decimal cfop = (decimal)gridViewItens.GetRowCellValue(rows[i], "Qtd");

                    if (teste >= cfop && !gridViewItens.IsRowSelected(rows[i]))
                    {
                        gridViewItens.UnselectRow(rows[i]);
                    }
                }
            }

            // Seta zero para itens fora do grid selecionado.
            if (e.Action == CollectionChangeAction.Remove)
            {
                // ControllerRow is the handle of the row that was unselected. Its quantity and
                // value both go back to zero.
                var item = ((ProdutosNotas)gridViewItens.GetRow(e.ControllerRow));
                item.QtdeDevolucao = 0;
                item.ValorTotalDevolucao = 0;
            }

            if (gridViewItens.GetSelectedRows().Length > 0)
            {
                foreach (int i in gridViewItens.GetSelectedRows())
                {
                    var req = (ProdutosNotas)gridViewItens.GetRow(i);

                    // Selecting a row with no quantity yet returns everything left. For example,
                    // Qtd 4 at 2.50 gives a return quantity of 4 and a value of 10.00. A partial
                    // quantity typed earlier is kept.
                    if (req.QtdeDevolucao == 0)
                    {
                        req.QtdeDevolucao = req.Qtd;
                        req.ValorTotalDevolucao = req.ValorUnitario * req.QtdeDevolucao;
                    }
                }
            }
            else
            {
                // This resets every row in ListaProdNotas, including rows hidden by the search
                // filter. Their return values are not cleared, but Totais and ProcessarDevolucao
                // sum values only over rows with a positive quantity.
                foreach (var item in ListaProdNotas)
                {
                    item.QtdeDevolucao = 0;
                }

                gridViewItens.RefreshData();
            }

            if (ListaProdNotas.Any(x => x.QtdeDevolucao > 0))
            {
                Estilo.Estilo.BtnSalvar(buttonProcessar);
            }
            else
            {
                Estilo.Estilo.BtnDesativado(buttonProcessar);
            }

            gridViewItens.RefreshData();
            GerarVerticalGrid();
            Totais();
        }

        /// <summary>
        /// The detail grid always holds a single record, so index 0 is the focused item. Its CSOSN
        /// row is edited with a dropdown of every Csosnicms name.
        /// </summary>
        private void vGridControlProdDet_CustomRecordCellEdit(object sender, GetCustomRowCellEditEventArgs e)
        {
            if (e.RecordIndex == 0)
            {
                if (e.Row.Name == "rowCSOSN")
                {
                    RepositoryItemComboBox riComboCSOSN = new RepositoryItemComboBox();
                    riComboCSOSN.Items.AddRange(Enum.GetNames(typeof(Csosnicms)));
                    e.RepositoryItem = riComboCSOSN;
                }
            }
        }

        /// <summary>
        /// Passes only when some item has a quantity to return and every one of those items has
        /// a CFOP above zero. An exception counts as a failure.
        /// </summary>
        private bool ValidarLista()
        {
            try
            {
                bool ok = true;

                // Shows a message only in this case. A failed CFOP check below returns false
                // silently, and the grid marks those cells red.
                if (!ListaProdNotas.Any(x => x.QtdeDevolucao > 0))
                {
                    MessageBoxPDV.Atencao("Você deve preencher a quantidade de devolução de algum produto!");
                    ok = false;
                }
                else if (ListaProdNotas.Any(x => x.QtdeDevolucao > 0))
                {
                    if (!ListaProdNotas.Where(x => x.QtdeDevolucao > 0).ToList()
                        .All(x => x.CFOP > 0))
                    {
                        ok = false;
                    }
                }

                return ok;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Only SemCadastroFornecedorException reaches this catch. ProcessarDevolucao rethrows it
        /// and shows and logs every other exception itself.
        /// </summary>
        private void buttonConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessarDevolucao();
            }
            catch (SemCadastroFornecedorException ex)
            {
                MessageBoxPDV.Erro(ex.Message);
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Clears the changed flag before closing, so FormClosing does not ask a second time after
        /// the user has already confirmed.
        /// </summary>
        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            if (MessageBoxPDV.Pergunta("Deseja realmente cancelar?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _descartarAlteracoes = false;
                Close();
            }
        }

        /// <summary>
        /// Restarts the search timer, so TimerBusca_Tick runs 500 ms after the last keystroke.
        /// </summary>
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            timerBusca.Enabled = false;
            timerBusca.Stop();
            timerBusca.Enabled = true;
            timerBusca.Start();
        }

        private void LabelAdministrarAcessos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ValidarAcesso.AbrirControleDeAcesso(this);
        }

        /// <summary>
        /// Sets operation type and purpose from the return type. A supplier return becomes an
        /// outgoing note with purpose "return", and a repair shipment becomes an outgoing note with
        /// purpose "normal". Other values leave both combos as they are.
        /// </summary>
        private void ComboBoxTipoDevolucao_SelectedValueChanged(object sender, EventArgs e)
        {
            var devolucaoTp = (TipoDevolucao)Enum.Parse(typeof(TipoDevolucao), comboBoxTipoDevolucao.SelectedValue.ToString());

            switch (devolucaoTp)
            {
                case TipoDevolucao.dvFornecedor:
                    {
                        comboBoxTipoOperacao.SelectedValue = TipoNFe.tnSaida.ToString();
                        comboBoxFinalidade.SelectedValue = FinalidadeNFe.fnDevolucao.ToString();
                        break;
                    }

                case TipoDevolucao.dvRemessaConserto:
                    {
                        comboBoxTipoOperacao.SelectedValue = TipoNFe.tnSaida.ToString();
                        comboBoxFinalidade.SelectedValue = FinalidadeNFe.fnNormal.ToString();
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the focused row's tax fields in the vertical grid as a single record. All rows are
        /// hidden, then 47 named tax rows are shown, placed at positions 0 to 46 in the order
        /// listed. Without a focused row, the previous content stays. A row name that does not
        /// exist stops the setup, and the catch only logs it.
        /// </summary>
        private void GerarVerticalGrid()
        {
            try
            {
                // This is also called directly from the grid handlers, so it stops the pending
                // timer to avoid a second rebuild soon after.
                timerPreencherVGRID.Enabled = false;
                timerPreencherVGRID.Stop();
                ProdutosNotas produtosNotas = ((ProdutosNotas)gridViewItens.GetFocusedRow());

                if (produtosNotas != null)
                {
                    // The single item is wrapped in a list because the data source takes a
                    // collection. The vertical grid then shows that item as record 0.
                    List<ProdutosNotas> lita = new List<ProdutosNotas>();
                    lita.Add(produtosNotas);

                    vGridControlProdDet.Rows.Clear();
                    vGridControlProdDet.DataSource = lita;

                    ExGrid.OcultarLinhas(vGridControlProdDet);
                    ExGrid.BloquearEdicao(vGridControlProdDet);
                    ExGrid.FormatarDuasCasasDecimais(vGridControlProdDet);
                    ExGrid.AddEditRow(vGridControlProdDet, string.Empty, string.Empty, false);

                    vGridControlProdDet.Rows["rowCSTICMS"].Visible = true;
                    vGridControlProdDet.Rows["rowCSOSN"].Visible = true;
                    vGridControlProdDet.Rows["rowmodBC"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCIcms"].Visible = true;
                    vGridControlProdDet.Rows["rowpIcms"].Visible = true;
                    vGridControlProdDet.Rows["rowvIcms"].Visible = true;
                    vGridControlProdDet.Rows["rowpRedBC"].Visible = true;
                    vGridControlProdDet.Rows["rowvIcmsDeson"].Visible = true;
                    vGridControlProdDet.Rows["rowmotDesICMS"].Visible = true;
                    vGridControlProdDet.Rows["rowvIcmsOp"].Visible = true;
                    vGridControlProdDet.Rows["rowpDif"].Visible = true;
                    vGridControlProdDet.Rows["rowvIcmsDif"].Visible = true;
                    vGridControlProdDet.Rows["rowmodBCST"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCIcmsST"].Visible = true;
                    vGridControlProdDet.Rows["rowpIcmsST"].Visible = true;
                    vGridControlProdDet.Rows["rowvST"].Visible = true;
                    vGridControlProdDet.Rows["rowpMVAST"].Visible = true;
                    vGridControlProdDet.Rows["rowpRedBCST"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCSTRet"].Visible = true;
                    vGridControlProdDet.Rows["rowvIcmsStRet"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCFCP"].Visible = true;
                    vGridControlProdDet.Rows["rowpFCP"].Visible = true;
                    vGridControlProdDet.Rows["rowvFCP"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCFCPST"].Visible = true;
                    vGridControlProdDet.Rows["rowpFCPST"].Visible = true;
                    vGridControlProdDet.Rows["rowvFCPST"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCFCPSTRet"].Visible = true;
                    vGridControlProdDet.Rows["rowpFCPSTRet"].Visible = true;
                    vGridControlProdDet.Rows["rowvFCPSTRet"].Visible = true;
                    vGridControlProdDet.Rows["rowCSTIPI"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCIPI"].Visible = true;
                    vGridControlProdDet.Rows["rowpIPI"].Visible = true;
                    vGridControlProdDet.Rows["rowvIPI"].Visible = true;
                    vGridControlProdDet.Rows["rowCSTPIS"].Visible = true;
                    vGridControlProdDet.Rows["rowpPIS"].Visible = true;
                    vGridControlProdDet.Rows["rowvPIS"].Visible = true;
                    vGridControlProdDet.Rows["rowCSTCofins"].Visible = true;
                    vGridControlProdDet.Rows["rowvBCCOFINS"].Visible = true;
                    vGridControlProdDet.Rows["rowpCOFINS"].Visible = true;
                    vGridControlProdDet.Rows["rowvCOFINS"].Visible = true;
                    vGridControlProdDet.Rows["rowvAliqProd"].Visible = true;
                    vGridControlProdDet.Rows["rowqBcProd"].Visible = true;
                    vGridControlProdDet.Rows["rowpCredSN"].Visible = true;
                    vGridControlProdDet.Rows["rowvCredICMSSN"].Visible = true;
                    vGridControlProdDet.Rows["rowValorOutro"].Visible = true;
                    vGridControlProdDet.Rows["rowValorFrete"].Visible = true;
                    vGridControlProdDet.Rows["rowValorTotalTributos"].Visible = true;

                    // The positions follow the list above: ICMS, ST, FCP, IPI, PIS, COFINS, then
                    // the remaining values. Changing one index shifts the rows around it.
                    vGridControlProdDet.Rows["rowCSTICMS"].Index = 0;
                    vGridControlProdDet.Rows["rowCSOSN"].Index = 1;
                    vGridControlProdDet.Rows["rowmodBC"].Index = 2;
                    vGridControlProdDet.Rows["rowvBCIcms"].Index = 3;
                    vGridControlProdDet.Rows["rowpIcms"].Index = 4;
                    vGridControlProdDet.Rows["rowvIcms"].Index = 5;
                    vGridControlProdDet.Rows["rowpRedBC"].Index = 6;
                    vGridControlProdDet.Rows["rowvIcmsDeson"].Index = 7;
                    vGridControlProdDet.Rows["rowmotDesICMS"].Index = 8;
                    vGridControlProdDet.Rows["rowvIcmsOp"].Index = 9;
                    vGridControlProdDet.Rows["rowpDif"].Index = 10;
                    vGridControlProdDet.Rows["rowvIcmsDif"].Index = 11;
                    vGridControlProdDet.Rows["rowmodBCST"].Index = 12;
                    vGridControlProdDet.Rows["rowvBCIcmsST"].Index = 13;
                    vGridControlProdDet.Rows["rowpIcmsST"].Index = 14;
                    vGridControlProdDet.Rows["rowvST"].Index = 15;
                    vGridControlProdDet.Rows["rowpMVAST"].Index = 16;
                    vGridControlProdDet.Rows["rowpRedBCST"].Index = 17;
                    vGridControlProdDet.Rows["rowvBCSTRet"].Index = 18;
                    vGridControlProdDet.Rows["rowvIcmsStRet"].Index = 19;
                    vGridControlProdDet.Rows["rowvBCFCP"].Index = 20;
                    vGridControlProdDet.Rows["rowpFCP"].Index = 21;
                    vGridControlProdDet.Rows["rowvFCP"].Index = 22;
                    vGridControlProdDet.Rows["rowvBCFCPST"].Index = 23;
                    vGridControlProdDet.Rows["rowpFCPST"].Index = 24;
                    vGridControlProdDet.Rows["rowvFCPST"].Index = 25;
                    vGridControlProdDet.Rows["rowvBCFCPSTRet"].Index = 26;
                    vGridControlProdDet.Rows["rowpFCPSTRet"].Index = 27;
                    vGridControlProdDet.Rows["rowvFCPSTRet"].Index = 28;
                    vGridControlProdDet.Rows["rowCSTIPI"].Index = 29;
                    vGridControlProdDet.Rows["rowvBCIPI"].Index = 30;
                    vGridControlProdDet.Rows["rowpIPI"].Index = 31;
                    vGridControlProdDet.Rows["rowvIPI"].Index = 32;
                    vGridControlProdDet.Rows["rowCSTPIS"].Index = 33;
                    vGridControlProdDet.Rows["rowpPIS"].Index = 34;
                    vGridControlProdDet.Rows["rowvPIS"].Index = 35;
                    vGridControlProdDet.Rows["rowCSTCofins"].Index = 36;
                    vGridControlProdDet.Rows["rowvBCCOFINS"].Index = 37;
                    vGridControlProdDet.Rows["rowpCOFINS"].Index = 38;
                    vGridControlProdDet.Rows["rowvCOFINS"].Index = 39;
                    vGridControlProdDet.Rows["rowvAliqProd"].Index = 40;
                    vGridControlProdDet.Rows["rowqBcProd"].Index = 41;
                    vGridControlProdDet.Rows["rowpCredSN"].Index = 42;
                    vGridControlProdDet.Rows["rowvCredICMSSN"].Index = 43;
                    vGridControlProdDet.Rows["rowValorOutro"].Index = 44;
                    vGridControlProdDet.Rows["rowValorFrete"].Index = 45;
                    vGridControlProdDet.Rows["rowValorTotalTributos"].Index = 46;

                    vGridControlProdDet.RowHeaderWidth = 130;
                    vGridControlProdDet.BestFit();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Sums quantity and value only over rows with a positive return quantity. For example, 2
        /// units worth 20.00 and 1 unit worth 5.50 give a quantity of 3 and a value of 25.50,
        /// formatted with the current culture's currency format. With no such rows, the labels go
        /// back to their designer text.
        /// </summary>
        private void Totais()
        {
            try
            {
                if (ListaProdNotas.Any(x => x.QtdeDevolucao > 0))
                {
                    decimal total = ListaProdNotas.Where(n => n.QtdeDevolucao > 0).Sum(n => n.ValorTotalDevolucao);
                    decimal Qtd = ListaProdNotas.Where(n => n.QtdeDevolucao > 0).Sum(n => n.QtdeDevolucao);
                    labelQtdTotal.Text = string.Format("{0}", Qtd);
                    labelValorTotal.Text = total.ToString("C");
                }
                else
                {
                    labelQtdTotal.Text = "0";
                    labelValorTotal.Text = "R$0,00";
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs the return once the list passes validation, a certificate serial is configured and
        /// the user confirms the total. It calls the supplier-return or repair-shipment processor,
        /// depending on the return type. A non-null result closes the form. A null result leaves it
        /// open.
        /// </summary>
        private void ProcessarDevolucao()
        {
            try
            {
                if (ValidarLista())
                {
                    // Processing stops here when any link in the configuration chain is missing or
                    // the serial is empty.
                    if (string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.CfgServico?.Certificado?.Serial))
                    {
                        MessageBoxPDV.Atencao("Certificado digital não validado. Por favor, verifique!");
                        return;
                    }

                    if (ListaProdNotas != null && ListaProdNotas.Any(x => x?.QtdeDevolucao > 0))
                    {
                        // The total in the question uses the same rule as Totais: only rows with a
                        // positive quantity count.
                        decimal total = ListaProdNotas.Where(n => n.QtdeDevolucao > 0).Sum(n => n.ValorTotalDevolucao);

                        if (MessageBoxPDV.Pergunta(string.Format("Deseja realmente processar esta devolução no valor de {0:C}?", total),
                            Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;                        
                        TelaEspera.TelaEspera.Exibir();
                        TelaEspera.TelaEspera.DefinirMensagem("Processando devolução...");

                        DevolucaoNFCompleta saveNotaDevolucao;
                        if (EhDevolucaoFornecedor())
                        {
                            // The toggle decides whether the supplier's taxes are used. The full
                            // row list is passed, including rows with zero quantity.
                            var devolucaoNfe = new NFeDevolucaoFornecedor(toggleSwitchImpostoFornecedor.IsOn);
                            saveNotaDevolucao = devolucaoNfe.ProcessarDevolucaoFornecedor(
                                ListaNfeProc,
                                ListaProdNotas, null);
                        }
                        else
                        {
                            // The repair shipment also takes Fornecedor, which is null when the
                            // invoice list was empty.
                            var devolucaoRemessa = new NFeRemessaConserto();
                            saveNotaDevolucao = devolucaoRemessa.ProcessarRemessaConserto(ListaNfeProc,
                                this.ListaProdNotas,
                                this.Fornecedor);
                        }

                        
                        if (saveNotaDevolucao != null)
                        {
                            // Created with the resulting note and disposed right away. The form is
                            // never shown here.
                            OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.FormAlteracaoNFe frmAlteracaoNfeDanfe = 
                                new OBTETIX.Telas.NFe_NFCe.AlteracaoNFE.FormAlteracaoNFe(saveNotaDevolucao);
                            DevolucaoProcessada = true;
                            frmAlteracaoNfeDanfe.Dispose();
                            // Cleared before Close, so FormClosing does not ask about discarding
                            // changes after a successful return.
                            _descartarAlteracoes = false;
                            Close();
                        }


                        TelaEspera.TelaEspera.Fechar();
                    }
                }
            }
            catch (SemCadastroFornecedorException ex)
            {
                // Rethrown so buttonConfirmar_Click can show and log it. The finally block still
                // closes the wait screen first.
                throw ex;
            }
            catch (Exception ex)
            {
                MessageBoxPDV.Erro(ex.Message);
                LogPdv.Instance.Error(ex);
            }
            finally
            {
                TelaEspera.TelaEspera.Fechar();
            }
        }

        /// <summary>
        /// Depends on SelectedValue holding the enum name string that PreencherCombobox uses as the
        /// key.
        /// </summary>
        private bool EhDevolucaoFornecedor()
        {
            return comboBoxTipoDevolucao.SelectedValue.Equals(TipoDevolucao.dvFornecedor.ToString());
        }

        private bool EhRemessaConserto()
        {
            return comboBoxTipoDevolucao.SelectedValue.Equals(TipoDevolucao.dvRemessaConserto.ToString());
        }

        /// <summary>
        /// A repair shipment applies its taxes to the current rows in place. Any other type
        /// rebuilds the rows from the invoices, which drops every edit. It then removes fully
        /// returned rows, reruns the search filter so the grid binds to the new rows, and resets
        /// the CFOPs from the destination indicator.
        /// </summary>
        private void comboBoxTipoDevolucao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EhRemessaConserto())
            {
                TratarImpostosRemessaConserto();
            }
            else
            {
                ParserProdutos();
                ListaProdNotas.RemoveAll(a => a.Qtd <= 0);
                // Called directly, not through the timer, so the grid shows the rebuilt rows at
                // once with the current search text.
                TimerBusca_Tick(this, EventArgs.Empty);
                AplicarAleracoesCfop();
            }

            gridViewItens.RefreshData();
            this.vGridControlProdDet.RefreshDataSource();
        }

        /// <summary>
        /// The shipment counts as interstate when the company's UF differs from the UF in the
        /// supplier's address. That flag is then applied to every row.
        /// </summary>
        private void TratarImpostosRemessaConserto()
        {
            bool interestadual = ConfiguracaoSistema.EmpresaSelecionada.PessoaEndereco.UF != this.Fornecedor.GetFornecedorSelecionado().pessoaEndereco.UF;

            this.ListaProdNotas.ForEach(x => x.AplicarImpostoRemessaConserto(interestadual));
        }

        private void vGridControlProdDet_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        }

        /// <summary>
        /// Runs when focus leaves the combo, not when its selection changes. Every row's CFOP is
        /// overwritten each time, even if the value did not change.
        /// </summary>
        private void comboBoxIndicacaoDestinoOperacao_Validating(object sender, CancelEventArgs e)
        {
            AplicarAleracoesCfop();
        }

        /// <summary>
        /// Sets one CFOP on every row from the destination indicator: 5202 for internal, 6202 for
        /// interstate and 7202 for abroad. Under the CFOP numbering, the first digits 5, 6 and 7
        /// mark outgoing operations inside the state, to another state and abroad. It also reloads
        /// and reformats the dropdown. Any other indicator value changes nothing.
        /// </summary>
        private void AplicarAleracoesCfop()
        {
            if (comboBoxIndicacaoDestinoOperacao.SelectedValue.ToString() == DestinoOperacao.doInterna.ToString())
            {
                RecarregarComboBoxCfop(comboBoxIndicacaoDestinoOperacao.SelectedValue.ToString());
                if (ListaProdNotas != null)
                {
                    ListaProdNotas.ForEach(x => x.CFOP = 5202);
                }
                // Redraws the form before the grid is formatted again with the new dropdown list.
                this.Refresh();
                FormatarGridProdutos();
            }

            if (comboBoxIndicacaoDestinoOperacao.SelectedValue.ToString() ==
                DestinoOperacao.doInterestadual.ToString())
            {
                RecarregarComboBoxCfop(comboBoxIndicacaoDestinoOperacao.SelectedValue.ToString());
                if (ListaProdNotas != null)
                {
                    ListaProdNotas.ForEach(x => x.CFOP = 6202);
                }
                this.Refresh();
                FormatarGridProdutos();
            }

            if (comboBoxIndicacaoDestinoOperacao.SelectedValue.ToString() == DestinoOperacao.doExterior.ToString())
            {
                RecarregarComboBoxCfop(comboBoxIndicacaoDestinoOperacao.SelectedValue.ToString());
                if (ListaProdNotas != null)
                {
                    ListaProdNotas.ForEach(x => x.CFOP = 7202);
                }
                this.Refresh();
                FormatarGridProdutos();
            }
        }

        /// <summary>
        /// The cases are the DestinoOperacao names used as combo keys. An unknown value keeps the
        /// previous list.
        /// </summary>
        private void RecarregarComboBoxCfop(string indicadorDestinatario)
        {
            switch (indicadorDestinatario)
            {
                case "doInterna":
                    retornoCfop = new ProdutoCFOP().ComboDevolucaoDeEntradaInterna();
                    break;
                case "doInterestadual":
                    retornoCfop = new ProdutoCFOP().ComboDevolucaoDeEntradaInterestadual();
                    break;
                case "doExterior":
                    retornoCfop = new ProdutoCFOP().ComboDevolucaoDeEntradaInternacional();
                    break;
            }              
        }
    }
}
