/*
 * Builds a condensed pre-sale printout from a complete sale, then prints it, previews it or opens
 * it in the designer. GerarRelatorio loads the embedded layout and binds one object holding the
 * sale, its items, pre-sale data, client, order number, logged user and system settings. A null
 * sale makes the constructor throw. The report and a Via parameter live in fields, and Imprimir
 * and Designer set Via to the requested copy type and regenerate before output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Util.ImpressaoUtil;

using static OBTETIX.ImpressaoDocumento.Util;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaPreVendaResumida
    {
        XtraReport _relatorio;
        /// <summary>
        /// A reused parameter, named Via in the constructor; its value changes on every Imprimir or
        /// Designer call.
        /// </summary>
        Parameter parametroVia = new Parameter();

        public NotaPreVendaResumida(Model.ModelNoBD.VendaCompleta venda)
        {
            parametroVia.Name = "Via";
            _relatorio = GerarRelatorio(venda);

            if (_relatorio == null) throw new Exception("Informe o tipo do relatorio");

            _relatorio.CreateDocument();
        }

        XtraReport GerarRelatorio(VendaCompleta venda)
        {
            try
            {

                #region DataSource

                if (venda == null) return null;

                var fs = new MemoryStream(Properties.Resources.NotaPreVendaResumida);
                _relatorio = new XtraReport();
                _relatorio.LoadLayout(fs);

                // Apart from the sale, every value comes from the static ConfiguracaoSistema, read
                // at the moment this object is built.
                var pedidovenda = new
                {
                    venda = venda.Vendas,
                    ItensVenda = venda.ListaProdutoSelecionados,
                    presenda = venda.VendasPreVenda,
                    EmpresaSelecionada = ConfiguracaoSistema.EmpresaSelecionada,
                    ClienteSelecionado = venda.ClienteSelecionado,
                    NumerodePedido = venda.VendasNumero,
                    Usuario = ConfiguracaoSistema.UsuarioLogado,
                    logoEmpresa = ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe.ImageBase64ToArray(),
                    TituloCondicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.TituloCondicional,
                    InfoAdicionalCondicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalCondicional,
                };

                // When present, the layout's logo box gets the embedded PDV logo; a control with
                // this name that is not a picture box makes the cast throw.
                var control = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (control != null)
                {
                    control.Image = Properties.Resources.LogoPdv;
                }

                _relatorio.DataSource = new List<object> { pedidovenda };
                _relatorio.RequestParameters = false;

                #endregion

                #region Validar Tarja

                //Valida se tem a Tarja
                Ajustes.ValidarTarja.Validar(_relatorio);

                #endregion


                // A null setting counts as off; otherwise the report is replaced by Comprimir's
                // result, which later calls use.
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida == true)
                {
                    _relatorio = _relatorio.Comprimir();
                }

                return _relatorio;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Imprimir(string nomeImpressora, ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                // Clearing first leaves Via as the only parameter; it is set even when the printer
                // name is empty and nothing prints.
                parametroVia.Value = tipoVia;
                _relatorio.Parameters.Clear();
                _relatorio.Parameters.Add(parametroVia);
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;


                // Regenerates so the printed pages use the new Via value.
                _relatorio.CreateDocument();
                _relatorio.Print(nomeImpressora);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Designer(ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {

                // Same Via setup as Imprimir, done before the document is rebuilt and the designer
                // opens.
                parametroVia.Value = tipoVia;
                _relatorio.Parameters.Clear();
                _relatorio.Parameters.Add(parametroVia);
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
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
