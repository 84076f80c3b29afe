/*
 * Resends the notes chosen in the sales grid and hides some columns for denied notes when the grid
 * draws them. ReenviarNotas builds its list from the selected rows, or from the focused row if
 * none are selected. It checks access, shows a wait screen and resends each note in turn through
 * NFeUtil. It stops early when a reply reports no communication, then reloads the grid through
 * Pesquisar. gridViewVendas_CustomDrawCell runs for each drawn cell and blanks the series and
 * model text of denied rows.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Classes.Informacoes;
using OBTETIX.Configuracao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ControleDeAcesso.Controls;
using OBTETIX.Dialogos;
using OBTETIX.Estilo;
using OBTETIX.Model;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.NFeUtil;
using OBTETIX.TelaEspera;

namespace OBTETIX.Telas.NFe_NFCe.FormNFeNFCe
{
    public partial class FormConsultaNfeNfCe : Form
    {
        //Funçoes para quando clicar no botão enviar
        private void ReenviarNotas()
        {
            try
            {
                // With no rows selected the count is zero, and the permission prompt then reads "1
                // Nota" because the focused row is used instead.
                var notasSelecionadas = gridViewVendas.GetSelectedRows();
                var mensagem = $"{notasSelecionadas.Length} Notas";
                if (notasSelecionadas.Length == 0)
                {
                    mensagem = "1 Nota";
                }

                if (notasSelecionadas.Length == 1)
                {
                    mensagem = "1 Nota";
                }

                // The access check runs before the button is disabled and the wait screen opens,
                // so a refused user leaves the form unchanged.
                if (!ValidarAcesso.ValidarFuncao("NFE-ENVIAR", mensagem))
                {
                    return;
                }

                OBTETIX.Estilo.Estilo.BtnDesativado(BtnEnviar);
                TelaEspera.TelaEspera.Exibir("Enviando... Por favor, aguarde....");


                List<Consulta_NFe_NFCe> notas = new List<Consulta_NFe_NFCe>();
                
                if (notasSelecionadas.Length == 0)
                {
                    notas.Add((Consulta_NFe_NFCe) gridViewVendas.GetRow(gridViewVendas.FocusedRowHandle));
                }

                foreach (var nota in notasSelecionadas)
                {
                    notas.Add((Consulta_NFe_NFCe)gridViewVendas.GetRow(nota));
                }


                int? cont = notas?.Count;
                int count = 1;
                foreach (var nota in notas)
                {
                    // Shows progress such as "Enviando... 2/5" for the second of five notes.
                    TelaEspera.TelaEspera.DefinirMensagem("Enviando... " + count + "/" + cont, "");
                    // Only the protocol's reason text is kept; a null anywhere in the reply gives
                    // a null result, which does not match below, so the loop goes on.
                    var result = NFeUtil.NFeUtil.ReenviarNFe(1, nota.idVendas, nota.NumeroOnline, nota.SerieOnline)?.protNFe?.infProt?.xMotivo;

                    if (result?.Contains("Sem comunicação") == true)
                    {
                        //Caso a resposta seja não tem comunicação, encerra o laço de repetição
                        TelaEspera.TelaEspera.Fechar();
                        MessageBoxPDV.Atencao($"{result}");
                        break;
                    }

                    // After an early break this count is not advanced, but Pesquisar still reloads
                    // the grid below.
                    count = count + 1;
                }

                TelaEspera.TelaEspera.Fechar();
                Pesquisar();
            }
            catch (Exception e)
            {
                // Any exception ends the batch, so the notes not yet sent are skipped.
                TelaEspera.TelaEspera.Fechar();
                MessageBoxPDV.Atencao($"{e.Message}");
            }
        }

        private void gridViewVendas_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                var gridView = sender as GridView;

                // Only these three columns are blanked; other cells of a denied row still show
                // their text.
                if (e.Column.FieldName.Equals("SerieOnline") || e.Column.FieldName.Equals("SerieOfline") ||
                    e.Column.FieldName.Equals("ModeloDocumento"))
                {
                    var row = (Consulta_NFe_NFCe) gridView.GetRow(e.RowHandle);

                    if (row.Status == StatusNotaPdv.Denegada)
                    {
                        e.DisplayText = "";
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and not rethrown, so drawing goes on for the other cells.
                LogPdv.Instance.Error(exception);
            }
        }
    }
}
