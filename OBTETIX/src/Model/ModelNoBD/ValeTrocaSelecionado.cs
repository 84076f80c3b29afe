/*
 * Loads an exchange voucher (VendasValeTroca) together with its sale item and, in Get, its sale.
 * It computes the voucher's value and changes its state. Baixar records the stock movement and
 * marks the voucher used, Extornar clears the used flag, and Descartar inactivates it. Each of
 * these saves through Put. Instance methods act on properties already loaded, so Get or
 * GetIdVendas must fill them first.
 */
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using System;
using System.Collections.Generic;

namespace OBTETIX.Model.ModelNoBD
{
    public class ValeTrocaSelecionado
    {
        public VendasValeTroca VendasValeTroca { get; set; }
        public VendasItens VendasItens { get; set; }
        public Vendas Vendas { get; set; }
        public ValeTrocaSelecionado Get(string CodValeTroca)
        {

            try
            {
                // A code longer than 10 characters loses its first 4 characters. For example
                // "ABCD12345678" is looked up as "12345678", while a code of 10 characters or
                // fewer is used as is.
                var CodVale = CodValeTroca.Length > 10 ? CodValeTroca.Remove(0, 4) : CodValeTroca;
                var vtroca = new VendasValeTroca().Get(CodVale);
                // An unknown voucher yields null instead of an exception. The item and sale
                // lookups run only after a voucher is found.
                if (vtroca == null)
                {
                    return null;
                }
                var venditem = new VendasItens().GetId(vtroca.IdVendasItens);
                var vend = new Vendas().Get(venditem.idVendas);
                return new ValeTrocaSelecionado()
                {
                    VendasItens = venditem,
                    VendasValeTroca = vtroca,
                    Vendas = vend
                };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public decimal Valor
        {
            get
            {
                // Gross line total minus discount plus surcharge, freight and other charges. For
                // example price 10, quantity 3, discount 2 and surcharge 1 give 10 × 3 − 2 + 1 =
                // 29.
                return VendasItens.PrecoVenda * VendasItens.Quantidade - (VendasItens?.ValorDesconto ?? 0) + (VendasItens?.ValorAcrescimo ?? 0) + (VendasItens?.ValorFrete ?? 0) + (VendasItens?.ValorOutro ?? 0);
            }
        }

        public void Baixar(string idCaixaUso, string idUsuario)
        {
            try
            {
                var m = this;
                // The stock movement is posted before the voucher is updated, so if Post throws,
                // the voucher stays unused. The movement records the sale item's user, while the
                // idUsuario argument is stored only as idUsuarioUso.
                new ProdutoQtd()
                {
                    DataMovimentacao = DateTime.Now,
                    Descricao = "Vale troca VTRO" + m.VendasValeTroca.IdVendasValeTroca,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa,
                    IdProduto = m.VendasItens.idProduto,
                    Qtd = m.VendasItens.Quantidade,
                    idUsuario = m.VendasItens.idUsuario,
                    IdProdutoGrade = m.VendasItens?.idProdutoGrade
                }.Post();
                m.VendasValeTroca.Usado = true;
                m.VendasValeTroca.idCaixaUso = idCaixaUso;
                m.VendasValeTroca.idUsuarioUso = idUsuario;
                m.VendasValeTroca.Usado = true;
                m.VendasValeTroca.DataHoraStatus = DateTime.Now;
                m.VendasValeTroca.Put();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Changes only Usado and the status time. It posts no stock movement, and idCaixaUso and
        /// idUsuarioUso keep the values Baixar set.
        /// </summary>
        public void Extornar()
        {
            try
            {
                var m = this;
                m.VendasValeTroca.Usado = false;
                m.VendasValeTroca.DataHoraStatus = DateTime.Now;
                m.VendasValeTroca.Put();

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        internal List<ValeTrocaSelecionado> GetIdVendas(string idVendas)
        {
            try
            {
                var vendstroca = new VendasValeTroca().GetidVendas(idVendas);
                if (vendstroca == null)
                {
                    return null;
                }
                List<ValeTrocaSelecionado> ss = new List<ValeTrocaSelecionado>();
                foreach (var item in vendstroca)
                {
                    // Each entry gets its sale item but no Vendas, unlike Get. Errors here are
                    // logged and return null instead of being rethrown.
                    var venditem = new VendasItens().GetId(item.IdVendasItens);

                    var vendValeTroca = new ValeTrocaSelecionado()
                    {
                        VendasItens = venditem,
                        VendasValeTroca = item,
                    };
                    ss.Add(vendValeTroca);
                }
                return ss;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public void Descartar()
        {
            try
            {
                var tr = this;
                // Sets Inativo rather than Usado, so a discarded voucher keeps its used flag as it
                // was.
                tr.VendasValeTroca.Inativo = true;
                tr.VendasValeTroca.DataHoraStatus = DateTime.Now;
                tr.VendasValeTroca.Put();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
