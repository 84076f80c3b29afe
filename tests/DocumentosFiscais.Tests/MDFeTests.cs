using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Seguradora;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Model.Venda;
using OBTETIX.Telas.CTe;
using Xunit;
using static DocumentosFiscais.Tests.Janelas;

namespace DocumentosFiscais.Tests
{
    /// <summary>
    /// The cargo manifest (FormConsultaMDFe, from the back office's menu, and its "Novo" FormMDFe with the vehicle,
    /// driver, trailer and insurer lookups), sent to the MDFe stand-in's local tax authority; a driver added, the
    /// manifests not yet closed listed and closed (FormMDFeNaoEncerradas), and a cancellation.
    /// </summary>
    public class MDFeTests
    {
        private static void Cadastros()
        {
            if (new PessoaTransportadoraVeiculo().GetMdfeCte().Count > 0)
                return;
            // As the vehicle, trailer, driver and insurer registration screens that the lookups open save them.
            new PessoaTransportadoraVeiculo { Placa = "ABC1D23", UF = "RJ", RNTC = "12345678", Renavam = "123456789", Tara = 5000, CapKG = 12000, CapM3 = 40, TipodeRodado = "Truck", TipodeCarroceria = "FechadaBau", CodInt = "CAM01" }.Salvar();
            new PessoaTransportadoraVeiculo { Placa = "REB4E56", UF = "RJ", RNTC = "12345678", Renavam = "987654321", Tara = 3000, CapKG = 20000, CapM3 = 60, TipodeRodado = "Outros", TipodeCarroceria = "Aberta", CodInt = "REB01", Reboque = true }.Salvar();
            new TransportadoraCondutor { Nome = "JOAO DA SILVA", CPF = "52998224725" }.Salvar();
            new Seguradora { idEmpresa = ConfiguracaoSistema.EmpresaSelecionada.IdEmpresa, NomeSeguradora = "SEGURADORA BOA VIAGEM", CnpjSeguradora = "33041260065290", NumeroApolice = "AP-2024-001", RespSeg = "EmitenteDoMDFe", CnpjCpf = "11222333000181" }.Salvar();
        }

        private static Func<Form, bool> Passo(Action<Form> acao) => Em("FormMDFe", acao);

        private static Func<Form, bool> Municipio(string nome) => Em("PesquisarMunicipio", f =>
        {
            Campo<TextBox>(f, "TxtBoxDescricao").Text = nome;
            Campo<Button>(f, "BtnSelecionar").PerformClick();
        });

        /// <summary>A manifest filled in and saved on FormMDFe, with the mistakes its checks catch on the way.</summary>
        private static Func<Form, bool>[] NovoManifesto(params string[] chaves) => new[]
        {
            Passo(f => Clicar(f, "buttonEnviar_Click")),
            Passo(f => Clicar(f, "buttonIncluirLocalCarreg_Click")), Municipio("Niterói"),
            Passo(f => Clicar(f, "buttonIncluirMunicipioCarregamento_Click")),
            Passo(f => { Campo<ComboBox>(f, "comboBoxUFPercurso").SelectedItem = "RJ"; Clicar(f, "buttonAddPercurspUF_Click"); }),
            Passo(f => { Campo<TextBox>(f, "textBoxChaveNFe").Text = chaves[0].Substring(0, 40); Clicar(f, "buttonAdicionarChaveMDFe_Click"); }),
            Passo(f => { Campo<TextBox>(f, "textBoxChaveNFe").Text = chaves[0]; Clicar(f, "buttonAdicionarChaveMDFe_Click"); }), Municipio("Petrópolis"),
            Passo(f => { Campo<TextBox>(f, "textBoxChaveNFe").Text = chaves[1]; Clicar(f, "buttonAdicionarChaveMDFe_Click"); }), Municipio("Petrópolis"),
            Passo(f => { Campo<TextBox>(f, "textBoxChaveNFe").Text = chaves[0]; Clicar(f, "buttonAdicionarChaveMDFe_Click"); }),
            Passo(f =>
            {
                Campo<TextBox>(f, "textBoxChaveNFe").Text = "";
                Campo<ComboBox>(f, "comboBoxUFDescarregamento").SelectedItem = "RJ";
                Campo<ComboBox>(f, "comboBoxTipoDoTransportador").SelectedItem = "ETC";
                Clicar(f, "buttonBuscarVeiculo_Click");
            }),
            Em("FormConsultaVeiculo", f => Chamar(f, "SelecionarSair")),
            Passo(f => Clicar(f, "buttonIncluirCondutor_Click")), Em("FormConsultaCondutor", f => Chamar(f, "SelecionarSair")),
            Passo(f => Clicar(f, "buttonIncluirCondutores_Click")),
            Passo(f => Clicar(f, "buttonIncluirReboque_Click")), Em("FormConsultaReboque", f => Chamar(f, "SelecionarSair")), Botao("Não"),
            Passo(f => Clicar(f, "buttonBuscarInfSeguro_Click")), Em("FormConsultaSeguradora", f => Chamar(f, "SelecionarSair")),
            Passo(f => { Campo<TextBox>(f, "textBoxNumAverberacao").Text = "AV0001"; Clicar(f, "buttonAddAverberacao_Click"); }),
            Passo(f => Clicar(f, "buttonAddSeguro_Click")),
            Passo(f =>
            {
                Campo<NumericUpDown>(f, "numericUpDownValorTotalMercadoria").Value = 90m;
                Campo<NumericUpDown>(f, "numericUpDownPesoBrutoTotal").Value = 120m;
                Clicar(f, "buttonSalvar_Click");
            }),
        };

        private static VendasMDFeProc Selecionar(Form consulta, Func<VendasMDFeProc, bool> filtro)
        {
            var grid = Campo<GridView>(consulta, "gridViewMDFe");
            grid.ClearSelection();
            for (int i = 0; i < grid.RowCount; i++)
            {
                var mdfe = (VendasMDFeProc)grid.GetRow(i);
                if (filtro(mdfe))
                {
                    grid.FocusedRowHandle = i;
                    grid.SelectRow(i);
                    return mdfe;
                }
            }
            throw new InvalidOperationException("nenhum MDF-e na lista");
        }

        private static VendasMDFeProc Gravado(string id) => new VendasMDFeProc().GetId(id);

        /// <summary>A new manifest saved and sent from the list; returns its key.</summary>
        private static string SalvarEEnviar(FormConsultaMDFe consulta)
        {
            Cadastros();
            Responder(NovoManifesto(Loja.Venda(30m), Loja.Venda(60m)));
            Clicar(consulta, "ButtonNovo_Click");
            var grid = Campo<GridView>(consulta, "gridViewMDFe");
            var ultimo = Enumerable.Range(0, grid.RowCount).Select(i => (VendasMDFeProc)grid.GetRow(i)).Where(m => string.IsNullOrEmpty(m.ProtocoloMDFe)).Max(m => m.dhEmi);
            var rascunho = Selecionar(consulta, m => string.IsNullOrEmpty(m.ProtocoloMDFe) && m.dhEmi == ultimo);
            Clicar(consulta, "ButtonEnviar_Click");
            // The send numbers the manifest, which gives it its key.
            return rascunho.id;
        }

        [Fact]
        public void ManifestoFeitoEnviadoComCondutorIncluidoEEncerradoNaListaDosNaoEncerrados()
        {
            Loja.Iniciar();
            string id = null;
            Rodar(() =>
            {
                var consulta = new FormConsultaMDFe();
                consulta.Show();
                id = SalvarEEnviar(consulta);
                Assert.False(string.IsNullOrEmpty(Gravado(id).ProtocoloMDFe), Gravado(id).DescricaoMotivo);

                Clicar(consulta, "ButtonFiltrar_Click");
                Selecionar(consulta, m => m.id == id);
                Responder(
                    Em("FormMDFeIncluirCondutor", f => { Campo<TextBox>(f, "textBoxNome").Text = "P"; Campo<MaskedTextBox>(f, "maskedTextBoxCPF").Text = "39053344705"; Clicar(f, "buttonConfirmar_Click"); }),
                    Em("FormMDFeIncluirCondutor", f => { Campo<TextBox>(f, "textBoxNome").Text = "PEDRO ALVES"; Clicar(f, "buttonConfirmar_Click"); }));
                Clicar(consulta, "ButtonIncluirCondutor_Click");

                // Ctrl+Shift+E: the manifests the tax authority still has open, all picked and closed.
                Responder(Botao("Sim"), Em("FormMDFeNaoEncerradas", f =>
                {
                    var grid = Campo<GridView>(f, "gridViewMDFe");
                    for (int i = 0; i < grid.RowCount; i++) grid.SelectRow(i);
                    Clicar(f, "ButtonConfirmar_Click");
                }));
                consulta.FormConsultaMDFe_KeyDown(consulta, new KeyEventArgs(Keys.E | Keys.Control | Keys.Shift));
                consulta.Dispose();
            });

            Assert.Contains(Mensagens, m => m.Contains("Por favor preencha a capacidade em KG ou M³."));
            Assert.Contains("Chave da NF-e inválida!", Mensagens);
            Assert.Contains("Chave da NF-e já inclusa!", Mensagens);
            Assert.Contains("MDF-e Salvo com sucesso!", Mensagens);
            Assert.Contains("Condutor Incluído com Sucesso!", Mensagens);
            var gravado = Gravado(id);
            Assert.Equal("Niterói", gravado.xMunEnv);
            Assert.Contains("ABC1D23", gravado.XMLMDFeProc);
            Assert.Contains("REB4E56", gravado.XMLMDFeProc);
            Assert.Contains("SEGURADORA BOA VIAGEM", gravado.XMLMDFeProc);
            Assert.False(string.IsNullOrEmpty(gravado.ProtocoloMDFeEncerramento));
        }

        [Fact]
        public void ManifestoCanceladoComMotivoDeQuinzeCaracteres()
        {
            Loja.Iniciar();
            string id = null;
            Rodar(() =>
            {
                var consulta = new FormConsultaMDFe();
                consulta.Show();
                id = SalvarEEnviar(consulta);
                Clicar(consulta, "ButtonFiltrar_Click");
                Selecionar(consulta, m => m.id == id);
                Responder(Botao("Sim"),
                    Em("FormMotivoCancelamento", f => { Campo<TextBox>(f, "textEditMotivoCancelamento").Text = "erro"; Clicar(f, "buttonConfirmar_Click"); }),
                    Em("FormMotivoCancelamento", f => { Campo<TextBox>(f, "textEditMotivoCancelamento").Text = "Carga nao embarcada por desistencia"; Clicar(f, "buttonConfirmar_Click"); }));
                Clicar(consulta, "ButtonCancelar_Click");
                consulta.Dispose();
            });

            Assert.Contains("MDF-e cancelada com sucesso!", Mensagens);
            Assert.True(Gravado(id).Cancelado);
        }
    }
}
