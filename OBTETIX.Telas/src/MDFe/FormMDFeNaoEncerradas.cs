/*
 * Shows the MDF-e records from a not-closed query result in a grid where rows are picked by
 * checkbox, and on confirm copies the checked rows into InfMDFe for the caller to read after the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MDFe.Classes.Retorno.MDFeConsultaNaoEncerrado;
using MDFe.Classes.Retorno.MDFeRetornoConsulta;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFeNaoEncerradas : Form
    {
        private MDFeRetConsMDFeNao _mdfeRetConsulta;

        public List<MDFeNaoEncerradaInfMDFe> InfMDFe { get; set; }

        public FormMDFeNaoEncerradas(MDFeRetConsMDFeNao mdfeRetConsulta)
        {
            InitializeComponent();
            _mdfeRetConsulta = mdfeRetConsulta;
        }

        private void FormMDFeNaoEncerradas_Load(object sender, EventArgs e)
        {
            gridControlMDFe.DataSource = _mdfeRetConsulta.InfMDFe;
        }

        private void ButtonConfirmar_Click(object sender, EventArgs e)
        {
            var linhas =this.gridViewMDFe.GetSelectedRows();
            // With nothing checked, InfMDFe keeps its earlier value, which is null unless the
            // caller set it; the form closes either way.
            if (linhas.Length != 0)
            {
                InfMDFe = new List<MDFeNaoEncerradaInfMDFe>();
                for (int i = 0; i < linhas.Length; i++)
                {
                    // GetRow turns each selected row handle back into the object bound to that
                    // row.
                    var mdfe = (MDFeNaoEncerradaInfMDFe)gridViewMDFe.GetRow(linhas[i]);
                    InfMDFe.Add(mdfe);
                }
            }

            this.Close();
        }
    }
}
