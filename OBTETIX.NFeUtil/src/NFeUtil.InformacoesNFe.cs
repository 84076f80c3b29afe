/*
 * Builds the invoice body (infNFe) for a sale, for both the NFe and NFCe document models. A single
 * static method first completes a VendaCompleta by loading from the database any part the caller
 * left null. It then calls the class's Get* helpers in a fixed order: identification, emitter,
 * recipient, transport, items, totals and payment. Next it assembles the free-text additional
 * information line from sellers, sale number, card, cheque, DIFAL and tax figures. Finally it
 * fills the signature and NFCe QR-code data on the class-level _nfe. Several class-level fields
 * are read and written along the way, so results depend on what earlier calls left there.
 */
using DFe.Classes.Assinatura;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Detalhe.Tributacao.Estadual;
using NFe.Classes.Informacoes.Destinatario;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Classes.Informacoes.Pagamento;
using NFe.Classes.Informacoes.Total;
using NFe.Classes.Protocolo;
using NFe.Classes.Servicos.Tipos;
using NFe.Danfe.Fast;
using NFe.Servicos;
using NFe.Servicos.Retorno;
using NFe.Utils;
using NFe.Utils.Assinatura;
using NFe.Utils.InformacoesSuplementares;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ConsultaNFENFCe;
using OBTETIX.Model.Financeiro;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Venda;
using OBTETIX.TelaEspera;
using OBTETIX.Util.Extendidos;
using OBTETIX.Valida;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        /// <summary>
        /// Returns the filled infNFe; when vendaCompleta is null, everything is loaded through
        /// idvendas, which must then identify an existing sale. Each vendaCompleta part the caller
        /// supplied is kept as is.
        /// </summary>
        private static infNFe GetInf(VersaoServico versao, VendaCompleta vendaCompleta = null, string idvendas = null)
        {
            // Multiplier that turns the tax-to-invoice ratio into a percentage further down, e.g.
            // 0.15 * 100 = 15.
            int alterarValoresEmPorcentagem = 100;

            // Items rebuilt from the on-screen product list; when filled, this list is used for
            // the details instead of vendaCompleta.VendasItens, which is left untouched.
            List<VendasItens> VendasItensParaAutorizar = new List<VendasItens>();

            #region 3. Adicionar Detalhes

            if (vendaCompleta == null)
            {
                vendaCompleta = new VendaCompleta();
            }
            if (vendaCompleta.Vendas == null)
            {
                vendaCompleta.Vendas = new Vendas().Get(idvendas);
            }

            // A null ListaProdutoSelecionados makes the Count comparison null-versus-number, which
            // counts as unequal, so existing VendasItens are then reloaded from the database by
            // idvendas.
            if (vendaCompleta.VendasItens == null || (vendaCompleta.VendasItens.Count != vendaCompleta.ListaProdutoSelecionados?.Count))
            {
                if (vendaCompleta.ListaProdutoSelecionados?.Count > 0)
                {
                    // Each selected product becomes a new, unsaved item (idVendasItens null), with
                    // every missing value defaulting to null or 0 and the seller falling back to
                    // the sale's user.
                    vendaCompleta.ListaProdutoSelecionados.ForEach(x => VendasItensParaAutorizar.Add(new VendasItens
                    {
                        idVendas = vendaCompleta?.Vendas?.IdVendas,
                        idProduto = x?.Produto?.IdProduto,
                        idUsuario = x?.Vendedor?.IdUsuario ?? vendaCompleta?.Vendas?.IdUsuario,
                        Cancelado = x?.Cancelado ?? false,
                        ValorAcrescimo = (x?.ValorAcrescimo ?? 0).Arredondar(2),
                        PercentualAcrescimo = (x?.Acrescimo ?? 0),
                        ValorDesconto = (x?.ValorDesconto ?? 0),
                        PercentualDesconto = (x?.Desconto ?? 0),
                        nIten = x?.nIten ?? 0,
                        PrecoCusto = x?.ProdutoPreco?.PrecoCusto ?? 0,
                        PrecoVenda = x?.ProdutoPreco?.PrecoVenda ?? 0,
                        Quantidade = x?.Quantidade ?? 0,
                        idVendasItens = null,
                        idCaixa = vendaCompleta?.Caixa?.idCaixa,
                        DescricaoProduto = x?.Produto?.Descricao,
                        idProdutoGrade = x?.GradeSelecionada?.idProdutoGrade,
                        ValorFrete = x?.ValorFrete ?? 0,
                        ValorOutro = x?.ValorOutro ?? 0,
                        idPromocaoItens = x?.PromocaoVenda?.PromocaoItens?.idPromocaoItens,
                        QtdEntrega = 0,
                        IdComissaoPaga = null,
                        ValorComissao = 0,
                        ValorComissaoDescontada = 0,
                        idPessoaClientePrecoGrupo = x?.PrecoGrupo?.idPessoaClientePrecoGrupo,

                        PrecoVendaCadastro = x?.PrecoVendaCadastro ?? 0,
                        ICMS_ValorPauta = x?.Produto?.ICMS_ValorPauta ?? 0,

                    }));
                }
                else
                {
                    vendaCompleta.VendasItens = new VendasItens().Get(idvendas, true);
                }
            }

            // The lines from here to VendasNFeProc load each missing part only when null, so a
            // caller can pre-fill any of them to avoid the database read.
            if (vendaCompleta.financeirosMovimentosVenda == null)
            {
                vendaCompleta.financeirosMovimentosVenda = new FinanceiroMovimento().GetListaIdVenda(vendaCompleta.Vendas.IdVendas);
            }

            if (vendaCompleta.financeiroMovimento == null)
            {
                // With exactly one financial movement it is taken directly; otherwise the last one
                // whose type id matches the fixed code is used, or null when none matches.
                vendaCompleta.financeiroMovimento = (vendaCompleta.financeirosMovimentosVenda?.Count == 1 ? vendaCompleta.financeirosMovimentosVenda?.FirstOrDefault() : vendaCompleta.financeirosMovimentosVenda?.Where(x => x.idFinanceiroMovimentoTipo?.Equals("0000000001") ?? false).LastOrDefault());
            }

            if (vendaCompleta.financeiroPagamento == null)
            {
                // Depends on financeiroMovimento chosen just above; a null movement passes a null
                // id.
                vendaCompleta.financeiroPagamento = new FinanceiroPagamento().GetidFinanceiroMovimento(vendaCompleta.financeiroMovimento?.idFinanceiroMovimento);
            }

            // A sale without a client id leaves ClienteSelecionado null, which GetDestinatario
            // receives as is.
            if (vendaCompleta.ClienteSelecionado == null && !string.IsNullOrEmpty(vendaCompleta.Vendas.IdCliente))
            {
                vendaCompleta.ClienteSelecionado = new ClienteSelecionado().Get(vendaCompleta.Vendas.IdCliente);
            }

            if (vendaCompleta.TransportadoraSelecionada == null)
            {
                vendaCompleta.TransportadoraSelecionada = new TransportadoraSelecionada().GetVenda(vendaCompleta.Vendas);
            }

            if (vendaCompleta.EmpresaSelecionada == null)
            {
                vendaCompleta.EmpresaSelecionada = new EmpresaSelecionada().Get(vendaCompleta.Vendas.IdEmpresa);
            }

            if (vendaCompleta.InformacoesAdicionaisSelecionado == null)
            {
                vendaCompleta.InformacoesAdicionaisSelecionado = new InformacoesAdicionaisSelecionado().GetidVendas(vendaCompleta.Vendas?.IdVendas);
            }

            if (vendaCompleta.ClienteNFceVenda == null)
            {
                vendaCompleta.ClienteNFceVenda = new ClienteNFceVenda().GetidVendas(vendaCompleta.Vendas?.IdVendas);
            }

            if (vendaCompleta?.VendasCrediario == null)
            {
                vendaCompleta.VendasCrediario = new VendasCrediario().GetidVendas(vendaCompleta.Vendas?.IdVendas);
            }
            if (vendaCompleta?.VendasNFeProc == null)
            {
                vendaCompleta.VendasNFeProc = new VendasNFeProc().GetIdVendas(vendaCompleta.Vendas?.IdVendas);
            }

            // A sale without a model is stamped as NFCe on the Vendas object itself, so the change
            // is visible to the caller.
            if (string.IsNullOrEmpty(vendaCompleta.Vendas?.ModeloDocumento) && vendaCompleta.Vendas != null)
            {
                vendaCompleta.Vendas.ModeloDocumento = ModeloDocumento.NFCe.ToString();
            }

            // Model is taken from the sale, then the sale number record, then the service
            // configuration, stopping at the first non-empty value.
            var modelo = vendaCompleta?.Vendas?.ModeloDocumento;
            if (string.IsNullOrEmpty(modelo))
            {
                modelo = vendaCompleta?.VendasNumero?.ModeloDocumento;
                if (string.IsNullOrEmpty(modelo))
                {
                    modelo = _configServico.ModeloDocumento.ToString();
                }

            }

            // Enum.Parse throws when the stored text is not an exact ModeloDocumento member name.
            ModeloDocumento mod = (ModeloDocumento)Enum.Parse(typeof(ModeloDocumento), modelo);

            // VendasNumeroSelecionado is class-level: once set it wins over whatever the caller
            // put in vendaCompleta.VendasNumero, and it is copied back there so both agree.
            if (VendasNumeroSelecionado == null)
            {
                if (string.IsNullOrEmpty(vendaCompleta?.VendasNumero?.IdVendasNumero))
                {
                    VendasNumeroSelecionado = new VendasNumero().GetidVendas(ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa, idvendas);
                    vendaCompleta.VendasNumero = VendasNumeroSelecionado;
                }
                else
                {
                    VendasNumeroSelecionado = vendaCompleta.VendasNumero;
                }
            }
            else
            {
                vendaCompleta.VendasNumero = VendasNumeroSelecionado;
            }

            infNFe inf = new infNFe();
            // On resend the existing _nfe.infNFe object is reused and modified in place, keeping
            // its identification instead of generating a new one.
            if (IsReenvio)
            {
                inf = _nfe.infNFe;
                inf.ide = _nfe.infNFe.ide;
            }
            else
            {
                inf.ide = GetIdentificacao(vendaCompleta.Vendas.DataVenda, mod, versao);
            }

            inf.versao = NFe.Utils.Conversao.VersaoServicoParaString(versao);

            // A sale through a third-party platform gets the intermediary block, built from the
            // selected company's CNPJ/CPF reduced to digits and its corporate name.
            if (inf.ide.indIntermed == NFe.Classes.Informacoes.Identificacao.Tipos.IndicadorIntermediador.iiSitePlataformaTerceiros)
            {
                if (inf.ide.indIntermed == NFe.Classes.Informacoes.Identificacao.Tipos.IndicadorIntermediador.iiSitePlataformaTerceiros)
                {
                    inf.infIntermed = GetInfIntermed(ConfiguracaoSistema.EmpresaSelecionada.pessoa.CNPJ_CPF.ApenasNumero(), ConfiguracaoSistema.EmpresaSelecionada.pessoa.RazaoSocial);
                }

            }
            inf.emit = GetEmitente();
            inf.dest = GetDestinatario(vendaCompleta.ClienteSelecionado, versao, mod, vendaCompleta.ClienteNFceVenda);
            inf.transp = GetTransporte(vendaCompleta.TransportadoraSelecionada);
            inf.autXML = GetautXML(vendaCompleta.EmpresaSelecionada);
            // Billing (cobr) is copied from a previously stored processed XML; a parse failure is
            // only logged, leaving cobr unset.
            if (!string.IsNullOrEmpty(vendaCompleta?.VendasNFeProc?.XMLNFeProc))
            {
                try
                {
                    var nfeProc = FuncoesXml.XmlStringParaClasse<nfeProc>(vendaCompleta?.VendasNFeProc?.XMLNFeProc);
                    if (nfeProc != null)
                    {
                        inf.cobr = nfeProc?.NFe?.infNFe?.cobr;
                    }
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                }
            }

            // Needs ide and emit, so it must stay after both are filled.
            inf.infRespTec = RespTecPDV.GetinfRespRec(inf.ide, inf.emit);

            // When the recipient's state differs from the emitter's, an NFCe drops the recipient
            // entirely and stays internal, while an NFe becomes interstate and loses the vehicle
            // data. Any other case, including no recipient address, is internal.
            if (inf.dest != null && inf.dest.enderDest != null && !ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF.ToString().Equals(inf.dest.enderDest.UF))
            {
                if (mod == ModeloDocumento.NFCe)
                {
                    inf.dest = null;
                    inf.ide.idDest = DestinoOperacao.doInterna;
                }
                else
                {
                    inf.ide.idDest = DestinoOperacao.doInterestadual;
                    inf.transp.veicTransp = null;
                }
            }
            else
            {
                inf.ide.idDest = DestinoOperacao.doInterna;
            }

            // Tax regime falls back to SimplesNacional both when the company has no CRT and when
            // its text is not a CRT member name.
            if (!Enum.TryParse(vendaCompleta?.EmpresaSelecionada?.Empresa?.CRT ?? "SimplesNacional", out CRT CRT))
            {
                CRT = CRT.SimplesNacional;
            }



            // Runs after the destination check, so for an NFCe whose recipient was dropped the
            // destination UF passed here is null.
            inf.det = GetDetalhes(VendasItensParaAutorizar?.Count > 0 ? VendasItensParaAutorizar : vendaCompleta.VendasItens, CRT, mod, ConfiguracaoSistema._configuracoes?.Emitente?.enderEmit?.UF,
                inf?.dest?.enderDest?.UF, inf);

            // Totals are summed from the details just built, so this call must follow GetDetalhes.
            inf.total = GetTotal(versao, inf.det, vendaCompleta.financeiroMovimento);

            // A Cobranca supplied by the caller replaces any billing read from the stored XML, but
            // only for NFe 3.10 or 4.00.
            if (inf.ide.mod == ModeloDocumento.NFe && (versao == VersaoServico.Versao310 || versao == VersaoServico.Versao400) && vendaCompleta.Cobranca != null)
            {
                inf.cobr = vendaCompleta.Cobranca;
            }

            // The payment group is built for every NFCe and for NFe only at version 4.00, using
            // the ICMS totals computed above.
            if (inf.ide.mod == ModeloDocumento.NFCe || (inf.ide.mod == ModeloDocumento.NFe && versao == VersaoServico.Versao400))
            {
                inf.pag = GetPagamento(vendaCompleta.financeiroMovimento, vendaCompleta.financeiroPagamento, inf.total.ICMSTot, versao);
            }

            if (inf.ide.mod == ModeloDocumento.NFCe && versao != VersaoServico.Versao400 && vendaCompleta.financeiroMovimento != null)
            {
                // Change owed, e.g. ValorPago 50 and TotalLiquido 42.50 give troco 7.50 and the
                // text "Troco: 7.50"; a zero or negative difference adds nothing.
                decimal troco = vendaCompleta.financeiroMovimento.ValorPago - vendaCompleta.financeiroMovimento.TotalLiquido;
                if (troco > 0)
                {
                    inf.infAdic = new infAdic
                    {
                        infCpl = $"Troco: {troco}"
                    };
                }
            }

            #endregion

            #region 8. Observacoes

            string vendedor;

            if (vendaCompleta?.ListaProdutoSelecionados?.Count > 0)
            {
                // Distinct seller logins of the on-screen items; two different logins give
                // "Vendedores: a,b" and a single one gives "Vendedor: a".
                var usuarios = vendaCompleta.ListaProdutoSelecionados.Select(n => n.Vendedor?.Login).Distinct().ToArray();
                var pluralvendedor = usuarios.Length > 1 ? "res" : "r";
                vendedor = $"Vendedo{pluralvendedor}: " + string.Join(",", usuarios);
            }
            else
            if (vendaCompleta?.VendasItens?.Count > 0)
            {
                // Items loaded from the database carry only user ids, so logins are looked up; the
                // plural depends on the number of distinct ids.
                var usuarios = vendaCompleta.VendasItens.Select(n => n.idUsuario).Distinct().ToArray();
                var itensUsuarios = new PessoaUsuario().GetUsuarios(usuarios).Select(x => x.Login);
                var pluralvendedor = usuarios.Length > 1 ? "res" : "r";
                vendedor = $"Vendedo{pluralvendedor}: " + string.Join(",", itensUsuarios);
            }
            else
            {
                // With no items at all the sale's own user is named.
                var usuario = new PessoaUsuario().Get(vendaCompleta.Vendas.IdUsuario).FirstOrDefault();
                vendedor = $"Vendedor: {usuario.Login}";
            }


            var infCpl = "";
            // A null flag counts as enabled, so the seller is printed unless the setting is
            // explicitly false for that model.
            if (
                    inf.ide.mod == ModeloDocumento.NFe && (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_ImprimirVendedorNFe == true || ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_ImprimirVendedorNFe == null) ||

                    inf.ide.mod == ModeloDocumento.NFCe && (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_ImprimirVendedorNFCe == true || ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_ImprimirVendedorNFCe == null)

                )
            {
                infCpl = vendedor + " ";
            }

            // The sale number is always appended, printing 0 when no number record exists, e.g.
            // "Nº Venda: 0;".
            long nVenda = vendaCompleta?.VendasNumero?.NumeroOfline ?? 0;
            infCpl += $"Nº Venda: {nVenda};";

            if (inf.ide.mod == ModeloDocumento.NFCe && !string.IsNullOrEmpty(ConfiguracaoSistema.ConfiguracaoGeralSistema.IdInfoAdicionalPadraoNFCe))
            {
                var informacoesAdicionais = new InformacoesAdicionais().GetId(ConfiguracaoSistema.ConfiguracaoGeralSistema.IdInfoAdicionalPadraoNFCe, true);
                if (informacoesAdicionais != null && !string.IsNullOrEmpty(informacoesAdicionais.Informacoes))
                {
                    // Line breaks become semicolons because infCpl is a single line that uses ";"
                    // as its separator; "A\r\nB" becomes "A;;B".
                    infCpl = $"{infCpl}{informacoesAdicionais.Informacoes.Replace("\n", ";").Replace("\r", ";")}{";".Trim()};";
                }
            }

            if (inf.ide.mod == ModeloDocumento.NFe && vendaCompleta.InformacoesAdicionaisSelecionado != null)
            {
                foreach (VendasInformacoesAdicionais infoVenda in vendaCompleta.InformacoesAdicionaisSelecionado.VendasInformacoesAdicionais)
                {
                    // Inactive links and links without a sale id are skipped; the rest are matched
                    // to their text by idInformacoesAdicionais.
                    if (infoVenda.Inativo || string.IsNullOrEmpty(infoVenda.idVendas)) continue;
                    InformacoesAdicionais info = vendaCompleta.InformacoesAdicionaisSelecionado.InformacoesAdicionais.FirstOrDefault(n => n.idInformacoesAdicionais.Equals(infoVenda.idInformacoesAdicionais));
                    infCpl = infCpl + info.Informacoes.Replace("\n", ";").Replace("\r", ";") + ";";
                }
            }

            if (!string.IsNullOrEmpty(InfoAdicionalCartao))
            {
                switch (inf.ide.mod)
                {
                    case ModeloDocumento.NFe:
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_CartaoInfoNFe == true)
                        {
                            // The trimmed card text loses its final character, which is replaced
                            // by ";", e.g. "abc|" becomes "abc;".
                            infCpl = $"{infCpl}{InfoAdicionalCartao.Trim().Remove(InfoAdicionalCartao.Trim().Length - 1, 1)};";
                        }
                        break;
                    case ModeloDocumento.NFCe:
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_CartaoInfoNFCe == true)
                        {
                            infCpl = $"{infCpl}{InfoAdicionalCartao.Trim().Remove(InfoAdicionalCartao.Trim().Length - 1, 1)};";
                        }
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(InfoAdicionalCheque))
            {
                switch (inf.ide.mod)
                {
                    case ModeloDocumento.NFe:
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_ChequeInfoNFe == true)
                        {
                            // Same trimming as for card data, controlled by the cheque flags for
                            // each model.
                            infCpl = $"{infCpl}{InfoAdicionalCheque.Trim().Remove(InfoAdicionalCheque.Trim().Length - 1, 1)};";
                        }
                        break;
                    case ModeloDocumento.NFCe:
                        if (ConfiguracaoSistema.ConfiguracaoGeralSistema.Danfe_ChequeInfoNFCe == true)
                        {
                            infCpl = $"{infCpl}{InfoAdicionalCheque.Trim().Remove(InfoAdicionalCheque.Trim().Length - 1, 1)};";
                        }
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(vendaCompleta?.Vendas?.InformacoesAdicionaisManual))
            {
                // Text typed on the sale is appended after the configured texts, with line breaks
                // flattened to ";".
                infCpl = $"{infCpl}{vendaCompleta.Vendas.InformacoesAdicionaisManual.Replace("\n", ";").Replace("\r", ";")};";
            }

            if (vendaCompleta?.InformacoesAdicionaisSelecionado?.InformacoesAdicionais != null)
            {
                foreach (InformacoesAdicionais info in vendaCompleta.InformacoesAdicionaisSelecionado?.InformacoesAdicionais)
                {
                    // Each selected description is appended after a leading ";" and followed by a
                    // space.
                    infCpl = $"{infCpl};{info.Descricao.Trim()} ";
                }
            }

            // The DIFAL summary is added only when some item carries a positive origin or
            // destination interstate ICMS share; the FCP total is printed alongside it.
            if (inf.det?.Sum(x => x?.imposto?.ICMSUFDest?.vICMSUFRemet ?? 0) > 0 || inf.det?.Sum(x => x?.imposto?.ICMSUFDest?.vICMSUFDest ?? 0) > 0)
            {
                var totalICMSUFRemet = inf.det?.Sum(x => x?.imposto?.ICMSUFDest?.vICMSUFRemet ?? 0);
                var totalICMSUFDest = inf.det?.Sum(x => x?.imposto?.ICMSUFDest?.vICMSUFDest ?? 0);
                var totalICMSUFFCP = inf.det?.Sum(x => x?.imposto?.ICMSUFDest?.vFCPUFDest ?? 0);
                infCpl = $"{infCpl}Valores totais do ICMS Interestadual: DIFAL da UF Origem: R${totalICMSUFRemet}; DIFAL da UF destino: R${totalICMSUFDest}; FCP: R${totalICMSUFFCP};";
            }

            if (totalIbptEstadual > 0 || totalIbptFederal > 0 || totalIbptMunicipal > 0)
            {
                // Share of taxes in the invoice value, e.g. vTotTrib 15 and vNF 100 give 15,
                // printed with two decimals.
                var PercentualIbpt = (inf.total?.ICMSTot?.vTotTrib / inf.total?.ICMSTot?.vNF) * alterarValoresEmPorcentagem;
                infCpl = $"{infCpl}Valor Aprox. dos Tributos:";
                // The header is written when any of the three totals is positive. The detail part
                // depends only on the state and federal totals, and the percentage is shown
                // whenever the federal one is positive.
                if (totalIbptEstadual > 0 && totalIbptFederal > 0)
                {
                    infCpl = $"{infCpl};Estadual:{totalIbptEstadual:C2} /Federal:{totalIbptFederal:C2} - ({PercentualIbpt:N2}%);";
                }
                else if (totalIbptEstadual > 0)
                {
                    infCpl = $"{infCpl};Estadual:{totalIbptEstadual:C2};";
                }
                else if (totalIbptFederal > 0)
                {
                    infCpl = $"{infCpl};Federal:{totalIbptFederal:C2} - ({PercentualIbpt:N2}%);";
                }
                infCpl = $"{infCpl}Fonte: IBPT/empresometro.com.br;";
            }

            var infAdicDestinatario = "";

            // Only a positive phone number is printed; each present address part is added as
            // "Label:value;".
            if (inf?.dest?.enderDest?.fone > 0)
            {
                infAdicDestinatario = $"{infAdicDestinatario}Tel.:{inf?.dest?.enderDest?.fone};";
            }
            if (!string.IsNullOrEmpty(inf?.dest?.enderDest?.xMun))
            {
                infAdicDestinatario = $"{infAdicDestinatario}Cidade:{inf?.dest?.enderDest?.xMun};";
            }
            if (!string.IsNullOrEmpty(inf?.dest?.enderDest?.UF))
            {
                infAdicDestinatario = $"{infAdicDestinatario}UF:{inf?.dest?.enderDest?.UF};";
            }
            if (!string.IsNullOrEmpty(inf?.dest?.enderDest?.xLgr))
            {
                infAdicDestinatario = $"{infAdicDestinatario}End.:{inf?.dest?.enderDest?.xLgr};";
            }
            if (!string.IsNullOrEmpty(inf?.dest?.enderDest?.nro))
            {
                infAdicDestinatario = $"{infAdicDestinatario}Nº:{inf?.dest?.enderDest?.nro};";
            }
            if (!string.IsNullOrEmpty(inf?.dest?.enderDest?.xCpl))
            {
                infAdicDestinatario = $"{infAdicDestinatario}Compl.:{inf?.dest?.enderDest?.xCpl};";
            }
            if (!string.IsNullOrEmpty(inf?.dest?.enderDest?.CEP))
            {
                infAdicDestinatario = $"{infAdicDestinatario}CEP:{inf?.dest?.enderDest?.CEP};";
            }
            if (!string.IsNullOrEmpty(infAdicDestinatario))
            {
                // Semicolons inside the address become " - " separators. Removing the last three
                // characters strips the trailing " - " before ";" closes it, e.g.
                // "Cidade:X;UF:SP;" ends as "Cidade:X - UF:SP;".
                infCpl += infAdicDestinatario.Replace(";", " - ");
                infCpl = $"{infCpl.Substring(0, infCpl.Length - 3)};";
            }

            // Replaces any infAdic set earlier in this method with the assembled text.
            inf.infAdic = new infAdic
            {
                infCpl = infCpl
            };

            #endregion
            #region 13. Informaçoes Suplementares
            // Tax estimate data is applied to NFe only.
            if (inf.ide.mod.Equals(ModeloDocumento.NFe))
            {
                InformarIbpt(inf);
            }

            Signature ass = null;
            // The signature is taken from the class-level _nfe, not from inf, and is cleared when
            // _nfe has no Id yet.
            if (!string.IsNullOrEmpty(_nfe?.infNFe?.Id))
            {
                ass = Assinador.ObterAssinatura(_nfe, _nfe.infNFe.Id, ConfiguracaoSistema._configuracoes.CfgServico);
            }

            _nfe.Signature = ass;

            // The supplementary block is rebuilt for an NFCe on every call, so earlier QR data is
            // discarded.
            if (_nfe?.infNFe?.ide?.mod == ModeloDocumento.NFCe)
            {
                _nfe.infNFeSupl = new infNFeSupl();

                // The consultation URL is set only for authorization version 4.00, and like the QR
                // code it needs an Id, a CSC and its token id.
                if (_configServico.VersaoNFeAutorizacao == VersaoServico.Versao400)
                {
                    if (!string.IsNullOrEmpty(_nfe?.infNFe?.Id))
                    {
                        if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.ConfiguracaoCsc?.Csc))
                        {
                            if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.ConfiguracaoCsc?.CIdToken))
                            {
                                _nfe.infNFeSupl.urlChave = _nfe.infNFeSupl.ObterUrlConsulta(_nfe, VersaoQrCode.QrCodeVersao2);
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(_nfe?.infNFe?.Id))
                {
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.ConfiguracaoCsc?.Csc))
                    {
                        if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes?.ConfiguracaoCsc?.CIdToken))
                        {
                            // The QR code uses version 2 and is built from the CSC and its token
                            // id; without either, qrCode stays unset.
                            _nfe.infNFeSupl.qrCode =
                            _nfe.infNFeSupl.ObterUrlQrCode(_nfe, VersaoQrCode.QrCodeVersao2, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.CIdToken, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc);
                        }
                    }
                }


            }
            #endregion

            // The XML string is not kept, so this call only matters in that a serialization
            // failure throws here before inf is returned.
            FuncoesXml.ClasseParaXmlString(inf);
            return inf;

        }
    }
}
