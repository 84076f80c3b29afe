/*
 * Builds a DevExpress report listing service orders, then prints it, previews it or opens it in
 * the designer. The constructor calls GerarRelatorio. That method gets a print type from
 * Util.SelecionarTipoImpresao, loads the matching embedded layout and binds one anonymous record
 * holding the list, the selected company and the logo. It also stores the chosen printer, the
 * preview flag and the copy count in fields. Imprimir, Designer and Preview all work on that same
 * report, and each returns at once when building produced none.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.ImpressaoDocumento.Properties;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using OBTETIX.Util;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace OBTETIX.ImpressaoDocumento.ImpressaoOrdemDeServico
{
    public class NotaListaOS : INota
    {
        /// <summary>
        /// Null when GerarRelatorio returned no report; every public method here checks for that
        /// before using it.
        /// </summary>
        private XtraReport _relatorio;
        private object _resourceAtual;

        /// <summary>
        /// Read from Util right after the print type is chosen; when not empty it overrides the
        /// printer name passed to Imprimir.
        /// </summary>
        private string ImpressoraSelecionada;

        public bool Visualizar { get; private set; }

        /// <summary>
        /// Starts at 1 and is replaced by Util.Copias in both handled print types; Imprimir prints
        /// once per copy, so 0 prints nothing.
        /// </summary>
        private int Copias = 1;

        public NotaListaOS(List<ServicoCompleto> lista)
        {
            // CreateDocument runs only when a report exists; a null result from an unhandled print
            // type leaves the instance doing nothing.
            _relatorio = GerarRelatorio(lista);
            if (_relatorio == null) return;
            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(List<ServicoCompleto> lista)
        {
            try
            {
                string comentario = "Lista de Ordem de Serviço";
                MemoryStream memoryStream;

                //Selecionar Impressora
                TipoImpressao tipoImpressao = Util.SelecionarTipoImpresao(comentario, TipoImpressao.Cupom);
                // Read after the selection call, so it holds the printer picked for this print.
                ImpressoraSelecionada = Util.Impressora;

                switch (tipoImpressao)
                {
                    case TipoImpressao.A4:
                        // The A4 choice loads the NotaListaOS80 layout and Cupom loads
                        // NotaListaOS48; both copy the preview flag and copy count the same way.
                        memoryStream = new MemoryStream(Resources.NotaListaOS80);
                        _resourceAtual = "NotaListaOS80.repx";

                        //Impressao
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;

                        break;

                    case TipoImpressao.Cupom:
                        memoryStream = new MemoryStream(Resources.NotaListaOS48);
                        _resourceAtual = "NotaListaOS48.repx";

                        //Impressao
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;

                        break;

                    default:
                        // Any other print type returns null, so the constructor skips
                        // CreateDocument and _relatorio stays null.
                        return null;
                }

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(memoryStream);

                // The loaded layout binds to these property names, so renaming Lista, Empresa or
                // Logo breaks the fields that use them.
                var notaCupom = new
                {
                    Lista = lista,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    Logo = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                if (_relatorio.FindControl("pictureBoxLogoPdv", true) is XRPictureBox imagemPdv)
                {
                    imagemPdv.Image = Resources.LogoPdv;
                }

                // A one-element list makes the report render a single record whose Lista property
                // carries all the service orders.
                _relatorio.DataSource = new List<object>() { notaCupom };

                // Keeps the preview from prompting for parameter values.
                _relatorio.RequestParameters = false;


                // Tarja validation and optional compression apply only to the Cupom layout;
                // compression needs the setting to be exactly true, and the report Comprimir
                // returns replaces the loaded one.
                if (tipoImpressao == TipoImpressao.Cupom)
                {
                    ValidarTarja.Validar(_relatorio);

                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    {
                        _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                    }
                }

                return _relatorio;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null) return;
                // Parameters are cleared before the document is regenerated further down.
                _relatorio.Parameters.Clear();

                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                    nomeImpressora = ImpressoraSelecionada;

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // With neither a selected printer nor a passed name, nothing is printed and no
                // error is raised.
                if (string.IsNullOrEmpty(nomeImpressora)) return;

                _relatorio.CreateDocument();
                // Example: Copias 2 sends two print jobs to the same printer; the document is
                // built once before the loop.
                for (int i = 1; i <= Copias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }
            }
            catch (Exception ex)
            {
                // The error is logged before it is rethrown to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                if (_relatorio == null) return;
                _relatorio.Parameters.Clear();

                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Preview()
        {
            try
            {
                if (_relatorio == null) return;
                // Unlike Imprimir, this shows the document built in the constructor without
                // regenerating it.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
