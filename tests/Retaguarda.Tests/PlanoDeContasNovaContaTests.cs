// A new account of the chart of accounts made from the payable's registration (OBTETIX.Telas
// FormCadastroContasAPagar's "+" beside the account: FormCadastroPlanoDeContasDetalhe), on the replacement.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using OBTETIX.Model.Financeiro.ContasAPagar;
using OBTETIX.Telas.Financeiro;
using Xunit;

namespace Retaguarda.Tests
{
    public class PlanoDeContasNovaContaTests : IDisposable
    {
        public PlanoDeContasNovaContaTests() => Tela.Iniciar();

        public void Dispose() => Tela.FecharTudo();

        [Fact]
        public void ContaNovaDoTituloSalvaNoPlanoAtivoERecusaCodigoRepetido()
        {
            var consulta = Tela.Abrir(() => new FormConsultaContasAPagar());
            Tela.Clicar(consulta, "buttonNovo");
            var cad = Tela.Janela<FormCadastroContasAPagar>();
            Tela.Clicar(cad, "buttonNovoPlanoDeContas");
            var nova = Tela.Janela<FormCadastroPlanoDeContasDetalhe>();

            Tela.Clicar(nova, "BtnSalvarPlanoDeContas");
            Tela.Esperar(() => Tela.Erro(nova, "LabelDescricao") == "Preencha este campo", "descrição vazia");

            var existente = new PlanoDeContasDetalhe().GetListaFormatada().First().CodigoConta;
            Tela.Texto(nova, "textBoxCodigoConta", existente);
            Tela.Texto(nova, "TxtBoxDescricao", "aluguel da loja");
            Tela.Clicar(nova, "BtnSalvarPlanoDeContas");
            Assert.Equal("Código da conta já existente!", Tela.Responder());

            Tela.Texto(nova, "textBoxCodigoConta", "9.1");
            Tela.Clicar(nova, "BtnSalvarPlanoDeContas");
            Assert.Equal("Cadastro salvo com sucesso!", Tela.Responder());
            Tela.Esperar(() => Tela.Controle<System.Windows.Forms.TextBox>(nova, "TxtBoxDescricao").Text == "", "campos limpos");
            Tela.Fechar(nova);

            var salva = new PlanoDeContasDetalhe().GetDescricao("ALUGUEL DA LOJA").Single();
            var ativo = new PlanoDeContas().GetLista().First(p => p.Ativo);
            Assert.Equal(("9.1", ativo.IdPlanoDeContas), (salva.CodigoConta, salva.IdPlanoDeContas));
            // The payable's registration reloads its accounts with the new one.
            var lista = typeof(FormCadastroContasAPagar).GetProperty("listaPlanoDeContasDetalhe", BindingFlags.Instance | BindingFlags.NonPublic);
            Tela.Esperar(() => Tela.Ui(() => (List<PlanoDeContasDetalhe>)lista.GetValue(cad))
                .Any(c => c.IdPlanoDeContasDetalhe == salva.IdPlanoDeContasDetalhe), "conta nova na lista do título");
        }
    }
}
