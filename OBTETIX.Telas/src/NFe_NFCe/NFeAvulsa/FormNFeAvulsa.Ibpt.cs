/*
 * Adds one invoice item's IBPT tax estimate to the form's running municipal, federal and state
 * totals, via three locals that the helper fills by reference.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.EditForm.Helper;
using Dapper;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.NFeUtil;
using OBTETIX.PicPay;
using OBTETIX.Relatorio;
using OBTETIX.Util;
using OBTETIX.Tef;
using Image = System.Drawing.Image;
using OBTETIX.Telas.NFe_NFCe.Controles;
using OBTETIX.Telas.Properties;
using OBTETIX.ControleDeAcesso;
using OBTETIX.Model.NFeAvulsa;
using NFe.Classes.Informacoes.Detalhe;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public partial class FormNFeAvulsa : Form
    {
        private void SomarIbptDoItem(det x)
        {

            // Nothing here resets the running totals, so calling this twice for one item counts it
            // twice.
            decimal vTotTribEstadual = 0;
            decimal vTotTribFederal = 0;
            decimal vTotTribMunicipal = 0;
            // Arguments go municipal, state, federal, so each local must stay in its matching
            // position.
            NFeUtil.NFeUtil.CalculoIbpt( ref vTotTribMunicipal, ref vTotTribEstadual,ref vTotTribFederal,x);
            totalIbptMunicipal += vTotTribMunicipal;
            totalIbptFederal += vTotTribFederal;
            totalIbptEstadual += vTotTribEstadual;
            
            


        }
    }
}
