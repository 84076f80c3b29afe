/*
 * Helpers for the delivery form that drop a sale from the pending list, flag a selected sale as
 * cancelled, and test whether a return note was issued after editing began.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.Venda;
using OBTETIX.Model.Devolucao;

namespace OBTETIX.Telas.TelaEntregas
{
    public partial class FormNovaEntrega : Form
    {
        private void RemoverVendaPendente(VendaCompletaEntrega venda)
        {
            // Removes every pending entry with the sale's id, so duplicates go too.
            vendasPendentes.RemoveAll(x => x.idVendas.Equals(venda.Vendas.IdVendas));

        }
        private void MarcarVendaSelecionadaCancelada(Vendas venda)
        {
            // Expects the sale to be among vendasSelecionadas; only the first match is flagged.
            vendasSelecionadas.FirstOrDefault(v => v.Vendas.IdVendas == venda.IdVendas).Vendas.Cancelado = true;
        }
        private bool DevolucaoPosteriorAoInicioEdicao(DevolucaoNF devolucao)
        {

            // Strict comparison, so a note issued exactly at InicioEdicao counts as not later.
            return devolucao.dhEmi > InicioEdicao;

        }
    }
}
