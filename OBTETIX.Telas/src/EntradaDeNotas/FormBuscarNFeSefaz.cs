/*
 * Lists the NF-e summaries stored for one company in a DevExpress grid and lets the user pick one
 * whose full XML record is available. On construction it loads stored summaries and stored full
 * records and adds a synthesized summary for each full record that has no matching summary, so
 * every known key appears once. The status radio buttons rebuild the grid from the in-memory list
 * through AplicarFiltro, and the search box filters the same list by key or issuer name. Selection
 * goes through SelecionarSair, which asks the manifestation controller to download the key and
 * then looks up the stored record; callers read the result from nfeprocSefazSelecionado after the
 * form closes.
 */
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes;
using NFe.Utils.NFe;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Model.EntradaDeNF;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.NFeUtil;
using OBTETIX.Telas.Properties;
using OBTETIX.Telas.Util.ConsultaNSU;
using OBTETIX.Telas.Util.Manifestacao.Controllers;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.MonifestacaoModel;

namespace OBTETIX.Telas.EntradaDeNotas
{
    public partial class FormBuscarNFeSefaz : Form
    {
        /// <summary>
        /// Company whose id drives every data query; it is also handed to both controllers.
        /// </summary>
        EmpresaSelecionada EmpresaSelecionada { get; set; }
        /// <summary>
        /// AplicarFiltro matches only the exact strings "Todas", "Aberta" and "Finalizada"; with
        /// any other value the grid is bound to an empty list.
        /// </summary>
        string StatusNotas { get; set; }
        ControllerManifestacao _controllerManifestacao;
        ControllerConsultaNSU _controllerConsultaNSU;

        /// <summary>
        /// Master list behind the grid. It is replaced on each reload, while the status and text
        /// filters build new lists from it without changing it.
        /// </summary>
        List<SefazResumoNFe> resumoNfesefaz = new List<SefazResumoNFe>();
        SefazResumoNFe resumoNfesefazSelecionado;
        /// <summary>
        /// Stored full records. Their keys decide which cells turn red, and their XML feeds the
        /// DANFE preview.
        /// </summary>
        List<SefazNFeProc> nfeprocSefaz = new List<SefazNFeProc>();
        /// <summary>
        /// Set only when SelecionarSair finds a full record, and read by the public getter below.
        /// </summary>
        bool Selecionado;

        /// <summary>
        /// Keys from EntradaNF.GetChaves, compared through ApenasNumero against row keys. A match
        /// colors the key green, puts the row under "Finalizada" and keeps it out of "Aberta".
        /// </summary>
        string[] chavesLiberadas;

        public SefazNFeProc _nfeprocSefazSelecionado;
        /// <summary>
        /// Returns null unless a selection completed, so closing with Sair or Escape hands the
        /// caller null.
        /// </summary>
        public SefazNFeProc nfeprocSefazSelecionado
        {
            get
            {
                return (Selecionado) ? _nfeprocSefazSelecionado : null;
            }

            set
            {
                _nfeprocSefazSelecionado = value;
            }
        }

        /// <summary>
        /// Cleared when the text search finds nothing and the grid is hidden, so Enter,
        /// double-click and Selecionar then do nothing. Any successful search or filter sets it
        /// again.
        /// </summary>
        bool PodeSelecionar = true;


        /// <summary>
        /// Loads all data synchronously before the form is shown, so the wait screen appears during
        /// construction.
        /// </summary>
        public FormBuscarNFeSefaz(EmpresaSelecionada empresa, string chave = null)
        {
            InitializeComponent();
            EmpresaSelecionada = empresa;

            _controllerManifestacao = new ControllerManifestacao(empresa);
            _controllerConsultaNSU = new ControllerConsultaNSU(empresa);

            // Must run after the controllers exist, because it reads the last NSU from
            // _controllerConsultaNSU.
            BuscarNFeSefazCarregarListas();

            if (!string.IsNullOrEmpty(chave))
                TxtBoxDescricao.Text = chave;

            toolTipController1.Appearance.Font = new Font("Segoe WP", 13F);
            toolTipController1.SetTitle(labelUltimoNSUConsultado, "Info");
            toolTipController1.SetToolTip(labelUltimoNSUConsultado, "Clique 2x para administrar os NSUs consultados");
        }

        /// <summary>
        /// Loads and binds everything. If any step throws, it closes the wait screen, logs the
        /// error and shows the message, and the steps after the failure are skipped, so the grid
        /// keeps whatever it had before.
        /// </summary>
        private void BuscarNFeSefazCarregarListas()
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Carregando...", "Por favor, aguarde...");

                resumoNfesefaz = new SefazResumoNFe().Get(EmpresaSelecionada.IdEmpresa);
                nfeprocSefaz = new SefazNFeProc().Get(EmpresaSelecionada.IdEmpresa);

                labelQtdNotas.Text = string.Format("Notas baixadas: {0}", resumoNfesefaz?.Count);

                long NSUconsultado = _controllerConsultaNSU.GetUltimoNSU();
                labelUltimoNSUConsultado.Text = string.Format("Último NSU consultado: {0}", NSUconsultado);

                if ((resumoNfesefaz?.Count ?? 0) > 0)
                {
                    foreach(var item in resumoNfesefaz)
                    {
                        if (item?.chNFe != null)
                        {
                            var nota = item?.chNFe?.Remove(0, 25);

                            if (nota == null)
                                continue;

                            var teste = nota.Remove(9, 10);
                            
                        }
                    }
                }

                // A full record counts as already listed when some summary key contains its key.
                // Otherwise its XML is parsed and a summary row is built from it with NSU and
                // cSiteNFe set to 0.
                foreach (var iten in nfeprocSefaz)
                {
                    if (resumoNfesefaz.FirstOrDefault(x => x.chNFe.Contains(iten.chNFe)) == null)
                    {
                        NFe.Classes.nfeProc nfe = ExtNfeProc.CarregarDeXmlString(new NFe.Classes.nfeProc(), iten.XMLNFeProc);

                        
                        resumoNfesefaz.Add(new SefazResumoNFe
                        {
                            CNPJ = iten.chNFe,
                            chNFe = iten.chNFe,
                            idEmpresa = iten.idEmpresa,
                            xNome = nfe.NFe.infNFe.emit.xNome,
                            nProt = nfe.protNFe.infProt.nProt,
                            CPF = nfe.NFe.infNFe.emit.CPF,
                            IE = nfe.NFe.infNFe.emit.IE,
                            NSU = 0,
                            cSiteNFe = 0,
                            dhEmi = DateTime.Parse(nfe.NFe.infNFe.ide.dhEmi.ToString()),
                            dhRecbto = nfe.protNFe.infProt.dhRecbto.DateTime,
                            digVal = nfe.protNFe.infProt.digVal,
                            tpNf = nfe.NFe.infNFe.ide.tpNF.ToString(),
                            vNF = nfe.NFe.infNFe.total.ICMSTot.vNF,
                            versao = decimal.Parse(nfe.NFe.infNFe.versao)
                        });

                    }

                }

                // Keeps one row per key. GroupBy preserves first-occurrence order, so the earliest
                // row for a key wins, and rows loaded from the database come before the
                // synthesized ones.
                resumoNfesefaz = resumoNfesefaz?.GroupBy(n => n.chNFe).Select(n => n.FirstOrDefault()).ToList();

                // Rows with an empty key are dropped only from this binding. resumoNfesefaz still
                // holds them for the later filters.
                gridControlNotasSefaz.DataSource = resumoNfesefaz
                    .Where(x => !string.IsNullOrEmpty(x?.chNFe))
                    .ToList()
                    .OrderByDescending(x => x?.dhEmi)
                    .ToList();

                // Loaded after the grid is bound. RowCellStyle and AplicarFiltro both read this
                // array.
                chavesLiberadas = new EntradaNF().GetChaves()?.ToArray();

                FormatarGrid();

                TelaEspera.TelaEspera.Fechar();
            }
            catch (Exception ex)
            {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        private void BuscarNFeSefaz_Load(object sender, EventArgs e)
        {
            // The constructor already bound the grid. This pass applies the default "Todas"
            // filter, which lists all rows newest first. A key given to the constructor is then
            // applied again on top of it.
            StatusNotas = "Todas";
            AplicarFiltro();

            if (!string.IsNullOrEmpty(TxtBoxDescricao.Text))
                TxtBoxDescricao_TextChanged(TxtBoxDescricao, EventArgs.Empty);
        }
        
        /// <summary>
        /// Shows the grid or the "Nenhuma nota" label based on the size of the full list rather
        /// than the bound one. When rows exist it hides every column and then shows four of them in
        /// a fixed order with captions and widths. It stops early if the view has no columns yet,
        /// and errors here are only logged.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                var count = resumoNfesefaz?.Count;

                // A null list makes count null, and null > 0 is false, so that case falls to the
                // empty-state branch.
                if (count > 0)
                {
                    labelQtdNotas.Text = string.Format("Notas baixadas: {0}", count);
                    gridControlNotasSefaz.Visible = true;
                    labelNenhumaNota.Visible = false;
                    gridViewNotasSefaz.OcultarColunas();
                    gridViewNotasSefaz.EfeitoZebra();
                    if ( ((gridViewNotasSefaz?.Columns?.Count) ?? 0) <= 0)
                        return;

                    gridViewNotasSefaz.Columns["xNome"].Visible = true;
                    gridViewNotasSefaz.Columns["dhEmi"].Visible = true;
                    gridViewNotasSefaz.Columns["chNFe"].Visible = true;
                    gridViewNotasSefaz.Columns["vNF"].Visible = true;

                    gridViewNotasSefaz.Columns["xNome"].VisibleIndex = 0;
                    gridViewNotasSefaz.Columns["dhEmi"].VisibleIndex = 1;
                    gridViewNotasSefaz.Columns["chNFe"].VisibleIndex = 2;
                    gridViewNotasSefaz.Columns["vNF"].VisibleIndex = 3;

                    gridViewNotasSefaz.Columns["xNome"].Caption = "Fornecedor";
                    gridViewNotasSefaz.Columns["dhEmi"].Caption = "Data";
                    gridViewNotasSefaz.Columns["chNFe"].Caption = "Chave NFe";
                    gridViewNotasSefaz.Columns["vNF"].Caption = "Valor";

                    gridViewNotasSefaz.Columns["xNome"].Width = 70;
                    gridViewNotasSefaz.Columns["dhEmi"].Width = 20;
                    gridViewNotasSefaz.Columns["chNFe"].Width = 70;
                    gridViewNotasSefaz.Columns["vNF"].Width = 20;
                }
                else
                {
                    gridControlNotasSefaz.Visible = false;
                    labelNenhumaNota.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        
        private void BtnSair_Click(object sender, EventArgs e)
        {
            SairDaTela();
        }

        private void BtnSelecionar_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        /// <summary>
        /// Resolves the focused summary into a full record. If none is stored after the first
        /// download request, it asks again under a wait screen and looks the key up a second time.
        /// If still nothing is found it offers the public consultation page and returns without
        /// closing. Only a found record sets Selecionado and closes the form.
        /// </summary>
        private void SelecionarSair()
        {
            try
            {
                // Blocked while a text search has matched nothing.
                if (!PodeSelecionar)
                    return;

                resumoNfesefazSelecionado = (SefazResumoNFe)gridViewNotasSefaz.GetFocusedRow();

                if (resumoNfesefazSelecionado == null)
                    return;

                var chaves = new string[] { resumoNfesefazSelecionado?.chNFe?.ApenasNumero() };
                _controllerManifestacao.BaixarNota(chaves);
                
                if (resumoNfesefazSelecionado == null)
                    return;

                _nfeprocSefazSelecionado = new SefazNFeProc().GetChaveNFe(resumoNfesefazSelecionado.chNFe);
                                
                if (_nfeprocSefazSelecionado == null)
                {
                    TelaEspera.TelaEspera.Exibir("Aguarde...", "Vasculhando manifestação...");
                    try
                    {
                        var Resumo = new string[] { resumoNfesefazSelecionado?.chNFe?.ApenasNumero() };
                        _controllerManifestacao.BaixarNota(Resumo);
                    }
                    finally
                    {
                        TelaEspera.TelaEspera.Fechar();
                    }
                }

                if (_nfeprocSefazSelecionado == null)
                {
                    _nfeprocSefazSelecionado = new SefazNFeProc().GetChaveNFe(resumoNfesefazSelecionado.chNFe);

                    if (_nfeprocSefazSelecionado == null)
                    {                        
                        try
                        {
                            // If the user answers Yes, the consultation page opens with the key's
                            // digits in the query string. The form stays open either way.
                            var abrirSite = MessageBoxPDV.Pergunta($"Chave {resumoNfesefazSelecionado.chNFe} não manifestada! \nDeseja abrir o site para efetuar o download?");

                            if (abrirSite.Equals(System.Windows.Forms.DialogResult.Yes))
                                Process.Start($"http://www.nfe.fazenda.gov.br/portal/consultaRecaptcha.aspx?tipoConsulta=completa&tipoConteudo=XbSeqxE8pl8=&nfe={resumoNfesefazSelecionado.chNFe.ApenasNumero()}");
                        }
                        catch (Exception ex)
                        {
                            LogPdv.Instance.Error(ex);
                            MessageBoxPDV.Atencao("Falha na hora de abrir o site SEFAZ");
                            return;
                        }

                    }
                }

                if (_nfeprocSefazSelecionado == null)
                    return;

                if (_nfeprocSefazSelecionado != null)
                    Selecionado = true;

                Close();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                MessageBoxPDV.Erro(ex.Message);
            }
        }

        private void BuscarNFeSefaz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                SairDaTela();
            }
        }

        private void SairDaTela()
        {
            this.Close();
        }

        /// <summary>
        /// Looks up the XML in the list loaded at the last reload, matching the key exactly. Rows
        /// shown in red have no stored XML and produce "NFe não encontrada". Other failures are
        /// only logged.
        /// </summary>
        private void buttonPrevisualizarDanfe_Click(object sender, EventArgs e)
        {
            try
            {
                SefazResumoNFe resumoSefaz = (SefazResumoNFe)gridViewNotasSefaz.GetFocusedRow();

                if (resumoSefaz == null)
                {
                    MessageBoxPDV.Erro("NFe não selecionada");
                    return;
                }

                var xmlNFe = nfeprocSefaz.FirstOrDefault(x => x.chNFe.Equals(resumoSefaz.chNFe))?.XMLNFeProc;

                if(string.IsNullOrEmpty(xmlNFe))
                {
                    MessageBoxPDV.Erro("NFe não encontrada");
                    return;
                }

                nfeProc nfeprocXml = ExtNfeProc.CarregarDeXmlString(new nfeProc(), xmlNFe);

                NFeUtil.NFeUtil.ImprimirDanfenfCe(nfeprocXml);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// A download failure closes the wait screen, shows the message and skips the reload. On
        /// success the lists are reloaded, so new notes and the NSU label show up; the reload opens
        /// its own wait screen.
        /// </summary>
        private void buttonBaixarNotas_Click(object sender, EventArgs e)
        {
            try
            {
                TelaEspera.TelaEspera.Exibir("Baixando notas", "Por favor, aguarde...");

                try
                {
                    BaixarNotas();
                }
                catch(Exception ex)
                {
                    TelaEspera.TelaEspera.Fechar();
                    MessageBoxPDV.Atencao(ex.Message, null, 12);
                    return;
                }
                
                TelaEspera.TelaEspera.Fechar();

                BuscarNFeSefazCarregarListas();
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Only the key column is styled. Red marks a key with no stored full record, and green
        /// marks a key found in chavesLiberadas. The green check runs second, so a key that is both
        /// missing and liberated shows green.
        /// </summary>
        private void gridViewNotasSefaz_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "chNFe")
            {
                if (!nfeprocSefaz.AsEnumerable().Any(a => a.chNFe == e.CellValue.ToString()))
                {
                    e.Appearance.ForeColor = Color.IndianRed;
                }

                if (chavesLiberadas.Any(a => a.ApenasNumero().Equals(e.CellValue.ToString().ApenasNumero())))
                {
                    e.Appearance.ForeColor = Color.ForestGreen;
                }
            }
        }

        /// <summary>
        /// Typing a letter, digit or space while the grid has focus appends it to the search box.
        /// That raises TextChanged and refilters. Backspace (char 8) only moves focus to the box.
        /// </summary>
        private void gridViewNotasSefaz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
            {
                TxtBoxDescricao.Text += e.KeyChar;
                return;
            }

            if (e.KeyChar == 8)
                TxtBoxDescricao.Focus();
        }

        private void gridViewNotasSefaz_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid goes through the same selection path as the Selecionar button.
            if (e.KeyCode == Keys.Return)
                this.SelecionarSair();

            if (e.KeyCode == Keys.Down)
                gridViewNotasSefaz.Focus();
        }

        private void gridViewNotasSefaz_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
                SelecionarSair();
        }
        
        /// <summary>
        /// Exceptions from the controller reach buttonBaixarNotas_Click, which closes the wait
        /// screen and shows the message.
        /// </summary>
        private void BaixarNotas()
        {
            try
            {
                _controllerManifestacao.BaixarNotasDisponiveis();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rebuilds the bound list from resumoNfesefaz for the current status, newest issue date
        /// first, then re-enables selection and reformats. Any text typed in the search box is not
        /// reapplied, so a status change shows the unfiltered status list. Exceptions go back to
        /// the caller.
        /// </summary>
        private void AplicarFiltro()
        {
            try
            {
                var resumoFiltrado = new List<SefazResumoNFe>();

                TelaEspera.TelaEspera.Exibir("Por favor, aguarde...", "Aplicando filtro...");

                switch (StatusNotas)
                {
                    case "Finalizada":
                        resumoFiltrado = resumoNfesefaz
                            .Where(x => chavesLiberadas.Any(c => c.ApenasNumero() == x.chNFe?.ApenasNumero()))
                            .OrderByDescending(d => d.dhEmi)
                            .ToList();
                        break;

                    case "Aberta":
                        // "Aberta" is the complement of "Finalizada": every row whose key, passed
                        // through ApenasNumero, matches no liberated key.
                        resumoFiltrado = resumoNfesefaz
                            .Where(x => !chavesLiberadas.Any(c => c.ApenasNumero() == x.chNFe.ApenasNumero()))
                            .OrderByDescending(d => d.dhEmi)
                            .ToList();
                        break;
                    case "Todas":
                        resumoFiltrado = resumoNfesefaz?
                            .OrderByDescending(d => d.dhEmi)
                            .ToList();
                        break;
                }

                TelaEspera.TelaEspera.Fechar();
                
                gridControlNotasSefaz.DataSource = resumoFiltrado;
                PodeSelecionar = true;
                
                FormatarGrid();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void labelLegendaTodas_Click(object sender, EventArgs e)
        {
            StatusNotas = "Todas";
            AplicarFiltro();
        }

        private void labelLegendaManuais_Click(object sender, EventArgs e)
        {
            StatusNotas = "Aberta";
            AplicarFiltro();
        }

        private void labelLegendaAutorizadas_Click(object sender, EventArgs e)
        {
            StatusNotas = "Finalizada";
            AplicarFiltro();
        }

        /// <summary>
        /// CheckedChanged fires on the button being unchecked as well as the one being checked, and
        /// each handler sets its own status without reading Checked.
        /// </summary>
        private void radioButtonFinalizada_CheckedChanged(object sender, EventArgs e)
        {
            StatusNotas = "Finalizada";
            AplicarFiltro();
        }

        private void radioButtonAbertas_CheckedChanged(object sender, EventArgs e)
        {
            StatusNotas = "Aberta";
            AplicarFiltro();
        }

        private void radioButtonTodas_CheckedChanged(object sender, EventArgs e)
        {
            StatusNotas = "Todas";
            AplicarFiltro();
        }

        /// <summary>
        /// Matches the trimmed, upper-cased input as a case-sensitive substring of the key or the
        /// issuer name. For example, typing "acme" searches for "ACME", and empty input matches
        /// every row. The search covers the whole list regardless of the status filter, and results
        /// are ordered by key.
        /// </summary>
        private void TxtBoxDescricao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var notasFiltradas = resumoNfesefaz
                    .Where(a => a.chNFe.Contains(TxtBoxDescricao.Text.ToUpper().Trim()) || a.xNome.Contains(TxtBoxDescricao.Text.ToUpper().Trim()))
                    .ToList()?
                    .OrderBy(b => b.chNFe);

                if (notasFiltradas.Any())
                {
                    gridControlNotasSefaz.Visible = true;
                    labelNadaEncontrado.Visible = false;

                    gridControlNotasSefaz.DataSource = notasFiltradas;

                    PodeSelecionar = true;

                    return;
                }
                else
                {
                    // No match hides the grid and shows the search label instead. labelNenhumaNota
                    // is left as it was.
                    gridControlNotasSefaz.Visible = false;
                    labelNadaEncontrado.Visible = true;

                    labelNadaEncontrado.Text = "Nada encontrado para: " + TxtBoxDescricao.Text;

                    PodeSelecionar = false;
                }
            }
            catch(Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void TxtBoxDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box only moves focus to Selecionar, so a second Enter on the
            // button is needed to select.
            if (e.KeyCode == Keys.Return)
                this.BtnSelecionar.Focus();

            if (e.KeyCode == Keys.Down)
                gridViewNotasSefaz.Focus();
        }

        /// <summary>
        /// Opens the NSU administration through the controller, then rereads the last NSU so the
        /// label reflects any change. Exceptions go back to the caller.
        /// </summary>
        private void labelUltimoNSUConsultado_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                _controllerConsultaNSU.AdministrarNSU();

                long NSUconsultado = _controllerConsultaNSU.GetUltimoNSU();
                labelUltimoNSUConsultado.Text = string.Format("Último NSU consultado: {0}", NSUconsultado);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
