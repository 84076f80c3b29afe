using Newtonsoft.Json;
using OBTETIX.Conexao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.ModelNoBD;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBTETIX.Model.NFeAvulsa
{
    /// <summary>
    /// One line item of a standalone invoice, stored in NFeAvulsaNFeProcItens. Fields marked
    /// JsonIgnore are used only in memory and are not serialized to JSON.
    /// </summary>
    public class NFeAvulsaNFeProcItens
    {
        /// <summary>
        /// ID DA TABELA
        /// </summary>
        public string IdNFeAvulsaNFeProcItens { get; set; }
        /// <summary>
        /// ID DA NOTA FISCAL DA NOTA LIVRE
        /// </summary>
        public string IdNFeAvulsaNFeProc { get; set; }
        /// <summary>
        /// ID DO PRODUTO
        /// </summary>
        public string IdProduto { get; set; }
        /// <summary>
        /// Product code as shown on the invoice line, kept separately from IdProduto.
        /// </summary>
        public string CProd { get; set; }
        /// <summary>
        /// Numero do item da nota fiscal
        /// </summary>
        public int NItem { get; set; }
        /// <summary>
        /// Descrição do produto
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// Cbenef - Codigo de beneficio ICMS da nota livre
        /// </summary>
        public string CBenef { get; set; }
        /// <summary>
        /// Preço do produto
        /// </summary>
        public decimal VUnit { get; set; }
        /// <summary>
        /// Quantidade do produto
        /// </summary>
        public decimal Qtd { get; set; }
        /// <summary>
        /// Percentual de desconto na nota do produto
        /// </summary>
        public decimal PDesc { get; set; }
        /// <summary>
        /// Valor de desconto no produto
        /// </summary>
        public decimal VDesc { get; set; }
        /// <summary>
        /// Other expenses added to the item; it may be null.
        /// </summary>
        public Decimal? VOutro { get; set; }
        /// <summary>
        /// PREENCHER SE ESSE PRODUTO OCASIONA VALORES DE FRETE
        /// </summary>
        public Decimal? VFrete { get; set; }
        /// <summary>
        /// TOTAL DO PRODUTO SENDO VUNIT * QTD - VDESC
        /// </summary>
        public decimal VTotal { get; set; }
        /// <summary>
        /// Origem do produto
        /// </summary>
        public string Orig { get; set; }
        /// <summary>
        /// ModBC - Modalidade da base do calculo da tributação do ICMS
        /// </summary>
        public string ModBc { get; set; }
        /// <summary>
        /// ModBCST -Modalidade da base do calculo da tributação do ICMSST
        /// </summary>
        public string ModBcSt { get; set; }
        /// <summary>
        /// MotICMSDeson - Motivo da desoneração do ICMS
        /// </summary>
        public int? MotIcmsDeson { get; set; }
        /// <summary>
        /// CFOP - Codigo fiscal de operação do produto
        /// </summary>
        public int? Cfop { get; set; }
        /// <summary>
        /// CST ICMS - Codigo de situação tributária do ICMS do produto
        /// </summary>
        public string CstIcms { get; set; }
        /// <summary>
        /// Codigo de situação do simples nacional do produto
        /// </summary>
        public string Csosn { get; set; }
        /// <summary>
        /// Valor da pauta de venda
        /// </summary>
        public  Decimal? VPauta { get; set; }
        /// <summary>
        /// Valor da base de cálculo do produto
        /// </summary>
        public Decimal? VBc { get; set; }
        /// <summary>
        /// Redução da base do calculo do ICMS
        /// </summary>
        public Decimal? PRedBc { get; set; }
        /// <summary>
        /// Percentual de ICMS cobrado do produto
        /// </summary>
        public Decimal? PIcms { get; set; }
        /// <summary>
        /// Percentual de desoneração do ICMS
        /// </summary>
        public Decimal? PDesoneracao { get; set; }
        /// <summary>
        /// Percentual de diferimento do ICMS
        /// </summary>
        public Decimal? PDif { get; set; }
        /// <summary>
        /// Valor da base do cálculo do ICMS ST
        /// </summary>
        public Decimal VBcSt { get; set; }
        /// <summary>
        /// Percentual de redução da base do cálculo do ICMS ST
        /// </summary>
        public Decimal? PRedBcSt { get; set; }

        /// <summary>
        /// Percentual cobrado do ICMS ST do produto
        /// </summary>
        public Decimal? PIcmsSt { get; set; }
        /// <summary>
        /// Percentual de margem de valor agregado do ICMS ST do produto
        /// </summary>
        public Decimal? PMvaSt { get; set; }
        /// <summary>
        /// Percentual do fundo de combate a pobreza
        /// </summary>
        public Decimal? PFcp { get; set; }
        /// <summary>
        /// Percentual do fundo de combate a pobreza do ICMS ST
        /// </summary>
        public Decimal? PFcpSt { get; set; }
        /// <summary>
        /// Percentual de crédito do ICMS do produto
        /// </summary>
        public Decimal? PCredSn { get; set; }
        /// <summary>
        /// CST PIS - codigo de situação tributária do PIS
        /// </summary>
        public string CstPis { get; set; }
        /// <summary>
        /// Percentual de PIS cobrado do produto
        /// </summary>
        public Decimal? PPis { get; set; }
        /// <summary>
        /// CST COFINS - codigo de situação tributária do Cofins
        /// </summary>
        public string CstCofins { get; set; }
        /// <summary>
        /// Percentual de Cofins cobrado do produto
        /// </summary>
        public Decimal? PCofins { get; set; }
        /// <summary>
        /// CST IPI - codigo de situação tributária do IPI
        /// </summary>
        public string CstIpi { get; set; }
        /// <summary>
        /// Percentual de IPI cobrado do produto
        /// </summary>
        public Decimal? PIpi { get; set; }
        /// <summary>
        /// Codigo de enquadramento do IPI
        /// </summary>
        public int? cEnqIpi { get; set; }
        /// <summary>
        /// Saber se o item foi cancelado
        /// </summary>
        public bool Cancelado { get; set; } = false;
        /// <summary>
        /// Não existe grade ainda
        /// </summary>
        public string idProdutoGrade { get; set; }
        /// <summary>
        /// PROPRIEDADE USADA QUANDO A NOTA LIVRE POSSUI MEDICAMENTO
        /// </summary>
        [JsonIgnore]
        public OBTETIX.Model.ModelNoBD.ProdutoSelecionado ProdutoSelecionado;

        /// <summary>
        /// Atribuição dos itens do medicamento
        /// </summary>
        [JsonIgnore]
        public List<NFe.Classes.Informacoes.Detalhe.ProdEspecifico.med> Medicamento;
        /// <summary>
        /// Weapon details of the item, kept only in memory.
        /// </summary>
        [JsonIgnore]
        public List<NFe.Classes.Informacoes.Detalhe.ProdEspecifico.arma> Arma;
        /// <summary>
        /// Fuel details of the item, kept only in memory.
        /// </summary>
        [JsonIgnore]
        public List<NFe.Classes.Informacoes.Detalhe.ProdEspecifico.comb> Comb;
        /// <summary>
        /// Purchase order reference of the item; nItemPed is its line number in that order and may
        /// be null.
        /// </summary>
        public string xPed { get; set; }

        public int? nItemPed { get; set; } = null;

        public decimal? vICMS { get; set; }

        public decimal? vIPI { get; set; }

        public decimal? vICMSst { get; set; }

        /// <summary>
        /// NÃO É UTILIZADO, SOMENTE PARA NÃO DAR ERRO NA CONVERSÃO
        /// </summary>
        [JsonIgnore]
        public List<NFe.Classes.Informacoes.Detalhe.rastro> Lotes;

        /// <summary>
        /// NÃO É UTILIZADO, SOMENTE PARA NÃO DAR ERRO NA CONVERSÃO
        /// </summary>
        [JsonIgnore]
        public string EAN;

        /// <summary>
        /// NÃO É UTILIZADO, SOMENTE PARA NÃO DAR ERRO NA CONVERSÃO
        /// </summary>
        [JsonIgnore]
        public string Unid;

        /// <summary>
        /// NÃO É UTILIZADO, SOMENTE PARA NÃO DAR ERRO NA CONVERSÃO
        /// </summary>
        [JsonIgnore]
        public string NCM;
        /// <summary>
        /// NÃO É UTILIZADO, SOMENTE PARA NÃO DAR ERRO NA CONVERSÃO
        /// </summary>
        [JsonIgnore]
        public string CEST;


        /// <summary>
        ///     Busca o NFeAvulsaNFeProcItens pelo seu ID
        /// </summary>
        /// <param name="idNFeAvulsaNFeProcItens">
        ///     ID da da nota a ser localizada
        /// </param>
        /// <returns>
        ///     Retorna uma NFeAvulsaNFeProcItens com todos os dados relacionados ao mesmo
        /// </returns>
        public NFeAvulsaNFeProcItens GetId(string idNFeAvulsaNFeProcItens)
        {
            try
            {
                // Cancelled items are excluded, so this returns null both for a missing id and for
                // a cancelled item. A null Cancelado value counts as not cancelled.
                return Conexao.Conexao.Query<NFeAvulsaNFeProcItens>("SELECT * FROM NFeAvulsaNFeProcItens WHERE idNFeAvulsaNFeProcItens = @idNFeAvulsaNFeProcItens AND ISNULL(Cancelado, 0) <> 1",
                    new { idNFeAvulsaNFeProcItens = idNFeAvulsaNFeProcItens }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<NFeAvulsaNFeProcItens> GetIdNFeAvulsaNfeProc(string idNFeAvulsaNFeProc)
        {
            try
            {
                // Returns only the non-cancelled items of the invoice; the result is empty, never
                // null, when there are none.
                return Conexao.Conexao.Query<NFeAvulsaNFeProcItens>("SELECT * FROM NFeAvulsaNFeProcItens WHERE idNFeAvulsaNFeProc = @idNFeAvulsaNFeProc AND ISNULL(Cancelado, 0) <> 1",
                    new { idNFeAvulsaNFeProc = idNFeAvulsaNFeProc }).ToList<NFeAvulsaNFeProcItens>();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        ///Insere produtos da nota livre no Banco de dados
        /// </summary>
        /// <returns>
        /// Retorna os produtos inseridos
        /// </returns>
        private NFeAvulsaNFeProcItens Post()
        {
            // Retries for as long as the insert fails with a primary-key conflict, reported by a
            // message containing "PK_". Each retry clears the id so a new one is generated. Any
            // other error is rethrown with only its message.
            while (true)
            {
                try
                {
                    var item = this;
                    if (string.IsNullOrEmpty(item.IdNFeAvulsaNFeProcItens))
                    {
                        item.IdNFeAvulsaNFeProcItens = GeradorCodigo.GerarCodigoID("NFeAvulsaNFeProcItens",
                            "IdNFeAvulsaNFeProcItens", false);
                    }

                    Conexao.Conexao.Insert(item, "NFeAvulsaNFeProcItens");
                    return item;
                }
                catch (Exception ex)
                {
                    if (ex.Message != null &&
                        ex.Message.Contains("PK_"))
                    {
                        // Clearing the id makes the next pass call GerarCodigoID again. An id set
                        // by the caller is also discarded after a conflict.
                        IdNFeAvulsaNFeProcItens = null;
                        continue;
                    }

                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        ///Atualiza produtos da nota livre no Banco de dados
        /// </summary>
        /// <returns>
        /// Retorna os produtos Atualizados caso contrario retorna nulo
        /// </returns>
        private NFeAvulsaNFeProcItens Put()
        {
            // Failures are logged and return null instead of throwing; Salvar treats null as a
            // failed update.
            try
            {
                var item = this;
                Conexao.Conexao.Update(item, "NFeAvulsaNFeProcItens", "idNFeAvulsaNFeProcItens");
                return item;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Decide se é para adicionar ou atualizar produtos da nota livre no Banco de Dados
        /// </summary>
        public void Salvar()
        {
            // An empty id means a new item and is inserted; otherwise the row is updated. Post
            // throws on failure; Put only logs and returns null, which is raised here as an error.
            if (string.IsNullOrEmpty(IdNFeAvulsaNFeProcItens))
                Post();
            else if (Put() == null)
                throw new Exception("Falha ao atualizar o item da nota livre.");
        }

        /// <summary>
        /// Calcular ICMS
        /// </summary>
        /// <returns>Retorna ICMS</returns>
        public decimal CalcularIcms()
        {
            // Always returns 0; no calculation is done.
            return 0;
        }
    }
}
