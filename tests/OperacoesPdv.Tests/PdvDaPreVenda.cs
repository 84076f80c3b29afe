// The PDV window (FormPdv) on TelasDoPdv's window thread, as the start leaves it once the licence check has passed
// (its load runs the steps that follow the check), with its keys pressed and its sale finished in cash; what the
// pre-sale, quote and conditional tests drive.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Windows.Forms;
using Comercio.Telas.PDV.NewPDV;
using OBTETIX.Configuracao;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Financeiro;
using OBTETIX.Telas.TelasPDV;
using Xunit;
using static OperacoesPdv.Tests.TelasDoPdv;

namespace OperacoesPdv.Tests
{
    internal static class PdvDaPreVenda
    {
        private const BindingFlags Todas = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static FormPdv _pdv;

        /// <summary>
        /// The PDV window once the start has passed the licence check (TelasDoPdv.Preparar's till open), with the
        /// store's fiscal settings as the configuration screen saves them: a self-signed certificate of the company
        /// in the tests' own certificate store (XDG_CONFIG_HOME, set before anything opens it, or the one another test set), NFC-e series 1,
        /// homologation, CSC and the XML folder (the NFC-e goes to the NFe stand-in's local tax authority).
        /// </summary>
        public static FormPdv Abrir()
        {
            if (_pdv != null && !_pdv.IsDisposed)
                return _pdv;
            var pasta = Path.Combine(Path.GetTempPath(), "OperacoesPdv.Tests.PreVenda." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            // Another test of the process may have given the store its folder already: Mono keeps the first.
            if (Environment.GetEnvironmentVariable("XDG_CONFIG_HOME")?.StartsWith(Path.GetTempPath()) != true)
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", pasta);
            var pfx = Path.Combine(pasta, "certificado.pfx");
            Executar("makecert", $"-r -# 7340418 -n \"CN=LOJA DE TESTE LTDA:11222333000181\" -sky exchange -p12 \"{pfx}\" 1234");
            Executar("certmgr", $"-add -c -p 1234 My \"{pfx}\"");
            var certificado = new X509Certificate2(pfx, "1234");
            Preparar();
            var cfg = ConfiguracaoSistema._configuracoes;
            cfg.CfgServico.Certificado.Serial = certificado.SerialNumber;
            cfg.CfgServico.Certificado.TipoCertificado = DFe.Utils.TipoCertificado.A1Repositorio;
            cfg.ValidadeCertificado = certificado.NotAfter;
            cfg.SerieNFCe = 1;
            cfg.CfgServico.tpAmb = DFe.Classes.Flags.TipoAmbiente.Homologacao;
            cfg.ConfiguracaoCsc.CIdToken = "000001";
            cfg.ConfiguracaoCsc.Csc = "CSC0123456789";
            cfg.CfgServico.DiretorioSalvarXml = Path.Combine(pasta, "xml");
            cfg.SalvarParaArquivo(DiretoriosConfiguracao.ArquivoConfiguracao);
            return _pdv = Responder(() =>
            {
                var pdv = new FormPdv("IXBETIA PDV");
                var load = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), pdv, typeof(FormPdv).GetMethod("FormPDV_Load", Todas));
                pdv.Load -= load;
                pdv.Load += (s, e) =>
                {
                    // What FormPDV_Load does after the licence check (the steps before it are Sistema.Iniciar's).
                    typeof(FormPdv).GetField("_carregandoPDV", Todas).SetValue(pdv, true);
                    ConfiguracaoSistema._configuracoes.ModuloAtual = "IXBETIA PDV";
                    CarregarConfiguracaoSistema.CarregarCaminhosEPastas();
                    CarregarConfiguracaoSistema.CarregarConfiguracaoBancoDeDados();
                    Chamar(pdv, "ValidarCertificado", false);
                    Chamar(pdv, "AplicarConfiguracaoGlobal");
                    Campo<Control>(pdv, "tableLayoutPanelPDV").Visible = true;
                    typeof(FormPdv).GetField("_carregandoPDV", Todas).SetValue(pdv, false);
                    Campo<Control>(pdv, "panelPrincipal").Visible = true;
                    pdv.IniciarVenda();
                };
                pdv.Show();
                return pdv;
            });
        }

        /// <summary>A key pressed on the PDV window (its KeyDown, the form previews the keys).</summary>
        public static void Tecla(FormPdv pdv, Keys tecla, params Func<bool>[] passos) =>
            Responder(() => { Chamar(pdv, "FormPDV_KeyDown", pdv, new KeyEventArgs(tecla)); return 0; }, passos);

        /// <summary>A new sale with these codes typed in the product field.</summary>
        public static void Vender(FormPdv pdv, params string[] codigos) =>
            Responder(() =>
            {
                pdv.IniciarVenda();
                foreach (var codigo in codigos)
                    pdv.IncluirProduto(codigo);
                return 0;
            });

        /// <summary>
        /// F5 on the sale: paid in cash with this amount on the finishing screen and confirmed, the steps given
        /// taken, its receipt not printed.
        /// </summary>
        public static void FinalizarEmDinheiro(FormPdv pdv, decimal valor, params Func<bool>[] depois) => Tecla(pdv, Keys.F5, new Func<bool>[] { () =>
        {
            var tela = Aberta<FormFinalizarVenda>();
            if (tela == null) return false;
            var combo = Controle<ComboBox>(tela, "comboBoxFPagamento");
            combo.SelectedItem = combo.Items.Cast<FrmPagamento>().First(f => f.FormaPagamentoNFe == "fpDinheiro");
            Controle<NumericUpDown>(tela, "numericUpDownValorPago").Value = valor;
            Controle<Button>(tela, "buttonAddFormaPagamento").PerformClick();
            return Clicar(Controle<Button>(tela, "ButtonConfirmar"));
        } }.Concat(depois).Concat(new Func<bool>[] { () => Clicar(Mensagem("Deseja imprimir a Nota?"), "Não") }).ToArray());

        /// <summary>The print type asked before a slip (FormTipoImpressao) confirmed as offered.</summary>
        public static bool ConfirmarImpressao()
        {
            var tipo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FormTipoImpressao");
            return tipo != null && Clicar(Controle<Button>(tipo, "buttonConfirmar"));
        }

        private static void Executar(string programa, string argumentos)
        {
            var info = new ProcessStartInfo(programa, argumentos) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var processo = Process.Start(info))
            {
                var saida = processo.StandardOutput.ReadToEnd() + processo.StandardError.ReadToEnd();
                processo.WaitForExit();
                Assert.True(processo.ExitCode == 0, programa + ": " + saida);
            }
        }

        public static object Chamar(object alvo, string metodo, params object[] argumentos)
        {
            var m = alvo.GetType().GetMethods(Todas).First(x => x.Name == metodo && x.GetParameters().Length >= argumentos.Length);
            var valores = m.GetParameters().Select((p, i) => i < argumentos.Length ? argumentos[i] : p.DefaultValue).ToArray();
            try { return m.Invoke(m.IsStatic ? null : alvo, valores); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Campo<T>(object alvo, string nome) =>
            (T)(alvo.GetType().GetField(nome, Todas)?.GetValue(alvo) ?? alvo.GetType().GetProperty(nome, Todas)?.GetValue(alvo));
    }
}
