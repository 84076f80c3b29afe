using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.PeltaLin;
using OBTETIX.Telas.ModuloMDFe;
using OBTETIX.ValidaProduto;
using Testes.Comum;
using Xunit;
using static DocumentosFiscais.Tests.Janelas;

namespace DocumentosFiscais.Tests
{
    /// <summary>
    /// The MDFe module that the PDV window's load shows instead of the sales screen when the licence names only it
    /// (UserControlModuloMDFe): the manifest and CTe queries in its panels, its keys sent to the manifest query.
    /// </summary>
    public class ModuloMDFeTests
    {
        [Fact]
        public void LicencaSoDoModuloMostraAsConsultasDeMDFeECTe()
        {
            Loja.Iniciar();
            // What the licence check leaves for an MDFe-only product list.
            ConfiguracaoSistema.ObjetoPeltaLin = new LicencaPessoa
            {
                listaContatoProduto = new List<ContatoProduto> { new ContatoProduto { IdProduto = LicencaAtivacao.IdProdutoModuloMdFe } }
            };
            try
            {
                Rodar(() =>
                {
                    Assert.True(LicencaAtivacao.ProdutoModuloMDFe && !LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico);
                    using (var janela = new Form { Width = 1300, Height = 700 })
                    {
                        // As FormPDV's load adds it to its main panel.
                        var modulo = new UserControlModuloMDFe { Dock = DockStyle.Fill };
                        janela.Controls.Add(modulo);
                        janela.Show();
                        var mdfe = Campo<Panel>(modulo, "panelConsultaMDFe");
                        var cte = Campo<Panel>(modulo, "panelConsultaCTe");
                        Assert.Contains(Todos(mdfe), c => c.Name == "gridControlMDFe" || c.Name == "labelNadaEncontrado");
                        Assert.Contains(Todos(cte), c => c.Name == "gridControlCTe" || c.Name == "labelNadaEncontrado");
                        // Access administration is not offered with the module alone.
                        Assert.DoesNotContain(Todos(mdfe), c => c.Name == "LabelAdministrarAcessos" && c.Visible);
                        // F3 filters the manifest query.
                        modulo.AtalhosMDFe(modulo, new KeyEventArgs(Keys.F3));
                    }
                });
                Assert.DoesNotContain(Mensagens, m => m.Contains("indisponível"));
            }
            finally
            {
                Sistema.Iniciar();
            }
        }
    }
}
