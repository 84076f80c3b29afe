/*
 * Builds an NF-e that ships products out for repair, addressed to the supplier named as emitter on
 * the purchase invoices, and also cancels such a note. ProcessarRemessaConserto drops items with
 * no return quantity and then calls GetInf. GetInf gathers the emitter, the recipient, transport,
 * identification, one detail line per product, totals and payment. The shared
 * ConfiguracaoSistema._configuracoes is read throughout and supplies the emitter state,
 * environment and document model. Cancellation reverses each stock movement tied to the note's
 * items and marks the stored XML and record as cancelled.
 */
using NFe.Classes;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Model.Devolucao;
using OBTETIX.Model.Pessoa;
using DFe.Classes.Extensoes;
using NFe.Classes.Informacoes.Destinatario;
using DFe.Classes.Flags;
using OBTETIX.Util.Extendidos;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Classes.Informacoes.Identificacao;
using System;
using NFe.Utils;
using NFe.Classes.Informacoes;
using NFe.Classes.Informacoes.Observacoes;
using NFe.Servicos;
using OBTETIX.Model.Financeiro;

namespace OBTETIX.NFeUtil
{

    public class NFeRemessaConserto : AbstractNFeDevolucao
    {
        #region Metodos Publicos

        /// <summary>
        /// Retorna DevolucaoNFCompleta com uma nota NFe de remessa para conserto.
        /// Produtos sem quantidade de devolução são descartados; caso não reste nenhum, retorna null.
        /// </summary>
        /// <param name="listaNfeproc">Lista de notasProc a serem processadas</param>
        /// <param name="listProd">Lista de produtos que serão devolvidos na nota.</param>
        /// <param name="fornecedor">Fornecedor do qual foram comprados os produtos.</param>
        /// <returns></returns>
        public DevolucaoNFCompleta ProcessarRemessaConserto(List<nfeProc> listaNfeproc, List<ProdutosNotas> listProd, PessoaFornecedor fornecedor)
        {
            // The configured model is captured here and written back once the note is built, so
            // the shared configuration ends with the value it had on entry.
            DFe.Classes.Flags.ModeloDocumento modelo =
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento;
            
            // Filters the caller's own list in place, so the caller also loses the zero-quantity
            // items.
            listProd.RemoveAll(x => x.QtdeDevolucao.Equals(0));
            // If every item had zero quantity, nothing is built and null is returned.
            if (listProd.Count > 0)
            {
                var novaNota = new nfeProc();

                novaNota.NFe = new NFe.Classes.NFe();
                // GetInf numbers the items from the already filtered list, so item numbers stay
                // consecutive with no gaps.
                novaNota.NFe.infNFe = GetInf(listaNfeproc, listProd);
                // Whatever indicator GetDestinatario chose, the recipient of this shipment always
                // ends up flagged as an ICMS taxpayer.
                novaNota.NFe.infNFe.dest.indIEDest = indIEDest.ContribuinteICMS;
                // Every note gets the same fixed complementary text declaring the ICMS suspension
                // for the operation.
                novaNota.NFe.infNFe.infAdic = new infAdic() { infCpl = "Operação suspensa do ICMS, nos termos do art. 52, inciso I, § 1º, item 2, do Livro I, do RICMS - RJ." };
                DevolucaoNFCompleta devolucao = CriarObjetoDevolucaoCompleta(novaNota, listProd, null, fornecedor);
                ConfiguracaoSistema._configuracoes.CfgServico.ModeloDocumento = modelo;
                return devolucao;
            }
            return null;
        }

        protected override dest GetDestinatario(List<nfeProc> listaNfeProc)
        {
            // All recipient data comes from the emitter of the first purchase invoice. An empty or
            // null list leaves the fields null (cMun becomes 0). The Trim calls on nro and xMun
            // still need those values to be non-null.
            var _dest = new dest(VersaoServico.Versao400)
            {
                CNPJ = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.CNPJ,
                CPF = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.CPF,
                xNome = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.xNome
            };
            _dest.enderDest = new enderDest()
            {
                CEP = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.CEP,
                cMun = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.cMun ?? 0,
                cPais = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.cPais,
                fone = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.fone,
                nro = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.nro.Trim(),
                UF = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.UF.GetSiglaUfString(),
                xBairro = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.xBairro,
                xLgr = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.xLgr,
                xMun = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.xMun.Trim(),
                xPais = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.enderEmit.xPais?.Trim()
            };
            // IE is copied as stored on the purchase invoice, so a value such as "ISENTO" keeps
            // its literal text.
            _dest.IE = listaNfeProc?.FirstOrDefault()?.NFe.infNFe.emit.IE;

            if (_dest.IE == "ISENTO")
            {
                _dest.indIEDest = indIEDest.Isento;
            }
            else if (!string.IsNullOrEmpty(_dest.IE) && _dest.CNPJ != null)
            {
                _dest.indIEDest = indIEDest.ContribuinteICMS;
            }
            else
            {
                _dest.indIEDest = indIEDest.NaoContribuinte;
            }

            _dest.indIEDest = indIEDest.NaoContribuinte;
            // In the homologation environment the recipient name is replaced with the fixed
            // test-environment text, but only when a list was passed. With a null list the name
            // stays null.
            if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
            {
                _dest.xNome = listaNfeProc != null ? "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL" : null;
            }

            return _dest;
        }

        protected override ide GetIdentificacao(infNFe infNfe, ModeloDocumento modelo, List<nfeProc> listaNfeProcAtual = null)
        {

            // The identification is always fixed as an outgoing, normal-emission,
            // non-final-consumer NF-e. The state, municipality and environment come from the
            // shared configuration, and dhEmi uses local machine time.
            var _ide = new ide
            {
                cUF = ConfiguracaoSistema._configuracoes.EnderecoEmitente.UF,
                natOp = "REMESSA PARA CONSERTO",
                mod = modelo,
                dhEmi = DateTime.Now,
                tpNF = TipoNFe.tnSaida,
                cMunFG = ConfiguracaoSistema._configuracoes.EnderecoEmitente.cMun,
                tpImp = TipoImpressao.tiRetrato,
                tpEmis = TipoEmissao.teNormal,
                tpAmb = ConfiguracaoSistema._configuracoes.CfgServico.tpAmb,
                finNFe = FinalidadeNFe.fnNormal,
                indFinal = ConsumidorFinal.cfNao,
                indPres = PresencaComprador.pcNao,
                procEmi = ProcessoEmissao.peAplicativoContribuinte,
                verProc = "1.0"
            };
            // Estado de destino é o mesmo que o estado do emitente da nota = Operação interna
            // Estado de destino é diferente do emitente da nota = Operação interestadual
            if (ConfiguracaoSistema._configuracoes.Emitente.enderEmit.UF.ToString().ApenasLetra()
                .Equals(infNfe.dest.enderDest.UF.ApenasLetra()))
            {
                // Only letters are compared on both sides, so differences in format are ignored.
                // For example, an emitter UF of RJ and a recipient UF of "RJ" give doInterna,
                // while RJ against "SP" gives doInterestadual.
                _ide.idDest = DestinoOperacao.doInterna;
            }
            else
            {
                _ide.idDest = DestinoOperacao.doInterestadual;
            }
            if (_ide.tpEmis != TipoEmissao.teNormal)
            {
                _ide.dhCont = DateTime.Now;
                _ide.xJust = "TESTE DE CONTIGÊNCIA PARA NFe/NFCe";
            }
            return _ide;
        }

        protected override infNFe GetInf(List<nfeProc> listaNfeproc, List<ProdutosNotas> listProd)
        {

            // The model is fixed to NFe here and does not follow the configured model read by
            // ProcessarRemessaConserto.
            DFe.Classes.Flags.ModeloDocumento modelo = ModeloDocumento.NFe;
            // The recipient is built before the identification because GetIdentificacao reads
            // dest.enderDest.UF to choose between internal and interstate.
            var _infNfe = new infNFe()
            {
                versao = Conversao.VersaoServicoParaString(VersaoServico.Versao400),
                emit = GetEmitente(),
                dest = GetDestinatario(listaNfeproc),
                transp = GetTransporte()
            };

            _infNfe.infRespTec = GetinfRespTec(_infNfe.ide, _infNfe.emit);

            _infNfe.ide = GetIdentificacao(_infNfe, modelo);
            // Items are numbered from 1 in list order. The same number is stored on each product
            // so it can later be matched to its detail line.
            int i = 1;
            foreach (ProdutosNotas prodNFCe in listProd)
            {
                _infNfe.det.Add(GetDetalhe(i, _infNfe, prodNFCe));
                prodNFCe.NItem = i;
                i++;
            }
            // Totals are computed only after every detail line exists. Payment is built last, so
            // it receives an infNFe that already has its items and totals.
            _infNfe.total = GetTotal(_infNfe.det);
            _infNfe.pag = GetPagamento(_infNfe);

            return _infNfe;
        }

        #endregion

        /// <summary>
        /// Puts back in stock every movement the shipment posted for its items, then keeps the
        /// stored XML with status 101 and the reason, and marks the note cancelled. A failure is
        /// logged and gives false.
        /// </summary>
        protected override bool CancelarDevolucaoBancodeDados(DevolucaoNF notaCancelar, string motivoCancelamento, Caixa caixa)
        {
            try
            {
                // Each item of the note is processed separately, and each movement is looked up by
                // both the item id and the product id. A null lookup result is treated as an empty
                // list.
                foreach (var item in new DevolucaoNFItem().GetIDdevolucaonf(notaCancelar))
                {
                    foreach (var movimento in new OBTETIX.Model.Produto.ProdutoQtd().GetDevolucaoNFItem(item.IdDevolucaoNFItem, item.IdProduto) ?? new List<OBTETIX.Model.Produto.ProdutoQtd>())
                    {
                        // The opposite movement is posted with a negated quantity, so an original
                        // movement of -2 is reversed by posting +2. The new movement keeps the
                        // original company, product and grade and is linked to the same item.
                        new OBTETIX.Model.Produto.ProdutoQtd
                        {
                            IdEmpresa = movimento.IdEmpresa,
                            IdProduto = movimento.IdProduto,
                            DataMovimentacao = DateTime.Now,
                            Descricao = string.Format("Cancelamento de remessa para conserto N°{0}", notaCancelar.nNF),
                            idDevolucaoNFItem = item.IdDevolucaoNFItem,
                            IdProdutoGrade = movimento.IdProdutoGrade,
                            idUsuario = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario,
                            Qtd = movimento.Qtd * -1
                        }.Post(true);
                    }
                }
                // The stored processed XML is parsed, its protocol status and reason are changed,
                // and the XML is serialized back. Parsing needs a valid XML string that has a
                // protNFe.
                var nfeNota = DFe.Utils.FuncoesXml.XmlStringParaClasse<nfeProc>(notaCancelar.XMLNFeProc);
                nfeNota.protNFe.infProt.cStat = 101;
                // The reason is trimmed only inside the XML. DescricaoMotivo below keeps it
                // exactly as given, and a null reason throws, which ends in the catch.
                nfeNota.protNFe.infProt.xMotivo = motivoCancelamento.Trim();
                notaCancelar.XMLNFeProc = DFe.Utils.FuncoesXml.ClasseParaXmlString(nfeNota);

                notaCancelar.DescricaoMotivo = motivoCancelamento;
                notaCancelar.Cancelado = true;
                // Stock movements are posted before this point, so an exception thrown in any
                // later step is logged and returns false. The movements already posted remain in
                // place.
                notaCancelar.Salvar();
                return true;
            }
            catch (Exception e)
            {
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(e);
                return false;
            }
        }
    }
}
