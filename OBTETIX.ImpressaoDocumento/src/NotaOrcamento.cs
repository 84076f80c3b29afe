/*
 * Builds a printout from a stored quote and prints it a configured number of times, or opens it in
 * preview or the designer. GerarRelatorio loads the sale for the quote id and asks Util for the
 * print type, printer, preview flag and copy count. It picks a layout by type and binds one object
 * holding the sale, delivery, items, client text and settings. The constructor then passes the
 * report and the chosen type to Util.TratamentoRelatorios and renders it. Imprimir prefers the
 * printer stored during generation over its argument.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Venda;
using static OBTETIX.ImpressaoDocumento.Util;
using OBTETIX.Util.Extendidos;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.ImendesNoDB;
using static OBTETIX.ConexoesSignalrCore.LogPdv;

namespace OBTETIX.ImpressaoDocumento
{
    /// <summary>
    /// Quote printed from a stored layout. If the quote has no id or no sale is found, the report
    /// stays null and Imprimir, Preview and Designer do nothing.
    /// </summary>
    public class NotaOrcamento : INota
    {

        private XtraReport _relatorio;

        /// <summary>
        /// Copied from Util.Visualizar after the print-type selection; it stays false unless
        /// generation reaches the layout switch.
        /// </summary>
        public bool Visualizar = false;

        /// <summary>
        /// Number of times Imprimir sends the document; taken from Util.Copias, and a value below 1
        /// prints nothing.
        /// </summary>
        private int NumerodeCopias = 1;

        /// <summary>
        /// Read from Util.Impressora during generation; when non-empty it overrides the name passed
        /// to Imprimir.
        /// </summary>
        private String ImpressoraSelecionada;

        /// <summary>
        /// Set inside GerarRelatorio before the constructor hands it to Util.TratamentoRelatorios,
        /// so that call order matters.
        /// </summary>
        public TipoImpressao tipoRelatorio;

        public NotaOrcamento(VendasOrcamento vendaOrcamento, VendasEntrega vendasEntrega)
        {
            _relatorio = GerarRelatorio(vendaOrcamento, vendasEntrega);

            if (_relatorio == null) return;

            Util.TratamentoRelatorios(_relatorio, tipoRelatorio );

            _relatorio.CreateDocument();
        }

        private XtraReport GerarRelatorio(VendasOrcamento vendaOrcamento, VendasEntrega vendasEntrega)
        {

            try
            {
                // vendaOrcamento is dereferenced here and must not be null; an empty id ends
                // generation with a null report.
                if (string.IsNullOrEmpty(vendaOrcamento.idVendasOrcamento))
                    return null;


                var venda = new Vendas().GetIdOrcamento(vendaOrcamento.idVendasOrcamento);

                if (venda == null) return null;


                // Util.Impressora, Visualizar and Copias are read only after this call, so it must
                // come first.
                tipoRelatorio = Util.SelecionarTipoImpresao("Orçamento " + vendaOrcamento?.Numero, TipoImpressao.Cupom);
                ImpressoraSelecionada = Util.Impressora;

                MemoryStream fs;
                // A4 loads the NotaOrcamento80 layout and Cupom loads NotaOrcamento48; any other
                // type returns null and leaves the report null.
                switch (tipoRelatorio)
                {
                    case TipoImpressao.A4:
                        fs = new MemoryStream(Properties.Resources.NotaOrcamento80);
                        Visualizar = Util.Visualizar;
                        NumerodeCopias = Util.Copias;
                        break;
                    case TipoImpressao.Cupom:
                        fs = new MemoryStream(Properties.Resources.NotaOrcamento48);
                        Visualizar = Util.Visualizar;
                        NumerodeCopias = Util.Copias;
                        break;
                    default: return null;
                }

                _relatorio = new XtraReport();
                _relatorio.LoadLayout(fs);

                //Cliente
                var cliente = string.IsNullOrEmpty(venda.IdCliente) ? null : new ClienteSelecionado().Get(venda.IdCliente);

                var textClienteSelecionado = string.Empty;
                // The client block is multi-line name, document and address text. The phone line
                // is added only when ExString.ApenasNumero leaves something of it. The text is
                // bound as VendedoresConcatenados.
                if (cliente != null)
                {
                    textClienteSelecionado = "Cliente: " + cliente.Pessoa.RazaoSocial
                                                         + "\n CNPJ/CPF: " + cliente.Pessoa.CNPJ_CPF
                                                         + "\n Endereço: " + cliente.PessoaEndereco.Logradouro + ", " + cliente.PessoaEndereco.Numero
                                                         + "\n Município: " + cliente.PessoaEndereco.Municipio + " - " + cliente.PessoaEndereco.UF
                                                         + "\n CEP: " + cliente.PessoaEndereco.CEP;

                    //Validando se foi informado o Telefone
                    if (!string.IsNullOrEmpty(ExString.ApenasNumero(cliente.Pessoa.Telefone)))
                        textClienteSelecionado += "\nTel: " + cliente.Pessoa.Telefone;
                }
                else
                {
                    textClienteSelecionado = "CLIENTE NÃO INFORMADO";
                }

                //Validando se foi informado quem vai retirar
                if (string.IsNullOrEmpty(vendaOrcamento.RetiradoPor))
                {
                    // The default is written onto the caller's quote object, so that object is
                    // changed by this call.
                    vendaOrcamento.RetiradoPor = "NÃO INFORMADO";
                }

                var usuario = new PessoaUsuario().GetId(vendaOrcamento.idUsuario, false);

                // The user lookup result is dereferenced, so an id with no user throws here.
                var nomeUsuario = usuario.Nome;

                //Itens da venda
                var vendasItensImpressao = new VendasItensImpressao().GerarLista(venda.IdVendas);

                var naoimprimirdesconto = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_MostrarDesconto;
                // A missing configuration or unset flag means discounts are shown; only an
                // explicit false hides them. Surcharges below follow the same rule.
                var imprimirDesconto = naoimprimirdesconto == null || naoimprimirdesconto.Value;


                var naoimprimiracrecimo = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_MostrarAcrecimo;
                var imprimirAcrecimo = naoimprimiracrecimo == null || naoimprimiracrecimo.Value;


                var qtdItens = vendasItensImpressao.Count();

                var vendedorNomes = new PessoaUsuario().GetVendedoresVenda(venda.IdEmpresa, venda.IdVendas);

                var taxaEntrega = vendasEntrega?.Taxa ?? 0;

                if (taxaEntrega > 0)
                {
                    // With a positive fee, taxaEntrega becomes the fee plus the item totals
                    // (quantity times price, minus discount, plus surcharge). Example: fee 5 and
                    // one item 2 x 10 with discount 1 gives 5 + 19 = 24. A zero or absent fee
                    // stays 0 and no items are added.
                    taxaEntrega += vendasItensImpressao.Sum(x => (x.Quantidade * x.PrecoVenda) - (x.ValorDesconto ?? 0) + (x.ValorAcrescimo ?? 0));
                }

                // Zero or negative fee and change amounts are set to null on the delivery object
                // itself, which the caller also holds.
                if (vendasEntrega != null && vendasEntrega.Taxa <= 0)
                    vendasEntrega.Taxa = null;

                if (vendasEntrega != null && vendasEntrega.TrocoPara <= 0)
                    vendasEntrega.TrocoPara = null;

                // VendedoresNotaorc upper-cases each seller login, drops duplicates and joins them
                // with commas, so logins x, X and y give X,Y.
                var pedidovenda = new
                {
                    Venda = venda,
                    VendaEntrega = vendasEntrega,
                    VendasOrcamento = vendaOrcamento,
                    nomeUsuario = nomeUsuario,
                    taxaEntrega = taxaEntrega,
                    qtdItens = qtdItens,
                    ListItensImpressao = vendasItensImpressao,
                    Empresa = ConfiguracaoSistema.EmpresaSelecionada,
                    ClienteSelecionado = cliente,
                    NumerodePedido = new VendasNumero().GetidVendas(venda.IdEmpresa, venda.IdVendas),
                    LogoEmpresa = ConfiguracaoSistema.ConfiguracaoGeralSistema.LogoNFe.ImageBase64ToArray(),
                    MostrarDescontosNota = imprimirDesconto,
                    VendedoresConcatenados = textClienteSelecionado,
                    VendedoresNotaorc = string.Join(",", vendedorNomes.Select(n => n.Login.ToUpper()).Distinct()),
                    MostrarAcrecismodoItem = imprimirAcrecimo
                };
                _relatorio.DataSource = new List<object> { pedidovenda };
                _relatorio.RequestParameters = false;


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _relatorio;
        }

        public void Imprimir(string nomeImpressora)
        {
            try
            {
                if (_relatorio == null) return;
                _relatorio.Parameters.Clear();

                //Atualiza a Impressora
                if (!string.IsNullOrEmpty(ImpressoraSelecionada))
                {
                    // The printer chosen during generation wins over the argument; the method
                    // returns without printing only when both are empty.
                    nomeImpressora = ImpressoraSelecionada;
                }

                if (string.IsNullOrEmpty(nomeImpressora))
                    return;

                _relatorio.CreateDocument();
                // Renders once, then prints the same document NumerodeCopias times.
                for (int i = 1; i <= NumerodeCopias; i++)
                {
                    _relatorio.Print(nomeImpressora);
                }

            }
            catch (Exception ex)
            {
                // The error is logged through LogPdv's Instance before it is rethrown.
                Instance.Error(ex);
                throw ex;
            }
        }

        public void Designer()
        {
            try
            {
                if (_relatorio == null) return;
                _relatorio.Parameters.Clear();
                _relatorio.CreateDocument();
                _relatorio.ShowRibbonDesignerDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Preview()
        {
            try
            {
                if (_relatorio == null) return;
                _relatorio.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
