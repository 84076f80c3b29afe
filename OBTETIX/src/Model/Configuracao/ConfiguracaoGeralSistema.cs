/*
 * Stores one company's general point-of-sale settings as a single record, mapped to a database
 * table with the same name as the class and accessed through the static Conexao.Conexao helper.
 * Get and ValidarConfiguracao return new instances read from the table. Post and Put write the
 * current instance itself, so one object serves as both the data record and the gateway to its
 * row. When a company has no row yet, ValidarConfiguracao builds a default row, inserts it, and
 * copies integration-server settings from rows already stored. On every successful pass it also
 * writes the integration flag and URL into static state on Conexao.Conexao, which other code then
 * reads.
 */
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Conexao;
using OBTETIX.Dialogos.Model;
using OBTETIX.Model.Financeiro.ContasAPagar;
using System;
using System.Collections.Generic;
using System.Linq;


namespace OBTETIX.Model.Configuracao
{
    /// <summary>
    /// Used both as the row shape for queries, where columns are matched to these properties by
    /// name, and as the object whose Post and Put persist its own values.
    /// </summary>
    public class ConfiguracaoGeralSistema
    {
        /// <summary>
        /// Readonly and set only here, so every instance returns this same value through
        /// ImendesSenha.
        /// </summary>
        private readonly string _ImendesSenha = "IMENDES_SENHA_PLACEHOLDER";
        /// <summary>
        /// Private backing store for TituloCondicional, so the public getter can substitute a
        /// default when nothing is stored.
        /// </summary>
        private string _TituloCondicional { get; set; }
        private string _InfoAdicionalCondicional { get; set; }

        public bool? SegundaViaNFCe { get; set; }
        public string idConfiguracaoGeralSistema { get; set; }
        public string idEmpresa { get; set; }
        public bool UsarCaixaUnico { get; set; }
        public bool SolicitarUsuarioFimVenda { get; set; }
        public bool TrabalharComValeTroca { get; set; }
        public string HostAPI { get; set; }


        public bool TrabalharComValePresente { get; set; }
        public int ValidadeValeTroca { get; set; }

        public bool? TrabalharComPreVenda { get; set; }

        public bool? TrabalharComCondicional { get; set; }

        public long PortaServico { get; set; }

        public bool? ImprimirPreVenda { get; set; }
        public bool? ImprimirItensPreVenda { get; set; }

        public bool? TrabalharComRetaguarda { get; set; }

        public string HostServidorIntegracao { get; set; }

        public long? PortaServidorIntegracao { get; set; }

        public long? SegundosEnviarServidorIntegracao { get; set; }
        public string TokenAcessoCosmos { get; set; }
        public string TokenAcessoAPILormeNo { get; set; }
        public string TokenAcessoAPIRCAMais { get; set; }
        /// <summary>
        /// A null or empty stored title reads back as "CONDICIONAL". Setting "" therefore has the
        /// same visible effect as never setting it.
        /// </summary>
        public string TituloCondicional { get => string.IsNullOrEmpty(_TituloCondicional) ? "CONDICIONAL" : _TituloCondicional; set => _TituloCondicional = value; }
        public string InfoAdicionalCondicional
        {
            // A null or empty stored text falls back to the InfoAdicionalCondicional string from
            // the project resources, so readers never see an empty value.
            get => string.IsNullOrEmpty(_InfoAdicionalCondicional) ? Properties.Resources.InfoAdicionalCondicional : _InfoAdicionalCondicional;
            set => _InfoAdicionalCondicional = value;
        }
        public decimal DescontoMaximoFinal { get; set; }

        public bool? SolicitarPreVendaFimVenda { get; set; }
        public string LogoNFe { get; set; }
        public string LogoTelaPDV { get; set; }

        public bool? ServidorIntegracao { get; set; }

        public bool? ManifestarNFeSefaz { get; set; }
        public string IdPlanoDeContasDetalhe { get; set; }

        public string IdConta { get; set; }


        public bool? TrabalharComControleDeMesa { get; set; }


        public bool? TrabalharComRecarga { get; set; }
        public string RecargaLogin { get; set; }
        public string RecargaSenha { get; set; }
        public string RecargaIP { get; set; }
        public string RecargaLoja { get; set; }


        public string ImendesCnpj { get; set; }
        /// <summary>
        /// The getter always yields the readonly field, whatever was assigned.
        /// </summary>
        public string ImendesSenha { get => _ImendesSenha; set => value = _ImendesSenha; }
        public int? ImendesDiasVerificar { get; set; }
        public int? ImendesQtdProdutoEnviar { get; set; }
        /// <summary>
        /// Starts as true on any newly constructed instance, unlike the other flags, which start as
        /// false or null.
        /// </summary>
        public bool ImprimirServicoSemCusto { get; set; } = true;


        public bool? EtiquetaBalancaPeso { get; set; }


        public bool? ImprimirPreVendaPerguntar { get; set; }

        public bool? ImprimirPreVendaDefaultPergunta { get; set; }

        public bool? SolicitarQuantidadeVenda { get; set; }

        public bool? TrabalharComOrcamento { get; set; }

        public bool? AlterarPrecoNaVenda { get; set; }



        public bool? AlterarDescontoNaVenda { get; set; }


        public bool? TrabalharComOrdemDeServico { get; set; }

        public bool? ImprimirCupomGerencialFinalVenda { get; set; }

        public bool? PreviewOrcamentoeOS { get; set; }

        public string ConfigEmail_email { get; set; }
        public string ConfigEmail_senha { get; set; }
        public string ConfigEmail_assunto { get; set; }
        public string ConfigEmail_mensagem { get; set; }
        public string ConfigEmail_servidorSmtp { get; set; }
        public int? ConfigEmail_porta { get; set; }
        public bool? ConfigEmail_ssl { get; set; }
        public bool? ConfigEmail_mensagemHtml { get; set; }
        public int? ConfigEmail_timeout { get; set; }
        public bool? ConfigEmail_assincrono { get; set; }
        public bool? EnviarEmailFinalVenda { get; set; }
        public string ConfigEmail_EmailEnvioLote { get; set; }
        public decimal DescontoMaximoFinalRecebimento { get; set; }
        public bool? SolicitarUsuarioFimOrcamento { get; set; }
        public bool? SempreConfirmarPromocao { get; set; }
        public bool? SolicitarDocumentoFimVendaNFCe { get; set; }
        public bool? UsarPrecoCompraCalcularVenda { get; set; }
        public bool? Danfe_ImprimirVendedorNFe { get; set; }
        public bool? Danfe_ImprimirVendedorNFCe { get; set; }
        public bool? Danfe_DuasLinhas { get; set; }
        public bool? Danfe_QuebrarLinhasObservacao { get; set; }
        public bool? Danfe_ExibirResumoCanhoto { get; set; }
        public bool? Danfe_ImprimirISSQN { get; set; }
        public bool? Danfe_ImprimirDescPorc { get; set; }
        public bool? Danfe_ImprimirTotalLiquido { get; set; }
        public NFe.Danfe.Base.NFe.ImprimirUnidQtdeValor? Danfe_ImprimirUnidQtdeValor { get; set; }
        public bool? Danfe_ExibirTotalTributos { get; set; }
        public string IdInfoAdicionalPadraoNFCe { get; set; }
        public bool? ControlarBandeiraCartao { get; set; }
        public bool? Danfe_CartaoInfoNFCe { get; set; }
        public bool? Danfe_CartaoInfoNFe { get; set; }
        public bool? TrabalharComReservaDeMercadoria { get; set; }
        public int? DepartamentoPadraoToledo { get; set; }
        public bool? ControlarCheque { get; set; }
        public bool? Danfe_ChequeInfoNFCe { get; set; }
        public bool? Danfe_ChequeInfoNFe { get; set; }
        public bool? SolicitarUsuarioFimPreVenda { get; set; }
        public int? ComandosServidorIntegracao { get; set; }
        public bool? EncerramentoCaixaCego { get; set; }
        public bool? UsarCaixaUnicoPorComputador { get; set; }
        public int? ParcelasMaximasCrediario { get; set; }
        public int? DiasVencimentoCrediario { get; set; }
        public bool? Danfe_NFCeComprimida { get; set; }
        public long? PosicaoLogReplicacao { get; set; }

        /// <summary>
        /// Backing store that lets the public property report a default while keeping null
        /// distinguishable internally.
        /// </summary>
        private TipoDecisaoPDV? _MostrarDebitoAtualVendaCrediario { get; set; }
        /// <summary>
        /// Reads never return null. A null backing value, from a NULL column or an explicit null
        /// assignment, is reported as PerguntarPadraoSim.
        /// </summary>
        public TipoDecisaoPDV? MostrarDebitoAtualVendaCrediario { get => _MostrarDebitoAtualVendaCrediario.HasValue ? _MostrarDebitoAtualVendaCrediario : TipoDecisaoPDV.PerguntarPadraoSim; set => _MostrarDebitoAtualVendaCrediario = value; }
        public TipoDecisaoPDV? ImpressaoComprovanteDevolucao { get; set; }
        private TipoDecisaoPDV _TipoImpressaoDevolucao { get; set; }
        public bool? Danfe_MostrarDesconto { get; set; }
        public bool? Danfe_MostrarAcrecimo { get; set; }
        public bool? ExibirTotalListaVenda { get; set; }
        public bool? ExibirListaVendaSimples { get; set; }
        public bool? SolicitarVendedorVenda { get; set; }
        public int? DiasToleranciaCrediario { get; set; }
        public TipoDecisaoPDV? ImprimirNotaManual { get; set; }
        public TipoDecisaoPDV? ImprimirTalaoCrediario { get; set; }
        public TipoDecisaoPDV? ImprimirDuplicataCrediario { get; set; }
        public string InfoAdicionalDuplicataCrediario { get; set; }
        public bool? ExibirNotificacoes { get; set; }
        public TipoDecisaoPDV? CobrarJurosCrediario { get; set; }
        public decimal? PercentualJurosCrediario { get; set; }
        public TipoDecisaoPDV? ImprimirGerencialCrediario { get; set; }
        public bool? Tef_Trabalhar { get; set; }
        public string Tef_IpServidor { get; set; }

        public string Tef_SenhaSupervisor { get; set; }
        public string Tef_IdLoja { get; set; }

        public bool? VendaAcumularProdutos { get; set; }

        public string AudittarToken { get; set; }
        public string AudittarIdCliente { get; set; }
        public bool? CadastroClienteCrediario { get; set; }
        public bool? Danfe_NFCePreVizualisar { get; set; }
        public bool? Danfe_NFCeA4 { get; set; }
        public bool? ValidarDivergenciaPeso { get; set; }
        public decimal? ToleranciaDivergenciaPeso { get; set; }
        public decimal? AcrescimoMaximoFinalVenda { get; set; }
        public bool? ImprimirTarjaPretaCupom { get; set; }
        public int? DiasToleranciaCrediarioJuros { get; set; }
        public int? AudittarDiasVerificar { get; set; }
        public TipoDecisaoPDV? AplicarAlteracaoPrecoFilial { get; set; }
        public TipoDecisaoPDV? AplicarAlteracaoPrecoFilialProd { get; set; }
        public string Dominio_Host { get; set; }
        public string Dominio_Usuario { get; set; }
        public string Dominio_Senha { get; set; }
        public bool? API_SSL { get; set; }
        public TipoDecisaoPDV? ImpressaoViaClienteTef { get; set; }
        public TipoDecisaoPDV? ImpressaoViaCaixaTef { get; set; }
        public bool? Entrega_ValidarEntregadorOcupado { get; set; }
        public bool? Entrega_ObrigarPrevisao { get; set; }
        public string InfoTalaoCrediario { get; set; }
        public string WooCommerceURL { get; set; }
        public string WooCommerceChave { get; set; }
        public string WooCommerceSegredo { get; set; }
        public string WooCommerceFormaPagamento { get; set; }
        public string AbcFarma_Senha { get; set; }

        public string AlertaFiscal_Token { get; set; }
        public int AlertaFiscal_IdCliente { get; set; }
        public int AlertaFiscal_DiasVerificar { get; set; }
        public DateTime? AlertaFiscal_UltimaConsulta { get; set; }
        public bool? SolicitarVendedorFimPreVenda { get; set; }
        public bool? PermitirEntrega_PreVenda { get; set; }
        public bool? SolicitarQtdCompCrediario { get; set; }
        public int? QtdCompCrediario { get; set; }
        public int? QtdItensMaximoVenda { get; set; }
        public bool? QuestionarRetiradoPor { get; set; }

        public string PicPayToken { get; set; }
        public string PicPaySeller { get; set; }
        public string PicPayFormaPagamento { get; set; }
        public string Mega_Senha { get; set; }
        public string Mega_Email { get; set; }
        public bool? PermitirEntrega_Orcamento { get; set; }
        public string DescricaoValePresente { get; set; }

        public bool? ValidarCaixaAbertoDiaAnterior { get; set; }

        /// <summary>
        /// Returns every stored configuration when idEmpresa is null or empty, otherwise only that
        /// company's rows. It never returns an empty list, because a missing configuration is
        /// created on the spot.
        /// </summary>
        public List<ConfiguracaoGeralSistema> Get(string idEmpresa)
        {
            try
            {
                string sql = $"SELECT * FROM {nameof(ConfiguracaoGeralSistema)}";

                // The WHERE clause is added only for a non-empty id, so an empty string acts as
                // "all companies" and does not match rows whose idEmpresa is "".
                if (!string.IsNullOrEmpty(idEmpresa))
                {
                    sql += $" WHERE {nameof(idEmpresa)} = @{nameof(idEmpresa)}";
                }

                // The same anonymous parameter object is passed in both cases. Without the WHERE
                // clause the @idEmpresa value is simply not referenced.
                var lstDados = Conexao.Conexao.Query<ConfiguracaoGeralSistema>(sql, new { idEmpresa }).ToList();
                // ToList never yields null, so this is effectively Count == 0. Example: a company
                // with no row gets a one-element list holding the row ValidarConfiguracao just
                // inserted.
                if (lstDados?.Count <= 0)
                {
                    // ValidarConfiguracao returns null when it fails, so in that case the list
                    // holds a single null element rather than being empty.
                    lstDados = new List<ConfiguracaoGeralSistema>()
                    {
                        ValidarConfiguracao(idEmpresa)
                    };
                }

                return lstDados;

            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the original message. The original
                // type and stack trace are not attached as an inner exception.
                throw new Exception($"{ex.Message}");
            }
        }
        /// <summary>
        /// Reads every row in the table with no company filter. ValidarConfiguracao uses it to see
        /// whether any configuration exists and to borrow integration settings.
        /// </summary>
        public List<ConfiguracaoGeralSistema> GetLista()
        {
            try
            {
                string sql = $"SELECT * FROM {nameof(ConfiguracaoGeralSistema)}";
                // The SQL has no placeholder, so the instance's idEmpresa passed here does not
                // narrow the result.
                return Conexao.Conexao.Query<ConfiguracaoGeralSistema>(sql, new { idEmpresa }).ToList();

            }
            catch (Exception ex)
            {
                throw new Exception($"{ex.Message}");
            }
        }

        /// <summary>
        /// Inserts this instance as a new row and returns the same instance, now carrying its id.
        /// </summary>
        public ConfiguracaoGeralSistema Post()
        {
            try
            {
                // Works on the current instance, so the generated id is written back into the
                // caller's object.
                var objeto = this;
                // An id that is already present is kept as is, so Post on an object loaded from
                // the table attempts a second insert with the existing key.
                if (string.IsNullOrEmpty(objeto.idConfiguracaoGeralSistema))
                {
                    // The table and column names are passed so the generator produces a value for
                    // this specific key column.
                    objeto.idConfiguracaoGeralSistema = GeradorCodigo.GerarCodigoID(nameof(ConfiguracaoGeralSistema), nameof(idConfiguracaoGeralSistema));
                }

                Conexao.Conexao.Insert(objeto, nameof(ConfiguracaoGeralSistema));
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception($"{ex.Message}");
            }
        }

        /// <summary>
        /// Updates the row whose idConfiguracaoGeralSistema matches this instance. It needs an id
        /// already set by Get, ValidarConfiguracao or Post, and writes every mapped property.
        /// </summary>
        public ConfiguracaoGeralSistema Put()
        {
            try
            {
                var objeto = this;
                Conexao.Conexao.Update(objeto, nameof(ConfiguracaoGeralSistema), nameof(idConfiguracaoGeralSistema));
                return objeto;
            }
            catch (Exception ex)
            {
                throw new Exception($"{ex.Message}");
            }
        }

        /// <summary>
        /// Returns the company's configuration, creating and inserting a default row when none
        /// exists. It also publishes integration settings to the static connection state. Unlike
        /// the other methods, it returns null on failure instead of throwing.
        /// </summary>
        public ConfiguracaoGeralSistema ValidarConfiguracao(string idEmpresa)
        {
            try
            {
                // Takes only the first matching row, so if a company has several rows, the others
                // are ignored here.
                var objeto = Conexao.Conexao.Query<ConfiguracaoGeralSistema>($"SELECT * FROM {nameof(ConfiguracaoGeralSistema)} WHERE {nameof(idEmpresa)} = @{nameof(idEmpresa)}", new { idEmpresa }).FirstOrDefault();


                // Only a company with no row reaches the creation path. Existing rows are returned
                // without filling in any missing values.
                if (objeto == null)
                {
                    // The default account is the first plan-of-accounts detail found for the
                    // description "COBRANCAS". If none is found, the default row gets a null
                    // IdPlanoDeContasDetalhe.
                    PlanoDeContasDetalhe Cobranca = new PlanoDeContasDetalhe().GetDescricao("COBRANCAS")?.FirstOrDefault();
                    // Read before the insert below, so the count reflects only rows that existed
                    // before this company's row.
                    var lstConfiguracao = GetLista();
                    // The id is left null so that Post, called next, generates it.
                    objeto = new ConfiguracaoGeralSistema()
                    {
                        idConfiguracaoGeralSistema = null,
                        idEmpresa = idEmpresa,
                        UsarCaixaUnico = false,
                        EncerramentoCaixaCego = false,
                        UsarCaixaUnicoPorComputador = false,
                        SolicitarUsuarioFimVenda = false,
                        SolicitarUsuarioFimOrcamento = false,
                        SolicitarUsuarioFimPreVenda = false,
                        TrabalharComValeTroca = false,
                        TrabalharComValePresente = false,
                        ValidadeValeTroca = 0,
                        TrabalharComPreVenda = false,
                        TrabalharComCondicional = false,
                        PortaServico = 8545,
                        IdPlanoDeContasDetalhe = Cobranca?.IdPlanoDeContasDetalhe,
                        TrabalharComControleDeMesa = false,
                        TrabalharComRecarga = false,
                        InfoAdicionalCondicional = Properties.Resources.InfoAdicionalCondicional,
                        TituloCondicional = "CONDICIONAL",
                        DescontoMaximoFinal = 0.00m,
                        ImendesDiasVerificar = 15,
                        ImendesQtdProdutoEnviar = 1500,
                        EtiquetaBalancaPeso = false,
                        ImprimirPreVendaPerguntar = true,
                        ImprimirPreVendaDefaultPergunta = true,
                        SolicitarQuantidadeVenda = false,
                        TrabalharComOrcamento = true,
                        AlterarPrecoNaVenda = false,
                        TrabalharComOrdemDeServico = false,
                        ManifestarNFeSefaz = false,
                        TrabalharComReservaDeMercadoria = true,
                        DepartamentoPadraoToledo = 1,
                        Danfe_ImprimirTotalLiquido = true,
                        Danfe_DuasLinhas = false,
                        EnviarEmailFinalVenda = false,
                        SolicitarPreVendaFimVenda = false,
                        ControlarBandeiraCartao = false,
                        DescontoMaximoFinalRecebimento = 0.00m,
                        PreviewOrcamentoeOS = true,
                        ImprimirCupomGerencialFinalVenda = false,
                        ImprimirPreVenda = false,
                        ImprimirItensPreVenda = false,
                        TrabalharComRetaguarda = false,
                        AplicarAlteracaoPrecoFilialProd = TipoDecisaoPDV.Nunca,
                        SegundaViaNFCe = true,
                        ServidorIntegracao = lstConfiguracao?.Count <= 0,
                        ComandosServidorIntegracao = 30,
                        SegundosEnviarServidorIntegracao = 5,
                        HostAPI = lstConfiguracao?.Count > 0 ? lstConfiguracao?.FirstOrDefault(x => x.HostServidorIntegracao != string.Empty)?.HostAPI ?? string.Empty : string.Empty,
                        HostServidorIntegracao = lstConfiguracao?.Count > 0 ? lstConfiguracao?.FirstOrDefault(x => x.HostServidorIntegracao != string.Empty)?.HostServidorIntegracao ?? string.Empty : string.Empty,
                        PortaServidorIntegracao = lstConfiguracao?.Count > 0 ? lstConfiguracao?.FirstOrDefault(x => x.PortaServidorIntegracao != 0)?.PortaServidorIntegracao ?? 8545 : 8545,
                        ParcelasMaximasCrediario = 1,
                        DiasVencimentoCrediario = 30,
                        Danfe_NFCeComprimida = false,
                        ConfigEmail_timeout = 10,
                        ControlarCheque = false,
                        ConfigEmail_porta = 587,
                        PosicaoLogReplicacao = 0,
                    };
                    // Persists the defaults immediately, so the next call finds this row instead
                    // of creating another one.
                    objeto.Post();
                }

                // A whitespace-only account id becomes null on the returned object only. The
                // stored row is not updated here.
                if (string.IsNullOrEmpty(objeto?.IdPlanoDeContasDetalhe?.Trim()))
                {
                    objeto.IdPlanoDeContasDetalhe = null;
                }

                // Static, process-wide state. Each successful call overwrites it, so the company
                // validated last decides the value. A NULL column is treated as false.
                Conexao.Conexao.ServidorIntegrcao = objeto.ServidorIntegracao ?? false;
                Conexao.Conexao.UrlIntegracaoController = $"http://{objeto.HostServidorIntegracao}:{objeto.PortaServidorIntegracao}";

                return objeto;
            }
            catch (Exception ex)
            {
                // Every failure, including a failed insert or query, is logged and turned into a
                // null return. Callers such as Get must therefore cope with a null configuration.
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

    }
}
