/*
 * Moves dashboard layouts between the local LayoutDashBoard store, files on disk and a remote API.
 * Exportar reads all stored layouts and writes them to a file the user picks, as XML or JSON, then
 * offers to open the folder or copy the path. ImportarXml gets layouts through BuscarDashBoards
 * and, only when that list is non-empty, clears the local table and posts each layout back.
 * BuscarDashBoards logs any API failure and returns null, so callers test for null rather than
 * catch. A wait screen is shown around the slow steps and is closed again on error.
 */
using DFe.Utils;
using Newtonsoft.Json;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelBiDashboard;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.BiDashboard
{
    public static class ControleDashboard
    {
        /// <summary>
        /// formato sets both the file extension and the writer used, and only "xml" and "json" have
        /// a case in the switch below.
        /// </summary>
        public static void Exportar(string formato = "xml")
        {
            try {
                // Layouts are read before the dialog opens, so they are loaded even when the user
                // then cancels.
                List<LayoutDashBoard> listLayout = new LayoutDashBoard().Get();
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    FileName = "LayoutDashBoardIXBETIA" + DateTime.Now.ToString("ddMMyyyyHHmm") + "." + formato,
                    Filter = formato + " DashBoards | *." + formato
                };

                string pathDestino = string.Empty;
                bool exportado = false;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    TelaEspera.TelaEspera.Exibir();
                    TelaEspera.TelaEspera.DefinirMensagem("Salvando...");
                    FileInfo arquivoDestino = new FileInfo(saveFileDialog.FileName);

                    switch (formato)
                    {
                        case "xml":
                            FuncoesXml.ClasseParaArquivoXml(listLayout, saveFileDialog.FileName);
                            break;
                        case "json":
                            var json = JsonConvert.SerializeObject(listLayout);
                            File.WriteAllText(saveFileDialog.FileName, json);
                            break;
                    }

                    pathDestino = saveFileDialog.FileName;
                    exportado = true;
                }

                // This runs on both paths, so the wait screen is closed even when the dialog was
                // cancelled and the screen was never shown.
                TelaEspera.TelaEspera.Fechar();
                if (exportado)
                {
                    var result = MessageBoxPDV.Show("Arquivo gerado com sucesso!" +
                                     "\n\n Abrir local do arquivo?", "Salvar XML",
                             MessageBoxButtons.YesNoCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, 10,
                             "Sim", "Não", "Copiar Caminho");
                    // The third button, labelled "Copiar Caminho", returns Cancel, so Cancel here
                    // means copying the path to the clipboard, while No does nothing.
                    if (result != DialogResult.Cancel)
                    {
                        if (result == DialogResult.Yes)
                        {
                            ArquivoUtil.AbrirLocal(pathDestino);
                        }
                    }
                    else
                    {
                        Clipboard.SetText(pathDestino);
                    }
                }
            } catch (Exception ex) {
                TelaEspera.TelaEspera.Fechar();
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Passing false lets a caller run the import without touching the wait screen, and errors
        /// are then only logged.
        /// </summary>
        public static void ImportarXml(bool exibirWairForm = true) {
            try {
                if (exibirWairForm) {
                    TelaEspera.TelaEspera.Exibir();
                }

                if (exibirWairForm) {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Buscando informações...");
                }
                
                List<LayoutDashBoard> dashBoards = BuscarDashBoards();
                // Null means the API call failed and was logged in BuscarDashBoards, and an empty
                // list is handled the same way, so local data stays as it was.
                if (dashBoards == null || dashBoards.Count <= 0) {
                    if (exibirWairForm) {
                        TelaEspera.TelaEspera.Fechar();
                    }
                    MessageBoxPDV.Atencao("Ocorreu um problema ao importar os dashboards.\n" +
                                          "Por favor, confira sua conexão com a internet ou tente novamente mais tarde!");
                    return;
                }

                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Limpando dados locais...");
                }

                // Clearing comes only after a non-empty fetch, so the local table is replaced by
                // the remote layouts, not merged with them.
                new LayoutDashBoard().LimparTabela();
                if (exibirWairForm)
                {
                    TelaEspera.TelaEspera.DefinirMensagem("Aguarde...", "Salvando dashboards...");
                }

                foreach (var dashBoard in dashBoards) { 
                    dashBoard.Post();
                }
                
                if (exibirWairForm) {
                    TelaEspera.TelaEspera.Fechar();
                }
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
                if (exibirWairForm) {
                    TelaEspera.TelaEspera.Fechar();
                }
            }
        }

        public static List<LayoutDashBoard> BuscarDashBoards() {
            try {
                // Requests the "DashBoards" layout for the current program, passing the selected
                // company's Producao setting.
                return new Apis.ApiVelvaTo().GetLayout<List<LayoutDashBoard>>("DashBoards", ConfiguracaoSistema.Programa,
                    ConfiguracaoSistema.EmpresaSelecionada.Producao);
            } catch (Exception ex) {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
            
    }
}
