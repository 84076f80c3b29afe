/*
 * Two parallel classes build DevExpress receipts, one for a reservation and one for the pickup of
 * a delivery, each from its own embedded layout. Each constructor takes either the loaded entity
 * or an id and fetches the entity with it. It then binds one anonymous object that joins the
 * entity with the company, the logged user and the logo from ConfiguracaoSistema, may compress the
 * report, and renders it. A null entity makes the constructor throw, so every instance holds a
 * report. Imprimir prints a single copy to the given printer, with no print-type choice, copy
 * count or preview switch.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Model.ModelNoBD.FinanceiroNoDB;
using OBTETIX.Model.Pessoa;
using OBTETIX.TelaEspera;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace OBTETIX.ImpressaoDocumento.Entrega
{
    public class ComprovanteReserva
    {
        #region Atributos
        private XtraReport _relatorio;
        string idEntregas;
        #endregion

        #region Construtores

        /// <summary>
        /// Imprime Reserva
        /// </summary>
        /// <param name="reserva"></param>
        public ComprovanteReserva(VendaCompletaEntrega reserva)
        {
            // A null reservation makes GerarRelatorio return null, which leads to the exception
            // below.
            _relatorio = GerarRelatorio(reserva);

            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        public ComprovanteReserva(string idVendas)
        {
            // A null result from GetReservaImpressao fails the same way as a null argument.
            var reserva = new VendaCompletaEntrega().GetReservaImpressao(idVendas);
            _relatorio = GerarRelatorio(reserva);

            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }
        #endregion

        #region GerarRelatorio
        /// <summary>
        /// Gera o Relatorio
        /// </summary>
        private XtraReport GerarRelatorio(VendaCompletaEntrega reserva)
        {
            try
            {
                if (reserva == null)
                    return null;

                MemoryStream streamRelatorio = new MemoryStream(Properties.Resources.ComprovanteReserva);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(streamRelatorio);

                // The layout binds to these property names, so renaming any of them breaks the
                // bound fields.
                var copiaReserva = new
                {
                    VendaCompletaEntrega = reserva,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    UsuarioLogado = ConfiguracaoSistema.UsuarioLogado,
                    Logo = OBTETIX.ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };

                var pictureLogoPDV = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);

                if (pictureLogoPDV != null)
                    pictureLogoPDV.Image = Properties.Resources.LogoPdv;

                _relatorio.DataSource = new List<object>() { copiaReserva };

                _relatorio.RequestParameters = false;

                ValidarTarja.Validar(_relatorio);
                // Compression depends on the config flag alone, because this receipt has no
                // Cupom/A4 choice.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);

                return _relatorio;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Metodos Img
        /// <summary>
        /// Prints one copy to exactly the given printer. An empty name returns after the flags are
        /// set but before rendering.
        /// </summary>
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                _relatorio.Parameters.Clear();
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                // Re-renders with parameters cleared, so the printed pages reflect the current
                // bindings.
                _relatorio.CreateDocument();

                _relatorio.Print(nomeImpressora);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        public void Designer(ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                // Opens the designer on the freshly rendered document.
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void Preview()
        {
            try
            {
                // Shows the document rendered in the constructor.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

    }



    /// <summary>
    /// Same flow as ComprovanteReserva, but for an EntregaCompleta loaded into the
    /// ComprovanteRetirada layout.
    /// </summary>
    public class ComprovanteRetirada
    {
        #region Atributos
        private XtraReport _relatorio;
        string idEntregas;
        #endregion

        #region Construtores

        /// <summary>
        /// Imprime Entrega
        /// </summary>
        /// <param name="entrega"></param>
        public ComprovanteRetirada(EntregaCompleta entrega)
        {
            // A null delivery ends in the exception below.
            _relatorio = GerarRelatorio(entrega);

            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        public ComprovanteRetirada(string idEntregas)
        {
            // GetImpressao loads the delivery by its id; a null result throws below.
            var entrega = new EntregaCompleta().GetImpressao(idEntregas);
            _relatorio = GerarRelatorio(entrega);

            if (_relatorio == null)
                throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }
        #endregion

        #region GerarRelatorio
        /// <summary>
        /// Gera o Relatorio
        /// </summary>
        private XtraReport GerarRelatorio(EntregaCompleta entrega)
        {
            try
            {
                if (entrega == null)
                    return null;

                MemoryStream streamRelatorio = new MemoryStream(Properties.Resources.ComprovanteRetirada);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(streamRelatorio);

                var pictureLogoPDV = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);

                // Setting the logo before building the data source works because the two steps are
                // independent.
                if (pictureLogoPDV != null)
                    pictureLogoPDV.Image = Properties.Resources.LogoPdv;

                // Uses the same member names as the reservation receipt, so this layout also reads
                // the delivery through VendaCompletaEntrega.
                var copiaReserva = new
                {
                    VendaCompletaEntrega = entrega,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    UsuarioLogado = ConfiguracaoSistema.UsuarioLogado,
                    Logo = OBTETIX.ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe)
                };



                _relatorio.DataSource = new List<object>() { copiaReserva };

                _relatorio.RequestParameters = false;

                ValidarTarja.Validar(_relatorio);
                // As with the reservation, only the config flag decides compression, and the
                // returned report replaces _relatorio.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);

                return _relatorio;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Metodos Img
        /// <summary>
        /// Prints a single copy. An empty printer name returns without rendering or printing.
        /// </summary>
        public void Imprimir(string nomeImpressora)
        {
            try
            {
                _relatorio.Parameters.Clear();
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                // Re-rendering immediately before Print sends the current bindings to the printer.
                _relatorio.CreateDocument();

                _relatorio.Print(nomeImpressora);
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
                throw e;
            }
        }

        public void Designer(ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                // Opens the designer after a fresh render with parameters cleared.
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void Preview()
        {
            try
            {
                // Shows the document rendered in the constructor without rendering it again.
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        #endregion

    }



}
