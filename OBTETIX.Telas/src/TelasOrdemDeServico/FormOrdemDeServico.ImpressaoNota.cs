/*
 * Prints the note for the current service's order of service on the configured printer, handing
 * the print call to ControleImpressao with a failure message.
 */
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD.ServicoNoDB;
using System.Windows.Forms;

namespace OBTETIX.Telas.TelasOrdemDeServico
{
    public partial class FormOrdemDeServico : Form
    {
        private void ImprimirNotaOrdemDeServico()
        {
            // When ServicoAtual or its OrdemDeServico is null, the null-conditional chain passes a
            // null id instead of throwing.
            NotaOrdemDeServico nota = new NotaOrdemDeServico(this.ServicoAtual?.OrdemDeServico?.IdOrdemDeServico);
            ControleImpressao.Imprimir(this, "Falha ao imprimir Ordem de serviço", (() =>
            {
                nota.Imprimir(ConfiguracaoSistema._configuracoes.NomeImpressora);
            }));
        }

    }
}
