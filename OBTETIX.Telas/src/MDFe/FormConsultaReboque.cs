/*
 * Shows the trailer vehicles returned by GetMdfeCteReboque in a grid. The user can filter by plate
 * or Renavam, edit or remove a row, or register a new vehicle. Selecting a row turns it into an
 * MDFeVeicReboque that is appended to the list the caller passed in, so the caller sees the
 * additions after the form closes. Selection rejects plates already in that list and stops once it
 * holds three entries; both paths that close after a selection call LiberarSaidaForm before Close.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DFe.Classes.Entidades;
using MDFe.Classes.Flags;
using MDFe.Classes.Informacoes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model;
using OBTETIX.Telas.Properties;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormConsultaReboque : Form, IFormDescartavel
    {
        /// <summary>
        /// Full set of loaded vehicles; Filtrar queries it, Remover deletes from it, and the edit
        /// form receives the same list instance.
        /// </summary>
        List<Model.TransportadoraModel.PessoaTransportadoraVeiculo> listaVeiculo;
        /// <summary>
        /// Same reference as the constructor argument, so every Add in SelecionarSair mutates the
        /// caller's list directly.
        /// </summary>
        public List<MDFeVeicReboque> listaVeiculoReboque;

        public FormConsultaReboque(List<MDFeVeicReboque> listVeicReboque)
        {
            InitializeComponent();
            listaVeiculoReboque = listVeicReboque;
            CarregarLista();
            FormDescartavel.BloquearSaidaForm(this);
            FormDescartavel.TratarSaidaForm(this);
        }

        /// <summary>
        /// Reloads from the model on every call and rebinds the grid, so any text in TextBoxFiltro
        /// is not applied to the fresh data; RepositoryItems is cleared before the Editar and
        /// Remover buttons are added again.
        /// </summary>
        void CarregarLista()
        {
            listaVeiculo = new OBTETIX.Model.TransportadoraModel.PessoaTransportadoraVeiculo().GetMdfeCteReboque();

            gridControlReboque.DataSource = listaVeiculo;
            gridViewlReboque.OcultarColunas();
            gridViewlReboque.EfeitoZebra();
            gridViewlReboque.BloquearEdicao();
            gridControlReboque.RepositoryItems.Clear();
            
            gridViewlReboque.Columns["CodInt"].VisibleIndex = 0;
            gridViewlReboque.Columns["Placa"].VisibleIndex = 1;
            gridViewlReboque.Columns["UF"].VisibleIndex = 2;
            gridViewlReboque.Columns["Reboque"].VisibleIndex = 3;
            gridViewlReboque.Columns["Renavam"].VisibleIndex = 4;
            gridViewlReboque.Columns["Tara"].VisibleIndex = 5;
            gridViewlReboque.Columns["CapM3"].VisibleIndex = 6;
            gridViewlReboque.Columns["CapKG"].VisibleIndex = 7;
            gridViewlReboque.Columns["TipodeRodado"].Visible = false;
            gridViewlReboque.Columns["TipodeCarroceria"].VisibleIndex = 9;

            gridControlReboque.AddButton(gridViewlReboque, Editar, ButtonPredefines.Glyph, null, 30, "Editar", Resources.IconEditGrid);
            gridControlReboque.AddButton(gridViewlReboque, Remover, ButtonPredefines.Glyph, null, 30, "Remover", Resources.IconRemoveMessageBox);
        }

        /// <summary>
        /// Soft delete: the record is flagged Inactive and saved rather than erased, then dropped
        /// from the in-memory list. With no focused row, reading Placa throws and the empty catch
        /// ends the method without any message.
        /// </summary>
        void Remover(object sender, EventArgs e)
        {
            try
            {
                Model.TransportadoraModel.PessoaTransportadoraVeiculo _veiculoReboque =
                        (Model.TransportadoraModel.PessoaTransportadoraVeiculo)gridViewlReboque.GetFocusedRow();

                if (MessageBoxPDV.Pergunta($"Deseja realmente remover o veículo de placa {_veiculoReboque.Placa}?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
                {
                    _veiculoReboque.Inativo = true;
                    _veiculoReboque.Salvar();
                    // Clearing the text raises TextChanged and so runs Filtrar once, then the
                    // explicit call runs it again over the shortened list.
                    TextBoxFiltro.Text = string.Empty;
                    listaVeiculo.Remove(_veiculoReboque);

                    gridViewlReboque.RefreshData();
                    Filtrar();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The edit form gets the focused object itself, so only RefreshData is needed afterwards
        /// to show changes made to that instance.
        /// </summary>
        void Editar(object sender, EventArgs e)
        {
            Model.TransportadoraModel.PessoaTransportadoraVeiculo _veiculoReboque =
            (Model.TransportadoraModel.PessoaTransportadoraVeiculo)gridViewlReboque.GetFocusedRow();

            FormMDFeReboque telaCadastro = new FormMDFeReboque(listaVeiculo, _veiculoReboque);
            telaCadastro.ShowDialog();

            gridViewlReboque.RefreshData();
        }

        /// <summary>
        /// Passing null opens the form for a new vehicle; the full reload afterwards picks up
        /// whatever was saved.
        /// </summary>
        private void buttonNovo_Click(object sender, EventArgs e)
        {
            FormMDFeReboque telaCadastro = new FormMDFeReboque(listaVeiculo, null);
            telaCadastro.ShowDialog();

            CarregarLista();
        }

        private void buttonSelecionarSeguradora_Click(object sender, EventArgs e)
        {
            SelecionarSair();
        }

        /// <summary>
        /// Converts the focused grid row into the MDF-e trailer type. An Enum.Parse on a UF, body
        /// type or owner type string that is not a member name throws, which the catch reports and
        /// logs; nothing is added in that case.
        /// </summary>
        void SelecionarSair()
        {
            try
            {
                Model.TransportadoraModel.PessoaTransportadoraVeiculo _veiculo =
                    (Model.TransportadoraModel.PessoaTransportadoraVeiculo)gridViewlReboque.GetFocusedRow();
                
                if (_veiculo != null)
                {
                    // Duplicates are detected by exact, case-sensitive plate equality.
                    if (listaVeiculoReboque.Any(x => x.Placa.Equals(_veiculo.Placa)))
                        MessageBoxPDV.Atencao("Reboque já incluso!");
                    else
                    {
                        // The limit is checked before adding: with two entries the third is added
                        // and the user is asked about more; if they answer Yes, the next pick
                        // finds three, shows the limit message and closes without adding.
                        if (listaVeiculoReboque.Count >= 3)
                        {
                            MessageBoxPDV.Atencao("É permitido somente o limite de 3 reboques.");
                            FormDescartavel.LiberarSaidaForm(this);
                            Close();
                            return;
                        }

                        MDFeVeicReboque _veiculoReboque = new MDFeVeicReboque
                        {
                            CInt = _veiculo.CodInt?.Trim(),
                            Placa = _veiculo.Placa,
                            CapM3 = (int?)_veiculo.CapM3,
                            CapKG = (int?)_veiculo.CapKG,
                            UF = (Estado)Enum.Parse(typeof(Estado), _veiculo.UF),
                            Tara = (int?)_veiculo.Tara,
                            RENAVAM = _veiculo.Renavam,
                            TpCar = (MDFeTpCar)Enum.Parse(typeof(MDFeTpCar), _veiculo.TipodeCarroceria),
                        };

                        // The owner is looked up only when an id is set; if Get returns null, Prop
                        // is left unset.
                        if (!string.IsNullOrEmpty(_veiculo.idProprietarioVeiculo))
                        {
                            ProprietarioVeiculo proprietario = new ProprietarioVeiculo().Get(_veiculo.idProprietarioVeiculo);
                            if (proprietario != null)
                                _veiculoReboque.Prop = new MDFeProp
                                {
                                    XNome = proprietario.Nome,
                                    CPF = proprietario.CNPJ_CPF.ApenasNumero().Length.Equals(11) ? proprietario.CNPJ_CPF.ApenasNumero() : null,
                                    CNPJ = proprietario.CNPJ_CPF.ApenasNumero().Length.Equals(14) ? proprietario.CNPJ_CPF.ApenasNumero() : null,
                                    MDFeTpProp = (MDFeTpProp)Enum.Parse(typeof(MDFeTpProp), proprietario.TipodeProprietario),
                                    UF = (Estado)Enum.Parse(typeof(Estado), proprietario.UF),
                                    IE = proprietario.InscricaoEstadual,
                                    RNTRC = proprietario.RNTRC
                                };
                        }

                        listaVeiculoReboque.Add(_veiculoReboque);

                        // Answering No closes the form; Yes keeps it open for another selection.
                        if (!MessageBoxPDV.Pergunta("Deseja adicionar mais algum reboque?", null, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
                        {
                            FormDescartavel.LiberarSaidaForm(this);
                            Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar selecionar o reboque!");
                LogPdv.Instance.Error(ex);
            }
        }

        private void BtnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form receives Escape even when a child control has focus because KeyPreview is
        /// enabled.
        /// </summary>
        private void FormConsultaSeguradora_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// A double click on a row selects it, the same as the Selecionar button.
        /// </summary>
        private void gridViewlConsultaSeguradora_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
                SelecionarSair();
        }

        private void TextBoxFiltro_TextChanged(object sender, EventArgs e)
        {
            Filtrar();
        }

        /// <summary>
        /// The term is trimmed and upper-cased and matched as a substring of Placa or Renavam, so
        /// typing "abc" matches plate "ABC1D23". An empty term is contained in every string, so all
        /// rows show. A null Placa or Renavam throws inside the catch and leaves the grid as it
        /// was.
        /// </summary>
        void Filtrar()
        {
            try
            {
                IEnumerable<Model.TransportadoraModel.PessoaTransportadoraVeiculo> lista = listaVeiculo.Where(a =>
                      a.Placa.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim()) || 
                      a.Renavam.ToUpper().Contains(TextBoxFiltro.Text.ToUpper().Trim()));

                if (!lista.Any() && TextBoxFiltro.Text.Length == 0)
                    lista = listaVeiculo;

                gridControlReboque.Visible = true;

                // The grid is bound to the filtered sequence itself, not to a copied list.
                gridControlReboque.DataSource = lista;
                gridViewlReboque.RefreshData();
            }
            catch (Exception)
            {

            }
        }
        public bool Descartar { get; set; }
    }
}
