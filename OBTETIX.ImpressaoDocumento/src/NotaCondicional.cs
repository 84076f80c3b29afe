/*
 * Produces the printed note for a conditional sale. It loads the sale linked to the conditional
 * record and picks a layout from the print type. The customer, the ordered items, the sale number,
 * the company and the configured texts then go into one record bound to the report. When no type
 * is given, the printer, preview flag and copy count come from a selection made through Util;
 * otherwise the caller's type is used. Imprimir later reads ImpressoraSelecionada and Copias from
 * these properties, and Cupom layouts also pass through ValidarTarja and, when configured,
 * compression.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using OBTETIX.Util.ImpressaoUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaCondicional
    {
        /// <summary>
        /// Stays null whenever GerarRelatorio gives up; each public method checks for that before
        /// using it.
        /// </summary>
        XtraReport _relatorio;
        /// <summary>
        /// Name of the layout file for the selected type, set next to the stream in the switch.
        /// </summary>
        string _resourceAtual;
        public bool Visualizar { get; private set; }
        /// <summary>
        /// Number of passes in Imprimir's print loop; zero or less means nothing is printed.
        /// </summary>
        public int Copias { get; private set; }
        public string ImpressoraSelecionada { get; private set; }
        public TipoImpressao TipoSelecionado { get; private set; }

        public NotaCondicional(VendasCondicional vendaCondicional, TipoImpressao tipo = TipoImpressao.Nenhum, bool vis = false)
        {
            // May leave _relatorio null when there is no id, no sale or no usable type; Designer
            // then does nothing.
            _relatorio = GerarRelatorio(vendaCondicional, tipo, vis);
            if (_relatorio != null)
                _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(VendasCondicional vendaCondicional, TipoImpressao tipo, bool vis)
        {
            try
            {
                // With no conditional id or no matching sale there is nothing to print, so null is
                // returned instead of an exception.
                if (string.IsNullOrEmpty(vendaCondicional.idVendasCondicional))
                    return null;

                var venda = new Vendas().GetIdCondicional(vendaCondicional.idVendasCondicional);
                if (venda == null)
                    return null;

                if (tipo == TipoImpressao.Nenhum)
                {
                    // With no type given, Util makes the choice, using the conditional title and
                    // A4 as the default; the printer, preview flag and copy count are read from
                    // Util right after this call.
                    var tipoSelecionado = Util.SelecionarTipoImpresao(ConfiguracaoSistema.ConfiguracaoGeralSistema.TituloCondicional, TipoImpressao.A4);
                    ImpressoraSelecionada = Util.Impressora;
                    TipoSelecionado = tipoSelecionado;
                    Visualizar = Util.Visualizar;
                    Copias = Util.Copias;
                }
                else
                {
                    TipoSelecionado = tipo;
                    // With an explicit type the caller's preview flag is kept and one copy is printed.
                    Visualizar = vis;
                    Copias = 1;
                }
                MemoryStream stream;
                // Only A4 and Cupom have layouts; any other selected type, Nenhum included,
                // returns null and leaves no report.
                switch (TipoSelecionado)
                {
                    case TipoImpressao.A4:
                        // A4 loads the NotaCondicional80 resource and Cupom loads NotaCondicional;
                        // this mapping decides which design each type prints with.
                        stream = new MemoryStream(Properties.Resources.NotaCondicional80);
                        _resourceAtual = "NotaCondicional801.repx";
                        break;
                    case TipoImpressao.Cupom:
                        stream = new MemoryStream(Properties.Resources.NotaCondicional);
                        _resourceAtual = "NotaCondicional.repx";
                        break;
                    default:
                        return null;
                }

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(stream);

                // A sale with no customer id skips the lookup; Cliente stays null and InfoCliente
                // stays empty.
                var cli = string.IsNullOrEmpty(venda.IdCliente) ? null : new ClienteSelecionado().Get(venda.IdCliente);
                string dadosDest = string.Empty;
                if (cli != null)
                {
                    // Lines are joined by a space, a newline and a space. The street number gets
                    // its own line break only when present: with Numero "45" the street line ends
                    // "Rua A ,45" and breaks, but without it the district follows on the same
                    // line, as "Rua A Centro".
                    dadosDest = cli.Pessoa.RazaoSocial.Trim() + " \n " + cli.Pessoa.CNPJ_CPF + " \n " + cli.PessoaEndereco.Logradouro.Trim() + " ";

                    if (cli.PessoaEndereco.Numero != null && cli.PessoaEndereco.Numero != "")
                        dadosDest += "," + cli.PessoaEndereco.Numero + " \n ";

                    dadosDest += cli.PessoaEndereco.Bairro + " " + cli.PessoaEndereco.Municipio + " " + cli.PessoaEndereco.UF + " " + cli.PessoaEndereco.CEP + " \n " + cli.Pessoa.Telefone;
                }

                // Items are sorted by nIten so the note lists them in item order, whatever order
                // the query returns.
                var produtos = new VendasItens().GetProdutosVendaChamada(venda.IdVendas).OrderBy(x => x.nIten).ToList();

                // The layout binds to these property names, so renaming any of them breaks the
                // matching expressions in the report design.
                var d = new
                {
                    Vendas = venda,
                    VendasCondicional = vendaCondicional,
                    ProdutoSelecionado = produtos,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    Cliente = cli,
                    VendasNumero = new VendasNumero().GetidVendas(venda.IdEmpresa, venda.IdVendas),
                    IMAGEM = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    InfoCliente = dadosDest,
                    NotaCondicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.TituloCondicional,
                    RodapeCondicional = ConfiguracaoSistema.ConfiguracaoGeralSistema.InfoAdicionalCondicional
                };

                // Only layouts that contain pictureBoxLogoPdv get the embedded PDV logo; the
                // configured NF-e logo still goes into the data as IMAGEM.
                var objLogo = (XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (objLogo != null)
                {
                    objLogo.Image = Properties.Resources.LogoPdv;
                }

                _relatorio.DataSource = new List<Object>() { d };
                _relatorio.RequestParameters = false;
                // Tarja validation and compression apply to Cupom only. Comprimir returns the
                // report that replaces _relatorio, so the object returned may not be the one
                // loaded above.
                if (TipoSelecionado == TipoImpressao.Cupom)
                {
                    ImpressaoDocumento.Ajustes.ValidarTarja.Validar(_relatorio);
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
                if (_relatorio == null)
                    return;

                _relatorio.Parameters.Clear();

                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPreviewMarginLines = false;
                _relatorio.ShowPrintStatusDialog = false;

                // A printer chosen during selection overrides the argument; nomeImpressora is used
                // only when the type was passed in or no printer was chosen.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                    nomeImpressora = ImpressoraSelecionada;

                if (string.IsNullOrEmpty(nomeImpressora)) return;
                _relatorio.CreateDocument();

                // With Copias 2 from the selection, Print is called twice on the same printer.
                for (int i = 1; i <= Copias; i++)
                    (_relatorio).Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                // Printing errors are logged before being passed to the caller.
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer(ViaImpressao tipoVia = ViaImpressao.Consumidor)
        {
            try
            {
                // Like the other entry points, this does nothing when no report was built.
                if (_relatorio == null) return;
                _relatorio.Parameters.Clear();

                _relatorio.CreateDocument();
                (_relatorio).ShowRibbonDesignerDialog();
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
                (_relatorio).ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
