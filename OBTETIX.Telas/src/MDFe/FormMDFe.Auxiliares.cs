/*
 * Helpers for the MDF-e form: the closing event is exposed through IFormDescartavel, two
 * predicates match municipality names against the emission-location text box, and the stored
 * processed CT-e for a key is parsed and appended to ListaCTeProc.
 */
using OBTETIX.Model;
using OBTETIX.Util;
using System;
using System.Windows.Forms;

namespace OBTETIX.Telas.MDFe
{
    public partial class FormMDFe : Form, IFormDescartavel
    {
        /// <summary>
        /// Subscribers through the interface attach directly to the form's own FormClosing.
        /// </summary>
        event FormClosingEventHandler IFormDescartavel.FormClosing
        {
            add { FormClosing += value; }
            remove { FormClosing -= value; }
        }

        /// <summary>
        /// The match is exact and case-sensitive.
        /// </summary>
        private bool IsMunicipioCarregaEmissao(global::MDFe.Classes.Informacoes.MDFeInfMunCarrega x) => x.XMunCarrega.Equals(textBoxLocalEmissMuniciCTe.Text);

        private bool IsMunicipioEmissao(OBTETIX.Model.Municipios x) => x.NomeMunicipio.Equals(textBoxLocalEmissMuniciCTe.Text);

        private void AdicionarCTeProc(global::MDFe.Classes.Informacoes.MDFeInfCTe x)
        {
            // The stored key carries a "CTe" prefix before the access key; when no record is found
            // nothing is added.
            OBTETIX.Model.Venda.VendasCTeProc cte = new OBTETIX.Model.Venda.VendasCTeProc().GetChaveCTe("CTe" + x.ChCTe);
            if (cte != null)
            {
                global::CTe.Classes.cteProc c = DFe.Utils.FuncoesXml.XmlStringParaClasse<global::CTe.Classes.cteProc>(cte.XMLCTeProc);
                ListaCTeProc.Add(c);
            }
        }
    }
}
