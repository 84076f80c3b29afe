/*
 * Drives two grids on the service order form: the selected customer's characteristics and the
 * order's services. Characteristics are loaded from the database into display rows. A double-click
 * copies the chosen row into the "selected characteristic" panel and onto the order. The grid's
 * row button opens the edit form that matches the characteristic's type. Services are added
 * through a modal dialog and then reloaded. Only services that are not cancelled are shown, and
 * toggling "Finalizado" in the grid writes straight back to the matching entity in
 * ServicoAtual.Servicos. Most methods catch and log every exception through LogPdv instead of
 * letting it reach the form.
 */
using Dapper;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Imendes;
using OBTETIX.Model;
using OBTETIX.Model.ImagensModel;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Model.OrdemDeServicoModel;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Enums;
using OBTETIX.Telas.Cadastros.Imagem;
using OBTETIX.Util.Extendidos;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        /// <summary>
        /// Sets each text box's MaxLength from the column sizes of the PessoaCaracteristica table
        /// schema. Several boxes share one column: every "Modelo" box maps to Modelo, pet breed
        /// uses Marca, and pet name uses Descricao. If a lookup throws, the error is logged and the
        /// remaining boxes in the sequence keep their previous limits.
        /// </summary>
        private void LimitarCamposCaracteristicas()
        {
            try
            {
                var t = new SchemaTabelas().Tabela(nameof(PessoaCaracteristica));
                textBoxModeloVeiculo.MaxLength = t.MaxLength("Modelo");
                textBoxModeloCelular.MaxLength = t.MaxLength("Modelo");
                textBoxModeloEletronico.MaxLength = t.MaxLength("Modelo");
                textBoxPlaca.MaxLength = t.MaxLength("Placa");
                textBoxRenavam.MaxLength = t.MaxLength("Renavam");
                textBoxCorCarro.MaxLength = t.MaxLength("Cor");
                textBoxCorCelular.MaxLength = t.MaxLength("Cor");
                textBoxCorEletronico.MaxLength = t.MaxLength("Cor");
                textBoxCorPet.MaxLength = t.MaxLength("Cor");
                textBoxMarcaCelular.MaxLength = t.MaxLength("Marca");
                textBoxMarcaEletronico.MaxLength = t.MaxLength("Marca");
                textBoxMarcaVeiculo.MaxLength = t.MaxLength("Marca");
                textBoxRacaPet.MaxLength = t.MaxLength("Marca");
                textBoxImei.MaxLength = t.MaxLength("Imei");
                textBoxNumeroSerieCelular.MaxLength = t.MaxLength("NumeroDeSerie");
                textBoxNumSerieEletronico.MaxLength = t.MaxLength("NumeroDeSerie");
                textBoxDescricaoGeral.MaxLength = t.MaxLength("Descricao");
                textBoxNomePet.MaxLength = t.MaxLength("Descricao");
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Reloads the current customer's characteristics and shows either the grid or the "none"
        /// label. _imagemSelecionada is cleared before the early return, so it is reset even when
        /// no customer is selected. The tab is switched only when focar is true.
        /// </summary>
        private void CarregarCaracteristicasCliente(bool focar = true)
        {
            try
            {
                _imagemSelecionada = null;
                if (string.IsNullOrEmpty(ServicoAtual?.ClienteSelecionado?.Pessoa?.IdPessoa))
                    return;

                // Replaces the customer's in-memory list, which EditarCaracteristica later
                // searches by IdPessoaCaracteristica. The grid rows are built from this same list,
                // so the two stay in sync.
                ServicoAtual.ClienteSelecionado.PessoaCaracteristica = new PessoaCaracteristica().GetIdPessoa(ServicoAtual?.ClienteSelecionado?.Pessoa?.IdPessoa, true);

                if (ServicoAtual?.ClienteSelecionado?.PessoaCaracteristica?.Count > 0)
                {
                    // The display list is kept in a field as well as bound to the grid, so later
                    // reads of the focused row return CaracteristicaExibicao instances.
                    _caracteristicasExibicao = new CaracteristicaExibicao().ListaExibicao(ServicoAtual.ClienteSelecionado.PessoaCaracteristica);
                    gridControlCaracteristicas.DataSource = _caracteristicasExibicao;
                    FormatarGridCaracteristicas();
                    gridControlCaracteristicas.Visible = true;
                    labelNenhumaCaracteristica.Visible = false;
                }
                else
                {
                    gridControlCaracteristicas.Visible = false;
                    labelNenhumaCaracteristica.Visible = true;
                }

                if (focar)
                {
                    xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPageCaracteristicas;
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Columns are addressed by property name, so CaracteristicaExibicao must expose
        /// IdPessoaCaracteristica, IdImagem, Tipo, Foto and Dados, or the indexer returns null and
        /// the call throws and gets logged.
        /// </summary>
        private void FormatarGridCaracteristicas()
        {
            try
            {
                var tamanhoColunaImagem = 200;

                // The picture editor shows its NullText in the Foto cell when a row has no image.
                var img = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
                img.NullText = "Sem arquivo de imagem";

                ExGrid.BloquearEdicao(gridViewCaracteristicas);

                gridViewCaracteristicas.Columns["IdPessoaCaracteristica"].Visible = false;
                gridViewCaracteristicas.Columns["IdImagem"].Visible = false;

                gridViewCaracteristicas.Columns["Tipo"].Width = 120;
                gridViewCaracteristicas.Columns["Foto"].Width = tamanhoColunaImagem;
                gridViewCaracteristicas.Columns["Foto"].ColumnEdit = img;
                gridViewCaracteristicas.Columns["Dados"].Width = 500;
                gridViewCaracteristicas.Columns["Dados"].AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                riMemoEdit.ReadOnly = true;
                riMemoEdit.AutoHeight = true;
                riMemoEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                riMemoEdit.WordWrap = true;


                // A new memo editor is added on every call, so the repository collection grows
                // each time the characteristics are reloaded.
                gridControlCaracteristicas.RepositoryItems.Add(riMemoEdit);

                gridViewCaracteristicas.Columns["Dados"].ColumnEdit = riMemoEdit;

                // The edit button is added only while the memo editor just added is the
                // collection's only item. A later call that finds more items does not add a second
                // button.
                if (gridControlCaracteristicas.RepositoryItems?.Count == 1)
                {
                    ExGrid.AddButton(gridControlCaracteristicas, gridViewCaracteristicas, buttonGridCaracteristicas_click);
                }

                // The last column is taken as the button column. It is moved to position 8 and is
                // the only one set to AllowEdit, and the view is made editable so its button can
                // receive clicks.
                gridViewCaracteristicas.Columns.Last().VisibleIndex = 8;
                gridViewCaracteristicas.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewCaracteristicas.OptionsBehavior.Editable = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void buttonGridCaracteristicas_click(object sender, EventArgs e)
        {
            EditarCaracteristica();
        }
        /// <summary>
        /// Asks for confirmation before linking the focused characteristic to the order.
        /// NaoEstaSalvo runs after any "Yes", even when no row is focused and nothing was copied.
        /// </summary>
        private void SelecionarCaracteristica()
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Deseja utilizar esta característica nesta Ordem de Serviço?") == DialogResult.Yes)
                {
                    var carac = gridViewCaracteristicas.GetFocusedRow() as CaracteristicaExibicao;
                    if (carac != null)
                    {
                        ParseCaracteristicaSelecionadaTela(carac);
                    }
                    NaoEstaSalvo();
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Fills the selected-characteristic panel from a display row and stores its id on the
        /// order. The image is loaded by IdImagem. Without an id, the product placeholder image is
        /// used.
        /// </summary>
        private void ParseCaracteristicaSelecionadaTela(CaracteristicaExibicao carac)
        {
            try
            {
                if (!string.IsNullOrEmpty(carac?.IdImagem))
                {
                    var img = new Model.ImagensModel.Imagens().Getid(carac.IdImagem).Img();
                    // Zoom is used when the image exceeds the box in either dimension. For
                    // example, an 800×600 image in a 300×200 box is zoomed, and a 100×80 one is
                    // centered. A null image makes both lifted comparisons false, so it falls to
                    // CenterImage.
                    if (img?.Height > pictureBoxImagemCaracteristicaSelecionada?.Height || img?.Width > pictureBoxImagemCaracteristicaSelecionada?.Width)
                        this.pictureBoxImagemCaracteristicaSelecionada.SizeMode = PictureBoxSizeMode.Zoom;
                    else
                        this.pictureBoxImagemCaracteristicaSelecionada.SizeMode = PictureBoxSizeMode.CenterImage;

                    this.pictureBoxImagemCaracteristicaSelecionada.Image = img;
                }
                else
                {
                    this.pictureBoxImagemCaracteristicaSelecionada.Image = Properties.Resources.ProdutoSemImagem;
                }

                this.labelCaracteristicaSelecionada.Text = carac?.Dados;
                this.labelTipoCaracteristicaSelecionada.Text = carac?.Tipo;
                // Tipo is matched as display text here, unlike the enum used in
                // EditarCaracteristica. "Geral" gets the dependent icon, and any unlisted text
                // gets the appliance icon.
                switch (carac?.Tipo)
                {
                    case "Veiculo":
                        this.labelTipoCaracteristicaSelecionada.Image = Properties.Resources.IconVeiculoGrid;
                        break;
                    case "Pet":
                        this.labelTipoCaracteristicaSelecionada.Image = Properties.Resources.IconPetGrid;
                        break;
                    case "Celular":
                        this.labelTipoCaracteristicaSelecionada.Image = Properties.Resources.IconCelularGrid;
                        break;
                    case "Geral":
                        this.labelTipoCaracteristicaSelecionada.Image = Properties.Resources.IconDependenteGrid;
                        break;
                    case "Eletronico":
                        this.labelTipoCaracteristicaSelecionada.Image = Properties.Resources.IconAparelhoGrid;
                        break;
                    default:
                        this.labelTipoCaracteristicaSelecionada.Image = Properties.Resources.IconAparelhoGrid;
                        break;
                }

                // This is what actually attaches the characteristic to the order.
                // buttonEditarCaracteristicas_Click clears it again.
                ServicoAtual.OrdemDeServico.IdPessoaCaracteristica = carac?.IdPessoaCaracteristica;

                // Page index 1 shows the selected-characteristic view, and the edit button lets
                // the user go back to the list.
                xtraTabControlCaracteristica.SelectedTabPageIndex = 1;
                buttonEditarCaracteristicas.Visible = true;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// Shows the image picker modally and returns its ImagemSelecionada after disposing the
        /// form. It returns null when an exception is caught. The optional pesquisa text is passed
        /// to the picker.
        /// </summary>
        private Imagens SelecionarImagem(string pesquisa = null)
        {
            try
            {
                var frm = new FormSelecionarImagem(pesquisa);
                frm.ShowDialog();
                var r = frm.ImagemSelecionada;
                frm.Dispose();
                return r;
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                return null;
            }
        }
        /// <summary>
        /// Only a double-click selects a characteristic. A single click just moves the focus.
        /// </summary>
        private void gridViewCaracteristicas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
                SelecionarCaracteristica();
        }
        /// <summary>
        /// Opens the type-specific editor for the focused row's characteristic. It does nothing
        /// when the order is cancelled or finished.
        /// </summary>
        private void EditarCaracteristica()
        {
            try
            {
                if ((ServicoAtual.OrdemDeServico?.Cancelado ?? false) || (ServicoAtual.OrdemDeServico?.Finalizado ?? false))
                {
                    return;
                }

                // The cast and the following lookup throw when no row is focused. The exception is
                // caught and logged, and nothing opens.
                var linha = (CaracteristicaExibicao)gridViewCaracteristicas.GetFocusedRow();
                // Resolves the display row back to the full PessoaCaracteristica loaded by
                // CarregarCaracteristicasCliente. A row whose id is no longer in that list leaves
                // _caracteristicaSelecionada null and skips the switch.
                _caracteristicaSelecionada = ServicoAtual.ClienteSelecionado.PessoaCaracteristica.FirstOrDefault(n => n.IdPessoaCaracteristica.Equals(linha.IdPessoaCaracteristica));

                if (_caracteristicaSelecionada != null)
                {
                    switch (_caracteristicaSelecionada.Tipo)
                    {
                        case TipoCaracteristica.Celular:
                            ParseCaracteristicaCelularTela(_caracteristicaSelecionada);
                            break;
                        // Dependente characteristics are edited through the "Geral" form. Unlisted
                        // types fall through without opening anything.
                        case TipoCaracteristica.Dependente:
                            ParseCaracteristicaGeralTela(_caracteristicaSelecionada);
                            break;
                        case TipoCaracteristica.Pet:
                            ParseCaracteristicaPetTela(_caracteristicaSelecionada);
                            break;
                        case TipoCaracteristica.Veiculo:
                            ParseCaracteristicaVeiculoTela(_caracteristicaSelecionada);
                            break;
                        case TipoCaracteristica.Aparelho:
                            ParseCaracteristicaEletronicoTela(_caracteristicaSelecionada);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }
        /// <summary>
        /// After confirmation, returns to the list page and the characteristics tab. It also clears
        /// the order's IdPessoaCaracteristica and marks the form unsaved, so the order has no
        /// characteristic until one is selected again.
        /// </summary>
        private void buttonEditarCaracteristicas_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBoxPDV.Pergunta("Deseja realmente alterar a Caracteristica do Cliente desta Ordem de Seviço?") == DialogResult.Yes)
                {
                    xtraTabControlCaracteristica.SelectedTabPageIndex = 0;
                    xtraTabControlCaracteristicas.SelectedTabPage = xtraTabPageCaracteristicas;
                    ServicoAtual.OrdemDeServico.IdPessoaCaracteristica = null;
                    NaoEstaSalvo();
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }


        /// <summary>
        /// Creates ServicoAtual when it is missing, so the dialog always receives an object to add
        /// services to. This handler has no try/catch of its own.
        /// </summary>
        private void buttonAddServico_Click(object sender, EventArgs e)
        {
            if (ServicoAtual == null)
                ServicoAtual = new ServicoCompleto();

            FormAdicionarServico frm = new FormAdicionarServico(ServicoAtual);
            frm.ShowDialog();
            // Only a reported change resets the finish state, disables the start and print
            // buttons, and reloads the grid. The dialog is disposed either way.
            if (frm.Alterado)
            {
                StatusBotaoFinalizar = false;
                buttonIniciar.BtnDesativado();
                buttonImprimir.BtnDesativado();
                CarregarServicos();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Rebuilds the services grid from the services that are not cancelled. When none remain,
        /// the grid is hidden, its DataSource is set to DBNull.Value and _servicoExibicao is
        /// cleared. CalcularTotais runs after both branches, so totals follow every reload.
        /// </summary>
        private void CarregarServicos()
        {
            try
            {

                // The same filter is evaluated twice, once to test the count and once to build the
                // display list.
                if (ServicoAtual?.Servicos?.Where(n => n.Cancelado == false).ToList().Count > 0)
                {
                    _servicoExibicao = new ServicoExibicao().ListaExibicao(ServicoAtual.Servicos.Where(n => n.Cancelado == false).ToList());
                    gridControlServicos.DataSource = _servicoExibicao;
                    FormatarGridServicos();
                    labelNenhumServico.Visible = false;
                    gridControlServicos.Visible = true;
                }
                else
                {
                    labelNenhumServico.Visible = true;
                    gridControlServicos.Visible = false;
                    gridControlServicos.DataSource = DBNull.Value;
                    _servicoExibicao = null;
                }
                CalcularTotais();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Applies the standard PDV look and then sets captions, order and display formats by
        /// column name. These names must exist on ServicoExibicao.
        /// </summary>
        private void FormatarGridServicos()
        {
            try
            {

                ExGrid.PadraoPdv(gridViewServicos, fontLista);

                gridViewServicos.Columns["DescricaoServico"].Caption = "Descrição";
                gridViewServicos.Columns["DescricaoServico"].VisibleIndex = 1;

                gridViewServicos.Columns["Responsavel"].Caption = "Responsável";
                gridViewServicos.Columns["Responsavel"].VisibleIndex = 2;

                gridViewServicos.Columns["TempoExecucao"].Caption = "Tempo de Execução";
                gridViewServicos.Columns["TempoExecucao"].VisibleIndex = 3;
                gridViewServicos.Columns["TempoExecucao"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // A custom numeric format with a literal suffix, so a value of 3 is shown as "3
                // horas".
                gridViewServicos.Columns["TempoExecucao"].DisplayFormat.FormatString = "0 horas";

                gridViewServicos.Columns["Quantidade"].Caption = "Quantidade";
                gridViewServicos.Columns["Quantidade"].VisibleIndex = 4;
                gridViewServicos.Columns["Quantidade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // N0 shows the quantity with no decimals and culture group separators. For
                // example, 1234 shows as "1,234" under an English culture.
                gridViewServicos.Columns["Quantidade"].DisplayFormat.FormatString = "N0";

                gridViewServicos.Columns["Valor"].Caption = "Valor Unitário";
                gridViewServicos.Columns["Valor"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // "C" formats the unit value as currency in the current culture.
                gridViewServicos.Columns["Valor"].DisplayFormat.FormatString = "C";
                gridViewServicos.Columns["Valor"].VisibleIndex = 5;

                Font f = new Font("Segoe WP", 8);

                // Clearing first means the delete button and the toggle editor are recreated on
                // each call rather than piling up. That differs from the characteristics grid.
                gridControlServicos.RepositoryItems.Clear();
                if (gridControlServicos.RepositoryItems?.Count == 0)
                {
                    // CancelarServico is wired as the delete button's handler, with a button width
                    // of 30.
                    ExGrid.AddButton(gridControlServicos, gridViewServicos, CancelarServico, DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, null, 30);

                    DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch t = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
                    t.LookAndFeel.UseDefaultLookAndFeel = false;
                    t.LookAndFeel.SkinName = "Office 2016 Black";
                    t.Appearance.Font = f;
                    t.OffText = "Não";
                    t.OnText = "Sim";
                    t.ShowText = true;
                    gridControlServicos.RepositoryItems.Add(t);
                    gridViewServicos.Columns["Finalizado"].ColumnEdit = t;
                }
                // "Finalizado" can be toggled only after the order has a DataInicio and while it
                // is not finished. A null order makes DataInicio null, so the column is locked.
                gridViewServicos.Columns["Finalizado"].OptionsColumn.AllowEdit = ServicoAtual?.OrdemDeServico?.DataInicio != null && !(ServicoAtual?.OrdemDeServico?.Finalizado == true);
                gridViewServicos.Columns["Finalizado"].AppearanceCell.Font = f;
                gridViewServicos.Columns["Finalizado"].VisibleIndex = 6;


                // The last column can be edited unless the order is finished or cancelled. A null
                // order leaves both checks false, so it stays editable.
                gridViewServicos.Columns.Last().OptionsColumn.AllowEdit = !(ServicoAtual?.OrdemDeServico?.Finalizado == true || ServicoAtual?.OrdemDeServico?.Cancelado == true);
                gridViewServicos.Columns.Last().VisibleIndex = 7;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }



        /// <summary>
        /// Pushes a toggled "Finalizado" value from the grid onto the matching service entity,
        /// found by a linear scan on IdOrdemDeServicoProdutoServico. Other columns are ignored.
        /// Totals are not recalculated here.
        /// </summary>
        private void GridViewServicos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // This compares the column's Name, not its field name, so it depends on the grid
                // column being named "colFinalizado".
                if (e.Column.Name.Equals("colFinalizado"))
                {
                    var serv = gridViewServicos.GetRow(e.RowHandle) as ServicoExibicao;
                    if (ServicoAtual != null)
                    {
                        OrdemDeServicoProdutoServico ods = null;
                        foreach (var o in ServicoAtual.Servicos)
                        {
                            if (o.IdOrdemDeServicoProdutoServico.Equals(serv?.IdOrdemDeServicoProdutoServico))
                            {
                                ods = o;
                                break;
                            }
                        }

                        if (ods != null)
                        {
                            // The cast throws if the cell value is null. The exception is caught
                            // and logged, and the entity keeps its old value.
                            ods.Finalizado = (bool)e.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
