/*
 * Fetches the row object at a given index from gridViewVendas and returns it as Consulta_NFe_NFCe.
 */
using OBTETIX.Model.ConsultaNFENFCe;
using System.Windows.Forms;

namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
    public partial class FormConsultaNfeNfCe : Form
    {
        #region Métodos
        private Consulta_NFe_NFCe LinhaSelecionada(int iten)
        {
            // The explicit cast throws if the row holds an object of another type.
            return (Consulta_NFe_NFCe)this.gridViewVendas.GetRow(iten);
        }
        #endregion
    }
}
