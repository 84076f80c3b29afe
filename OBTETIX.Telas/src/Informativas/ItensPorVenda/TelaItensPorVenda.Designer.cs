using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Linq;
using System.Windows.Forms;

namespace OBTETIX.Telas.Informativas.ItensPorVenda
{
    partial class TelaItensPorVenda
    {
        private void buttonDadosEntrega_Click(object sender, EventArgs e)
        {
            try
            {
                if (VendaCarregada?.VendasEntrega == null)
                {
                    return;
                }
                var frmPagamentos = VendaCarregada?.FrmPagamento;

                VendaCarregada.VendasItens = VendaCarregada.VendasItens.OrderBy(x => x.nIten).ToList();

                VendaCarregada.PagamentosSelecionados = new System.Collections.Generic.List<Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto>();

                VendaCarregada.VendasCrediario = VendaCarregada.VendasCrediario.OrderBy(x => x.NumeroParcela).ToList();
                foreach (var item in frmPagamentos)
                {
                    var formasDePagamento = VendaCarregada.PagamentosDaVenda.Where(x => x.idFormaPagamento == item.idFormaPagamento).ToList();
                    var financeiroPagamento = VendaCarregada.financeiroPagamento.Where(x => x.idFormaPagamento == item.idFormaPagamento).ToList();
                    decimal valorPagamento = formasDePagamento.Sum(y => y.Valor);

                    Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto frmPagamento = new Model.ModelNoBD.FinanceiroNoDB.FinanceiroPagamentoCompleto
                    {
                        idFormaPagamento = item.idFormaPagamento,
                        Descricao = item.DescricaoFormaPagamento,
                        Valor = valorPagamento,
                        PagamentoNfe = item.FormaPagamentoNFe,
                        Cheque = formasDePagamento?.FirstOrDefault()?.Cheque,
                        Troco = financeiroPagamento?.FirstOrDefault()?.Troco ?? 0
                    };

                    VendaCarregada.PagamentosSelecionados.Add(frmPagamento);
                }


                var nota = new ImpressaoDocumento.Entrega.ComprovanteEntrega(VendaCarregada);
                ImpressaoDocumento.ControleImpressao.Imprimir(this, "Falha ao imprimir Entrega", () => { nota.Imprimir(Model.Configuracao.ConfiguracaoSistema._configuracoes.NomeImpressora); });
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void buttonHistoricoRetiradas_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(VendaCarregada?.VendasEntrega?.idVendasEntrega))
                {
                    return;
                }
                var historico = new Model.ConsultaEntrega.HistoricoEntrega().Historico(VendaCarregada.VendasEntrega.idVendasEntrega);
                if (historico?.Count > 0)
                {
                    OBTETIX.Util.Extendidos.ExForm.Abrir(new TelaEntregas.FormHistoricoEntrega(historico, VendaCarregada?.VendasEntrega), this);
                }
                else
                {
                    Dialogos.MessageBoxPDV.Atencao("Nenhum histórico para esta entrega!");
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void buttonCartaCorrecao_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(VendaCarregada?.VendasNFeProc?.ProtocoloNFe))
                {
                    if (string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema._configuracoes.CfgServico.Certificado.Serial))
                    {
                        OBTETIX.Dialogos.MessageBoxPDV.Atencao("Certificado digital não informado.", "Certificado");
                        return;
                    }
                    if (string.IsNullOrEmpty(Model.Configuracao.ConfiguracaoSistema.EmpresaSelecionada.pessoa.InscricaoEstadual))
                    {
                        OBTETIX.Dialogos.MessageBoxPDV.Atencao("Informe a Inscricao Estadual no cadastro de Empresa", "IE");
                        return;
                    }
                    new Telas.NFe_NFCe.CartaCorrecao.FormListaCartaCorrecao(VendaCarregada).ShowDialog();
                }
                else
                {
                    Util.ControleVenda.AlteracoesBasicasNfe(VendaCarregada);
                    FiltrarNovamente = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }

        private void LabelTotalLiquido_TextChanged(object sender, EventArgs e)
        {
            var l = (Label)sender;
            toolTipController1.SetToolTip(l, l.Text);
        }

        private void GridViewInfoVenda_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var produtoVenda = GridViewInfoVenda.GetRow(e.RowHandle) as Model.ModelNoBD.ProdutoVenda;
            if (produtoVenda != null)
            {
                if (e.Column.FieldName.Equals("Quantidade") || e.Column.FieldName.Equals("QuantidadeDevolver") || e.Column.FieldName.Equals("QuantidadeDevolvida"))
                {
                    e.Column.DisplayFormat.FormatType = FormatType.Numeric;

                    if (e.Column.DisplayFormat.FormatString != string.Format("N{0}", produtoVenda.CasasDecimais))
                    {
                        e.DisplayText = ((decimal)e.CellValue).ToString(string.Format("N{0}", produtoVenda.CasasDecimais));
                    }
                }
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
