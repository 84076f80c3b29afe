/*
 * Models one reusable tax profile row of the ProdutoImposto table and reads and writes it through
 * Conexao.Conexao. A profile holds CFOP links and the ICMS, IPI, PIS, COFINS, FCP and exemption
 * settings that products point to. Four importer methods (Imendes, Acerto Fiscal, Audittar and
 * Alerta Fiscal) each build a lookup object from a source record and search for a stored profile
 * whose compared columns all equal it. On a miss, each importer clones the row returned by
 * GetPadrao, overwrites the imported fields, clears idImposto and inserts the clone through Post.
 * Before that, the Imendes path creates any missing ProdutoCFOP, ProdutoEnquadramentoIPI and
 * ProdutoANP rows, and Acerto Fiscal creates a missing sale ProdutoCFOP, because the profile
 * stores their generated ids.
 */
namespace OBTETIX.Model.Produto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using OBTETIX.Model.AcertoFiscalModel;
    using OBTETIX.Model.Configuracao;
    using OBTETIX.Model.ModelAlertaFiscal;
    using OBTETIX.Model.ModelAudittar;
    using Informacoes = global::NFe.Classes.Informacoes;

    /// <inheritdoc />
    public class ProdutoImposto
    {
        /// /// <summary>
        /// Imposto padrão, será aplicado automaticamente nos produtos detalhamento de impostos
        /// </summary>
        public string idImposto
        {
            // Post generates a new key only when this is null or empty. Every importer clone sets
            // it to null before calling Post, so the insert gets a fresh key and the template row
            // it was copied from is left as it was.
            get; set;
        }

        /// /// <summary>
        /// Empresa a qual a aliquota está vinculada
        /// </summary>
        public string idEmpresa
        {
            // GetEmpresa filters on this column. None of the importers assign it, so a cloned
            // profile keeps whatever company the GetPadrao row carries.
            get; set;
        }

        /// /// <summary>
        /// CFOP aplicado nas vendas dentro do estado
        /// </summary>
        public string idProdutoCFOPVenda
        {
            get; set;
        }

        /// /// <summary>
        /// CFOP interestadual
        /// </summary>
        public string idProdutoCFOPVendaInterestadual
        {
            // No importer assigns this. A cloned profile inherits it unchanged from the GetPadrao
            // template row.
            get; set;
        }

        /// /// <summary>
        /// CFOP de entrada
        /// </summary>
        public string idProdutoCFOPEntrada
        {
            // The Imendes import fills this with the id of the purchase CFOP row it found or
            // created. The other importers never set it, so their clones keep the template's
            // value.
            get; set;
        }

        /// /// <summary>
        /// CFOP de devolução de entrada
        /// </summary>
        public string idProdutoCFOPDevolucaoEntrada
        {
            // On every importer clone, the template's trimmed value is kept when it is non-blank;
            // otherwise the imported sale CFOP id is used.
            get; set;
        }

        /// /// <summary>
        /// CFOP de devolução de saida
        /// </summary>
        public string idProdutoCFOPDevolucaoSaida
        {
            get; set;
        }

        /// /// <summary>
        /// CFOP de devolução interestadual
        /// </summary>
        public string idProdutoCFOPDevolucaoInterestadual
        {
            get; set;
        }

        /// /// <summary>
        /// Enquadramento do IPI
        /// </summary>
        public string idProdutoEnquadramentoIPI
        {
            // The Imendes import stores here the id of the ProdutoEnquadramentoIPI row matched or
            // created from Codenq. This column is part of that method's lookup.
            get; set;
        }

        /// /// <summary>
        /// Descrição imposto
        /// </summary>
        public string Descricao
        {
            get; set;
        }

        /// /// <summary>
        /// CSOSN ICMS
        /// </summary>
        public string ICMS_Csosnicms
        {
            // Imendes and Acerto Fiscal build this as "Csosn" followed by the number, e.g. 102
            // gives "Csosn102" and a zero CSOSN gives "Csosn500". Audittar and Alerta Fiscal copy
            // their source string unchanged.
            get; set;
        }

        /// /// <summary>
        /// CST ICMS
        /// </summary>
        public string ICMS_Csticms
        {
            // Importers that build this write "Cst" plus two characters. For example, Imendes Cst
            // "060" and Acerto Fiscal ICMS_CST "60" both give "Cst60", and an empty source gives
            // "Cst00".
            get; set;
        }

        /// /// <summary>
        /// Aliquota do ICMS
        /// </summary>
        public decimal? ICMS_pICMS
        {
            get; set;
        }

        /// /// <summary>
        /// Aliquota do ICMS ST
        /// </summary>
        public decimal? ICMS_pICMSST
        {
            get; set;
        }

        /// /// <summary>
        /// Tipo de determinação da base
        /// </summary>
        public string ICMS_modICMS
        {
            // The importers store the name of a DeterminacaoBaseIcms member as returned by
            // Enum.GetName, not its number. When the number matches no member, Enum.GetName
            // returns null and null is stored.
            get; set;
        }

        /// /// <summary>
        /// Tipo de determinação de base de substituição
        /// </summary>
        public string ICMS_modBCST
        {
            // Holds a DeterminacaoBaseIcmsSt member name. Acerto Fiscal stores an empty string
            // when its mode text is not one of the three words its switch recognizes.
            get; set;
        }

        /// /// <summary>
        /// Percentual de redução da base
        /// </summary>
        public decimal? ICMS_redBCICMS
        {
            get; set;
        }

        /// /// <summary>
        /// Percentual de redução da base de ST
        /// </summary>
        public decimal? ICMS_pRedBCST
        {
            get; set;
        }

        /// /// <summary>
        /// Porcentagem margem valor adicionado
        /// </summary>
        public decimal? ICMS_pMVAST
        {
            get; set;
        }

        /// /// <summary>
        /// Origem da mercadoria utilizado na hora de emitir a nota fiscal, é o primeiro digito do CSOSN e do CST do ICMS.
        /// ex: CSOSN 102, digito 1 representa a 1
        /// </summary>

        public string ICMS_OrigemMercadoria
        {
            // No importer sets this, so a cloned profile inherits the origin from the GetPadrao
            // row.
            get; set;
        }

        /// /// <summary>
        /// CST do COFINS a ser configurado no momento da emissão do produto
        /// </summary>
        public string COFINS_CSTCOFINS
        {
            // Imendes and Acerto Fiscal store a "cofins" prefix followed by the source code, e.g.
            // "cofins01". Simples Nacional Imendes imports with code 01 or 06 get "cofins49".
            get; set;
        }

        /// /// <summary>
        /// Aliquota do COFINS a ser configurado no momento da emissão do produto
        /// </summary>
        public decimal? COFINS_pCOFINS
        {
            get; set;
        }

        /// /// <summary>
        /// CST do PIS a ser configurado no momento da emissão do produto
        /// </summary>
        public string PIS_CSTPIS
        {
            // Built as "pis" plus the source code, e.g. "pis01". A null source code leaves just
            // "pis", because concatenating null adds nothing.
            get; set;
        }

        /// /// <summary>
        /// Aliquota do PIS a ser configurado no momento da emissão do produto
        /// </summary>
        public decimal? PIS_pPIS
        {
            get; set;
        }

        /// /// <summary>
        /// Código de enquadramento do IPI
        /// </summary>
        public int? IPI_cEnq
        {
            // No importer assigns this. The Imendes path records the framing as a row id in
            // idProdutoEnquadramentoIPI, so this field on a clone comes from the template.
            get; set;
        }

        /// /// <summary>
        /// CST do IPI a ser configurado no momento da emissão do produto
        /// </summary>
        public string IPI_CSTIPI
        {
            // The Imendes path stores "ipi" plus the first two characters of CstIpi, e.g. "ipi50",
            // or "ipi00" when CstIpi is empty. Acerto Fiscal, Audittar and Alerta Fiscal clones
            // keep the template's value.
            get; set;
        }

        /// /// <summary>
        /// Aliquota do IPI a ser configurado no momento da emissão do produto
        /// </summary>
        public decimal? IPI_pIPI
        {
            get; set;
        }

        /// /// <summary>
        /// Percentual relativo ao Fundo de Combate à Pobreza (FCP)
        /// </summary>
        public decimal? pFCP
        {
            get; set;
        }

        /// /// <summary>
        /// Alíquota interestadual do ICMS
        /// </summary>
        public decimal? ICMS_pICMSInter
        {
            get; set;
        }

        /// /// <summary>
        /// Percentual do diferimento
        /// </summary>
        public decimal? ICMS_pDif
        {
            get; set;
        }

        /// /// <summary>
        /// Alíquota aplicável de cálculo do crédito (Simples  Nacional)
        /// </summary>
        public decimal? ICMS_pCredSN
        {
            get; set;
        }

        /// /// <summary>
        /// Motivo da desoneração do ICMS
        /// </summary>
        public Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms? MotivoDesoneracao
        {
            // Nullable. The Imendes path sets MdiOutros on every profile it builds, Acerto Fiscal
            // sets null for a blank source, and Audittar and Alerta Fiscal copy the source value
            // as is.
            get; set;
        }

        /// /// <summary>
        /// Aliquota do ICMS desonerado
        /// </summary>
        public decimal? AliquotaDesoneracao
        {
            // Acerto Fiscal parses this from text and falls back to 0, so on that path it is never
            // null. The other importers copy the value or pass through IcmsDeson.
            get; set;
        }

        /// /// <summary>
        /// Aliquota do fundo de combate à pobreza retido por ST
        /// </summary>
        public decimal? FCPST
        {
            get; set;
        }

        /// <summary>
        /// CFOP remessa para conserto
        /// </summary>
        public string idProdutoCFOPRemCons
        {
            get; set;
        }

        /// <summary>
        /// CFOP remessa para conserto (outra UF)
        /// </summary>
        public string idProdutoCFOPRemConsInterestadual
        {
            get; set;
        }

        /// <summary>
        /// CST IPI Remessa para conserto
        /// </summary>
        public string RemCons_CSTIPI
        {
            get; set;
        }

        /// <summary>
        /// CSOSN / CST ICMS Remessa para conserto
        /// </summary>
        public string RemCons_CSTICMS
        {
            get; set;
        }

        /// <summary>
        /// CST PIS Remessa para conserto
        /// </summary>
        public string RemCons_CSTPIS
        {
            get; set;
        }

        /// <summary>
        /// CST Cofins Remessa para conserto
        /// </summary>
        public string RemCons_CSTCofins
        {
            get; set;
        }

        /// <summary>
        /// No importer sets this, so cloned profiles keep the GetPadrao row's value.
        /// </summary>
        public string RemCons_CSOSN
        {
            get; set;
        }

        #region  // Outros //

        /// <inheritdoc />
        public override string ToString()
        {
            // Returns the same fixed label for every instance, whatever its field values, so
            // logging or binding a profile shows no identifying data.
            return "ProdutoImposto";
        }

        #endregion

        /// ////// <summary>
        ///Retorna o imposto via ID
        /// </summary>
        /// <param name="idImposto">Id do imposto</param>
        /// <returns>Retorna o imposto</returns>
        public ProdutoImposto Get(string idImposto)
        {
            // Any failure inside the try, including the missing-company check below, is rethrown
            // as a plain Exception with the same message. The original exception type and stack
            // trace are not carried over; every database method in this class follows this
            // pattern.
            try
            {
                // A company must be selected; otherwise the method throws before any query runs.
                if (ConfiguracaoSistema.EmpresaSelecionada == null)
                {
                    throw new Exception("Empresa não selecionada");
                }

                // The base query has no filter. It only narrows to one id when idImposto is
                // non-empty.
                var query = $"SELECT * FROM ProdutoImposto ";

                // With a null or empty id, no WHERE clause is appended, so the call returns the
                // first row the table yields, or null on an empty table.
                if (!string.IsNullOrEmpty(idImposto))
                {
                    query += "Where IdImposto = @IdImposto " ;
                }

                // FirstOrDefault returns null when no row has the given id. A match returns a
                // fresh instance read from the database, not this object.
                return Conexao.Conexao.Query<ProdutoImposto>(query, new
                {
                    idImposto = idImposto,
                    IdEmpresa = ConfiguracaoSistema.EmpresaSelecionada.Empresa.IdEmpresa
                }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// ////// <summary>
        /// Retorna um imposto padrão que foi cadastrado
        /// </summary>
        /// <returns>Retorna um Imposto padrão</returns>
        public ProdutoImposto GetPadrao()
        {
            // Unlike Get, there is no selected-company check here. The query runs against the
            // whole table.
            try
            {
                // There is no ORDER BY, so "top 1" gives whichever row the database returns first.
                // Each importer uses that row as the template for a new profile.
                var query = $"SELECT top 1 * FROM ProdutoImposto ";
                
                // Returns null on an empty table. That makes each importer return null instead of
                // creating a profile.
                return Conexao.Conexao.Query<ProdutoImposto>(query, null, null, true).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Resolves a profile for one Imendes product. It ensures the purchase and sale CFOPs, IPI
        /// framing and ANP code exist, derives ICMS, IPI, PIS and COFINS values, then reuses a
        /// stored profile with identical values or clones the default one. The enquadramento
        /// argument may be null. When its CrtAbrangente is SimplesNacional, it supplies the PIS and
        /// COFINS rates and triggers the CST 49 rewrite.
        /// </summary>
        public ProdutoImposto GetImpostosImendes(ImendesNoDB.ImendesProduto imendesProduto, ImendesNoDB.FaixasEnquadramento enquadramento)
        {
            try
            {
                // A null product returns null before any database access or row creation.
                if (imendesProduto == null)
                {
                    return null;
                }

                // The CFOP number is read through its string form and int.Parse. A non-numeric
                // value throws FormatException, which surfaces as a plain Exception.
                ProdutoCFOP cfopCompra = new ProdutoCFOP().GetCFOP(int.Parse(imendesProduto.CfopCompra.ToString()));
                if (cfopCompra == null)
                {
                    // The new CFOP row starts with a null id so its Post can assign one. Its
                    // description is stamped with the current date and hour and upper-cased.
                    cfopCompra = new ProdutoCFOP()
                                     {
                                         CFOP = int.Parse(imendesProduto.CfopCompra.ToString()),
                                         DataVigenciaInicio = DateTime.Now,
                                         Descricao = string.Format($"CFOP Entrada Cadastrado via importação Imendes dia {DateTime.Now.Date} as {DateTime.Now.Hour}").ToUpper(),
                                         idProdutoCFOP = null
                                     };
                    // Post must run before idProdutoCFOP is read further down, because the profile
                    // stores that generated id.
                    cfopCompra.Post();
                }

                // Same lookup-or-create step for the sale CFOP. Its id becomes idProdutoCFOPVenda
                // and also the fallback for the return CFOPs on a clone.
                ProdutoCFOP cfopVenda = new ProdutoCFOP().GetCFOP(int.Parse(imendesProduto.CfopVenda.ToString()));
                if (cfopVenda == null)
                {
                    cfopVenda = new ProdutoCFOP()
                                    {
                                        CFOP = int.Parse(imendesProduto.CfopVenda.ToString()),
                                        DataVigenciaInicio = DateTime.Now,
                                        Descricao = string.Format($"CFOP Vendas Cadastrado via importação Imendes dia {DateTime.Now.Date} as {DateTime.Now.Hour}").ToUpper(),
                                        idProdutoCFOP = null
                                                };
                    // Inserts the sale CFOP so its id is available when the lookup object is
                    // built.
                    cfopVenda.Post();
                }

                // A null Codenq falls back to "999", both for this lookup and for the row created
                // below.
                ProdutoEnquadramentoIPI enquadramentoIPI = new ProdutoEnquadramentoIPI().Get(imendesProduto.Codenq ?? "999");
                if (enquadramentoIPI == null)
                {
                    // int.Parse requires Codenq (or the "999" fallback) to be numeric. The new row
                    // is typed as TipoEnquadramento.Outros.
                    enquadramentoIPI = new ProdutoEnquadramentoIPI()
                                           {
                                               CodigoEnq = int.Parse(imendesProduto.Codenq ?? "999"),
                                               Descricao = string.Format($"Enquadramento IPI Cadastrado via importação Imendes dia {DateTime.Now.Date} as {DateTime.Now.Hour}").ToUpper(),
                                               idProdutoEnquadramentoIPI = null,
                                               Tipo = (int)TipoEnquadramento.Outros
                                           };
                    // Inserts the framing row so idProdutoEnquadramentoIPI can be copied into the
                    // profile and compared in the lookup.
                    enquadramentoIPI.Post();
                }

                // verifica se deve cadastrar o código ANP
                if (new ProdutoANP().Get(imendesProduto.CodAnp) == null)
                {
                    // The ANP row is inserted only when the code is non-blank after trimming,
                    // whatever Get returned for a blank code. The ANP id is not stored on the
                    // profile.
                    if (!string.IsNullOrEmpty(imendesProduto?.CodAnp?.Trim()))
                    {
                        (new ProdutoANP()
                             {
                                 CodigoANP = imendesProduto.CodAnp,
                                 Descricao = string.Format($"Código ANP Cadastrado via importação Imendes dia {DateTime.Now.Date} as {DateTime.Now.Hour}").ToUpper(),
                                 idProdutoANP = null
                             }).Post();
                    }
                }

                // Enum.GetName returns the member name for the ModBc number, or null when no
                // member has that value. The name, not the number, is stored and compared.
                var icmsModalidade = Enum.GetName(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcms), imendesProduto.ModBc);
                // These ids exist at this point because both CFOPs were either found or inserted
                // above.
                var idCFOPEntrada = cfopCompra.idProdutoCFOP;
                var idCFOPSaida = cfopVenda.idProdutoCFOP;
                // A zero CSOSN is mapped to 500, so 0 gives "Csosn500" and 102 gives "Csosn102".
                var CSOSN = "Csosn" + (imendesProduto.Csosn == 0 ? 500 : imendesProduto.Csosn);
                var pICMS = imendesProduto.PIcms;
                var ICMS_pRedBCICMS = imendesProduto.PRedBcicms;
                var ICMS_pRedBCICMSST = imendesProduto.PRedBcicmsst;
                // An empty or null ModBcst is treated as "0". The text is parsed with int.Parse
                // and turned into its DeterminacaoBaseIcmsSt member name, e.g. 0 gives the member
                // whose value is zero.
                var ICMS_modICMSST = Enum.GetName(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcmsSt), int.Parse(!string.IsNullOrEmpty(imendesProduto.ModBcst) ? imendesProduto.ModBcst : "0"));
                var pICMSST = imendesProduto.PIcmsst;
                var pMVAST = imendesProduto.PMvast;
                var pIpi = imendesProduto.PIpi;
                var pFCP = imendesProduto.PFcp;
                var pDif = imendesProduto.pDifer;
                // IcmsDeson becomes AliquotaDesoneracao in both the lookup object and a clone.
                var desonerado = imendesProduto.IcmsDeson;

                // ****************************************************************************
                // * IPI
                // ***************************************************************************
                var IPI_CSTIPI = "ipi" + ((string.IsNullOrEmpty(imendesProduto.CstIpi) ? "00" : imendesProduto.CstIpi.Substring(0, 2)));

                // ****************************************************************************
                // * ICMS
                // ***************************************************************************
                var ICMS_Csticms = "Cst" + ((string.IsNullOrEmpty(imendesProduto.Cst) ? "00" : imendesProduto.Cst.Substring(1, 2)));


                // Sets the starting PIS rate: under Simples Nacional it is the framing's PISPasep
                // (0 if null), otherwise 0. The branches below may zero it or replace it.
                var PPis = ((enquadramento != null) &&
                            (enquadramento.CrtAbrangente == Informacoes.Emitente.CRT.SimplesNacional) ? enquadramento?.PISPasep ?? 0M : 0M);

                // A null CstSai gives just "pis", while every comparison below treats null as
                // "00", which matches none of 01, 04 or 06.
                var PIS_CSTPIS = "pis" + imendesProduto.CstSai;
                // Codes 04 and 06 zero the PIS rate in every regime. For example, Simples with
                // PISPasep 0.65 and CstSai "06" ends with a rate of 0.
                if ((imendesProduto.CstSai ?? "00") == "06" || (imendesProduto.CstSai ?? "00") == "04")
                {
                    // The zero set here is kept: the later AliqPis branch also excludes 04 and 06.
                    PPis = 0M;
                }

                // COFINS uses the same CstSai code as PIS, so both taxes always get matching CSTs
                // on this path.
                var PIS_CSTCOFINS = "cofins" + imendesProduto.CstSai;
                // Same starting rule as PIS, reading enquadramento.COFINS under Simples Nacional
                // and 0 otherwise.
                var PCOFINS = ((enquadramento != null) && 
                               (enquadramento.CrtAbrangente == Informacoes.Emitente.CRT.SimplesNacional) ? enquadramento?.COFINS ?? 0M : 0M);

                // Codes 04 and 06 zero the COFINS rate just as they do for PIS.
                if ((imendesProduto.CstSai ?? "00") == "06" || (imendesProduto.CstSai ?? "00") == "04")
                {
                    PCOFINS = 0M;
                }

                // In Simples Nacional, codes 01 and 06 are rewritten to 49 for both taxes. For
                // example, CstSai "01" with PISPasep 0.65 gives "pis49" at 0.65, while "06" gives
                // "pis49" at 0.
                if (enquadramento != null && enquadramento.CrtAbrangente == Informacoes.Emitente.CRT.SimplesNacional)
                {
                    // Code 04 is not rewritten here, so a Simples Nacional 04 keeps "pis04" and
                    // "cofins04" at rate 0.
                    if ((imendesProduto.CstSai ?? "00") == "01" || (imendesProduto.CstSai ?? "00") == "06")
                    {
                        PIS_CSTPIS = "pis49";
                        PIS_CSTCOFINS = "cofins49";
                    }
                }

                // Outside Simples Nacional and CST 04/06, the stored rates are AliqPis and
                // AliqCofins, or zero when either is null.
                if (!(enquadramento != null && enquadramento.CrtAbrangente == Informacoes.Emitente.CRT.SimplesNacional) &&
                    (imendesProduto.CstSai ?? "00") != "06" && (imendesProduto.CstSai ?? "00") != "04")
                {
                    // Worked case: not Simples, CstSai "01", AliqPis 1.65 and AliqCofins 7.6 give
                    // "pis01" at 1.65 and "cofins01" at 7.6.
                    PPis = imendesProduto.AliqPis ?? 0M;
                    PCOFINS = imendesProduto.AliqCofins ?? 0M;
                }

                // insere na tabela principal caso não exista um IMPOSTO cadastrado ou for nulo
                var prodImposto = new ProdutoImposto()
                {
                    PIS_CSTPIS = PIS_CSTPIS,
                    COFINS_CSTCOFINS = PIS_CSTCOFINS,
                    idProdutoCFOPEntrada = idCFOPEntrada,
                    idProdutoCFOPVenda = idCFOPSaida,
                    ICMS_Csosnicms = CSOSN,
                    ICMS_modICMS = icmsModalidade,
                    ICMS_pICMS = pICMS,
                    ICMS_redBCICMS = ICMS_pRedBCICMS,
                    ICMS_pRedBCST = ICMS_pRedBCICMSST,
                    ICMS_modBCST = ICMS_modICMSST,
                    ICMS_pICMSST = pICMSST,
                    ICMS_pMVAST = pMVAST,
                    IPI_pIPI = pIpi,
                    ICMS_Csticms = ICMS_Csticms,
                    PIS_pPIS = Convert.ToDecimal(PPis),
                    COFINS_pCOFINS = PCOFINS,
                    pFCP = pFCP,
                    ICMS_pDif = pDif,
                    AliquotaDesoneracao = desonerado,
                    IPI_CSTIPI = IPI_CSTIPI,
                    MotivoDesoneracao = Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms.MdiOutros,
                    idProdutoEnquadramentoIPI = enquadramentoIPI?.idProdutoEnquadramentoIPI
                    
                };

                // Verifica se existe no banco de dados, pegando através do cfop, pela modalidade, pela CSOSN ou CST,
                // Alíquota do imposto e se for Simples Nacional a alíquota do simples
                var impostoProduto = (from dbo in
                                          Conexao.Conexao.Query<ProdutoImposto>(
                                              " SELECT * FROM ProdutoImposto WHERE idImposto is not null " +
                                              "\n AND PIS_CSTPIS = @PIS_CSTPIS" +
                                              "\n AND COFINS_CSTCOFINS = @COFINS_CSTCOFINS" + 
                                              "\n AND idProdutoCFOPEntrada = @idProdutoCFOPEntrada" +
                                              "\n AND idProdutoCFOPVenda = @idProdutoCFOPVenda" + 
                                              "\n AND ICMS_Csosnicms = @ICMS_Csosnicms" +
                                              "\n AND ICMS_modICMS = @ICMS_modICMS" + 
                                              "\n AND ICMS_pICMS = @ICMS_pICMS" +
                                              "\n AND ICMS_redBCICMS = @ICMS_redBCICMS" + 
                                              "\n AND ICMS_pRedBCST = @ICMS_pRedBCST" +
                                              "\n AND ICMS_modBCST = @ICMS_modBCST" + 
                                              "\n AND ICMS_pICMSST = @ICMS_pICMSST" +
                                              "\n AND ICMS_pMVAST = @ICMS_pMVAST" + 
                                              "\n AND IPI_pIPI = @IPI_pIPI" +
                                              "\n AND ICMS_Csticms = @ICMS_Csticms" + 
                                              "\n AND PIS_pPIS = @PIS_pPIS" +
                                              "\n AND COFINS_pCOFINS = @COFINS_pCOFINS" + 
                                              "\n AND ICMS_pDif = @ICMS_pDif" +
                                              "\n AND pFCP = @pFCP" + 
                                              "\n AND AliquotaDesoneracao = @AliquotaDesoneracao" +
                                              "\n AND IPI_CSTIPI = @IPI_CSTIPI" + 
                                              "\n AND idProdutoEnquadramentoIPI = @idProdutoEnquadramentoIPI"
                                              , prodImposto)
                                      select dbo).FirstOrDefault();

                // The lookup above compares each listed column with "=", and in SQL a null
                // parameter equals nothing. A lookup object with any null compared field therefore
                // finds no row and leads to a new profile. Date only stamps the description of
                // such a new profile.
                var Date = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                // Caso não exista no banco, irá inserir um novo Imposto
                if (impostoProduto == null)
                {
                    // Forçando criar nova tabela de IMPOSTO, pegando as configurações do banco de dados
                    impostoProduto = GetPadrao();

                    // With no stored profile to clone, the method returns null. The CFOP, framing
                    // and ANP rows inserted earlier stay in the database.
                    if (impostoProduto != null)
                    {
                        // Clearing the id makes Post generate a fresh key, so the template row is
                        // copied rather than overwritten.
                        impostoProduto.idImposto = null;
                        // The description tags the clone with its source and the minute it was
                        // created, e.g. "GRUPO DE IMPOSTO - iMENDES - " followed by a dd/MM/yyyy
                        // HH:mm stamp.
                        impostoProduto.Descricao = "GRUPO DE IMPOSTO - iMENDES - " + Date;
                       
                        impostoProduto.PIS_CSTPIS = PIS_CSTPIS;
                        impostoProduto.COFINS_CSTCOFINS = PIS_CSTCOFINS;

                        // The purchase and sale CFOP ids here are the same ones used in the
                        // lookup.
                        impostoProduto.idProdutoCFOPEntrada = idCFOPEntrada;
                        impostoProduto.idProdutoCFOPVenda = idCFOPSaida;
                        // Each return CFOP keeps the template's value trimmed when non-blank; a
                        // null or whitespace value becomes idCFOPSaida.
                        impostoProduto.idProdutoCFOPDevolucaoEntrada = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoEntrada?.Trim()) ? idCFOPSaida : impostoProduto.idProdutoCFOPDevolucaoEntrada.Trim();
                        impostoProduto.idProdutoCFOPDevolucaoSaida = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoSaida?.Trim()) ? idCFOPSaida : impostoProduto.idProdutoCFOPDevolucaoSaida.Trim();
                        // Unlike the two lines above, a null interstate return CFOP is replaced by
                        // the fixed id "000000003Q" before the blank test. Only an empty or
                        // whitespace value therefore falls back to the sale CFOP.
                        impostoProduto.idProdutoCFOPDevolucaoInterestadual = string.IsNullOrEmpty((impostoProduto?.idProdutoCFOPDevolucaoInterestadual ?? "000000003Q").Trim()) ? idCFOPSaida : (impostoProduto?.idProdutoCFOPDevolucaoInterestadual ?? "000000003Q").Trim();

                        // The fields below repeat the lookup object's values, so the inserted row
                        // carries the same compared values. Fields not assigned, such as
                        // idEmpresa, idProdutoCFOPVendaInterestadual and the repair fields, keep
                        // the template's values.
                        impostoProduto.ICMS_Csosnicms = CSOSN;
                        impostoProduto.ICMS_modICMS = icmsModalidade;
                        impostoProduto.ICMS_pICMS = pICMS;
                        impostoProduto.ICMS_redBCICMS = ICMS_pRedBCICMS;
                        impostoProduto.ICMS_pRedBCST = ICMS_pRedBCICMSST;
                        impostoProduto.ICMS_modBCST = ICMS_modICMSST;
                        impostoProduto.ICMS_pICMSST = pICMSST;
                        impostoProduto.ICMS_pMVAST = pMVAST;
                        impostoProduto.IPI_pIPI = pIpi;
                        impostoProduto.ICMS_Csticms = ICMS_Csticms;
                        // PPis passes through Convert.ToDecimal, exactly as in the lookup object,
                        // so both hold the same value.
                        impostoProduto.PIS_pPIS = Convert.ToDecimal(PPis);
                        impostoProduto.COFINS_pCOFINS = PCOFINS;
                        impostoProduto.pFCP = pFCP;
                        impostoProduto.ICMS_pDif = pDif;
                        impostoProduto.AliquotaDesoneracao = desonerado;
                        impostoProduto.IPI_CSTIPI = IPI_CSTIPI;

                        // MdiOutros is set on every Imendes profile, but MotivoDesoneracao is not
                        // one of this method's lookup columns.
                        impostoProduto.MotivoDesoneracao = Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms.MdiOutros;
                        impostoProduto.idProdutoEnquadramentoIPI = enquadramentoIPI?.idProdutoEnquadramentoIPI;
                        // Post inserts a new row; it does not itself check whether an equal
                        // profile exists.
                        impostoProduto.Post();
                    }
                    else
                    {
                        return null;
                    }

                }

                // The result is either the matched stored row or the newly inserted clone, now
                // carrying its generated idImposto.
                return impostoProduto;
            }
            catch (Exception ex)
            {
                // Failures from any step, including int.Parse and the inserts, arrive here and are
                // rethrown with only their message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same resolve-or-clone flow for an Acerto Fiscal product. Only the sale CFOP is
        /// looked up or created, and PIS and COFINS values come straight from their own source
        /// fields with no Simples Nacional rewrite.
        /// </summary>
        public ProdutoImposto GetImpostosAcertoFiscal(AcertoFiscalProdutos acertoFiscalProduto)
        {
            try
            {
                // A null product returns null before any database access.
                if (acertoFiscalProduto == null)
                {
                    return null;
                }

                // The CFOP is parsed from its string form. A missing row is created with a
                // description stamped using "hh", which is a 12-hour clock.
                var cfopVenda = new ProdutoCFOP().GetCFOP(int.Parse(acertoFiscalProduto.CFOP.ToString()));
                if (cfopVenda == null)
                {
                    cfopVenda = new ProdutoCFOP()
                                    {
                                        CFOP = int.Parse(acertoFiscalProduto.CFOP.ToString()),
                                        DataVigenciaInicio = DateTime.Now,
                                        Descricao = $"CFOP Venda Acerto Fiscal ({DateTime.Now:dd/MM/yyyy hh:mm})".ToUpper(),
                                        idProdutoCFOP = null
                                    };
                    // The sale CFOP must be inserted before its id is read below.
                    cfopVenda.Post();
                }


                // ****************************************************************************
                // * ICMS
                // ***************************************************************************

                // Origem da mercadoria
                var ORIGEM = int.Parse(string.IsNullOrEmpty(acertoFiscalProduto.ICMS_ORIGEM_CST) ? "0" : acertoFiscalProduto.ICMS_ORIGEM_CST);

                // CSOSN ou CST
                var icmsModalidade = Enum.GetName(typeof(Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcms), acertoFiscalProduto.ICMS_modICMS);

                // This id serves as idProdutoCFOPVenda and as the fallback for the return CFOPs on
                // a clone.
                var idCFOPSaida = cfopVenda.idProdutoCFOP;
                // Same mapping as Imendes: 0 gives "Csosn500", any other number is appended as is.
                var CSOSN = "Csosn" + (acertoFiscalProduto.CSOSN == 0 ? 500 : acertoFiscalProduto.CSOSN);
                var pICMS = acertoFiscalProduto.ICMS_ALIQUOTA;
                var ICMS_pRedBCICMS = acertoFiscalProduto.ICMS_REDUCAOBASE;
                var ICMS_pRedBCICMSST = acertoFiscalProduto.ICMS_REDUCAOBASE;
                // Starts empty. The switch below replaces it only for the three texts it
                // recognizes.
                string ICMS_modICMSST = string.Empty;

                // The match is exact and case-sensitive: "Positivo", "Negativo" and "Neutro" map
                // to DbisListaPositiva, DbisListaNegativa and DbisListaNeutra. Null or any other
                // text leaves an empty string, which is then stored and compared.
                switch (acertoFiscalProduto.ICMS_modBCST)
                {
                    case "Positivo":
                        ICMS_modICMSST = Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcmsSt.DbisListaPositiva.ToString();
                        break;
                    case "Negativo":
                        ICMS_modICMSST = Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcmsSt.DbisListaNegativa.ToString();
                        break;
                    case "Neutro":
                        ICMS_modICMSST = Informacoes.Detalhe.Tributacao.Estadual.Tipos.DeterminacaoBaseIcmsSt.DbisListaNeutra.ToString();
                        break;
                    default: ICMS_modICMSST = "";
                        break;
                }

                var pICMSST = acertoFiscalProduto.ICMS_ALIQUOTA;
                var pMVAST = acertoFiscalProduto.ICMS_pMVAST;
                var pIpi = acertoFiscalProduto.IPI_ALIQUOTA;
                var pFCP = acertoFiscalProduto.ICMS_pFCP;

                // ****************************************************************************
                // * ICMS
                // ***************************************************************************
                var ICMS_Csticms = "Cst" + (string.IsNullOrEmpty(acertoFiscalProduto.ICMS_CST) ? "00" : acertoFiscalProduto.ICMS_CST) ;

                // ****************************************************************************
                // * COFINS / PIS
                // ****************************************************************************
                var PPis = acertoFiscalProduto.PIS_ALIQUOTA;
                // The PIS code is copied with a "pis" prefix, e.g. "01" gives "pis01".
                var PIS_CSTPIS = "pis" + acertoFiscalProduto.PIS_CST;
                // Codes 04 and 06 zero the PIS rate. A null PIS_CST is treated as "00" here and
                // keeps its source rate.
                if ((acertoFiscalProduto.PIS_CST ?? "00") == "06" || (acertoFiscalProduto.PIS_CST ?? "00") == "04")
                {
                    PPis = 0M;
                }
                
                // The COFINS CST comes from its own COFINS_CST, so the PIS and COFINS codes can
                // differ on this path.
                var PIS_CSTCOFINS = "cofins" + acertoFiscalProduto.COFINS_CST;
                var PCOFINS = acertoFiscalProduto.COFINS_ALIQUOTA;

                // The COFINS rate is zeroed by its own code's 04 or 06, independently of the PIS
                // code. For example, PIS "01" with COFINS "06" keeps the PIS rate but zeroes the
                // COFINS rate.
                if ((acertoFiscalProduto.COFINS_CST ?? "00") == "06" || (acertoFiscalProduto.COFINS_CST ?? "00") == "04")
                {
                    PCOFINS = 0M;
                }

                // The exemption reason stays null when the source is blank, and then only a
                // profile with a null reason matches in the lookup below.
                Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms? motivoDesoneracaoIcms = null;

                // A null, empty or whitespace source leaves the reason null.
                if (!string.IsNullOrEmpty(acertoFiscalProduto?.MOTIVODESONERACAO?.Trim()))
                {
                    // int.Parse accepts surrounding whitespace but throws on non-numeric text. The
                    // number is cast to the enum without checking that it names a member.
                    var par = int.Parse(acertoFiscalProduto.MOTIVODESONERACAO);
                    motivoDesoneracaoIcms = (Informacoes.Detalhe.Tributacao.Estadual.Tipos.MotivoDesoneracaoIcms)par;
                }

                decimal desonerado;
                // Dots become commas, then the text is parsed with the current culture. With a
                // comma decimal separator, "7.5" gives 7.5. Null, empty or unparsable text gives
                // 0.
                desonerado = decimal.TryParse(acertoFiscalProduto?.ALIQUOTADESONERACAO?.Replace(".", ","), out desonerado) ? desonerado : 0M;
                // This always holds a value on this path, so the "=" comparison on
                // AliquotaDesoneracao can match stored rows.
                decimal? aliquotaDesonerado = desonerado;

                // insere na tabela principal caso não exista um IMPOSTO cadastrado ou for nulo
                var prodImposto = new ProdutoImposto()
                {
                    PIS_CSTPIS = PIS_CSTPIS,
                    COFINS_CSTCOFINS = PIS_CSTCOFINS,
                    idProdutoCFOPVenda = idCFOPSaida,
                    ICMS_Csosnicms = CSOSN,
                    ICMS_modICMS = icmsModalidade,
                    ICMS_pICMS = pICMS,
                    ICMS_redBCICMS = ICMS_pRedBCICMS,
                    ICMS_pRedBCST = ICMS_pRedBCICMSST,
                    ICMS_modBCST = ICMS_modICMSST,
                    ICMS_pICMSST = pICMSST,
                    ICMS_pMVAST = pMVAST,
                    IPI_pIPI = pIpi,
                    ICMS_Csticms = ICMS_Csticms,
                    PIS_pPIS = PPis,
                    COFINS_pCOFINS = PCOFINS,
                    pFCP = pFCP,
                    MotivoDesoneracao = motivoDesoneracaoIcms,
                    AliquotaDesoneracao = aliquotaDesonerado
                };

                // Verifica se existe no banco de dados, pegando através do cfop, pela modalidade, pela CSOSN ou CST,
                // através da base de ST / modalidade, pela alíquota BC ICMS, FCPST, MVAST
                var impostoProduto = Conexao.Conexao.Query<ProdutoImposto>(
                                                                              "SELECT * FROM ProdutoImposto"
                                                                            + "\n where pFCP = @pFCP"
                                                                            + "\n and ICMS_Csticms = @ICMS_Csticms"
                                                                            + "\n and PIS_pPIS = @PIS_pPIS"
                                                                            + "\n and COFINS_pCOFINS = @COFINS_pCOFINS"
                                                                            + "\n and PIS_CSTPIS = @PIS_CSTPIS"
                                                                            + "\n and COFINS_CSTCOFINS = @COFINS_CSTCOFINS"
                                                                            + "\n and idProdutoCFOPVenda = @idProdutoCFOPVenda"
                                                                            + "\n and ICMS_Csosnicms = @ICMS_Csosnicms"
                                                                            + "\n and ICMS_modICMS = @ICMS_modICMS"
                                                                            + "\n and ICMS_pICMS = @ICMS_pICMS"
                                                                            + "\n and ICMS_redBCICMS = @ICMS_redBCICMS"
                                                                            + "\n and ICMS_pRedBCST = @ICMS_pRedBCST"
                                                                            + "\n and ICMS_modBCST = @ICMS_modBCST"
                                                                            + "\n and ICMS_pICMSST = @ICMS_pICMSST"
                                                                            + "\n and ICMS_pMVAST = @ICMS_pMVAST"
                                                                            + "\n and IPI_pIPI = @IPI_pIPI"
                                                                            + "\n and (MotivoDesoneracao = @MotivoDesoneracao or (MotivoDesoneracao is null and @MotivoDesoneracao is null))"
                                                                            + "\n and AliquotaDesoneracao = @AliquotaDesoneracao"
                                                                            , prodImposto).FirstOrDefault();

                // Unlike the Imendes lookup, this one skips the purchase CFOP, IPI CST, deferral
                // and framing columns and compares the exemption reason null-aware. Date stamps a
                // new profile's description.
                var Date = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                // Caso não exista no banco, irá inserir um novo Imposto
                if (impostoProduto == null)
                {
                    // Forçando criar nova tabela de IMPOSTO, pegando as configurações do banco de dados
                    impostoProduto = GetPadrao();
                    // With no template row, the method returns null; the sale CFOP inserted above
                    // remains.
                    if (impostoProduto != null)
                    {
                        // Clearing the id makes Post assign a new key, so the template row stays
                        // unchanged.
                        impostoProduto.idImposto = null;
                        impostoProduto.Descricao = "GRUPO DE IMPOSTO - Acerto Fiscal - " + Date;
                        impostoProduto.PIS_CSTPIS = PIS_CSTPIS;
                        impostoProduto.COFINS_CSTCOFINS = PIS_CSTCOFINS;
                        // The sale CFOP id also feeds the return CFOP fallbacks just below.
                        impostoProduto.idProdutoCFOPVenda = idCFOPSaida;

                        impostoProduto.idProdutoCFOPDevolucaoEntrada = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoEntrada?.Trim()) ? idCFOPSaida : impostoProduto.idProdutoCFOPDevolucaoEntrada.Trim();
                        impostoProduto.idProdutoCFOPDevolucaoSaida = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoSaida?.Trim()) ? idCFOPSaida : impostoProduto.idProdutoCFOPDevolucaoSaida.Trim();
                        // All three return CFOPs use the trimmed-template-or-sale-CFOP rule. There
                        // is no fixed-id fallback for the interstate one here, unlike Imendes.
                        impostoProduto.idProdutoCFOPDevolucaoInterestadual = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoInterestadual?.Trim()) ? idCFOPSaida : impostoProduto.idProdutoCFOPDevolucaoInterestadual?.Trim();

                        // Fields not assigned below keep the template's values, among them
                        // idProdutoCFOPEntrada, ICMS_pDif, IPI_CSTIPI and
                        // idProdutoEnquadramentoIPI.
                        impostoProduto.ICMS_Csosnicms = CSOSN;
                        impostoProduto.ICMS_modICMS = icmsModalidade;
                        impostoProduto.ICMS_pICMS = pICMS;
                        impostoProduto.ICMS_redBCICMS = ICMS_pRedBCICMS;
                        impostoProduto.ICMS_pRedBCST = ICMS_pRedBCICMSST;
                        impostoProduto.ICMS_modBCST = ICMS_modICMSST;
                        impostoProduto.ICMS_pICMSST = pICMSST;
                        impostoProduto.ICMS_pMVAST = pMVAST;
                        impostoProduto.IPI_pIPI = pIpi;
                        impostoProduto.ICMS_Csticms = ICMS_Csticms;
                        impostoProduto.PIS_pPIS = PPis;
                        impostoProduto.COFINS_pCOFINS = PCOFINS;
                        impostoProduto.pFCP = pFCP;
                        impostoProduto.AliquotaDesoneracao = aliquotaDesonerado;
                        impostoProduto.MotivoDesoneracao = motivoDesoneracaoIcms;
                        // Inserts the clone with the values used in the lookup and a generated
                        // idImposto.
                        impostoProduto.Post();
                    }
                    else
                    {
                        return null;
                    }
                }

                // Returns either the stored match or the inserted clone.
                return impostoProduto;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, as elsewhere in this class.
                throw new Exception(ex.Message);
            }
        }

        /// ////// <summary>
        /// Retorna o imposto do produto específico
        /// </summary>
        /// <param name="audittarProduto">Produto da nota fiscal Audittar</param>
        /// <returns>Retorna o Imposto do Produto</returns>
        public ProdutoImposto GetImpostosAudittar(AudittarProdutos audittarProduto)
        {
            // Audittar values are used exactly as they arrive: CSTs, enum names and the sale CFOP
            // id are already in stored form, so nothing is parsed and no other table is touched.
            try
            {
                // A null product returns null before any database access.
                if (audittarProduto == null)
                {
                    return null;
                }
           
                // The lookup object includes the ST reduction, ST mode and ST rate, so those
                // fields are compared. A clone also copies them below.
                var prodImposto = new ProdutoImposto()
                {
                    PIS_CSTPIS = audittarProduto.PIS_CSTPIS,
                    COFINS_CSTCOFINS = audittarProduto.COFINS_CSTCOFINS,
                    idProdutoCFOPVenda = audittarProduto.idProdutoCFOPVenda,
                    ICMS_Csosnicms = audittarProduto.ICMS_Csosnicms,
                    ICMS_modICMS = audittarProduto.ICMS_modICMS,
                    ICMS_pICMS = audittarProduto.ICMS_pICMS,
                    ICMS_redBCICMS = audittarProduto.ICMS_redBCICMS,
                    ICMS_pRedBCST = audittarProduto.ICMS_pRedBCST,
                    ICMS_modBCST = audittarProduto.ICMS_modBCST,
                    ICMS_pICMSST = audittarProduto.ICMS_pICMSST,
                    ICMS_pMVAST = audittarProduto.ICMS_pMVAST,
                    IPI_pIPI = audittarProduto.IPI_pIPI,
                    ICMS_Csticms = audittarProduto.ICMS_Csticms,
                    PIS_pPIS = audittarProduto.PIS_pPIS,
                    COFINS_pCOFINS = audittarProduto.COFINS_pCOFINS,
                    pFCP = audittarProduto.pFCP,
                    MotivoDesoneracao = audittarProduto.MotivoDesoneracao,
                    AliquotaDesoneracao = audittarProduto.AliquotaDesoneracao,
                    ICMS_pDif = audittarProduto.ICMS_pDif
                };

                // Verifica se existe no banco de dados, pegando através do cfop, pela modalidade, pela CSOSN ou CST, 
                // através da base de ST / modalidade, pela alíquota BC ICMS, FCPST, MVAST
                var impostoProduto = Conexao.Conexao.Query<ProdutoImposto>(
                                                                            "SELECT * FROM ProdutoImposto"
                                                                            + "\n where pFCP = @pFCP"
                                                                            + "\n and ICMS_Csticms = @ICMS_Csticms"
                                                                            + "\n and PIS_pPIS = @PIS_pPIS"
                                                                            + "\n and COFINS_pCOFINS = @COFINS_pCOFINS"
                                                                            + "\n and PIS_CSTPIS = @PIS_CSTPIS"
                                                                            + "\n and COFINS_CSTCOFINS = @COFINS_CSTCOFINS"
                                                                            + "\n and idProdutoCFOPVenda = @idProdutoCFOPVenda"
                                                                            + "\n and ICMS_Csosnicms = @ICMS_Csosnicms"
                                                                            + "\n and ICMS_modICMS = @ICMS_modICMS"
                                                                            + "\n and ICMS_pICMS = @ICMS_pICMS"
                                                                            + "\n and ICMS_redBCICMS = @ICMS_redBCICMS"
                                                                            + "\n and ICMS_pMVAST = @ICMS_pMVAST"
                                                                            + "\n and IPI_pIPI = @IPI_pIPI"
                                                                            + "\n and MotivoDesoneracao = @MotivoDesoneracao"
                                                                            + "\n and AliquotaDesoneracao = @AliquotaDesoneracao"
                                                                            + "\n and ICMS_pDif = @ICMS_pDif"
                                                                            + "\n and ICMS_pRedBCST = @ICMS_pRedBCST"
                                                                            + "\n and ICMS_modBCST = @ICMS_modBCST"
                                                                            + "\n and ICMS_pICMSST = @ICMS_pICMSST"
                                                                            , prodImposto).FirstOrDefault();

                // On a miss, the default profile is cloned with every Audittar value, including
                // the ST fields.
                var Date = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                
                // Caso não exista no banco, irá inserir um novo Imposto
                if (impostoProduto == null)
                {
                    // Forçando criar nova tabela de IMPOSTO, pegando as configurações do banco de dados
                    impostoProduto = GetPadrao();

                    // If there is no template row, the method returns null and nothing is
                    // inserted.
                    if (impostoProduto != null)
                    {
                        // Clearing the id makes Post generate a fresh key for the clone.
                        impostoProduto.idImposto = null;
                        // The description marks the clone as coming from Audittar, with a
                        // dd/MM/yyyy HH:mm stamp.
                        impostoProduto.Descricao = "GRUPO DE IMPOSTO - Audittar - " + Date;
                        impostoProduto.PIS_CSTPIS = audittarProduto.PIS_CSTPIS;
                        impostoProduto.COFINS_CSTCOFINS = audittarProduto.COFINS_CSTCOFINS;
                        // Imported sale CFOP id, also used below as the return CFOP fallback.
                        impostoProduto.idProdutoCFOPVenda = audittarProduto.idProdutoCFOPVenda;

                        // Return CFOPs keep the template's trimmed value when non-blank, else take
                        // the Audittar sale CFOP id.
                        impostoProduto.idProdutoCFOPDevolucaoEntrada = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoEntrada?.Trim()) ? audittarProduto.idProdutoCFOPVenda : impostoProduto.idProdutoCFOPDevolucaoEntrada.Trim();
                        impostoProduto.idProdutoCFOPDevolucaoSaida = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoSaida?.Trim()) ? audittarProduto.idProdutoCFOPVenda :impostoProduto.idProdutoCFOPDevolucaoSaida.Trim();
                        impostoProduto.idProdutoCFOPDevolucaoInterestadual = string.IsNullOrEmpty(impostoProduto.idProdutoCFOPDevolucaoInterestadual?.Trim()) ? audittarProduto.idProdutoCFOPVenda : impostoProduto.idProdutoCFOPDevolucaoInterestadual.Trim();

                        // Fields not assigned below keep the template's values, including
                        // idProdutoCFOPEntrada, IPI_CSTIPI and idProdutoEnquadramentoIPI.
                        impostoProduto.ICMS_Csosnicms = audittarProduto.ICMS_Csosnicms;
                        impostoProduto.ICMS_modICMS = audittarProduto.ICMS_modICMS;
                        impostoProduto.ICMS_pICMS = audittarProduto.ICMS_pICMS;
                        impostoProduto.ICMS_redBCICMS = audittarProduto.ICMS_redBCICMS;
                        impostoProduto.ICMS_pRedBCST = audittarProduto.ICMS_pRedBCST;
                        impostoProduto.ICMS_modBCST = audittarProduto.ICMS_modBCST;
                        impostoProduto.ICMS_pICMSST = audittarProduto.ICMS_pICMSST;
                        impostoProduto.ICMS_pMVAST = audittarProduto.ICMS_pMVAST;
                        impostoProduto.IPI_pIPI = audittarProduto.IPI_pIPI;
                        impostoProduto.ICMS_Csticms = audittarProduto.ICMS_Csticms;
                        impostoProduto.PIS_pPIS = audittarProduto.PIS_pPIS;
                        impostoProduto.COFINS_pCOFINS = audittarProduto.COFINS_pCOFINS;
                        impostoProduto.pFCP = audittarProduto.pFCP;
                        impostoProduto.AliquotaDesoneracao = audittarProduto.AliquotaDesoneracao;
                        // The lookup compares MotivoDesoneracao with plain "=", unlike the
                        // null-aware test in Acerto Fiscal, so a source with a null reason finds
                        // no stored row.
                        impostoProduto.MotivoDesoneracao = audittarProduto.MotivoDesoneracao;
                        // The deferral percentage is part of this lookup and is copied so the
                        // clone carries it.
                        impostoProduto.ICMS_pDif = audittarProduto.ICMS_pDif;
                        // This inserts a new row.
                        impostoProduto.Post();
                    }
                    else
                    {
                        return null;
                    }
                }

                // Returns the stored match or the newly inserted clone.
                return impostoProduto;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message.
                throw new Exception(ex.Message);
            }
        }

        /// ////// <summary>
        /// Retorna o imposto do produto específico
        /// </summary>
        /// <param name="prodAlertaFiscal">Produto da nota fiscal Alerta Fiscal</param>
        /// <returns>Retorna o Imposto do Produto</returns>
        public ProdutoImposto GetImpostosAlertaFiscal(AlertaFiscalProdutos prodAlertaFiscal)
        {
            // Follows the same flow and column set as the Audittar importer, reading from an
            // Alerta Fiscal product.
            try
            {
                // A null product returns null before any database access.
                if (prodAlertaFiscal == null)
                {
                    return null;
                }

                // The ST reduction, ST mode and ST rate are part of the match and are copied
                // when cloning.
                var prodImposto = new ProdutoImposto()
                {
                    PIS_CSTPIS = prodAlertaFiscal.PIS_CSTPIS,
                    COFINS_CSTCOFINS = prodAlertaFiscal.COFINS_CSTCOFINS,
                    idProdutoCFOPVenda = prodAlertaFiscal.idProdutoCFOPVenda,
                    ICMS_Csosnicms = prodAlertaFiscal.ICMS_Csosnicms,
                    ICMS_modICMS = prodAlertaFiscal.ICMS_modICMS,
                    ICMS_pICMS = prodAlertaFiscal.ICMS_pICMS,
                    ICMS_redBCICMS = prodAlertaFiscal.ICMS_redBCICMS,
                    ICMS_pRedBCST = prodAlertaFiscal.ICMS_pRedBCST,
                    ICMS_modBCST = prodAlertaFiscal.ICMS_modBCST,
                    ICMS_pICMSST = prodAlertaFiscal.ICMS_pICMSST,
                    ICMS_pMVAST = prodAlertaFiscal.ICMS_pMVAST,
                    IPI_pIPI = prodAlertaFiscal.IPI_pIPI,
                    ICMS_Csticms = prodAlertaFiscal.ICMS_Csticms,
                    PIS_pPIS = prodAlertaFiscal.PIS_pPIS,
                    COFINS_pCOFINS = prodAlertaFiscal.COFINS_pCOFINS,
                    pFCP = prodAlertaFiscal.pFCP,
                    MotivoDesoneracao = prodAlertaFiscal.MotivoDesoneracao,
                    AliquotaDesoneracao = prodAlertaFiscal.AliquotaDesoneracao,
                    ICMS_pDif = prodAlertaFiscal.ICMS_pDif
                };

                // Verifica se existe no banco de dados, pegando através do cfop, pela modalidade, pela CSOSN ou CST, 
                // através da base de ST / modalidade, pela alíquota BC ICMS, FCPST, MVAST
                var impostoProduto = Conexao.Conexao.Query<ProdutoImposto>(
                                                                            "SELECT * FROM ProdutoImposto"
                                                                            + "\n where pFCP = @pFCP"
                                                                            + "\n and ICMS_Csticms = @ICMS_Csticms"
                                                                            + "\n and PIS_pPIS = @PIS_pPIS"
                                                                            + "\n and COFINS_pCOFINS = @COFINS_pCOFINS"
                                                                            + "\n and PIS_CSTPIS = @PIS_CSTPIS"
                                                                            + "\n and COFINS_CSTCOFINS = @COFINS_CSTCOFINS"
                                                                            + "\n and idProdutoCFOPVenda = @idProdutoCFOPVenda"
                                                                            + "\n and ICMS_Csosnicms = @ICMS_Csosnicms"
                                                                            + "\n and ICMS_modICMS = @ICMS_modICMS"
                                                                            + "\n and ICMS_pICMS = @ICMS_pICMS"
                                                                            + "\n and ICMS_redBCICMS = @ICMS_redBCICMS"
                                                                            + "\n and ICMS_pMVAST = @ICMS_pMVAST"
                                                                            + "\n and IPI_pIPI = @IPI_pIPI"
                                                                            + "\n and MotivoDesoneracao = @MotivoDesoneracao"
                                                                            + "\n and AliquotaDesoneracao = @AliquotaDesoneracao"
                                                                            + "\n and ICMS_pDif = @ICMS_pDif"
                                                                            + "\n and ICMS_pRedBCST = @ICMS_pRedBCST"
                                                                            + "\n and ICMS_modBCST = @ICMS_modBCST"
                                                                            + "\n and ICMS_pICMSST = @ICMS_pICMSST"
                                                                            , prodImposto).FirstOrDefault();

                // Date stamps the description of a new profile created below.
                var Date = DateTime.Now.ToString("dd/MM/yyyy HH:mm");

                // Caso não exista no banco, irá inserir um novo Imposto
                if (impostoProduto == null)
                {
                    // Forçando criar nova tabela de IMPOSTO, pegando as configurações do banco de dados
                    impostoProduto = GetPadrao();

                    // If there is no template row, the method returns null and nothing is
                    // inserted.
                    if (impostoProduto != null)
                    {
                        // Clearing the id makes Post assign a new key rather than reuse the
                        // template's.
                        impostoProduto.idImposto = null;
                        // The description marks the clone as coming from Alerta Fiscal, with a
                        // minute-precision stamp.
                        impostoProduto.Descricao = "GRUPO DE IMPOSTO - Alerta Fiscal - " + Date;
                        impostoProduto.PIS_CSTPIS = prodAlertaFiscal.PIS_CSTPIS;
                        impostoProduto.COFINS_CSTCOFINS = prodAlertaFiscal.COFINS_CSTCOFINS;
                        impostoProduto.idProdutoCFOPVenda = prodAlertaFiscal.idProdutoCFOPVenda;
                        // Return CFOPs keep the template's trimmed value when non-blank, else take
                        // the Alerta Fiscal sale CFOP id; the same rule applies on the next two
                        // lines.
                        impostoProduto.idProdutoCFOPDevolucaoEntrada = string.IsNullOrEmpty(impostoProduto?.idProdutoCFOPDevolucaoEntrada?.Trim()) ? prodAlertaFiscal?.idProdutoCFOPVenda : impostoProduto?.idProdutoCFOPDevolucaoEntrada?.Trim();
                        impostoProduto.idProdutoCFOPDevolucaoSaida = string.IsNullOrEmpty(impostoProduto?.idProdutoCFOPDevolucaoSaida?.Trim()) ? prodAlertaFiscal?.idProdutoCFOPVenda : impostoProduto?.idProdutoCFOPDevolucaoSaida?.Trim();
                        impostoProduto.idProdutoCFOPDevolucaoInterestadual = string.IsNullOrEmpty(impostoProduto?.idProdutoCFOPDevolucaoInterestadual?.Trim()) ? prodAlertaFiscal?.idProdutoCFOPVenda : impostoProduto?.idProdutoCFOPDevolucaoInterestadual?.Trim();

                        // Every compared field is copied from the source, so the clone carries the
                        // values that were looked up.
                        impostoProduto.ICMS_Csosnicms = prodAlertaFiscal.ICMS_Csosnicms;
                        impostoProduto.ICMS_modICMS = prodAlertaFiscal.ICMS_modICMS;
                        impostoProduto.ICMS_pICMS = prodAlertaFiscal.ICMS_pICMS;
                        impostoProduto.ICMS_redBCICMS = prodAlertaFiscal.ICMS_redBCICMS;
                        impostoProduto.ICMS_pRedBCST = prodAlertaFiscal.ICMS_pRedBCST;
                        impostoProduto.ICMS_modBCST = prodAlertaFiscal.ICMS_modBCST;
                        impostoProduto.ICMS_pICMSST = prodAlertaFiscal.ICMS_pICMSST;
                        impostoProduto.ICMS_pMVAST = prodAlertaFiscal.ICMS_pMVAST;
                        impostoProduto.IPI_pIPI = prodAlertaFiscal.IPI_pIPI;
                        impostoProduto.ICMS_Csticms = prodAlertaFiscal.ICMS_Csticms;
                        impostoProduto.PIS_pPIS = prodAlertaFiscal.PIS_pPIS;
                        impostoProduto.COFINS_pCOFINS = prodAlertaFiscal.COFINS_pCOFINS;
                        impostoProduto.pFCP = prodAlertaFiscal.pFCP;
                        impostoProduto.AliquotaDesoneracao = prodAlertaFiscal.AliquotaDesoneracao;
                        impostoProduto.MotivoDesoneracao = prodAlertaFiscal.MotivoDesoneracao;
                        impostoProduto.ICMS_pDif = prodAlertaFiscal.ICMS_pDif;
                        // Inserts the clone; fields not assigned above, such as
                        // idProdutoCFOPEntrada and IPI_CSTIPI, keep the template's values.
                        impostoProduto.Post();
                    }
                    else
                    {
                        return null;
                    }
                }

                // Returns the stored match or the newly inserted clone.
                return impostoProduto;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message.
                throw new Exception(ex.Message);
            }
        }

        /// ////// <summary>
        /// Retorna os impostos da empresa conectada
        /// </summary>
        /// <param name="idEmpresa">Id da empresa</param>
        /// <returns>Retorna uma lista de impostos</returns>
        public List<ProdutoImposto> GetEmpresa(string idEmpresa)
        {
            try
            {
                // Filters only by the given id, not by the selected company. A null id compares
                // "IdEmpresa = NULL", which matches no row, so the list is empty.
                return Conexao.Conexao.Query<ProdutoImposto>("SELECT * FROM ProdutoImposto Where IdEmpresa = @IdEmpresa ", new { IdEmpresa = idEmpresa }).ToList();
            }
            catch (Exception ex)
            {
                // Rethrows with only the message.
                throw new Exception(ex.Message);
            }
        }

        /// ////// <summary>
        /// Retorna os impostos da empresa conectada
        /// </summary>
        /// <returns>Retorna uma lista de impostos</returns>
        public List<ProdutoImposto> GetLista()
        {
            try
            {
                // Returns every row in the table with no company filter, as a materialized list.
                return Conexao.Conexao.Query<ProdutoImposto>("SELECT * FROM ProdutoImposto").ToList();
            }
            catch (Exception ex)
            {
                // Rethrows with only the message.
                throw new Exception(ex.Message);
            }
        }

        /// ////// <summary>
        /// Envia os dados do ProdutoImposto para o banco
        /// </summary>
        /// <returns>Retorna o produto</returns>
        public ProdutoImposto Post()
        {
            try
            {
                // prod is this instance, so the id set below is written onto the caller's object,
                // and that same object is returned.
                var prod = this;
                // A key is generated only when idImposto is null or empty; an id already set is
                // inserted as is. The importer clones clear it first so they always reach this
                // branch.
                if (string.IsNullOrEmpty(prod.idImposto))
                    prod.idImposto = Conexao.GeradorCodigo.GerarCodigoID("ProdutoImposto", "idImposto", false);
                // Always inserts; calling Post twice on the same instance reuses the id from the
                // first call.
                Conexao.Conexao.Insert(prod, "ProdutoImposto");

                // Returns the same instance, now carrying its key.
                return prod;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message.
                throw new Exception(ex.Message);
            }

        }

        /// ////// <summary>
        /// Altera os dados da ProdutoImpostp no Banco
        /// </summary>
        /// <returns>Retorna o produto alterado</returns>
        public ProdutoImposto Put()
        {
            try
            {
                var prod = this;
                
                // Updates the row keyed by idImposto, so the instance must already have the id of
                // an existing row.
                Conexao.Conexao.Update(prod, "ProdutoImposto", "idImposto");

                return prod;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message.
                throw new Exception(ex.Message);

            }
        }

        /// ////// <summary>
        /// Pega o Count da tabela de Impostos
        /// </summary>
        /// <returns>Count da tabela de ProdutoImposto</returns>
        public int GetCountTabela()
        {
            try
            {
                // Counts all rows across every company; an empty table gives 0.
                return Conexao.Conexao.Query<int>("SELECT count(0) as cont FROM ProdutoImposto ", null, null, true).FirstOrDefault();
            }
            catch (Exception ex)
            {
                // Rethrows with only the message.
                throw new Exception(ex.Message);
            }
        }
    }
}
