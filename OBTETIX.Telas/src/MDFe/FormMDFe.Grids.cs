/*
 * Connects the form's MDF-e lists to DevExpress grids, fills the enum combo boxes and formats each
 * grid. The lists cover loading and unloading municipalities, route states, drivers, NF-e and CT-e
 * keys, insurance, contractors, CIOT, tolls, trailers, authorized XML, seals and averbação
 * numbers. Each Formatar method follows the same order: lock editing, add a remove-button column
 * once, then rename and reorder columns by name. It ends by calling a TratarVisibilidade routine,
 * which shows either the grid or its "nothing added" label. Each Remover handler takes the focused
 * row, asks for confirmation, removes the item, refreshes and re-runs visibility.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MDFe.Classes;
using MDFe.Classes.Informacoes;
using MDFe.Classes.Informacoes.Container;
using MDFe.Classes.Informacoes.Municipio;
using Newtonsoft.Json;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Grupo;
using NFe.Classes.Informacoes.Transporte;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Util;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Utilidades;
using static ACBrFramework.NFe.ACBrNFe;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe : Form, IFormDescartavel
    {
        /// <summary>
        /// Points each grid at its backing collection; the Formatar methods look up columns by
        /// property name, so they depend on these bindings being in place first.
        /// </summary>
        private void PopularGrids()
        {
            gridControlMunCarregamento.DataSource = ListaMunicipiosCarregamento;
            // Unloading municipalities are bound straight to the handle's Cargas collection, so
            // removals made through DescarregamentoHandle show up in this grid.
            gridControlMunDescarre.DataSource = DescarregamentoHandle.Cargas;
            gridControlUFPercurso.DataSource = ListaInfPercurso;
            gridControlCondutores.DataSource = ListaMdFeCondutor;
            // The NF-e and CT-e grids get whatever ObterNFes and ObterCTes return at this moment;
            // the remove handlers edit the cargo through DescarregamentoHandle rather than through
            // these sources.
            gridControlNFe.DataSource = DescarregamentoHandle.ObterNFes();
            gridControlCTe.DataSource = DescarregamentoHandle.ObterCTes();
            gridControlInfSegCarga.DataSource = ListMDFeSeg;
            gridControlContratantes.DataSource = ListInfContratante;
            gridControlCiot.DataSource = ListInfCIOT;
            gridControlPedagio.DataSource = ListPedagioDisp;
            gridControlReboque.DataSource = ListVeicReboque;
            gridControlAutXml.DataSource = ListAutXml;
            gridControlLacre.DataSource = ListaLacre;
            gridControlAverbacao.DataSource = ListSeguroNumeroAverbacao;
        }
        /// <summary>
        /// Each combo lists the names of an enum, so the selected item is the enum member's name as
        /// a string, not its numeric value.
        /// </summary>
        private void PopularCombosDeEnum()
        {
            comboBoxTipoEmitente.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTipoEmitente));
            // Set after DataSource because binding a new source resets the selection; index 1
            // preselects the second enum name.
            comboBoxTipoEmitente.SelectedIndex = 1;
            comboBoxTipoDoTransportador.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTpTransp));
            // Index -1 leaves no transporter type chosen, so the user must pick one explicitly.
            comboBoxTipoDoTransportador.SelectedIndex = -1;
            comboBoxFormaEmissao.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTipoEmissao));

            // Combos without an explicit SelectedIndex keep the first enum name that binding
            // selects by default.
            comboBoxTpCar.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTpCar));
            comboBoxTpRod.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTpRod));
            comboBoxModal.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeModal));
            comboBoxUnMedMercadoria.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeCUnid));
            comboBoxPropTipo.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeTpProp));
            comboBoxRespSeg.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Flags.MDFeRespSeg));
            // The insurance-responsible combo and the cargo-type combo below both start empty
            // (index -1) rather than on the first name.
            comboBoxRespSeg.SelectedIndex = -1;
            comboBoxTpCarga.DataSource =
                System.Enum.GetNames(typeof(global::MDFe.Classes.Informacoes.tpCarga));
            comboBoxTpCarga.SelectedIndex = -1;

        }
        /// <summary>
        /// Configures the averbação grid, whose rows are plain strings, so no columns are hidden or
        /// reordered. The first column is given a " - " caption, and visibility is refreshed inside
        /// the try block.
        /// </summary>
        private void FormatarGridAverbecao()
        {
            try
            {
                gridViewAverbacao.BloquearEdicao();
                // The grid keeps its repository items across calls, so a count of zero means the
                // remove button has not been added yet. Running this method again does not stack a
                // second button column.
                if (gridControlAverbacao.RepositoryItems.Count.Equals(0))
                {
                    gridControlAverbacao.AddButton(gridViewAverbacao, RemoverNumAverbacao, ButtonPredefines.Glyph, null, 30, null, Properties.Resources.IconRemoveMessageBox);
                }

                // BloquearEdicao ran first, so this later setting is what leaves only the last
                // column editable, letting its remove button be clicked.
                gridViewAverbacao.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewAverbacao.Columns.First().Caption = " - ";
                TratarVisibilidadeAverbacao();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void FormatarGridCTe()
        {
            try
            {
                // Hides the columns first; the ChCTe column below is then positioned first and
                // labelled "Chave".
                gridViewCTe.OcultarColunas();
                gridViewCTe.BloquearEdicao();
                if (gridControlCTe.RepositoryItems.Count.Equals(0))
                {
                    gridControlCTe.AddButton(gridViewCTe, RemoverCTe, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }

                gridViewCTe.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewCTe.Columns["ChCTe"].VisibleIndex = 0;
                gridViewCTe.Columns["ChCTe"].Caption = "Chave";
            }
            catch (Exception ex)
            {
                // Any formatting exception is logged and swallowed, so the form keeps loading.
                LogPdv.Instance.Error(ex);
            }
            // Called outside the try block, so the unloading panel's visibility is updated even
            // when column formatting fails.
            TratarVisibilidadeDescarga();

        }
        private void FormatarGridInfSegCarga()
        {
            try
            {
                gridViewInfSegCarga.OcultarColunas();
                gridViewInfSegCarga.BloquearEdicao();
                if (gridControlInfSegCarga.RepositoryItems.Count.Equals(0))
                {
                    gridControlInfSegCarga.AddButton(gridViewInfSegCarga, RemoverInfSegCarga, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }
                // Moves the policy-number column to the first position; the other columns keep the
                // state OcultarColunas gave them.
                gridViewInfSegCarga.Columns["NApol"].VisibleIndex = 0;
                gridViewInfSegCarga.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewInfSegCarga.Columns["NApol"].Caption = "Número Apólice";
                TratarVisibilidadeSeguro();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }
        private void FormatarGridInfContratante()
        {
            try
            {
                gridViewContratantes.OcultarColunas();
                gridViewContratantes.BloquearEdicao();
                if (gridControlContratantes.RepositoryItems.Count.Equals(0))
                {
                    gridControlContratantes.AddButton(gridViewContratantes, RemoverInfContratante, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }

                // CPF is placed before CNPJ, so whichever identifier the contractor has appears in
                // the first two columns.
                gridViewContratantes.Columns["CPF"].VisibleIndex = 0;
                gridViewContratantes.Columns["CNPJ"].VisibleIndex = 1;
                gridViewContratantes.Columns.Last().OptionsColumn.AllowEdit = true;
                TratarVisibilidadeGridContratantes();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
        private void FormatarGridInfCiot()
        {
            try
            {

                // Unlike most grids here, the CIOT grid does not call OcultarColunas, so every
                // bound column stays visible; only the order of CPF, CNPJ and CIOT is forced.
                gridViewCiot.BloquearEdicao();
                if (gridControlCiot.RepositoryItems.Count.Equals(0))
                {
                    gridControlCiot.AddButton(gridViewCiot, RemoverInfCiot, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }


                gridViewCiot.Columns["CPF"].VisibleIndex = 0;
                gridViewCiot.Columns["CNPJ"].VisibleIndex = 1;
                gridViewCiot.Columns["CIOT"].VisibleIndex = 2;

                gridViewCiot.Columns.Last().OptionsColumn.AllowEdit = true;
                TratarVisibilidadeGridCIOT();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }
        private void FormatarGridUFPercurso()
        {
            try
            {
                // Route states show only the UFPer column plus the remove button once the other
                // columns are hidden.
                gridViewUFPercurso.OcultarColunas();
                gridViewUFPercurso.BloquearEdicao();
                if (gridControlUFPercurso.RepositoryItems.Count.Equals(0))
                {
                    gridControlUFPercurso.AddButton(gridViewUFPercurso, RemoverUFPercurso, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }

                gridViewUFPercurso.Columns["UFPer"].VisibleIndex = 0;
                gridViewUFPercurso.Columns.Last().OptionsColumn.AllowEdit = true;
                TratarVisibilidadeGridUfPercurso();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        private void FormatarGridMunicipios()
        {
            try
            {
                gridViewMunDescarre.OcultarColunas();
                gridViewMunDescarre.BloquearEdicao();
                if (gridControlMunDescarre.RepositoryItems.Count.Equals(0))
                {
                    gridControlMunDescarre.AddButton(gridViewMunDescarre, RemoverMunDesarregamento, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }

                // Code and name of the unloading municipality take positions 0 and 1, with
                // Portuguese captions for display.
                gridViewMunDescarre.Columns["CMunDescarga"].VisibleIndex = 0;
                gridViewMunDescarre.Columns["XMunDescarga"].VisibleIndex = 1;
                gridViewMunDescarre.Columns["CMunDescarga"].Caption = "Código Município";
                gridViewMunDescarre.Columns["XMunDescarga"].Caption = "Descrição Município";
                gridViewMunDescarre.Columns.Last().OptionsColumn.AllowEdit = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            // Shares TratarVisibilidadeDescarga with the NF-e and CT-e grids, because all three
            // display data held by DescarregamentoHandle.
            TratarVisibilidadeDescarga();



        }
        /// <summary>
        /// Removes a municipality by its CMunDescarga code through DescarregamentoHandle, not by
        /// the row instance, then recalculates the totals. If no row is focused, only the
        /// visibility refresh runs.
        /// </summary>
        private void RemoverMunDesarregamento(object sender,EventArgs e)
        {
            MDFeInfMunDescarga item = (MDFeInfMunDescarga)gridViewMunDescarre.GetFocusedRow();
            if (item != null)
            {
                // Three buttons are offered, but only "Sim" (DialogResult.Yes) removes; "Não" and
                // "Cancelar" both leave the data unchanged.
                var resultado = MessageBoxPDV.Pergunta("Deseja realmente remover o município?", TextBtn1: "Sim", TextBtn2: "Não", TextBtn3: "Cancelar");
                if (resultado == DialogResult.Yes)
                {
                    DescarregamentoHandle.RemoverMunicipio(item.CMunDescarga);
                    // Totals are recomputed because removing a municipality also removes its
                    // cargo.
                    PreencherTotalizadores();
                }
            }
            // Runs whatever was answered, so the grid is swapped for its empty label once the last
            // municipality is removed.
            TratarVisibilidadeDescarga();
        }
        private void FormatarGridMunCarregamento()
        {
            try
            {
                gridViewMunCarregamento.OcultarColunas();
                gridViewMunCarregamento.BloquearEdicao();
                if (gridControlMunCarregamento.RepositoryItems.Count.Equals(0))
                {
                    gridControlMunCarregamento.AddButton(gridViewMunCarregamento, RemoverMunCarregamento, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }
                // Positions start at 1 here, unlike the unloading grid, which places its code
                // column at 0.
                gridViewMunCarregamento.Columns["CMunCarrega"].VisibleIndex = 1;
                gridViewMunCarregamento.Columns["XMunCarrega"].VisibleIndex = 2;
                gridViewMunCarregamento.Columns.Last().OptionsColumn.AllowEdit = true;
                gridViewMunCarregamento.Columns["CMunCarrega"].Caption = "Código Município";
                gridViewMunCarregamento.Columns["XMunCarrega"].Caption = "Descrição Município";


                TratarVisibilidadeGridCarregamento();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }
        /// <summary>
        /// Refreshes the view before testing the list. Grid and label visibility are set from the
        /// same Any() test, so exactly one of them is shown: an empty list hides the grid and shows
        /// labelNenhumMunicipio.
        /// </summary>
        private void TratarVisibilidadeGridCarregamento()
        {
            gridViewMunCarregamento.RefreshData();
            gridControlMunCarregamento.Visible = ListaMunicipiosCarregamento.Any();
            labelNenhumMunicipio.Visible = !ListaMunicipiosCarregamento.Any();
        }
        /// <summary>
        /// Public, unlike the other visibility helpers; it swaps the route-state grid and its empty
        /// label but does not call RefreshData, leaving that to the callers.
        /// </summary>
        public void TratarVisibilidadeGridUfPercurso()
        {
            gridControlUFPercurso.Visible = ListaInfPercurso.Any();
            labelNenhumUFPercursoAdicionado.Visible = !ListaInfPercurso.Any();
        }

        private void FormatarGridNFe()
        {
            try
            {
                gridViewNFe.OcultarColunas();
                gridViewNFe.BloquearEdicao();
                if (gridControlNFe.RepositoryItems.Count.Equals(0))
                {
                    gridControlNFe.AddButton(gridViewNFe, RemoverNFe, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
                }

                // The NF-e key column is moved to the first position and captioned "Chave",
                // matching the CT-e grid.
                gridViewNFe.Columns["ChNFe"].VisibleIndex = 0;
                gridViewNFe.Columns["ChNFe"].Caption = "Chave";
                gridViewNFe.Columns.Last().OptionsColumn.AllowEdit = true;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            // As with the CT-e grid, this runs even if formatting threw, keeping the unloading
            // panel consistent.
            TratarVisibilidadeDescarga();
        }
        /// <summary>
        /// Has no try/catch, so a missing column name such as XNome throws to the caller instead of
        /// being logged. It also does not hide columns, so all driver fields stay visible.
        /// </summary>
        private void FormatarGridCondutor()
        {

            if (gridControlCondutores.RepositoryItems.Count.Equals(0))
            {
                gridControlCondutores.AddButton(gridViewCondutores, RemoverCondutor, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
            }
            gridViewCondutores.BloquearEdicao();
            gridViewCondutores.Columns["XNome"].Caption = "Nome";
            gridViewCondutores.Columns.Last().OptionsColumn.AllowEdit = true;
            TratarVisibilidadeGridCondutores();
        }
        /// <summary>
        /// Only renames the toll columns for display; their order is left as the binding created
        /// it. Like the driver grid, exceptions are not caught here.
        /// </summary>
        private void FormatarGridPedagio()
        {
            if (gridControlPedagio.RepositoryItems.Count.Equals(0))
            {
                gridControlPedagio.AddButton(gridViewPedagio, RemoverPedagio, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
            }
            gridViewPedagio.BloquearEdicao();
            gridViewPedagio.Columns["CNPJForn"].Caption = "CNPJ Fornecedor";
            gridViewPedagio.Columns["CNPJPg"].Caption = "CNPJ Responsável";
            gridViewPedagio.Columns["CPFPg"].Caption = "CPF Responsável";
            gridViewPedagio.Columns["NCompra"].Caption = "Nº Comprovante";
            gridViewPedagio.Columns["vValePed"].Caption = "Valor";
            gridViewPedagio.Columns.Last().OptionsColumn.AllowEdit = true;
            TratarVisibilidadeGridPedagio();
        }
        private void FormatarGridReboque()
        {
            // Hides all trailer columns, then explicitly places eight of them in positions 0 to 7
            // so that only these are laid out in this order.
            gridViewReboque.OcultarColunas();
            gridViewReboque.BloquearEdicao();
            if (gridControlReboque.RepositoryItems.Count.Equals(0))
            {
                gridControlReboque.AddButton(gridViewReboque, RemoverReboque, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
            }
            gridViewReboque.Columns["CInt"].VisibleIndex = 0;
            gridViewReboque.Columns["Placa"].VisibleIndex = 1;
            gridViewReboque.Columns["RENAVAM"].VisibleIndex = 2;
            gridViewReboque.Columns["Tara"].VisibleIndex = 3;
            gridViewReboque.Columns["CapKG"].VisibleIndex = 4;
            gridViewReboque.Columns["CapM3"].VisibleIndex = 5;
            gridViewReboque.Columns["TpCar"].VisibleIndex = 6;
            gridViewReboque.Columns["UF"].VisibleIndex = 7;
            gridViewReboque.Columns["CInt"].Caption = "Cód Interno";
            gridViewReboque.Columns["CapKG"].Caption = "KG";
            gridViewReboque.Columns["CapM3"].Caption = "M3";
            gridViewReboque.Columns["TpCar"].Caption = "Tipo Carroceria";
            // Column widths are fitted after the captions are set, so they size to the shortened
            // labels such as "KG" and "M3".
            gridViewReboque.BestFitColumns();
            gridViewReboque.Columns.Last().OptionsColumn.AllowEdit = true;
            TratarVisibilidadeReboque();
        }
        private void FormatarGridAutXml()
        {
            // The authorized-XML grid keeps its bound columns as they are; it only receives the
            // remove button and the edit lock.
            if (gridControlAutXml.RepositoryItems.Count.Equals(0))
            {
                gridControlAutXml.AddButton(gridViewAutXml, RemoverAutXml, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
            }
            gridViewAutXml.BloquearEdicao();
            gridViewAutXml.Columns.Last().OptionsColumn.AllowEdit = true;
            TratarVisibilidadeAutorizados();
        }
        private void FormatarGridLacre()
        {
            if (gridControlLacre.RepositoryItems.Count.Equals(0))
            {
                gridControlLacre.AddButton(gridViewLacre, RemoverLacre, ButtonPredefines.Glyph, null, 20, null, Properties.Resources.IconRemoveMessageBox);
            }
            gridViewLacre.BloquearEdicao();
            gridViewLacre.Columns.Last().OptionsColumn.AllowEdit = true;
            // The seal grid's NLacre column is renamed after the button column is made editable;
            // the order of these two steps does not affect each other.
            gridViewLacre.Columns["NLacre"].Caption = "Nº Lacre";
            TratarVisibilidadeLacre();
        }
        /**-------------------------------------------------------------**/
        /** METODOS DE REMOÇÃO DE UM ITEM ESPECIFICO DO GRID **/

        private void RemoverNumAverbacao(object sender, EventArgs e)
        {
            // Rows in the averbação grid are strings, so the focused row is cast directly to
            // string; null means no row is focused.
            string item = (string)gridViewAverbacao.GetFocusedRow();
            if (item != null)
            {
                var resultado = MessageBoxPDV.Pergunta("Deseja realmente remover o numero da averbação?", TextBtn1: "Sim", TextBtn2: "Não", TextBtn3: "Cancelar");
                if (resultado == DialogResult.Yes)
                {
                    // Removes by value from ListSeguroNumeroAverbacao, then refreshes the view so
                    // the grid drops the row immediately.
                    ListSeguroNumeroAverbacao.Remove(item);
                    gridViewAverbacao.RefreshData();
                }
            }
            // Called outside the confirmation check, so the empty label appears once the last
            // number is removed.
            TratarVisibilidadeAverbacao();
        }


        private void RemoverCondutor(object sender, EventArgs e)
        {
            // The focused driver row is the same object stored in ListaMdFeCondutor, which lets
            // Remove find it.
            MDFeCondutor item = (MDFeCondutor)gridViewCondutores.GetFocusedRow();
            if (item != null)
            {
                var resultado = MessageBoxPDV.Pergunta("Deseja realmente remover os dados do condutor?", TextBtn1: "Sim", TextBtn2: "Não", TextBtn3: "Cancelar");
                if (resultado == DialogResult.Yes)
                {
                    // Driver removal touches only the local list; unlike NF-e and municipality
                    // removal, no totals are recalculated.
                    ListaMdFeCondutor.Remove(item);
                    gridViewCondutores.RefreshData();
                }
            }
            TratarVisibilidadeGridCondutores();
        }

        /// <summary>
        /// Removes the NF-e through DescarregamentoHandle using its access key ChNFe rather than
        /// the grid row, so the handle decides which cargo entry goes.
        /// </summary>
        private void RemoverNFe(object sender, EventArgs e)
        {
            MDFeInfNFe item = (MDFeInfNFe)gridViewNFe.GetFocusedRow();
            if (item != null)
            {
                var resultado = MessageBoxPDV.Pergunta("Deseja realmente remover os dados da NFe?", TextBtn1: "Sim", TextBtn2: "Não", TextBtn3: "Cancelar");
                if (resultado == DialogResult.Yes)
                {
                    DescarregamentoHandle.RemoverCarga(item.ChNFe);
                    // Totals are recomputed because removing an NF-e changes the cargo amounts
                    // held by the handle.
                    PreencherTotalizadores();
                }
            }
            // Refreshes the shared unloading visibility whether or not anything was removed.
            TratarVisibilidadeDescarga();
        }
    }
}
