/*
 * Builds the issuer, recipient, identification, item-detail and authorized-XML-reader groups of an
 * NF-e or NFC-e from configuration, the selected company and sale data, and signs the finished
 * note. Most values come from the static configuration (ConfiguracaoSistema._configuracoes,
 * _configServico) and the static sale-number and sale state. GetDestinatario loads the service
 * configuration if it is null before reading the environment type. GetDetalhes rewrites item
 * discounts before it builds the item lines, and it writes the computed IPI back onto each sale
 * item. Most methods log failures and return null instead of throwing, so callers must handle null
 * groups.
 */
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using NFe.Classes;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelNoBD;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Produto;
using OBTETIX.Model.Venda;
using OBTETIX.Util.Extendidos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using static NFe.Classes.Informacoes.Destinatario.dest;
using static NFe.Classes.Informacoes.Destinatario.enderDest;
using NFeInformacoesEmitente = NFe.Classes.Informacoes.Emitente;


namespace OBTETIX.NFeUtil
{
    public partial class NFeUtil
    {
        /// <summary>
        /// Returns one autXML entry per active company entry, or null when the list is missing, has
        /// no active entries, or an exception is logged.
        /// </summary>
        private static List<NFe.Classes.Informacoes.autXML> GetautXML(EmpresaSelecionada empresaSelecionada)
        {
            try
            {
                if (empresaSelecionada.EmpresaAutXML?.Count > 0)
                {
                    var lstautXML = new List<NFe.Classes.Informacoes.autXML>();

                    foreach (EmpresaAutXML item in empresaSelecionada.EmpresaAutXML)
                    {
                        if (!item.Inativo)
                        {
                            // Digit count picks the field: more than 11 digits goes to CNPJ,
                            // exactly 11 goes to CPF, and fewer than 11 leaves both null while the
                            // entry is still added.
                            var cnpj = item.CNPJ_CPF.ApenasNumero();

                            var autxml = new NFe.Classes.Informacoes.autXML
                            {
                                CNPJ = cnpj.Length > 11 ? cnpj : null,
                                CPF = cnpj.Length == 11 ? cnpj : null
                            };

                            lstautXML.Add(autxml);
                        }
                    }

                    return lstautXML.Count > 0 ? lstautXML : null;
                }

                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);

                return null;
            }
        }

        /// <summary>
        /// Gera Array com detalhes de produto para NFC-e
        /// </summary>
        /// <param name="vendasItens">Array de itens da venda</param>
        /// <param name="crt">Padrão que controla a ativação do Grupo de Informações relativo ao Código da Situação Tributária pela Operação (CST) ou do Código da Situação de Operação – Simples Nacional (CSOSN) na emissão da NFC-e.</param>
        /// <param name="modelo">Modelo da nota</param>
        /// <param name="uFOrig">UF do Emitente</param>
        /// <param name="uFDest">UF do Destinatario</param>
        /// <returns></returns>
        public static List<NFe.Classes.Informacoes.Detalhe.det> GetDetalhes(List<VendasItens> vendasItens, NFeInformacoesEmitente.CRT crt, ModeloDocumento modelo, Estado? uFOrig = null, string uFDest = null, NFe.Classes.Informacoes.infNFe infnfe = null)
        {
            try
            {                
                // Discounts must be final before any item line is built, because each line is
                // computed from the item's current ValorDesconto.
                RatearSeExistirDescontoNegativo(vendasItens);

                // Item numbers start at 1 and follow list order.
                int nItem = 1; //numero do item 

                var detalhes = new List<NFe.Classes.Informacoes.Detalhe.det>();

                foreach (var vendaItem in vendasItens)
                {
                    var detalhe = GetDetalhe(nItem, crt, modelo, vendaItem, uFOrig, uFDest, infnfe);

                    detalhes.Add(detalhe);

                    nItem++;

                    // Only a taxed IPI group carries vIPI, so the value is copied back to the sale
                    // item only in that case.
                    var ipi = detalhe?.imposto?.IPI?.TipoIPI as NFe.Classes.Informacoes.Detalhe.Tributacao.Federal.IPITrib;

                    if(ipi != null)
                    {
                        vendaItem.ValorIpi = ipi.vIPI;
                    }
                    
                }

                return detalhes;

            }
            catch (Exception ex)
            {
                // Any failure discards every line built so far and returns null rather than a
                // partial list.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// When any item's discount is larger than its own gross value, spreads the sale's total
        /// discount over all items in proportion to each item's gross value, then saves each item
        /// through Put.
        /// </summary>
        private static void RatearSeExistirDescontoNegativo(List<VendasItens> vendasItens)
        {
            // Both totals are rounded to 2 places, so the spread works in cents.
            var valorTotalDesconto = vendasItens.Sum(x => x.ValorDesconto)?.Arredondar(2);

            var subtotalTodosItens = vendasItens.Sum(x => x.PrecoVenda * x.Quantidade).Arredondar(2);

            // Example: gross values 10 and 30 with discounts 15 and 0 trigger the spread, because
            // 15 is more than 10.
            if (vendasItens.Any(x => x.ValorDesconto > 0 && (x.PrecoVenda * x.Quantidade) < x.ValorDesconto))
            {
                foreach (var set in vendasItens)
                {
                    // Tracing the same example: total 15 and subtotal 40 give 10/40*15 = 3.75 and
                    // 30/40*15 = 11.25.
                    set.ValorDesconto = ((set.PrecoVenda * set.Quantidade) / subtotalTodosItens * valorTotalDesconto).Arredondar(2);
                }

                // Rounding each share can leave a remainder. Three items of 10 sharing a discount
                // of 10 get 3.33 each, which leaves 0.01.
                var valorDiferencaDesconto = valorTotalDesconto - vendasItens.Sum(x => x.ValorDesconto);

                if (valorDiferencaDesconto != 0)
                {
                    // The remainder goes to the item with the largest discount. Because the sort
                    // is stable, ties go to the earliest item in the list.
                    var item = vendasItens.OrderByDescending(x => x.ValorDesconto).First();

                    item.ValorDesconto = item.ValorDesconto + valorDiferencaDesconto;
                }

                vendasItens.ForEach(x => x.Put());
            }
        }

        private static NFe.Classes.NFe GerarInfNfEeAssinarNf(NFe.Classes.NFe nfe)
        {
            try
            {
                ///Assinando a NFe
                try
                {
                    // A signing failure is logged and the caller gets null instead of an unsigned
                    // note. The supplemental NFC-e data below is filled in only after signing.
                    NFe.Utils.NFe.ExtNFe.Assina(nfe);
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    LogPdv.Instance.Warn("Erro na Criptografia do certificado " + ex.Message);
                    return null;
                }
                catch (Exception ex)
                {
                    LogPdv.Instance.Error(ex);
                    return null;
                }

                // Only NFC-e gets the supplemental group holding the consultation URL and the QR
                // code.
                if (nfe.infNFe.ide.mod == ModeloDocumento.NFCe)
                {
                    nfe.infNFeSupl = new NFe.Classes.infNFeSupl();

                    // The consultation URL is set only when the authorization service version is
                    // 4.00.
                    if ((int)ConfiguracaoSistema._configuracoes.CfgServico.VersaoNFeAutorizacao == 400)
                    {
                        nfe.infNFeSupl.urlChave = nfe.infNFeSupl?.ObterUrlConsulta(nfe, ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.VersaoQrCode);
                    }

                    // The QR code needs both the CSC and its token id. Without them qrCode stays
                    // unset.
                    if (!string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc) && !string.IsNullOrEmpty(ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.CIdToken))
                    {
                        nfe.infNFeSupl.qrCode = nfe.infNFeSupl?.ObterUrlQrCode(nfe, ConfiguracaoSistema._configuracoes.ConfiguracaoDanfeNfce.VersaoQrCode, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.CIdToken, ConfiguracaoSistema._configuracoes.ConfiguracaoCsc.Csc);
                    }
                }

                return nfe;
            }
            catch (Exception ex)
            {
                // Unlike a signing failure, an error here returns the signed note, possibly with
                // an incomplete supplemental group.
                LogPdv.Instance.Error(ex);

                return nfe;
            }
        }

        protected static string GetCNF()
        {
            // Next excludes the upper bound, so the result is in 11111111–99999998. It always has
            // 8 digits, so PadLeft never adds anything.
            var cNF = new Random().Next(11111111, 99999999).ToString().PadLeft(8);

            return cNF;
        }

        private static NFe.Classes.Informacoes.Identificacao.ide GetIdentificacao(DateTime datavenda, ModeloDocumento modelo, VersaoServico versao, DateTime? dhSaiEnt = null)
        {
            // serie and nNF use the online numbering when NumeroOnline is positive and the offline
            // numbering otherwise, and they are 0 when no number is selected. For tpEmis, NFC-e in
            // contingency is offline. Otherwise a first send is normal, and a resend reuses the
            // configured emission type, or offline when there is no configuration.
            var ide = new NFe.Classes.Informacoes.Identificacao.ide
            {
                cUF = ConfiguracaoSistema._configuracoes?.EnderecoEmitente?.UF ?? Estado.RJ,
                natOp = "VENDA",
                mod = modelo,
                serie = VendasNumeroSelecionado?.NumeroOnline > 0 ? VendasNumeroSelecionado.SerieOnline : VendasNumeroSelecionado?.SerieOfline ?? 0,
                nNF = VendasNumeroSelecionado?.NumeroOnline > 0 ? VendasNumeroSelecionado.NumeroOnline : VendasNumeroSelecionado?.NumeroOfline ?? 0,
                tpNF = NFe.Classes.Informacoes.Identificacao.Tipos.TipoNFe.tnSaida,
                cMunFG = ConfiguracaoSistema._configuracoes?.EnderecoEmitente?.cMun ?? 0,
                tpEmis = IsEmitirEmContingencia && modelo == ModeloDocumento.NFCe ? NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teOffLine : (!IsReenvio ? NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teNormal : _configServico?.tpEmis ?? NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teOffLine),
                tpImp = NFe.Classes.Informacoes.Identificacao.Tipos.TipoImpressao.tiRetrato,
                tpAmb = _configServico?.tpAmb ?? TipoAmbiente.Producao,
                finNFe = NFe.Classes.Informacoes.Identificacao.Tipos.FinalidadeNFe.fnNormal,
                verProc = "OBTETIX" + Application.ProductVersion,
                dhEmi = datavenda,
            };

            // The random cNF is set only on a first send, so a resend leaves this group without
            // one.
            if (!IsReenvio)
            {
                ide.cNF = GetCNF();
            }

            // Offline emission requires the contingency time and a justification. The resend path
            // can also reach this branch.
            if (ide.tpEmis == NFe.Classes.Informacoes.Identificacao.Tipos.TipoEmissao.teOffLine)
            {
                ide.dhCont = DateTime.Now;
                ide.xJust = "SEM COMUNICACAO COM O SERVICO DE AUTORIZACAO";
            }

            // The destination is always internal, and dhEmi is overwritten with the current time,
            // so the datavenda value set above is replaced.
            ide.idDest = NFe.Classes.Informacoes.Identificacao.Tipos.DestinoOperacao.doInterna;
            ide.dhEmi = DateTime.Now;

            if (ide.mod == ModeloDocumento.NFe)
            {
                //obrigatorio apenas para nf-e
                ide.dhSaiEnt = dhSaiEnt != null ? dhSaiEnt : DateTime.Now;
            }
            else
            {
                // NFC-e uses its own print type instead of portrait.
                ide.tpImp = NFe.Classes.Informacoes.Identificacao.Tipos.TipoImpressao.tiNFCe;
            }

            //requerido no manual 4.00
            ide.procEmi = NFe.Classes.Informacoes.Identificacao.Tipos.ProcessoEmissao.peAplicativoContribuinte;

            //Consumidor final
            ide.indFinal = NFe.Classes.Informacoes.Identificacao.Tipos.ConsumidorFinal.cfConsumidorFinal;

            // Only an NF-e for a pre-sale linked to a WooCommerce order is marked as an internet
            // sale through a third-party platform. Every other case is in person with no
            // intermediary.
            if (VendaCompleta?.VendasPreVenda?.id_VendaWooCommerce > 0 && modelo == ModeloDocumento.NFe)
            {
                ide.indIntermed = NFe.Classes.Informacoes.Identificacao.Tipos.IndicadorIntermediador.iiSitePlataformaTerceiros;
                ide.indPres = NFe.Classes.Informacoes.Identificacao.Tipos.PresencaComprador.pcInternet;
            }
            else
            {
                ide.indIntermed = NFe.Classes.Informacoes.Identificacao.Tipos.IndicadorIntermediador.iiSemIntermediador;
                // operação presencial
                ide.indPres = NFe.Classes.Informacoes.Identificacao.Tipos.PresencaComprador.pcPresencial;
            }

            return ide;
        }

        private static NFeInformacoesEmitente.emit GetEmitente()
        {
            // The configured issuer is used as the base, with the IE reduced to digits.
            NFeInformacoesEmitente.emit emit = ConfiguracaoSistema._configuracoes.Emitente;
            emit.IE = emit.IE.ApenasNumero();
            // The CRT is parsed from the company's text by enum name or number, case-sensitive. A
            // missing or unmatched value falls back to SimplesNacional.
            emit.CRT = Enum.TryParse(ConfiguracaoSistema.EmpresaSelecionada?.Empresa?.CRT ?? "", false, out NFeInformacoesEmitente.CRT result) ? result : NFeInformacoesEmitente.CRT.SimplesNacional;
            emit.enderEmit = GetEnderecoEmitente();

            return emit;
        }

        private static NFeInformacoesEmitente.enderEmit GetEnderecoEmitente()
        {
            NFeInformacoesEmitente.enderEmit enderEmit = ConfiguracaoSistema._configuracoes.EnderecoEmitente;

            // The street is cut to its first 60 characters.
            if (enderEmit.xLgr.Length > 60)
            {
                enderEmit.xLgr = enderEmit.xLgr.Substring(0, 60);
            }

            // Country code and name are always fixed to Brazil, whatever the configuration holds.
            enderEmit.cPais = 1058;
            enderEmit.xPais = "BRASIL";

            return enderEmit;
        }

        public static NFe.Classes.Informacoes.Destinatario.dest GetDestinatario(ClienteSelecionado cliente, VersaoServico versao, ModeloDocumento modelo, ClienteNFceVenda clienteNFceVenda = null)
        {
            // _configServico is read below for tpAmb, so it is loaded here on first use.
            if (_configServico == null)
            {
                CarregarServico();
            }

            if (cliente?.Pessoa == null)
            {
                // With no registered person, a lightweight NFC-e customer can still be named,
                // using only a document, a name and non-contributor status.
                if (clienteNFceVenda != null)
                {
                    if (_configServico.tpAmb == TipoAmbiente.Homologacao)
                    {
                        // In homologation the customer object's own Nome is overwritten, so the
                        // caller sees the changed name too.
                        clienteNFceVenda.Nome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                    }

                    var isCnpj = clienteNFceVenda.CNPJ_CPF.ApenasNumero().Length > 11;
                    var cpf_cnpj = clienteNFceVenda.CNPJ_CPF.ApenasNumero();

                    // With no digits in the document, no recipient is produced at all.
                    if (string.IsNullOrEmpty(cpf_cnpj))
                    {
                        return null;
                    }

                    var destinatario = new NFe.Classes.Informacoes.Destinatario.dest(versao)
                    {
                        CPF = isCnpj ? null : cpf_cnpj,
                        CNPJ = isCnpj ? cpf_cnpj : null,
                        xNome = clienteNFceVenda.Nome,
                        indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.NaoContribuinte,
                    };

                    return destinatario;
                }

                return null;
            }

            // A registered person with no document digits also yields no recipient.
            if (string.IsNullOrEmpty(cliente?.Pessoa?.CNPJ_CPF?.ApenasNumero()))
            {
                return null;
            }

            long? telefone = null;

            var digitosTelefone = cliente.Pessoa.Telefone.ApenasNumero().Trim();

            if (!string.IsNullOrEmpty(digitosTelefone))
            {
                // This throws if the phone's digits exceed the range of long. GetDestinatario has
                // no catch, so the exception reaches the caller.
                telefone = long.Parse(digitosTelefone);
            }

            var cep = cliente.PessoaEndereco.CEP.ApenasNumero().Trim();

            // A CEP shorter than 8 digits is omitted instead of sent incomplete.
            if (string.IsNullOrEmpty(cep) || cep.Length < 8)
            {
                cep = null;
            }

            string cpf = null;
            string cnpj = null;
            string ie = null;
            bool isProdutorRural = false;
            NFe.Classes.Informacoes.Destinatario.indIEDest indIEDest;

            // Eleven digits mean a CPF. A rural producer, found by looking the person up again, is
            // treated as an ICMS contributor with an IE.
            if (cliente.Pessoa.CNPJ_CPF.ApenasNumero().Trim().Length == 11)
            {
                cpf = cliente.Pessoa.CNPJ_CPF.ApenasNumero();

                PessoaCliente pessoaCliente = new PessoaCliente();
                var _pessoa = pessoaCliente.GetCnpj(cliente.Pessoa.CNPJ_CPF.ApenasLetrasENumeros());

                isProdutorRural = _pessoa?.ProdutorRural ?? false;

                if (isProdutorRural)
                {
                    ie = cliente.Pessoa.InscricaoEstadual.ApenasLetrasENumeros();
                    indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.ContribuinteICMS;
                    isProdutorRural = true;
                }
                else
                {

                    ie = null;
                    indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.NaoContribuinte;
                }
            }
            else
            {
                // Any other length is treated as a CNPJ. The IE is kept only when the length is
                // not 14, so a normal 14-digit CNPJ starts with no IE.
                cnpj = cliente.Pessoa.CNPJ_CPF.ApenasNumero();
                indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.ContribuinteICMS;
                ie = (cliente?.Pessoa?.CNPJ_CPF?.ApenasNumero()?.Length != 14) ? cliente?.Pessoa?.InscricaoEstadual : null;
            }

            var xNome = cliente.Pessoa.RazaoSocial;

            // In homologation the recipient name is replaced by the fixed no-fiscal-value text.
            if (_configServico.tpAmb == TipoAmbiente.Homologacao)
            {
                xNome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
            }

            var dest = new NFe.Classes.Informacoes.Destinatario.dest(versao)
            {
                CNPJ = cnpj,
                CPF = cpf,
                indIEDest = indIEDest,
                IE = ie,
                xNome = xNome,
                enderDest = new NFe.Classes.Informacoes.Destinatario.enderDest
                {
                    CEP = cep,
                    cMun = cliente.PessoaEndereco.CodigoMunicipio,
                    cPais = int.Parse(cliente.PessoaEndereco.CodigoPais.Trim()),
                    fone = telefone,
                    nro = cliente.PessoaEndereco.Numero,
                    UF = cliente.PessoaEndereco.UF,
                    xBairro = string.IsNullOrEmpty(cliente.PessoaEndereco.Bairro.Trim()) ? "" : cliente.PessoaEndereco.Bairro.Trim(),
                    xLgr = string.IsNullOrEmpty(cliente.PessoaEndereco.Logradouro.Trim()) ? "" : cliente.PessoaEndereco.Logradouro.Trim(),
                    xMun = cliente.PessoaEndereco.Municipio,
                    xPais = cliente.PessoaEndereco.Pais,
                }
            };

            // For an NF-e with a CNPJ, the IE is taken from the registration after all, cleaned,
            // or null when empty.
            if (modelo == ModeloDocumento.NFe && cliente.Pessoa.CNPJ_CPF.ApenasNumero().Length > 11)
            {
                dest.IE = string.IsNullOrEmpty(cliente?.Pessoa?.InscricaoEstadual) ? null : cliente.Pessoa.InscricaoEstadual.ApenasLetrasENumeros();
            }

            //tipo de contribuinte
            if ((int)versao != 400)
            {
                return dest;
            }

            // The checks run in order and the first match wins. Example: an NF-e for a CNPJ whose
            // cleaned IE is exactly ISENTO loses its IE and is marked exempt, while any NFC-e
            // recipient is always a non-contributor with no IE.
            if (modelo == ModeloDocumento.NFCe)
            {
                dest.IE = null;
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.NaoContribuinte;
            }
            else if (isProdutorRural)
            {
                dest.IE = cliente.Pessoa.InscricaoEstadual.ApenasLetrasENumeros();
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.ContribuinteICMS;
            }
            else if ((dest.IE ?? "").Equals("ISENTO"))
            {
                dest.IE = null;
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.Isento;
            }
            else if (!string.IsNullOrEmpty(dest.IE) && dest.CNPJ != null)
            {
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.ContribuinteICMS;
            }
            else
            {
                dest.indIEDest = NFe.Classes.Informacoes.Destinatario.indIEDest.NaoContribuinte;
            }

            // An empty e-mail is sent as null, so the field is left out.
            dest.email = string.IsNullOrEmpty(cliente.Pessoa.Email) ? null : cliente.Pessoa.Email;

            return dest;
        }
    }
}
