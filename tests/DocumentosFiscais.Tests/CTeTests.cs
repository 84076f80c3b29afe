using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.CTe;
using Xunit;
using static DocumentosFiscais.Tests.Janelas;

namespace DocumentosFiscais.Tests
{
    /// <summary>
    /// The transport document (FormConsultaCTe, from the back office's menu, and its "Novo" FormCTe with the cargo
    /// quantities of FormQtdCarga), authorised by the CTe stand-in's local tax authority, listed in the CTe search that
    /// the MDFe screen opens (FormPesquisaCTe) and cancelled.
    /// </summary>
    public class CTeTests
    {
        private static Func<Form, bool> Passo(Action<Form> acao) => Em("FormCTe", acao);

        private static Func<Form, bool>[] Cidade(string botao, string nome) => new[]
        {
            Passo(f => Clicar(f, botao)),
            Em("PesquisarMunicipio", f => { Campo<TextBox>(f, "TxtBoxDescricao").Text = nome; Campo<Button>(f, "BtnSelecionar").PerformClick(); }),
        };

        private static void Iniciar()
        {
            Loja.Iniciar();
            // The transport CFOP, as its registration screen (CadastroCFOP) saves it.
            if (new ProdutoCFOP().ComboCTe().Count == 0)
                new ProdutoCFOP { CFOP = 5353, Descricao = "Prestação de serviço de transporte a estabelecimento comercial", DataVigenciaInicio = new DateTime(2000, 1, 1) }.Post();
        }

        /// <summary>The "Novo" screen filled in for the two invoices' keys, then its last button (fim).</summary>
        private static IEnumerable<Func<Form, bool>> Preencher(string chave1, string chave2, Action<Form> fim) =>
            Cidade("buttonLocalEmissMuniciCTe_Click", "Niterói")
                .Concat(Cidade("buttonLocalInicPrestMuniciCTe_Click", "Niterói"))
                .Concat(Cidade("buttonTerminoPrestMuniciCTe_Click", "Petrópolis"))
                .Concat(new[] { Passo(f =>
                {
                    Campo<ComboBox>(f, "comboBoxDestTipoDoc").SelectedIndex = 0;
                    Campo<MaskedTextBox>(f, "maskedTextBoxDestCnpjCpf").Text = "52998224725";
                    Campo<TextBox>(f, "textBoxDestRazaoSocial").Text = "CLIENTE DO FRETE";
                    Campo<TextBox>(f, "textBoxDestEndLogradouro").Text = "RUA DO IMPERADOR";
                    Campo<TextBox>(f, "textBoxDestEndNumero").Text = "50";
                    Campo<TextBox>(f, "textBoxDestEndBairro").Text = "CENTRO";
                }) })
                .Concat(Cidade("buttonDestBuscaEndereco_Click", "Petrópolis"))
                .Concat(new[]
                {
                    Passo(f => { Campo<TextBox>(f, "textBoxChaveNFe").Text = "123"; Clicar(f, "buttonAdicionarChaveCTE_Click"); }),
                    Passo(f => { Campo<TextBox>(f, "textBoxChaveNFe").Text = chave1; Clicar(f, "buttonAdicionarChaveCTE_Click"); }),
                    Passo(f => { Campo<TextBox>(f, "textBoxChaveNFe").Text = chave2; Clicar(f, "buttonAdicionarChaveCTE_Click"); }),
                    Passo(f => Clicar(f, "buttonIncluirInfQ_Click")),
                    Em("FormQtdCarga", f => Clicar(f, "buttonConfirmar_Click")),
                    Em("FormQtdCarga", f => { Campo<TextBox>(f, "textBoxTipoMedida").Text = "PESO BRUTO"; Campo<NumericUpDown>(f, "numericUpDownQuantidade").Value = 350; Clicar(f, "buttonConfirmar_Click"); }),
                    Passo(f =>
                    {
                        Campo<ComboBox>(f, "comboBoxIndPapelTomador").SelectedIndex = 0;
                        Campo<DevExpress.XtraEditors.TextEdit>(f, "textBoxRNTRC").Text = "12345678";
                        Campo<ComboBox>(f, "comboBoxCFOP").SelectedIndex = 0;
                        Campo<NumericUpDown>(f, "numericUpDownCargaValor").Value = 330m;
                        fim(f);
                    }),
                });

        [Fact]
        public void CTeFeitoAutorizadoListadoECancelado()
        {
            Iniciar();
            var chave1 = Loja.Venda(250m);
            var chave2 = Loja.Venda(80m);
            string emitente = null;
            VendasCTeProc cte = null;

            var novo = new[] { Passo(f => { emitente = Campo<TextBox>(f, "textBoxEmitenteRazaoSocial").Text; Clicar(f, "buttonEnviar_Click"); }) }
                .Concat(Preencher(chave1, chave2, f => Clicar(f, "buttonEnviar_Click")))
                .Concat(new[] { Em("FormPreviewNFe", f => f.Close()) }).ToArray();

            Rodar(() =>
            {
                var consulta = new FormConsultaCTe();
                consulta.Show();
                Responder(novo);
                Clicar(consulta, "buttonNovo_Click");
                cte = new VendasCTeProc().Get().OrderByDescending(c => c.nCT).First();

                Responder(Em("FormPesquisaCTe", f =>
                {
                    var grid = Campo<GridView>(f, "gridViewCTe");
                    grid.SelectRow(Enumerable.Range(0, grid.RowCount).First(i => ((VendasCTeProc)grid.GetRow(i)).id == cte.id));
                    Clicar(f, "ButtonNovo_Click");
                }), Botao("Sim"));
                using (var pesquisa = new FormPesquisaCTe())
                {
                    pesquisa.ShowDialog();
                    Assert.Equal(cte.id, pesquisa._listaCTeSelecionados.Single().id);
                }

                Clicar(consulta, "ButtonFiltrar_Click");
                var lista = Campo<GridView>(consulta, "gridViewCTe");
                lista.SelectRow(Enumerable.Range(0, lista.RowCount).First(i => ((VendasCTeProc)lista.GetRow(i)).id == cte.id));
                Responder(Botao("Sim"),
                    Em("FormMotivoCancelamento", f => { Campo<TextBox>(f, "textEditMotivoCancelamento").Text = "curto"; Clicar(f, "buttonConfirmar_Click"); }),
                    Em("FormMotivoCancelamento", f => { Campo<TextBox>(f, "textEditMotivoCancelamento").Text = "Frete contratado em duplicidade"; Clicar(f, "buttonConfirmar_Click"); }));
                Clicar(consulta, "BtnCancelar_Click");
                consulta.Dispose();
            });

            // The issuer comes from the company; the required fields were refused until filled.
            Assert.Equal("LOJA DE TESTE LTDA", emitente);
            Assert.Contains("Algumas informações necessárias não foram preenchidas", Mensagens);
            Assert.Contains("Informe a chave da NF-e válida!", Mensagens);
            Assert.False(string.IsNullOrEmpty(cte.ProtocoloCTe), cte.DescricaoMotivo);
            Assert.Equal("Petrópolis", cte.xMunFim);
            Assert.Contains(chave1, cte.XMLCTeProc);
            Assert.Contains(chave2, cte.XMLCTeProc);
            Assert.Contains("CT-e cancelado com sucesso!", Mensagens);
            Assert.True(new VendasCTeProc().Get().Single(c => c.id == cte.id).Cancelado);
        }

        [Fact]
        public void DoisCTeSalvosSelecionadosEnviadosJuntos()
        {
            Iniciar();
            var chave1 = Loja.Venda(120m);
            var chave2 = Loja.Venda(60m);
            // Saved, not sent: the screen then asks whether to leave.
            var salvar = Preencher(chave1, chave2, f => Clicar(f, "buttonSalvar_Click")).Concat(new[] { Botao("Sim") }).ToArray();
            string[] salvos = null;
            Rodar(() =>
            {
                var antes = new VendasCTeProc().Get().Select(c => c.idVendasCTeProc).ToList();
                var consulta = new FormConsultaCTe();
                consulta.Show();
                Responder(salvar);
                Clicar(consulta, "buttonNovo_Click");
                Responder(salvar);
                Clicar(consulta, "buttonNovo_Click");
                salvos = new VendasCTeProc().Get().Select(c => c.idVendasCTeProc).Except(antes).ToArray();

                // Both unsent documents checked in the list, then "Enviar": each DACTE is shown.
                var lista = Campo<GridView>(consulta, "gridViewCTe");
                foreach (var i in Enumerable.Range(0, lista.RowCount).Where(i => salvos.Contains(((VendasCTeProc)lista.GetRow(i)).idVendasCTeProc)))
                    lista.SelectRow(i);
                Responder(Em("FormPreviewNFe", f => f.Close()), Em("FormPreviewNFe", f => f.Close()));
                Clicar(consulta, "BtnEnviar_Click");
                consulta.Dispose();
            });

            Assert.Equal(2, salvos.Length);
            Assert.All(new VendasCTeProc().Get().Where(c => salvos.Contains(c.idVendasCTeProc)), c => Assert.False(string.IsNullOrEmpty(c.ProtocoloCTe), c.DescricaoMotivo));
        }

        [Fact]
        public void CidadeDoDestinatarioVaziaMarcadaNoEnvio()
        {
            Loja.Iniciar();
            string cidadeEmitente = null, erro = null;
            Rodar(() =>
            {
                using (var f = new FormCTe())
                {
                    f.Show();
                    Clicar(f, "buttonEnviar_Click");
                    cidadeEmitente = Campo<TextBox>(f, "textBoxEmitenteEndCidade").Text;
                    erro = ((ErrorProvider)typeof(OBTETIX.ErroProvider.ErroProvider).GetField("_provider", BindingFlags.NonPublic | BindingFlags.Static)
                        .GetValue(null)).GetError(Campo<Label>(f, "labelDestEndCidade"));
                }
            });

            // The issuer's city comes from the company; the recipient's, left empty, is marked.
            Assert.False(string.IsNullOrEmpty(cidadeEmitente));
            Assert.Contains("Algumas informações necessárias não foram preenchidas", Mensagens);
            Assert.Equal("Preencha este campo", erro);
        }

        [Fact]
        public void SemRecebedorLimpaOCepDoRecebedorEMantemODoExpedidor()
        {
            Loja.Iniciar();
            string expedidor = null, recebedor = null;
            Rodar(() =>
            {
                using (var f = new FormCTe())
                {
                    f.Show();
                    Campo<ComboBox>(f, "comboBoxExpe").SelectedItem = "Com Expedidor";
                    Campo<MaskedTextBox>(f, "maskedTextBoxExpedidorEndCEP").Text = "24020000";
                    Campo<ComboBox>(f, "comboBoxRecebedor").SelectedItem = "Com Recebedor";
                    Campo<MaskedTextBox>(f, "maskedTextBoxRecebedorCEP").Text = "25600000";
                    Campo<ComboBox>(f, "comboBoxRecebedor").SelectedItem = "Sem Recebedor";
                    expedidor = Campo<MaskedTextBox>(f, "maskedTextBoxExpedidorEndCEP").Text;
                    recebedor = Campo<MaskedTextBox>(f, "maskedTextBoxRecebedorCEP").Text;
                }
            });

            Assert.Equal("24020000", expedidor.Replace("-", "").Trim());
            Assert.Equal("", recebedor.Replace("-", "").Trim());
        }

        [Fact]
        public void DestinatarioPessoaVoltaComSeuCpfAoAbrirOCTeSalvo()
        {
            Loja.Iniciar();
            string tipo = null, cpf = null;
            // A document saved with a recipient typed in (no client picked): a person, by CPF.
            var salvo = new VendasCTeProc { XMLCTeProc = "<cteProc xmlns=\"http://www.portalfiscal.inf.br/cte\"><CTe><infCte><ide/><dest><CPF>52998224725</CPF><xNome>CLIENTE PESSOA</xNome></dest>"
                + "<infCTeNorm><infDoc><infNFe><chave>1</chave></infNFe></infDoc></infCTeNorm></infCte></CTe></cteProc>" };
            Rodar(() =>
            {
                using (var f = new FormCTe(salvo))
                {
                    tipo = Campo<ComboBox>(f, "comboBoxDestTipoDoc").Text;
                    cpf = Campo<MaskedTextBox>(f, "maskedTextBoxDestCnpjCpf").Text;
                }
            });
            Assert.Equal("Física", tipo);
            Assert.Equal("52998224725", new string(cpf.Where(char.IsDigit).ToArray()));
        }
    }
}
