using System;
using System.Linq;
using System.Windows.Forms;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ManifestacaoModel;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.MonifestacaoModel;
using OBTETIX.Telas.ManifestacaoNFe;
using OBTETIX.Telas.Util.ConsultaNSU;
using OBTETIX.Telas.Util.Manifestacao.Controllers;
using Xunit;
using static DocumentosFiscais.Tests.Janelas;

namespace DocumentosFiscais.Tests
{
    /// <summary>
    /// The recipient's manifest (ControllerManifestacao, as the purchase entry's "Baixar notas disponíveis" calls it):
    /// the invoices addressed to the store are found by NSU, acknowledged (ciência da operação) and their XML
    /// downloaded; and the NSU administration screen (FormAdministrarNSU) that the last-NSU label opens.
    /// </summary>
    public class ManifestacaoNSUTests
    {
        private static EmpresaSelecionada Empresa => ConfiguracaoSistema.EmpresaSelecionada;

        [Fact]
        public void BaixaAsNotasDestinadasALojaComOXmlDepoisDaCiencia()
        {
            Loja.Iniciar();
            var chave1 = Loja.NotaDoFornecedor(12.5m);
            var chave2 = Loja.NotaDoFornecedor(3.9m);

            new ControllerManifestacao(Empresa).BaixarNotasDisponiveis();

            var resumos = new SefazResumoNFe().Get(Empresa.IdEmpresa);
            var xmls = new SefazNFeProc().Get(Empresa.IdEmpresa);
            foreach (var chave in new[] { chave1, chave2 })
            {
                Assert.Equal("EMBALAGENS PAULISTA LTDA", resumos.Single(r => r.chNFe == chave).xNome);
                Assert.Contains(chave, xmls.Single(x => x.chNFe == chave).XMLNFeProc);
            }
            Assert.Equal(resumos.Max(r => r.NSU), new ControllerConsultaNSU(Empresa).GetUltimoNSU());

            // Nothing new: the download asks only for what comes after the NSUs it has.
            new ControllerManifestacao(Empresa).BaixarNotasDisponiveis();
            Assert.Equal(resumos.Count, new SefazResumoNFe().Get(Empresa.IdEmpresa).Count);
        }

        [Fact]
        public void NsuAdicionadoAMaoEConferidoELimpo()
        {
            Loja.Iniciar();
            Loja.NotaDoFornecedor(7m);
            new ControllerManifestacao(Empresa).BaixarNotasDisponiveis();
            var alem = new ControllerConsultaNSU(Empresa).GetUltimoNSU() + 1000;

            // A number, letters (ignored), the same number again; the access screen asks for the password each time.
            Rodar(() =>
            {
                using (var form = new FormAdministrarNSU(Empresa))
                    form.ShowDialog();
            },
                Em("FormAdministrarNSU", f => Clicar(f, "buttonAdicionarNSU_Click")), Digitar(alem.ToString()),
                Em("FormAdministrarNSU", f => Clicar(f, "buttonAdicionarNSU_Click")), Digitar("abc"),
                Em("FormAdministrarNSU", f => Clicar(f, "buttonAdicionarNSU_Click")), Digitar(alem.ToString()),
                Em("FormAdministrarNSU", f => f.Close()));

            Assert.Contains("Este NSU já existe no banco de dados!", Mensagens);
            Assert.Equal(1, new ConsultasNSU().GetByIdEmpresa(Empresa.IdEmpresa).Count(c => c.NSU == alem));
            Assert.Equal(alem, new ControllerConsultaNSU(Empresa).GetUltimoNSU());
            // The tax authority has no document with that NSU (137): the download goes on and finds nothing new.
            new ControllerManifestacao(Empresa).BaixarNotasDisponiveis();

            Rodar(() =>
            {
                using (var form = new FormAdministrarNSU(Empresa))
                    form.ShowDialog();
            },
                Em("FormAdministrarNSU", f => Clicar(f, "buttonLimparNSUs_Click")),
                Em("FormAdministrarNSU", f => f.Close()));

            Assert.Empty(new ConsultasNSU().GetByIdEmpresa(Empresa.IdEmpresa));
            Assert.All(new SefazResumoNFe().Get(Empresa.IdEmpresa), r => Assert.Equal(0L, r.NSU));
        }
    }
}
