/*
 * Shows one stock transfer between companies and lets the user accept, reject or cancel it,
 * locking the record to this computer while the form is open. The constructor loads the transfer
 * and its items, builds a matching list of product details, fills the header and grid, and picks
 * which buttons and notice to show from the status and the logged-in company. Accepting posts
 * stock movements to the destination and any quantity difference to the origin; rejecting or
 * cancelling posts the transferred quantities to the origin. Each action then saves the new
 * status, and closing the form releases the lock if this machine holds it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelTransferencia;
using OBTETIX.Model.Produto;
using OBTETIX.SharedModel.SharedTransferencia;
using OBTETIX.TelaEspera;
using OBTETIX.Telas.NFe_NFCe;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.FormsTransferencia
{
    public partial class FormFinalizarTransferencia : Form
    {

        /// <summary>
        /// Loaded by CarregarDados; stays null when the id finds no record, which the constructor
        /// and FormClosed both check before touching it.
        /// </summary>
        Transferencia _transferenciaAtual;
        /// <summary>
        /// Grid data source; QtdAceita is edited in place in these objects, and the accept loop
        /// reads and saves them directly.
        /// </summary>
        List<TransferenciaItens> _itensAtuais;
        /// <summary>
        /// One entry per item, built in the same order and matched back by nIten; it supplies the
        /// unit's decimal places used by the grid's mask and cell text.
        /// </summary>
        List<ProdutoSelecionado> _produtosSelecionados;

        /// <summary>
        /// Single editor shared by every QtdAceita cell, so its mask is reset for the focused row
        /// in gridViewProdutos_ShowingEditor.
        /// </summary>
        RepositoryItemTextEdit editTextGrid = new RepositoryItemTextEdit();

        #region metodos

        /// <summary>
        /// Takes the transfer id; if loading finds nothing or another computer holds the lock, the
        /// form is still built but closes on Load.
        /// </summary>
        public FormFinalizarTransferencia(String idTransferencia)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes to designer controls; the header,
            // grid and buttons are set before the form is first shown.
            CarregarDados(idTransferencia);

            if (_transferenciaAtual == null)
            {
                // Closing is attached to Load rather than done here, so the form closes as soon as
                // it is shown; FormClosed then finds a null transfer and does nothing.
                Load += (s, e) => Close();
                return;
            }

            // A lock held under this same machine name does not block, so a lock left set by an
            // earlier session on this computer is simply taken over.
            if ((_transferenciaAtual?.EmUso ?? false) && ((_transferenciaAtual?.NomeComputadorEmUso ?? "") != Environment.MachineName))
            {
                MessageBoxPDV.Atencao($"Esta transferência está em uso no computador {_transferenciaAtual?.NomeComputadorEmUso}");
                // The record keeps the other machine's name, so FormClosed sees a different name
                // and leaves that lock in place.
                Load += (s, e) => Close();
                return;
            }

            // Takes the lock and saves it at once, so another computer opening the same transfer
            // hits the check above; FormClosed clears these three fields.
            _transferenciaAtual.EmUso = true;
            _transferenciaAtual.NomeComputadorEmUso = Environment.MachineName;
            _transferenciaAtual.IdUsuarioEmUso = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
            _transferenciaAtual.Put();
        }

        private void CarregarDados(String idTransferencia)
        {
            try
            {
                _transferenciaAtual = new Transferencia().GetId(idTransferencia);
                _itensAtuais = new TransferenciaItens().GetIdTransferencia(idTransferencia, true);

                // Items are loaded before this check, but the product list, header, grid and
                // status handling below run only for a found transfer.
                if (_transferenciaAtual == null)
                    return;

                _produtosSelecionados = new List<ProdutoSelecionado>();

                foreach (var item in _itensAtuais)
                {
                    _produtosSelecionados.Add(new ProdutoSelecionado().GetTransferencia(item, _transferenciaAtual));
                }

                // Null-conditional access turns a missing company into empty parts of the label
                // text instead of an exception.
                EmpresaSelecionada empresaOriginal = new EmpresaSelecionada().Get(_transferenciaAtual?.idEmpresaOrigen);
                labelOrigem.Text = $"{empresaOriginal?.Empresa?.Filial} - {empresaOriginal?.pessoa?.NomeFantasia}";
                labelNumero.Text = $"{_transferenciaAtual?.Numero}";

                // The grid is formatted before the status switch, because the switch may lock
                // editing again after FormatarGrid has opened the QtdAceita column.
                FormatarGrid();

                switch (_transferenciaAtual.StatusTransferencia)
                {
                    case StatusTransferencia.Enviado:

                        // For a sent transfer, only the destination company keeps Accept and
                        // Reject visible and the grid editable; any other company only views it.
                        if (_transferenciaAtual.idEmpresaDestino != ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                        {
                            buttonAceitar.Visible = false;
                            buttonRecusar.Visible = false;

                            if(_transferenciaAtual.idEmpresaOrigen == ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa)
                            {
                                // Cancel is made visible only in this branch, where Reject is
                                // hidden, so the two are never on screen together.
                                buttonCancelar.Visible = true;
                            }
                            else
                            {
                                // A third company is told which branch may act, using the
                                // destination's Filial.
                                EmpresaSelecionada empresaDest = new EmpresaSelecionada().Get(_transferenciaAtual.idEmpresaDestino);

                                labelInfo.Text = "Apenas a empresa " + empresaDest.Empresa.Filial + " pode aceitar ou recusar esta transferência.";
                                labelInfo.Visible = true;
                            }

                            gridViewProdutos.BloquearEdicao();
                        }

                        break;

                    // Finished states hide both actions and show when the transfer ended, with a
                    // different Estilo colour per status.
                    case StatusTransferencia.Concluido:

                        buttonAceitar.Visible = false;
                        buttonRecusar.Visible = false;

                        labelInfo.ForeColor = Estilo.Estilo.VerdeEscuro;
                        labelInfo.Text = $"Transferência finalizada no dia {_transferenciaAtual.DataFinalizado:dd/MM/yyyy HH:mm}";
                        labelInfo.Visible = true;
                        gridViewProdutos.BloquearEdicao();

                        break;

                    case StatusTransferencia.Cancelado:

                        buttonAceitar.Visible = false;
                        buttonRecusar.Visible = false;

                        labelInfo.ForeColor = Estilo.Estilo.VermelhoEscuro;
                        labelInfo.Text = $"Transferência cancelada no dia {_transferenciaAtual.DataFinalizado:dd/MM/yyyy HH:mm}";
                        labelInfo.Visible = true;
                        gridViewProdutos.BloquearEdicao();

                        // The motive saved when cancelling appears as a tooltip on the notice
                        // label.
                        toolTipControllerA.SetTitle(labelInfo, "Motivo");
                        toolTipControllerA.SetToolTip(labelInfo, _transferenciaAtual.Motivo);

                        break;

                    case StatusTransferencia.Rejeitado:

                        buttonAceitar.Visible = false;
                        buttonRecusar.Visible = false;

                        labelInfo.ForeColor = Estilo.Estilo.RoxoEscuro;
                        labelInfo.Text = $"Transferência Rejeitada no dia {_transferenciaAtual.DataFinalizado:dd/MM/yyyy HH:mm}";
                        labelInfo.Visible = true;
                        gridViewProdutos.BloquearEdicao();

                        toolTipControllerA.SetTitle(labelInfo, "Motivo");
                        toolTipControllerA.SetToolTip(labelInfo, _transferenciaAtual.Motivo);

                        break;
                }

            }
            catch ( Exception ex)
            {
                // Any failure while loading is only logged; the constructor then continues with
                // whatever fields were set before it.
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Binds the items and shows five columns with captions; only QtdAceita is opened for
        /// editing.
        /// </summary>
        private void FormatarGrid()
        {
            try
            {
                //Popular Grid
                gridControlProdutos.DataSource = _itensAtuais;
                // The designer starts the grid hidden; it becomes visible only once this data
                // source is set.
                gridControlProdutos.Visible = true;

                //Formatar Grid
                gridViewProdutos.OcultarColunas();
                // Editing is locked across the grid first; QtdAceita alone is reopened further
                // down.
                gridViewProdutos.BloquearEdicao();
                gridViewProdutos.FontePadrao(new Font("Segoe WP", 12));

                // Colunas Visiveis
                gridViewProdutos.Columns["Descricao"].VisibleIndex = 1;
                // Positions 1 to 5 run from Descricao to QtdAceita; a VisibleIndex of zero or more
                // also shows the column.
                gridViewProdutos.Columns["PrecoCusto"].VisibleIndex = 2;
                gridViewProdutos.Columns["PrecoCompra"].VisibleIndex = 3;
                gridViewProdutos.Columns["QtdTransferida"].VisibleIndex = 4;
                gridViewProdutos.Columns["QtdAceita"].VisibleIndex = 5;

                //Labels
                gridViewProdutos.Columns["Descricao"].Caption = "Descrição";
                gridViewProdutos.Columns["PrecoCusto"].Caption = "Custo";
                gridViewProdutos.Columns["PrecoCompra"].Caption = "Compra";
                gridViewProdutos.Columns["QtdTransferida"].Caption = "Qtd. Transferida";
                gridViewProdutos.Columns["QtdAceita"].Caption = "Qtd. Entregue";

                // Mascaras e permite edição
                gridViewProdutos.Columns["QtdAceita"].OptionsColumn.AllowEdit = true;
                // QtdAceita uses the shared editTextGrid, whose numeric mask is set per row when
                // the editor opens.
                gridViewProdutos.Columns["QtdAceita"].ColumnEdit = editTextGrid;
                gridViewProdutos.Columns["QtdAceita"].AppearanceCell.Font = new Font("Segoe WP", 13, FontStyle.Bold);

                // Widths are fitted after captions and fonts change, since both affect the
                // measured text.
                gridViewProdutos.BestFitColumns();
            }
            catch (Exception ex)
            {
                // A missing column name makes the Columns indexer return null, and the resulting
                // exception ends formatting here and is only logged.
                LogPdv.Instance.Error(ex);
            }
        }
        #endregion

        #region eventos
        private void FormFinalizarTransferencia_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys are seen even while the grid has focus.
            switch (e.KeyCode)
            {
                case Keys.Escape:

                    Close();

                    break;

                case Keys.F5:

                    // Called with null arguments; the handler's own Enabled and Visible checks
                    // decide whether anything happens.
                    buttonAceitar_Click(null, null);

                    break;

                case Keys.F4:

                    // Both handlers run, but each returns unless its button is visible, and
                    // CarregarDados never shows both, so F4 acts as whichever one is on screen.
                    buttonRecusar_Click(null, null);
                    buttonCancelar_Click(null, null);

                    break;
            }
        }

        private void buttonSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonAceitar_Click(object sender, EventArgs e)
        {
            try
            {
                // Needed because F5 calls this directly; hidden buttons in finished states and a
                // button disabled after a failed accept both stop here.
                if (!buttonAceitar.Enabled || !buttonAceitar.Visible)
                    return;

                // Moves focus from the grid to the button before any quantity is read.
                buttonAceitar.Focus();

                if (MessageBoxPDV.Pergunta("Deseja realmente aceitar esta transferência?") == DialogResult.Yes)
                {
                    // Any item whose delivered quantity differs from the sent one needs a second
                    // confirmation and the divergence permission, in addition to the normal accept
                    // permission below.
                    if (_itensAtuais.Any(n => n.QtdAceita != n.QtdTransferida))
                    {

                        if (MessageBoxPDV.Pergunta("Existem quantidades divergentes deseja continuar?") != DialogResult.Yes)
                        {
                            return;
                        }

                        // Senha caso exista divergencia
                        if (!ValidarAcesso.ValidarFuncao("TRANSF-ACEITAR-DIVERGENCIA", $"Transferência: {_transferenciaAtual.Numero}", false))
                        {
                            return;
                        }
                    }

                    //Senha 
                    if (ValidarAcesso.ValidarFuncao("TRANSF-ACEITAR", $"Transferência: {_transferenciaAtual.Numero}", false))
                    {
                        // Reached only when TRANSF-ACEITAR passes; a refusal ends the click with
                        // nothing saved.
                        TelaEspera.TelaEspera.Exibir("Aguarde", "Ajustando estoque...");

                        foreach (var item in _itensAtuais)
                        {

                            // Verifica Diferenca na quantidade
                            decimal difQtd = item.QtdTransferida - item.QtdAceita;

                            // Example: 10 sent and 8 delivered gives 2, posted to the origin; 10
                            // sent and 12 delivered gives -2. Equal quantities post nothing here.
                            if (difQtd != 0)
                            {

                                new ProdutoQtd()
                                {
                                    IdProduto = item.idProduto,
                                    IdEmpresa = _transferenciaAtual.idEmpresaOrigen,
                                    DataMovimentacao = DateTime.Now,
                                    Qtd = difQtd,
                                    Descricao = $"Diferença na transferência {_transferenciaAtual.Numero}",
                                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                    IdProdutoGrade = item.idProdutoGrade
                                }.Post(true);
                            }

                            // The destination receives the delivered quantity for every item, so
                            // in the example it gets 8 while 2 goes to the origin; a delivered 0
                            // is still posted.
                            new ProdutoQtd()
                            {
                                IdProduto = item.idProduto,
                                IdEmpresa = _transferenciaAtual.idEmpresaDestino,
                                DataMovimentacao = DateTime.Now,
                                Qtd = item.QtdAceita,
                                Descricao = $"Transferência: {_transferenciaAtual.Numero}",
                                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                IdProdutoGrade = item.idProdutoGrade
                            }.Post(true);

                            //Qtd Aceita
                            item.Put();

                        }

                        TelaEspera.TelaEspera.Exibir("Aguarde", "Alterando status da transferência...");

                        // Status, accepting user and finish time are saved only after every item's
                        // movements were posted; CarregarDados later reads DataFinalizado for the
                        // completion notice.
                        _transferenciaAtual.StatusTransferencia = StatusTransferencia.Concluido;
                        _transferenciaAtual.idUsuarioAceite = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                        _transferenciaAtual.DataFinalizado = DateTime.Now;

                        _transferenciaAtual.Put();

                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Sucesso("Transferência recebida com sucesso!");
                        // Closing triggers FormClosed, which clears the in-use lock.
                        Close();
                    }

                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                TelaEspera.TelaEspera.Fechar();
                // Disables Accept for the rest of this form's life, so neither the button nor F5
                // can run the loop again without reopening the form.
                buttonAceitar.Enabled = false;
                MessageBoxPDV.Atencao("Não foi possível concluir o aceite da transferência. Verifique o estoque antes de tentar novamente.");
            }
        }

        private void buttonRecusar_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard as accept, since F4 calls this directly.
                if (!buttonRecusar.Enabled || !buttonRecusar.Visible)
                    return;

                //Motivo para recusar
                FormMotivoCancelamento FormMotivo = new FormMotivoCancelamento("Porque você vai recusar esta transferência?", "Motivo para recusar");
                FormMotivo.ShowDialog();

                // An empty motive ends the click with nothing changed.
                if (!String.IsNullOrEmpty(FormMotivo.Motivo))
                {

                    //Senha 
                    if (ValidarAcesso.ValidarFuncao("TRANSF-RECUSAR", $"Transferência: {_transferenciaAtual.Numero} Motivo: {FormMotivo.Motivo}", false))
                    {

                        // Every item returns its full QtdTransferida to the origin; delivered
                        // quantities typed in the grid are not used here.
                        foreach (var item in _itensAtuais)
                        {
                            new ProdutoQtd()
                            {
                                IdProduto = item.idProduto,
                                IdEmpresa = _transferenciaAtual.idEmpresaOrigen,
                                DataMovimentacao = DateTime.Now,
                                Qtd = item.QtdTransferida,
                                Descricao = $"Transferência: {_transferenciaAtual.Numero}",
                                idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                IdProdutoGrade = item?.idProdutoGrade
                            }.Post(true);
                        }

                        // The motive is saved with the status, so CarregarDados can show it as the
                        // notice tooltip for a rejected transfer.
                        _transferenciaAtual.StatusTransferencia = StatusTransferencia.Rejeitado;
                        _transferenciaAtual.DataFinalizado = DateTime.Now;
                        _transferenciaAtual.Motivo = FormMotivo.Motivo;

                        _transferenciaAtual.Put();

                        MessageBoxPDV.Sucesso("Transferênca rejeitada com sucesso!");
                        Close();
                    }
                    else
                    {
                        FormMotivo.Dispose();
                        return;
                    }
                }
                else
                {
                    FormMotivo.Dispose();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // Configura Qtd aceita
                TransferenciaItens transfItem = (TransferenciaItens)gridViewProdutos.GetFocusedRow();

                // Matched by nIten; a missing match or unit throws before EditMask is set, which
                // is logged and leaves the previous row's mask in place.
                var prodSelecionado = _produtosSelecionados.FirstOrDefault(n => n.nIten == transfItem.nIten);

                editTextGrid.Mask.MaskType = MaskType.Numeric;
                // Example: a unit with 3 decimal places gives N3, so the editor accepts and shows
                // three decimals.
                editTextGrid.Mask.EditMask = $"N{prodSelecionado.ProdutoUnidade.CasasDecimais}";
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // tratar qtd transferida e Qtd Aceita

                if (e?.Column?.Name?.Equals("colQtdTransferida") == true || e?.Column?.Name?.Equals("colQtdAceita") == true)
                {

                    // Only the two quantity columns, matched by column Name, get custom text;
                    // other cells draw normally.
                    TransferenciaItens transfItem = (TransferenciaItens)gridViewProdutos.GetRow(e?.RowHandle ?? 0);

                    if (transfItem == null)
                        return;

                    // A missing product or unit falls back to 0 decimals below.
                    var prodSelecionado = _produtosSelecionados?.FirstOrDefault(n => n?.nIten == transfItem?.nIten);

                    // Example: 2.5 in a unit with 3 decimals is drawn as 2.500 with the current
                    // culture's separators; only the text changes, not the stored value.
                    e.DisplayText = ((decimal)(e?.CellValue ?? 0m)).ToString($"N{prodSelecionado?.ProdutoUnidade?.CasasDecimais ?? 0}");
                }

            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // Only QtdAceita edits are checked.
                if (!e.Column.Name.Equals("colQtdAceita"))
                    return;

                TransferenciaItens transfItem = (TransferenciaItens)gridViewProdutos.GetFocusedRow();

                // A typed negative delivery is raised to 0, for example -3 becomes 0, so such a
                // value never reaches the accept loop; 0 itself is allowed.
                if (transfItem.QtdAceita < 0)
                {
                    transfItem.QtdAceita = 0;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void gridViewProdutos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Runs for every cell, so the colour covers the whole row: red when delivered and
                // sent quantities differ, matching the notice above the grid, green when equal.
                TransferenciaItens transfItem = (TransferenciaItens)gridViewProdutos.GetRow(e.RowHandle);

                if (transfItem.QtdAceita != transfItem.QtdTransferida)
                {
                    e.Appearance.ForeColor = Estilo.Estilo.VermelhoEscuro;
                    return;
                }

                e.Appearance.ForeColor = Estilo.Estilo.VerdeEscuro;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!buttonCancelar.Enabled || !buttonCancelar.Visible)
                    return;

                // Only the origin company may cancel; this is checked here as well as by the
                // button's visibility.
                if (_transferenciaAtual.idEmpresaOrigen == ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa)
                {

                    //Motivo para cancelar
                    FormMotivoCancelamento FormMotivo = new FormMotivoCancelamento("Porque você vai cancelar esta transferência?", "Motivo para cancelar");
                    FormMotivo.ShowDialog();

                    if (!String.IsNullOrEmpty(FormMotivo.Motivo))
                    {

                        //Senha 
                        if (ValidarAcesso.ValidarFuncao("TRANSF-CANCELAR", $"Transferência: {_transferenciaAtual.Numero} Motivo: {FormMotivo.Motivo}", false))
                        {

                            // Like a rejection, the full transferred quantity of each item is
                            // posted to the origin.
                            foreach (var item in _itensAtuais)
                            {
                                new ProdutoQtd()
                                {
                                    IdProduto = item.idProduto,
                                    IdEmpresa = _transferenciaAtual.idEmpresaOrigen,
                                    DataMovimentacao = DateTime.Now,
                                    Qtd = item.QtdTransferida,
                                    Descricao = $"Transferência: {_transferenciaAtual.Numero}",
                                    idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                                    IdProdutoGrade = item?.idProdutoGrade

                                }.Post(true);
                            }

                            // Cancelled status and motive are saved together; CarregarDados shows
                            // that motive as the notice tooltip.
                            _transferenciaAtual.StatusTransferencia = StatusTransferencia.Cancelado;
                            _transferenciaAtual.DataFinalizado = DateTime.Now;
                            _transferenciaAtual.Motivo = FormMotivo.Motivo;

                            _transferenciaAtual.Put();

                            MessageBoxPDV.Sucesso("Transferênca cancelada com sucesso!");
                            Close();
                        }
                        else
                        {
                            FormMotivo.Dispose();
                            return;
                        }
                    }
                    else
                    {
                        FormMotivo.Dispose();
                        return;
                    }
                }
                else
                {
                    MessageBoxPDV.Atencao("Apenas a empresa origem pode cancelar esta transferência!");
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Releases the in-use lock on every close when this machine holds it.
        /// </summary>
        private void FormFinalizarTransferencia_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A transfer locked by another machine is left untouched, so a form refused at
                // opening does not free that lock.
                if (_transferenciaAtual == null || _transferenciaAtual.NomeComputadorEmUso != Environment.MachineName)
                    return;

                _transferenciaAtual.EmUso = false;
                _transferenciaAtual.NomeComputadorEmUso = null;
                _transferenciaAtual.IdUsuarioEmUso = null;
                // Saved even after an accept, reject or cancel, since those Put calls kept the
                // lock fields set.
                _transferenciaAtual.Put();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        #endregion
    }
}
