/*
 * Builds printable sale documents from stored sale data, using report layouts embedded as
 * resources, and adds printer helpers. NotaCRTMEI and NotaGerencial each load a sale by id in
 * their constructor. They fill a layout with one anonymous data object that combines the sale, its
 * items, the company, the client and the payments, then render it with CreateDocument. Imprimir,
 * Preview and Designer then act on that built report and do nothing when none was built.
 * NotaGerencial reads the printer, copy count and preview choice from static fields of Util, which
 * SelecionarTipoImpresao fills from a dialog, so the dialog must run before those fields are read.
 * Util also checks a printer through WMI and can remove a disconnected one through PowerShell.
 */
using DevExpress.XtraReports.UI;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.ImpressaoDocumento.Ajustes;
using OBTETIX.Model;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ImendesNoDB;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Venda.NoDB;
using OBTETIX.QRCode;
using OBTETIX.TelaEspera;
using OBTETIX.Util.ImpressaoUtil;
using OBTETIX.ValidaProduto;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Management;
using System.Management.Automation;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace OBTETIX.ImpressaoDocumento
{
    public class NotaCRTMEI : INota
    {
        /// <summary>
        /// Report built by the constructor; it stays null when the id is empty or no sale is found,
        /// and every public method checks for that before acting.
        /// </summary>
        private XtraReport _relatorio { get; set; }
        public NotaCRTMEI(string idVendas)
        {
            // The license record is read once; its LiberarNTManual flag, taken as false when the
            // record is null, reaches the layout as the nota_manual field.
            var registro = new RegistroLicenca().Get();
            if (!string.IsNullOrEmpty(idVendas))
            {
                _relatorio = BuscarVendas(idVendas, registro?.LiberarNTManual ?? false);
            }
            if (_relatorio == null)
            {
                return;
            }
            // Pages are rendered here, so Print and the preview dialogs work on a document that
            // already exists.
            _relatorio.CreateDocument();
        }

        /// <summary>
        /// Returns null for an empty id or an unknown sale. Any exception is logged and rethrown,
        /// so the constructor fails with it.
        /// </summary>
        private XtraReport BuscarVendas(string idVendas, bool notaManual = false)
        {

            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }
                var vendaSelected = new Vendas().Get(idVendas);
                if (vendaSelected == null)
                {
                    return null;
                }
                // The layout comes from the embedded resource bytes, and LoadLayout reads it from
                // this stream.
                var resource = new MemoryStream(Properties.Resources.NotaCRTMEI);
                _relatorio = new XtraReport
                {
                    ShowPrintMarginsWarning = false,
                    ShowPreviewMarginLines = false,
                    ShowPrintStatusDialog = false,

                };
                _relatorio.LoadLayout(resource);
                var financeiroMovimento = new FinanceiroMovimento().GetidVenda(vendaSelected.IdVendas);
                // When the sale has no financial movement, the payment lookup receives a null id.
                var listFinAux = new FinanceiroPagamento().GetidFinanceiroMovimento(financeiroMovimento?.idFinanceiroMovimento);
                var list = new FrmPagamento().Get(null, true);


                // Inner join of the sale's payments with the payment methods by idFormaPagamento.
                // A payment whose method is missing from the list is dropped. Two payments, cash
                // 50 and card 30 with change 5, give two rows with the method description, the
                // amount paid and the change.
                var join = listFinAux.Join(list, financpag => financpag.idFormaPagamento, frmpag => frmpag.idFormaPagamento, (financpag, frmpag) => new
                {
                    DescricaoFormaPagamento = frmpag.DescricaoFormaPagamento,
                    ValorPago = financpag.Valor,
                    Troco = financpag.Troco
                });
                var tipoDocVenda = string.Empty;
                // tipoDocVenda stays empty unless the selected company is flagged as MEI.
                if (ConfiguracaoSistema.EmpresaSelecionada.EmpresaMei)
                {
                    tipoDocVenda = "Emitente optante pelo MEI";
                }
                var clienteSelected = string.IsNullOrEmpty(vendaSelected.IdCliente) ? null : new ClienteSelecionado().Get(vendaSelected.IdCliente);
                var descClienteSelected = string.Empty;
                if (clienteSelected != null)
                {
                    // The client text spans three lines: company name, then CNPJ/CPF, then
                    // municipality, state and postal code separated by spaces.
                    descClienteSelected = clienteSelected.Pessoa.RazaoSocial + " \n " + clienteSelected.Pessoa.CNPJ_CPF + " \n " + clienteSelected.PessoaEndereco.Municipio + " " + clienteSelected.PessoaEndereco.UF + " " + clienteSelected.PessoaEndereco.CEP;
                }
                var funcionarios = string.Empty;
                var funcionariosVenda = new PessoaUsuario().GetVendedoresVenda(vendaSelected.IdEmpresa, vendaSelected.IdVendas);
                if (funcionariosVenda?.Count > 0)
                {
                    // Seller logins are joined with commas and duplicates are removed, so u1, u2,
                    // u1 gives "u1,u2".
                    funcionarios = string.Join(",", funcionariosVenda.Select(n => n.Login).Distinct().ToArray());
                }
                else
                {
                    // With no sellers recorded for the sale, the login of the user who made the
                    // sale is printed instead.
                    funcionarios = new PessoaUsuario().GetId(vendaSelected.IdUsuario, false).Login;
                }
                // The layout binds to these property names, so renaming one breaks the matching
                // field in the embedded layout. The two Show flags default to true when no system
                // configuration is loaded.
                var dados = new
                {
                    vendas = vendaSelected,
                    vendasItens = new VendasItensImpressao().GerarLista(idVendas),
                    empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    cliente = clienteSelected,
                    vendasNumero = new VendasNumero().GetidVendas(vendaSelected.IdEmpresa, vendaSelected.IdVendas),
                    logomarca = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    join = join,
                    tipoDocVenda = tipoDocVenda,
                    descricaoCliente = descClienteSelected,
                    vendedor = funcionarios,
                    nota_manual = notaManual,
                    ShowMostrarDesconto = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_MostrarDesconto ?? true,
                    ShowMostrarAcrecimo = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_MostrarAcrecimo ?? true
                };
                // A one-element list makes the report print a single record built from dados.
                _relatorio.DataSource = new List<object> { dados };
                // FindControl also searches nested controls. The logo is replaced only when the
                // layout contains a control with this name.
                var imageLOgo = (DevExpress.XtraReports.UI.XRPictureBox)_relatorio.FindControl("pictureBoxLogoPdv", true);
                if (imageLOgo != null)
                {
                    imageLOgo.Image = Properties.Resources.LogoPdv;
                }
                ValidarTarja.Validar(_relatorio);
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida ?? false)
                {
                    // The report returned by Comprimir replaces _relatorio, after the data source
                    // has already been attached.
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }
                return _relatorio;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Prints one copy to the given printer name, turning the status dialog and margin warning
        /// off again just before printing.
        /// </summary>
        public void Imprimir(string nomeImpressora)
        {

            try
            {
                // Returns without printing when the constructor built no report.
                if (_relatorio == null && _relatorio?.DataSource == null)
                {
                    return;
                }
                _relatorio.ShowPrintStatusDialog = false;
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio?.Print(nomeImpressora);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Opens the layout designer on the built report; errors are logged and rethrown.
        /// </summary>
        public void Designer()
        {
            try
            {
                if (_relatorio == null)
                {
                    return;
                }
                _relatorio?.ShowRibbonDesignerDialog();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Opens the preview window on the built report; errors are logged and rethrown.
        /// </summary>
        public void Preview()
        {
            try
            {
                if (_relatorio == null)
                {
                    return;
                }
                _relatorio?.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }
    }
    public class NotaGerencial : INota
    {
        /// <summary>
        /// Name of the layout file that matches the print type chosen in BuscarVendas.
        /// </summary>
        private string _resourceAtual;
        /// <summary>
        /// Print type picked in the dialog inside BuscarVendas; the constructor passes it to
        /// TratamentoRelatorios.
        /// </summary>
        public TipoImpressao tipoRelatorio;
        public XtraReport _relatorio { get; set; }
        /// <summary>
        /// Printer chosen in the dialog; Imprimir uses it in place of its argument when it is not
        /// empty.
        /// </summary>
        public string ImpressoraSelecionada { get; private set; }
        /// <summary>
        /// Number of Print calls Imprimir makes.
        /// </summary>
        public int Copias { get; private set; }
        /// <summary>
        /// When true, Imprimir opens the preview instead of printing.
        /// </summary>
        public bool Visualizar { get; private set; }

        /// <summary>
        /// With eVenda true, BuscarVendas first takes the copy count from the installment-receipt
        /// settings.
        /// </summary>
        public NotaGerencial(string idVendas, bool eVenda = false)
        {
            if (!string.IsNullOrEmpty(idVendas))
            {
                _relatorio = BuscarVendas(idVendas, eVenda);
            }
            if (_relatorio == null)
            {
                return;
            }
            // This call has to follow BuscarVendas, because tipoRelatorio is only set by the
            // dialog that BuscarVendas opens.
            Util.TratamentoRelatorios(_relatorio, tipoRelatorio);
            _relatorio.CreateDocument();
        }

        private XtraReport BuscarVendas(String idVendas, bool eVenda = false)
        {
            try
            {
                if (string.IsNullOrEmpty(idVendas))
                {
                    return null;
                }
                var vendaSelected = new Vendas().Get(idVendas);
                if (vendaSelected == null)
                {
                    return null;
                }
                // One copy is the default before any setting or dialog choice applies.
                Copias = 1;
                var resource = new MemoryStream();
                if (eVenda)
                {
                    // When the settings ask for the copy count, the values last stored in Util are
                    // used; otherwise QtdCompCrediario is used, or 1 when unset.
                    if (ConfiguracaoSistema.ConfiguracaoGeralSistema?.SolicitarQtdCompCrediario ?? false)
                    {
                        Copias = Util.Copias;
                        Visualizar = Util.Visualizar;
                    }
                    else
                    {
                        Copias = ConfiguracaoSistema.ConfiguracaoGeralSistema?.QtdCompCrediario ?? 1;
                    }

                }
                // Opens the print-type dialog with A4 preselected; the dialog also stores copies,
                // the preview flag, the printer and the detail flag in Util. If the dialog fails,
                // Cupom is returned.
                tipoRelatorio = Util.SelecionarTipoImpresao("Comprovante crediário", TipoImpressao.A4);
                switch (tipoRelatorio)
                {
                    // Each accepted type loads its own embedded layout and takes the copy count
                    // and preview flag that the dialog just stored in Util.
                    case TipoImpressao.A4:
                        resource = new MemoryStream(Properties.Resources.NotaOrcamentoA4);
                        _resourceAtual = "NotaOrcamentoDetalhadaA4.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        var ImgLogomarcaNFe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoTelaPDV);
                        break;
                    case TipoImpressao.Cupom:
                        resource = new MemoryStream(Properties.Resources.NotaOrcamento);
                        _resourceAtual = "NotaOrcamentoResumido.repx";
                        Visualizar = Util.Visualizar;
                        Copias = Util.Copias;
                        var ImgLogomarcaCupom = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe);
                        break;
                    // Any other type returns null, so the constructor builds no report and the
                    // print methods do nothing.
                    default:
                        resource = null;
                        return null;
                }
                ImpressoraSelecionada = Util.Impressora;



                List<FinanceiroMovimentoFormaPagamento> finMomentoPag =
                    new FinanceiroMovimentoFormaPagamento().GetIdVenda(idVendas);
                // Installments are sorted by NumeroParcela so the rows print in order.
                var vendasCrediario = new VendasCrediario().GetidVendas(vendaSelected.IdVendas).OrderBy(x => x.NumeroParcela);

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(resource);
                // Each row shows "n/total" and a due date equal to the sale date plus
                // DiasVencimento, with null counting as 0. Installment 2 of 3 with 60 days gives
                // "2/3" due 60 days after the sale. The query runs when the report reads it.
                var divisaoCrediario = vendasCrediario.Select(n => new OBTETIX.Model.Venda.NoDB.DivisaoCrediario
                {
                    Parcela = $"{n.NumeroParcela}/{n.Parcelas}",
                    Valor = n.ValorPagar,
                    Vencimento = n.DataVenda.AddDays(n.DiasVencimento ?? 0),
                    Dias = n.DiasVencimento ?? 0
                });
                // Open installment total for the sale's client; it is formatted below with C2, the
                // current culture's currency with two decimals.
                var debitoAtual = new VendasCrediario().GetTotalCreadiarioAberto(vendaSelected.IdCliente, true);
                // Whether to show the current debt follows the configured decision; when none is
                // set, the user is asked with Yes as the default.
                var exibirDebitoAtual = MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema.MostrarDebitoAtualVendaCrediario ?? OBTETIX.Dialogos.Model.TipoDecisaoPDV.PerguntarPadraoSim, "Exibir débito atual?");
                var funcionariosVenda = new PessoaUsuario().GetVendedoresVenda(vendaSelected.IdEmpresa, vendaSelected.IdVendas);
                var funcionarios = string.Empty;
                if (funcionariosVenda?.Count > 0)
                {
                    // Unlike NotaCRTMEI, there is no fallback to the sale's user, so the field
                    // stays empty when no sellers are recorded.
                    funcionarios = string.Join(",", funcionariosVenda.Select(n => n.Login).Distinct().ToArray());
                }

                var dados = new
                {
                    vendas = vendaSelected,
                    vendasItens = new VendasItensImpressao().GerarLista(idVendas),
                    formapagamentos = finMomentoPag,
                    empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    cliente = string.IsNullOrEmpty(vendaSelected.IdCliente) ? null : new ClienteSelecionado().Get(vendaSelected.IdCliente),
                    vendasNumero = new VendasNumero().GetidVendas(vendaSelected.IdEmpresa, vendaSelected.IdVendas),
                    debitoAtualCliente = $"{debitoAtual:C2}",
                    ImgLogomarcaNFe = ImageUtil.ImageUtil.ImageBase64ToArray(ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe),
                    nomeAutorizador = (vendasCrediario != null ? (vendasCrediario.FirstOrDefault()?.RetiradoPor ?? "") : ""),
                    divisaoCrediario = divisaoCrediario,
                    funcionario = funcionarios,
                    usuario = OBTETIX.Model.Configuracao.ConfiguracaoSistema.UsuarioLogado,
                    exibirDebitoAtual = exibirDebitoAtual,
                    ShowMostrarDesconto = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_MostrarDesconto ?? true
                };
                _relatorio.DataSource = new List<object> { dados };
                OBTETIX.ImpressaoDocumento.Ajustes.ValidarTarja.Validar(_relatorio);
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida ?? false)
                {
                    _relatorio = ComprimirImpressao.Comprimir(_relatorio);
                }
                // These flags are set after the optional compression, so they apply to the report
                // actually returned.
                _relatorio.ShowPrintMarginsWarning = false;
                _relatorio.ShowPrintStatusDialog = false;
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

                // When preview was chosen, the preview opens and nothing is printed.
                if (Visualizar)
                {
                    Preview();
                    return;
                }

                // The printer picked in the dialog overrides the argument; with neither set,
                // nothing is printed.
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    nomeImpressora = ImpressoraSelecionada;
                }
                if (string.IsNullOrEmpty(nomeImpressora))
                {
                    return;
                }
                if (_relatorio == null)
                {
                    return;
                }
                // Print is called once per copy, so Copias of 0 prints nothing.
                for (int i = 0; i < Copias; i++)
                {
                    _relatorio?.Print(nomeImpressora);
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Opens the designer on the report, or does nothing when none was built.
        /// </summary>
        public void Designer()
        {
            try
            {
                _relatorio?.ShowRibbonDesignerDialog();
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
                _relatorio?.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    /// <summary>
    /// Static state shared across the application: the last dialog choices live here and are read
    /// later by NotaGerencial.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Copy count from the last dialog; it stays 1 until the dialog has run.
        /// </summary>
        public static int Copias = 1;
        public static bool Visualizar = false;
        /// <summary>
        /// Detail choice from the last dialog; null until then.
        /// </summary>
        public static bool? Detalhado { get; set; }
        /// <summary>
        /// Shows the modal dialog and blocks until it closes, copies its choices into the static
        /// fields, disposes it and returns the chosen type. On error it logs, returns Cupom and
        /// leaves the fields unchanged.
        /// </summary>
        public static TipoImpressao SelecionarTipoImpresao(string descricao, TipoImpressao tipopadrao = TipoImpressao.Nenhum, bool? detalhado = null)
        {
            try
            {
                FormTipoImpressao formTipoImpressao = new FormTipoImpressao(descricao, tipopadrao, detalhado);
                formTipoImpressao.ShowDialog();
                TipoImpressao tipoImpressao = formTipoImpressao.TipoImpressao;
                Copias = formTipoImpressao.Copias;
                Visualizar = formTipoImpressao.Vizualizar;
                Impressora = formTipoImpressao.Impressora;
                Detalhado = formTipoImpressao.Detalhado;
                formTipoImpressao.Dispose();
                return tipoImpressao;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return TipoImpressao.Cupom;
            }

        }

        /// <summary>
        /// Printer name from the last dialog; null until the dialog has run.
        /// </summary>
        public static string Impressora = null;

        /// <summary>
        /// Returns true only when an installed printer has exactly this name and is reported
        /// usable. An empty argument falls back to the configured printer name. A warning is shown
        /// whenever the result is false.
        /// </summary>
        public static bool ValidarImpressoras(string nomeImpressora = null)
        {     
            var minhaImpressoraValida = false;
            var minhaImpressoraIterada = "";
            try
            {
                if (string.IsNullOrEmpty(nomeImpressora))
                {
                    nomeImpressora = ConfiguracaoSistema._configuracoes.NomeImpressora;
                }
                ConnectionOptions conn = new ConnectionOptions();
                // The WMI connection is opened with privileges enabled before the printer list is
                // read.
                conn.EnablePrivileges = true;
                ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath, conn);
                scope.Connect();

                ManagementClass query = new ManagementClass("Win32_Printer");
                // Lists every installed printer through the Win32_Printer WMI class.
                ManagementObjectCollection infos = query.GetInstances();

                string WorkOffline = "";
                bool impressoraDisponivel = false;

                foreach (ManagementObject info in infos)
                {
                    minhaImpressoraIterada = info["Name"].ToString();
                    // The name match is exact and case-sensitive.
                    if (nomeImpressora == minhaImpressoraIterada)
                    {
                        minhaImpressoraValida = true;
                    }
                    if (minhaImpressoraIterada.Equals(nomeImpressora))
                    {
                        // The WorkOffline value is compared as lowercase text, so a True value
                        // reads as offline.
                        WorkOffline = info["WorkOffline"].ToString().ToLower();
                        PrintDocument printDocument = new PrintDocument();
                        printDocument.PrinterSettings.PrinterName = minhaImpressoraIterada;
                        // IsValid tells whether the settings name a printer that Windows can use.
                        bool configuracaoValida = printDocument.PrinterSettings.IsValid;
                        if (!configuracaoValida || WorkOffline.Equals("true"))
                        {
                            impressoraDisponivel = false;
                        }
                        else
                        {
                            impressoraDisponivel = true;
                        }

                        // An unavailable printer is offered for removal, with a waiting screen
                        // shown while it is removed. Whatever the answer, it counts as invalid.
                        if (!impressoraDisponivel)
                        {
                            if (MessageBoxPDV.Pergunta("Impressora " +
                                minhaImpressoraIterada + " está desconectada, deseja excluí-la?", "Remover impressora inválida", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1, 10, "Sim", "Não", "Cancelar") == DialogResult.Yes)
                            {
                                TelaEspera.TelaEspera.Exibir("Aguarde", "Removendo impressora inválida", false);
                                RemoverImpressora(minhaImpressoraIterada);
                                TelaEspera.TelaEspera.Fechar();
                            }

                            if (nomeImpressora == minhaImpressoraIterada)
                            {
                                minhaImpressoraValida = false;
                            }

                        }
                        else
                        {
                            Console.WriteLine("Your Plug-N-Play printer  " +
                                minhaImpressoraIterada + " is connected.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
            if (!minhaImpressoraValida)
            {
                MessageBoxPDV.Atencao("Impressora configurada " + nomeImpressora +
                                                " está indisponível ou é inválida, verifique!",
                                                "Impressora configurada é inválida",
                                                10, "Sim", "Não", "Cancelar");
            }

            return minhaImpressoraValida;
        }

        /// <summary>
        /// Runs the Remove-Printer cmdlet for the given name in a new PowerShell instance;
        /// exceptions are logged and not rethrown.
        /// </summary>
        static void RemoverImpressora(string printerName)
        {
            try
            {
                PowerShell ps = PowerShell.Create();

                ps.AddCommand("Remove-Printer");
                ps.AddParameter("Name", printerName);

                ps.Invoke();
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }

        }

        /// <summary>
        /// Hides the margin warning, margin lines and status dialog, and swaps in the PDV logo when
        /// the layout has that control. Cupom reports also get the tarja check and the optional
        /// compression.
        /// </summary>
        public static void TratamentoRelatorios(XtraReport relatorio, TipoImpressao tipoRelatorio)
        {
            relatorio.ShowPrintMarginsWarning = false;
            relatorio.ShowPreviewMarginLines = false;
            relatorio.ShowPrintStatusDialog = false;
            var imageLOgo = (DevExpress.XtraReports.UI.XRPictureBox)relatorio.FindControl("pictureBoxLogoPdv", true);
            if (imageLOgo != null)
            {
                imageLOgo.Image = Properties.Resources.LogoPdv;
            }
            if (tipoRelatorio == TipoImpressao.Cupom)
            {
                ValidarTarja.Validar(relatorio);
                if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_NFCeComprimida ?? false)
                {
                    relatorio = ComprimirImpressao.Comprimir(relatorio);
                }
            }
        }
    }
}
