/*
 * Edits the transport and billing parts of an electronic invoice held in nFeProc and mirrors the
 * choices onto the current sale, vendaAtual. The combo's values are installment counts, so its
 * index equals the count, and index 0 means no installments. Picking a count runs AplicarCobranca,
 * which splits the invoice total into rounded-down parcels and puts the leftover cents back in.
 * Grid edits are checked in gridViewDuplicatas_ValidatingEditor and then followed up in
 * CellValueChanged. Code that sets the combo's index from code unhooks its SelectedIndexChanged
 * handler first, so the installments are not built again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Cobranca;
using NFe.Classes.Informacoes.Identificacao;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Informacoes.Transporte;
using NFe.Classes.Servicos.Tipos;
using NFe.Utils.Excecoes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Pessoa.Transportadora;
using OBTETIX.Model.TransportadoraModel;
using OBTETIX.Model.Venda;
using OBTETIX.NFeUtil;
using OBTETIX.Util.Extendidos;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NFe.Utils.NFe;
using dup = NFe.Classes.Informacoes.Cobranca.dup;

namespace OBTETIX.Telas.NFe_NFCe.AlteracaoNFE
{
    public partial class FormAlteracaoNFe : Form
    {
        /// <summary>
        /// Rebuilds the invoice's transp block from the form's choices. When a sale is open, it
        /// also copies volumes and vehicle onto transportadoraSelecionada. Any exception is logged
        /// and not rethrown, so the caller goes on with whatever was written before the failure.
        /// </summary>
        private void PreencherTransporte()
        {
            try
            {
                // SelectedValue holds the enum member name or number as text, and Enum.Parse turns
                // it back into ModalidadeFrete.
                var modFrete =
                    (ModalidadeFrete) Enum.Parse(typeof(ModalidadeFrete), comboBoxModFrete.SelectedValue.ToString());
                if (nFeProc != null)
                {
                    // A new transp object drops any earlier volumes, vehicle and carrier, so a
                    // switch to "no freight" leaves only modFrete set.
                    nFeProc.NFe.infNFe.transp = new transp();
                    nFeProc.NFe.infNFe.transp.modFrete = modFrete;
                }
                if (modFrete != ModalidadeFrete.mfSemFrete)
                {
                    if (nFeProc != null)
                    {
                        nFeProc.NFe.infNFe.transp.vol = listVolume;
                        nFeProc.NFe.infNFe.transp.veicTransp = veicTransp;
                    }

                    if (transportadoraSelecionada?.Pessoa != null && nFeProc != null)
                    {
                        nFeProc.NFe.infNFe.transp.transporta = new transporta
                        {
                            UF = transportadoraSelecionada.PessoaEndereco?.UF,
                            xMun = transportadoraSelecionada.PessoaEndereco?.Municipio,
                            xEnder = transportadoraSelecionada.PessoaEndereco?.Logradouro,
                            xNome = transportadoraSelecionada.Pessoa?.RazaoSocial
                        };


                        var pessoaCnpjCpf = transportadoraSelecionada?.Pessoa?.CNPJ_CPF.ApenasNumero();
                        // A document with more than 11 digits is taken as a CNPJ and gets the
                        // state registration too; anything shorter, or null, goes to CPF.
                        if (pessoaCnpjCpf != null && pessoaCnpjCpf.Length > 11)
                        {
                            nFeProc.NFe.infNFe.transp.transporta.CNPJ = pessoaCnpjCpf;
                            nFeProc.NFe.infNFe.transp.transporta.IE =
                                transportadoraSelecionada.Pessoa.InscricaoEstadual.ApenasNumero();
                        }
                        else
                        {
                            nFeProc.NFe.infNFe.transp.transporta.CPF = pessoaCnpjCpf;
                        }
                    }
                    if (vendaAtual != null)
                    {
                        if (listVolume?.Count > 0)
                        {
                            // Volumes and their seals are copied into the sale's own model types,
                            // so the sale keeps its own lists apart from the invoice's vol list.
                            transportadoraSelecionada.VolumeTransportadoraVendasSelecionado =
                                listVolume?.Select(a => new VolumeTransportadoraVendasSelecionado
                                {
                                    VolumeTransportadoraVendas = new VolumeTransportadoraVendas
                                    {
                                        esp = a.esp,
                                        marca = a.marca,
                                        nVol = a.nVol,
                                        qVol = a.qVol,
                                        pesoB = a.pesoB,
                                        pesoL = a.pesoL
                                    },
                                    VolumeTransportadoraNumeroLacre = a.lacres?.Select(b =>
                                        new VolumeTransportadoraNumeroLacre {nLacre = b.nLacre}).ToList()
                                }).ToList();
                        }

                        if (veicTransp != null)
                        {
                            transportadoraSelecionada.VeiculoSelecionado = new PessoaTransportadoraVeiculo
                            {
                                    Placa = veicTransp.placa,
                                    RNTC = veicTransp.RNTC,
                                    UF = veicTransp.UF
                            };
                        }
                        vendaAtual.TransportadoraSelecionada = transportadoraSelecionada;
                    }
                }
            }
            catch (Exception e)
            {
                LogPdv.Instance.Error(e);
            }
        }

        /// <summary>
        /// Clearing isConfirmada before closing tells the caller that the edits were dropped.
        /// </summary>
        private void buttonSair_Click(object sender, EventArgs e)
        {
            isConfirmada = false;
            Close();
        }

        private void labelOcultarExibirProdutos_Click(object sender, EventArgs e)
        {
            // The panel's visibility is the only toggle state, so each click flips between the two
            // layouts.
            if (panelTabControlProdutosNota.Visible) OcultarProdutosTotais();
            else ExibirProdutosTotais();
            labelOcultarExibirProdutos.Visible = true;
        }

        private void ExibirProdutosTotais()
        {
            try
            {
                // Expanded layout: the form grows to 709 px high to make room for the products and
                // totals panel, and the label moves to the top-right corner.
                Size = new Size(1000,709);
                PanelProdNotaPrincipal.Size = new Size(980,180);
                labelOcultarExibirProdutos.Dock = DockStyle.None;
                labelOcultarExibirProdutos.ForeColor = Color.Gray;
                PanelProdNotaPrincipal.BackColor = Color.Transparent;
                labelOcultarExibirProdutos.BringToFront();
                labelOcultarExibirProdutos.Location = new Point(760, 0);
                labelOcultarExibirProdutos.BringToFront();
                labelOcultarExibirProdutos.Size = new Size(220, 26);
                labelOcultarExibirProdutos.Text = @"Ocultar &produtos e totais";
                labelOcultarExibirProdutos.Image = Properties.Resources.IconOcultarInformacoes1;
                panelTabControlProdutosNota.Visible = true;
            }
            catch (Exception excp)
            {
                LogPdv.Instance.Error(excp);
            }
        }

        private void OcultarProdutosTotais()
        {
            try
            {
                // Collapsed layout: the form shrinks to 632 px and the label fills the top strip.
                // The label shows the invoice total as currency, or nothing after the dash when
                // total is null.
                Size = new Size(1000,632);
                PanelProdNotaPrincipal.Size = new Size(920, 26);
                labelOcultarExibirProdutos.Dock = DockStyle.Top;
                PanelProdNotaPrincipal.BackColor = Color.Gray;
                labelOcultarExibirProdutos.ForeColor = Color.White;
                labelOcultarExibirProdutos.Text =
                    @"Exibir &produtos e totais - " + total?.ICMSTot?.vNF.ToString("C");
                labelOcultarExibirProdutos.Image = Properties.Resources.IconExibirInformacoes;
                panelTabControlProdutosNota.Visible = false;

            }
            catch (Exception excp)
            {
                LogPdv.Instance.Error(excp);
            }
        }

        private void numericTotaisFrete_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void numericTotaisFrete_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Freight is applied before the totals are rebuilt from det, so the new vNF
                // includes it. The screen and the billing controls are refreshed afterwards.
                AplicarFrete();
                if (nFeProc != null)
                {
                    nFeProc.NFe.infNFe.total = NFeUtil.AbstractNFe.GetTotal(nFeProc.NFe.infNFe.det);
                    total = nFeProc.NFe.infNFe.total;
                }
                ParseClasseTela();
                HabilitarCobranca();
            }
            catch (Exception excp)
            {
                LogPdv.Instance.Error(excp);
            }
        }

        private void comboBoxCobrancaQtdDuplicata_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 means no installments, so the list is cleared. Any other index is the
                // installment count, since the combo is bound to 0..n.
                if (!comboBoxCobrancaQtdDuplicata.SelectedIndex.Equals(0))
                {
                    AplicarCobranca();
                    gridControlDuplicatas.DataSource = cobranca.dup;
                    FormatarGridDuplicatas();
                }
                else
                {
                    cobranca.dup = null;
                    gridControlDuplicatas.DataSource = cobranca.dup;
                }

                gridViewDuplicatas.RefreshData();
                // The sum is 0 when there are no installments.
                TotalDuplicatas = cobranca?.dup?.Sum(n => n.vDup) ?? 0;
            }
            catch (Exception excp)
            {
                MessageBoxPDV.Atencao("Ocorreu um comportamento inesperado ao tentar recalcular as duplicatas!");
                LogPdv.Instance.Error(excp);
            }
        }

        /// <summary>
        /// Splits the invoice total into the selected number of installments. The existing list is
        /// reused when there is one, and a new cobr is built otherwise. Exceptions are rethrown as
        /// a plain Exception with the same message, and the combo handler catches it.
        /// </summary>
        private void AplicarCobranca()
        {
            try
            {
                if (comboBoxCobrancaQtdDuplicata.SelectedValue != null)
                {
                    // The total comes from the invoice's ICMS totals when they exist, and from the
                    // form's total otherwise.
                    decimal totalNota = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? total.ICMSTot.vNF;
                    decimal valorDesconto = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vDesc ?? total.ICMSTot.vDesc;
                    int qtdParcelas = (int) comboBoxCobrancaQtdDuplicata.SelectedValue;
                    // Each parcel is rounded down to cents. For example, 100.00 over 3 gives
                    // 33.33, and the missing cent is added below. CalcularParcelas limits the
                    // count so that this value is never below 0.01.
                    decimal valorCalculado = (totalNota / qtdParcelas).ArredondarParaBaixo(2);

                    if (cobranca != null && cobranca.dup?.Count > 0)
                    {
                        // Only vLiq and vOrig are refreshed here; the discount kept in fat stays
                        // as it was first built.
                        cobranca.fat.vLiq = totalNota;
                        cobranca.fat.vOrig = totalNota;

                        for (int i = 0; i < qtdParcelas; i++)
                        {
                            if (cobranca.dup.Count > i)
                            {
                                cobranca.dup[i].vDup = valorCalculado;
                            }
                            else
                            {
                                // New parcels past the old list are dated today and then one month
                                // later. Each one after that is one month after the parcel before
                                // it.
                                cobranca.dup.Add(new dup
                                {
                                    nDup = (i + 1).ToString().PadLeft(3, '0'),
                                    dVenc = i <= 1 ? DateTime.Now.AddMonths(i) : cobranca.dup[i - 1].dVenc.Value.AddMonths(1),
                                    vDup = valorCalculado
                                });
                            }
                        }

                        // Parcels beyond the new count are zeroed so that RemoveAll drops them.
                        // For example, going from 5 to 3 parcels keeps the first three.
                        foreach (var dupCobranca in cobranca.dup)
                        {
                            if (qtdParcelas > 0)
                            {
                                qtdParcelas--;
                            }
                            else
                            {
                                dupCobranca.vDup = 0;
                            }
                        }
                    }
                    else
                    {
                        cobranca = new cobr
                        {
                            fat = new fat
                            {
                                nFat = nFeProc?.NFe?.infNFe?.ide?.nNF.ToString() ?? vendaAtual?.VendasNumero?.NumeroOnline.ToString() ?? "1",
                                vLiq = totalNota,
                                vOrig = totalNota,
                                vDesc = valorDesconto
                            }
                        };
                        if (cobranca.dup == null)
                        {
                            cobranca.dup = new List<dup>();
                        }

                        for (int i = 0; i < qtdParcelas; i++)
                        {
                            cobranca.dup.Add(new dup
                            {
                                nDup = (i + 1).ToString().PadLeft(3, '0'),
                                dVenc = DateTime.Now.AddMonths(i),
                                vDup = valorCalculado
                            });
                        }
                    }

                    cobranca.dup.RemoveAll(x => x.vDup.Equals(0));

                    // The rounding leftover is less than one cent per parcel. If it is worth no
                    // more than one parcel, the last parcel takes it: 100 - 99.99 = 0.01, so the
                    // last one becomes 33.34.
                    decimal somaRestante = totalNota - cobranca.dup.Sum(x => x.vDup);
                    // A large leftover is spread one cent at a time from the first parcel on. For
                    // example, 1.19 over 100 parcels gives 0.01 each with 0.19 left, so the first
                    // 19 parcels get 0.02.
                    if (somaRestante > valorCalculado)
                    {
                        decimal proximoValor = new decimal(0.01);
                        foreach (var parcela in cobranca.dup)
                        {
                            if (somaRestante > 0)
                            {
                                parcela.vDup += proximoValor;
                                somaRestante -= proximoValor;
                            }
                        }
                    }
                    else
                    {
                        cobranca.dup.Last().vDup += somaRestante;
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Fills the count combo with 0 up to the highest allowed count and reselects the current
        /// count without firing the change handler.
        /// </summary>
        private void CalcularParcelas()
        {
            comboBoxCobrancaQtdDuplicata.Enabled = true;

            int qtdMaxParcela = 120;
            decimal totalNota = nFeProc?.NFe?.infNFe?.total?.ICMSTot?.vNF ?? total.ICMSTot.vNF;
            // Below 1.20 the list is capped at the total in cents, so no parcel falls under one
            // cent. For example, 0.35 gives 36 entries, 0 to 35. At 1.20 or more the cap of 120
            // entries allows up to 119 parcels.
            if (totalNota < 1.2M)
            {
                qtdMaxParcela = Convert.ToInt32(totalNota * 100) + 1;
            }

            // The current selection is kept; with nothing selected (-1), the existing installment
            // count is used, or 0 when there are none.
            int qtdDuplicatas =
                !comboBoxCobrancaQtdDuplicata.SelectedIndex.Equals(-1)
                    ? comboBoxCobrancaQtdDuplicata.SelectedIndex
                    : cobranca?.dup?.Count ?? 0;

            var dataSource = new int[qtdMaxParcela];
            for (var i = 0; i < dataSource.Length; i++)
            {
                dataSource[i] = i;
            }
            // The handler is unhooked during rebinding. Otherwise the new data source and index
            // would run AplicarCobranca and rebuild the installments.
            comboBoxCobrancaQtdDuplicata.SelectedIndexChanged -= comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
            comboBoxCobrancaQtdDuplicata.DataSource = dataSource;
            // Clamped to the last entry when the kept count goes over the new maximum.
            comboBoxCobrancaQtdDuplicata.SelectedIndex = (comboBoxCobrancaQtdDuplicata.Items.Count > qtdDuplicatas) ? qtdDuplicatas : comboBoxCobrancaQtdDuplicata.Items.Count - 1;
            comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
            TotalDuplicatas = cobranca?.dup?.Sum(n => n.vDup) ?? 0;
        }

        /// <summary>
        /// Checks an edited installment value or due date before the grid takes it. Each failing
        /// check sets e.Valid to false, and a later failing check overwrites an earlier ErrorText.
        /// </summary>
        private void gridViewDuplicatas_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                var view = (sender as ColumnView);
                GridColumn column = (e as EditFormValidateEditorEventArgs)?.Column ?? view?.FocusedColumn;
                if (column?.FieldName == "vDup")
                {
                    // A failed parse leaves 0, which the first check rejects.
                    decimal.TryParse($"{e.Value}", out var valorDigitado);
                    if (valorDigitado <= 0.00M)
                    {
                        e.ErrorText = "Valor não pode ser 0 ou vazio!";
                        e.Valid = false;
                    }
                    // The sum is taken before the edit is stored, so it still includes this row's
                    // old value. The "greater than the total" check compares against this sum.
                    TotalDuplicatas = cobranca?.dup?.Sum(n => n.vDup) ?? 0;
                    if (e.Value == null || e.Value.Equals(string.Empty))
                    {
                        e.ErrorText = "Valor não pode ser vazio!";
                        e.Valid = false;
                    }
                    else if (valorDigitado > TotalDuplicatas)
                    {
                        e.ErrorText = "Valor não pode ser maior que o total da nota!";
                        e.Valid = false;
                    }
                    else if (valorDigitado.Arredondar(2) <= 0)
                    {
                        e.ErrorText = "Valor não pode ser menor que R$0,01 ou negativo!";
                        e.Valid = false;
                    }
                    else if (valorDigitado < TotalDuplicatas)
                    {
                        // With a single installment, that installment must cover the whole sum.
                        if (cobranca.dup.Count.Equals(1))
                        {
                            e.ErrorText = "Valor não pode ser menor que o valor Total da nota!";
                            e.Valid = false;
                        }
                    }
                }

                if (column?.FieldName == "dVenc")
                {
                    // The row above the focused one is the previous installment. When there is
                    // none, only the check against today applies.
                    var duplicada = (dup) gridViewDuplicatas.GetRow(gridViewDuplicatas.FocusedRowHandle - 1);
                    // A failed parse leaves DateTime.MinValue, which the check against today
                    // rejects.
                    DateTime.TryParse($"{e.Value}", out var valorDigitado);
                    if (duplicada != null)
                    {
                        if (valorDigitado < duplicada.dVenc.Value.Date)
                        {
                            e.ErrorText = "A data de vencimento não pode ser menor que a data da duplicada anterior!";
                            e.Valid = false;
                        }
                    }

                    if (valorDigitado < DateTime.Now.Date)
                    {
                        e.ErrorText = "A data de vencimento não pode ser menor que a data atual!";
                        e.Valid = false;
                    }
                }
            }
            catch (Exception excp)
            {
                LogPdv.Instance.Error(excp);
            }
        }

        /// <summary>
        /// Reacts only to edits on the focused row, so changes made from code to other rows do not
        /// cascade.
        /// </summary>
        private void gridViewDuplicatas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle == gridViewDuplicatas.FocusedRowHandle)
            {
                if (e.Column.FieldName.Equals("vDup"))
                {
                    if (e.RowHandle == gridViewDuplicatas.FocusedRowHandle)
                    {
                        // RedividirDuplicatas runs after the new value is stored.
                        RedividirDuplicatas();
                    }
                    comboBoxCobrancaQtdDuplicata.SelectedIndexChanged -= comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
                    // The combo index is synced to the new number of installments with its handler
                    // unhooked, so the parcels are not rebuilt from scratch.
                    comboBoxCobrancaQtdDuplicata.SelectedIndex = cobranca.dup.Count;
                    comboBoxCobrancaQtdDuplicata.SelectedIndexChanged += comboBoxCobrancaQtdDuplicata_SelectedIndexChanged;
                }
                else
                {
                    if (e.Column.FieldName.Equals("dVenc"))
                    {
                        // The last row has no later installments, so the question is skipped.
                        if (e.RowHandle != gridViewDuplicatas.RowCount - 1)
                        {
                            if (MessageBoxPDV.Pergunta("Deseja atualizar a data dos boletos posteriores?").Equals(DialogResult.Yes))
                            {
                                var duplicatas = (dup) gridViewDuplicatas.GetFocusedRow();

                                var IterMes = 1;
                                for (var rowHandle = e.RowHandle + 1; rowHandle < gridViewDuplicatas.RowCount; rowHandle++)
                                {
                                    var duplicata = (dup) gridViewDuplicatas.GetRow(rowHandle);
                                    // Later rows are set 1, 2, 3… months after the edited date, or
                                    // after today if it is null. For example, an edit to 10 March
                                    // gives 10 April and 10 May. AddMonths clamps to month end, so
                                    // 31 January gives the last day of February.
                                    duplicata.dVenc = (duplicatas.dVenc ?? DateTime.Now).AddMonths(IterMes);
                                    IterMes++;
                                }
                            }
                        }
                    }
                }
            }
            // Refreshes the grid so that values changed in the bound list appear.
            gridViewDuplicatas.RefreshData();
        }
    }
}
