/*
 * Shows a read-only grid of the differences found in one of four kinds of analysis list, or a
 * label saying there are none. Each constructor builds the controls, passes its list to the
 * BuscarDiferencas overload for that list type, and binds the result to gridControAnalise. Only a
 * non-null, non-empty result shows the grid. A null or empty result hides it and shows
 * labelNenhumaDiferenca, so just one of the two is visible.
 */
using OBTETIX.AcertoFiscal.Model;
using OBTETIX.Audittar.Model;
using OBTETIX.AlertaFiscal.Model;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Util.Extendidos;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelaImendes
{
    public partial class FormDiferencas : Form
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControAnalise;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAnalise;
        private Button ButtonSalvarAlteracoes;
        private Label labelNenhumaDiferenca;

        /// <summary>
        /// The four constructors differ only in their list type, so a change to the grid setup or
        /// the visibility rule must be repeated in each of them.
        /// </summary>
        public FormDiferencas(List<ImendesAnalise> lista)
        {
            // Runs first because the grid, view and label fields are read right after it.
            InitializeComponent();
            var diferencas = BuscarDiferencas(lista);
            // Null is treated as no differences, so a null result goes to the else branch instead
            // of throwing on Count.
            if (diferencas is null ? false : diferencas.Count > 0)
            {
                gridControAnalise.DataSource = diferencas;
                gridControAnalise.Visible = true;
                ExGrid.BloquearEdicao(gridViewAnalise);
                ExGrid.FontePadrao(gridViewAnalise, new Font("Segoe WP", 12f));
                labelNenhumaDiferenca.Visible = false;
            }
            else
            {
                // Both visibilities are set in each branch, so the result does not depend on the
                // controls' initial state.
                gridControAnalise.Visible = false;
                labelNenhumaDiferenca.Visible = true;
            }
        }

        /// <summary>
        /// Same flow as the first constructor, for AcertoFiscalAnalize lists.
        /// </summary>
        public FormDiferencas(List<AcertoFiscalAnalize> lista)
        {
            InitializeComponent();
            var diferencas = BuscarDiferencas(lista);
            if (diferencas is null ? false : diferencas.Count > 0)
            {
                gridControAnalise.DataSource = diferencas;
                gridControAnalise.Visible = true;
                ExGrid.BloquearEdicao(gridViewAnalise);
                ExGrid.FontePadrao(gridViewAnalise, new Font("Segoe WP", 12f));
                labelNenhumaDiferenca.Visible = false;
            }
            else
            {
                gridControAnalise.Visible = false;
                labelNenhumaDiferenca.Visible = true;
            }
        }

        /// <summary>
        /// Same flow again, for AudittarAnalise lists.
        /// </summary>
        public FormDiferencas(List<AudittarAnalise> lista)
        {
            InitializeComponent();
            var diferencas = BuscarDiferencas(lista);
            if (diferencas is null ? false : diferencas.Count > 0)
            {
                gridControAnalise.DataSource = diferencas;
                gridControAnalise.Visible = true;
                ExGrid.BloquearEdicao(gridViewAnalise);
                ExGrid.FontePadrao(gridViewAnalise, new Font("Segoe WP", 12f));
                labelNenhumaDiferenca.Visible = false;
            }
            else
            {
                gridControAnalise.Visible = false;
                labelNenhumaDiferenca.Visible = true;
            }
        }

        /// <summary>
        /// Same flow again, for AlertaFiscalAnalise lists.
        /// </summary>
        public FormDiferencas(List<AlertaFiscalAnalise> lista)
        {
            InitializeComponent();
            var diferencas = BuscarDiferencas(lista);
            if (diferencas is null ? false : diferencas.Count > 0)
            {
                gridControAnalise.DataSource = diferencas;
                gridControAnalise.Visible = true;
                ExGrid.BloquearEdicao(gridViewAnalise);
                ExGrid.FontePadrao(gridViewAnalise, new Font("Segoe WP", 12f));
                labelNenhumaDiferenca.Visible = false;
            }
            else
            {
                gridControAnalise.Visible = false;
                labelNenhumaDiferenca.Visible = true;
            }
        }
    }
}
