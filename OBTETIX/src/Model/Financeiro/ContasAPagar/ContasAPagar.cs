/*
 * Stores payable accounts in the ContasAPagar table through the shared Conexao helper, and imports
 * them in bulk from a semicolon-separated file. Post and Put each write one row, and Salvar picks
 * between them by whether IdContasAPagar is set. GetPorParametro builds its WHERE clause from
 * whichever Dapper parameters the caller added. The import checks the field count with
 * ValidarArquivo and parses the lines. For each row it then resolves the supplier by CNPJ/CPF and
 * a plan-of-accounts detail by category, creating missing details, before posting the account.
 */
using Dapper;
using OBTETIX.Conexao;
using OBTETIX.Dialogos;
using OBTETIX.Model.Pessoa;
using OBTETIX.Model.Repasse.ContasAPagar;
using OBTETIX.Model.Repasse.Vendas_Trade;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace OBTETIX.Model.Financeiro.ContasAPagar
{
    public class ContasAPagar
    {
        public string IdContasAPagar { get; set; }
        public string IdEmpresa { get; set; }
        public string IdFornecedor { get; set; }
        public string IdEntradaNF { get; set; }
        public string NumeroDocumento { get; set; }
        public string Descricao { get; set; }
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// Null marks the account as unpaid; the Baixadas, Vencidas and Abertos filters in
        /// GetPorParametro all test this column.
        /// </summary>
        public DateTime? DataPagamento { get; set; }
        public decimal Valor { get; set; }
        public decimal Taxa { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal? ValorPago { get; set; }
        public decimal? ValorJuros { get; set; }
        public decimal? Acrescimo { get; set; }
        public DateTime DataEmissao { get; set; }
        public string idPlanoDeContasDetalhe { get; set; }
        public string idContasAPagarPai { get; set; }
        public bool? Estornado { get; set; }
        public string MotivoEstornado { get; set; }
        public bool? Cancelado { get; set; }
        public string idFormaPagamento { get; set; }
        public string Observacao { get; set; }

        public string idConta { get; set; }


        /// <summary>
        /// Inserts this instance and returns it; an empty IdContasAPagar is replaced by a generated
        /// code first, so the caller reads the new id from the returned object.
        /// </summary>
        public ContasAPagar Post()
        {
            try
            {
                var item = this;
                if (string.IsNullOrEmpty(item.IdContasAPagar))
                    item.IdContasAPagar = GeradorCodigo.GerarCodigoID("ContasAPagar", "IdContasAPagar", false);

                Conexao.Conexao.Insert(item, nameof(ContasAPagar));

                return item;
            }
            catch (Exception ex)
            {
                // A message containing "PK_" is taken as a primary-key clash: the id is cleared
                // and Post runs again, which generates a fresh code; this repeats for as long as
                // the clash recurs.
                if (ex.Message != null && ex.Message.Contains("PK_"))
                {
                    this.IdContasAPagar = null;
                    return this.Post();
                }
                else
                {
                    // On any other failure the id is cleared, so a later Salvar attempts an insert
                    // again, and only the message text is carried into the new exception.
                    this.IdContasAPagar = null;
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// Updates the row matched on idContasAPagar with this instance's values and passes back
        /// the integer Conexao.Update returns.
        /// </summary>
        public int Put()
        {
            try
            {
                return Conexao.Conexao.Update(this, "ContasAPagar", "idContasAPagar");                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Loads every row, cancelled ones included, with no filter or ordering.
        /// </summary>
        public List<ContasAPagar> GetLista()
        {
            try
            {
                return Conexao.Conexao.Query<ContasAPagar>($@"SELECT * FROM ContasAPagar").ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obter contas a pagar da chave unica( N°doc, fornecedor e empresa)
        /// </summary>
        public ContasAPagar GetChaveUnica(string documento, string fornecedor, string empresa)
        {
            // Only the stored NumeroDocumento has '-', '/' and spaces stripped, so the caller must
            // pass documento already stripped: a stored "12-34/5 6" matches "123456" but not
            // "12-34/56". Cancelled rows are excluded, and null comes back when nothing matches.
            try
            {
                return Conexao.Conexao.Query<ContasAPagar>($@"SELECT * FROM ContasAPagar" +
                    $@" WHERE REPLACE(REPLACE(REPLACE(NumeroDocumento,'-',''),'/',''),' ','') = @documento and idFornecedor = @fornecedor and idEmpresa = @empresa AND ISNULL(CANCELADO,0) <> 1 ", new { documento, fornecedor, empresa }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public List<ContasAPagar> GetIdEntradaNF(string idEntradaNF)
        {
            try
            {
                // Returns every account generated from the given invoice entry, cancelled ones
                // included.
                return Conexao.Conexao.Query<ContasAPagar>($@"SELECT * FROM ContasAPagar WHERE idEntradaNF = @idEntradaNF", new { idEntradaNF }).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Obter as contas conforme os parâmetros informados
        /// </summary>
        public List<ContasAPagar> GetPorParametro(DynamicParameters parametro)
        {
            try
            {
                // The base clause reads @idEmpresa, so the caller must always supply that
                // parameter, normally as a list that Dapper expands into the IN clause; cancelled
                // rows are always left out.
                var sql = "SELECT * FROM ContasAPagar WHERE idEmpresa in @idEmpresa AND ISNULL(Cancelado, 0) = 0";
                string campoData = "DataEmissao";
                // CampoData names the date column that DataInicio and DataFim test; because the
                // name is pasted into the SQL text rather than bound, a null value or anything
                // other than a plain identifier falls back to DataEmissao.
                if (parametro.ParameterNames.Any(n => n == "CampoData"))
                {
                    campoData = parametro?.Get<string>("CampoData");
                    if (campoData == null || !Regex.IsMatch(campoData, "^[A-Za-z_][A-Za-z0-9_]*$"))
                        campoData = "DataEmissao";
                }

                // Only the names handled below add a condition; Baixadas, Vencidas, Abertos and
                // Estornadas act as flags whose value is never read.
                foreach (var item in parametro.ParameterNames)
                {
                    switch (item)
                    {
                        case "DataInicio":
                            // Both ends compare by date only, so with DataInicio and DataFim on
                            // the same day every row of that day matches, whatever its time.
                            sql = sql + $@" AND CAST({campoData} AS DATE) >= cast(@DataInicio as date)";
                            break;
                        case "DataFim":
                            sql = sql + $@" AND CAST({campoData} AS DATE) <= cast(@DataFim as date)";
                            break;
                        case "NumeroDocumento":
                            // The value is used as given, so the caller supplies any '%' wildcards
                            // for a partial match.
                            sql = sql + $@" AND {item} LIKE @{item}";
                            break;
                        case "idFornecedor":
                            sql = sql + $@" AND {item} = @{item}";
                            break;
                        case "idEmpresa":
                            sql = sql + $@" AND {item} in @{item}";
                            break;
                        case "Baixadas":
                            sql = sql + $@" AND DataPagamento is not null ";
                            break;
                        case "Vencidas":
                            // Overdue means unpaid with a due date strictly before the database
                            // server's current date; an account due today does not count yet.
                            sql = sql + $@" AND DataPagamento is null AND cast(DataVencimento as date) < cast(getdate() as date) ";
                            break;
                        case "Abertos":
                            sql = sql + $@" AND DataPagamento is null AND isnull(Estornado,0) <> 1";
                            break;
                        case "idFormaPagamento":
                            sql = sql + $"\n AND {item} in @{item}";
                            break;
                        case "idPlanoDeContasDetalhe":
                            sql = sql + $@" AND {item} in @{item}";
                            break;
                        case "Estornadas":
                            // Reversed accounts count here only when nothing was paid, that is
                            // ValorPago null or not above zero.
                            sql = sql + $@" AND Estornado = 1 AND isnull(ValorPago, 0) <= 0";
                            break;
                        default:
                            break;
                    }
                }
                return Conexao.Conexao.Query<ContasAPagar>(sql, parametro).ToList();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Imports payable accounts for the given company; a failed field-count check only shows a
        /// warning and returns without importing anything.
        /// </summary>
        public void LerArquivoEEfetuarRepasse(string arquivo, string idEmpresa)
        {
            try
            {
                if (!ValidarArquivo(arquivo, 6))
                {
                    MessageBoxPDV.Atencao("Arquivo inválido!");
                    return;
                }
                List<ContasAPagarRepasse> contasRepasse = ObterContasAPagarRepasse(arquivo);
                // Every category that has to be created goes under the first plan of accounts
                // returned.
                var planoDeConta = new PlanoDeContas().GetLista()?.FirstOrDefault();
                List<PlanoDeContasDetalhe> planosDeContasDetalhe = new PlanoDeContasDetalhe().GetLista(planoDeConta);
                if (contasRepasse == null)
                    return;
                contasRepasse.ForEach((x) =>
                {
                    var idFornecedor = new PessoaFornecedor().GetCnpj(x.CNPJ_CPF_Fornecedor)?.IdFornecedor;
                    // Rows whose CNPJ/CPF matches no registered supplier are skipped silently, and
                    // the remaining rows still import.
                    if (string.IsNullOrEmpty(idFornecedor))
                        return;

                    // The category is matched by exact description. A new detail gets generated
                    // codes for both its id and CodigoConta and is added to the cached list, so
                    // later rows of the same category reuse it instead of creating another.
                    var planoConta = planosDeContasDetalhe?.FirstOrDefault(p => p.Descricao == x.DescricaoCategoria);
                    if (planoConta == null)
                    {
                        planoConta = new PlanoDeContasDetalhe()
                        {
                            IdPlanoDeContas = planoDeConta.IdPlanoDeContas,
                            Descricao = x.DescricaoCategoria,
                            IdPlanoDeContasDetalhe = GeradorCodigo.GerarCodigoID("", "", false),
                            CodigoConta = GeradorCodigo.GerarCodigoID("", "", false).ToString(),

                        };
                        planoConta.Post();
                        planosDeContasDetalhe.Add(planoConta);
                    }

                    // Each imported account starts unpaid, not reversed or cancelled, with no
                    // charges or discounts, issued now, and with ValorTotal equal to the file's
                    // value.
                    new ContasAPagar()
                    {
                        Acrescimo = 0,
                        Cancelado = false,
                        DataEmissao = DateTime.Now,
                        DataPagamento = null,
                        DataVencimento = x.DataVencimento,
                        Descricao = x.DescricaoContasAPagar,
                        Estornado = false,
                        IdFornecedor = idFornecedor,
                        idPlanoDeContasDetalhe = planoConta.IdPlanoDeContasDetalhe,
                        IdEmpresa = idEmpresa,
                        Taxa = 0,
                        Valor = x.Valor,
                        ValorPago = 0,
                        ValorDesconto = 0,
                        ValorJuros = 0,
                        ValorTotal = x.Valor,
                        MotivoEstornado = "",
                        NumeroDocumento = x.NumeroDocumento,
                        Observacao = "",
                        IdContasAPagar = GeradorCodigo.GerarCodigoID("", "", false)
                    }.Post();
                });

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each line is split on ';' and read by position as description, document number,
        /// category, supplier CNPJ/CPF, value and due date. Line breaks and tabs are removed first,
        /// and every line must hold at least six fields or the indexing throws.
        /// </summary>
        private List<ContasAPagarRepasse> ObterContasAPagarRepasse(string arquivo)
        {
            List<ContasAPagarRepasse> contas = new List<ContasAPagarRepasse>();

            string[] lines = File.ReadAllLines(arquivo, Encoding.UTF8);

            foreach (var item in lines)
            {
                var i = 0;
                var linha = item.Replace("\n", "").Replace("\r", "").Replace("\t", "").Split(new string[] { ";" }, StringSplitOptions.None);
                string DescricaoContasAPagar = linha[i++];                
                string NumeroDocumento = linha[i++];
                string DescricaoCategoria = linha[i++];               
                string CNPJ_CPF_Fornecedor = linha[i++];
                decimal Valor = linha[i++].ToDecimal();
                // The "||#||" marker that may follow the due date is stripped before the
                // conversion.
                DateTime DataVencimento = linha[i++].Replace("||#||","").ToDate();
                
                var conta = new ContasAPagarRepasse
                {
                    DescricaoCategoria = DescricaoCategoria,                                       
                    CNPJ_CPF_Fornecedor = CNPJ_CPF_Fornecedor,
                    DataVencimento = DataVencimento,
                    DescricaoContasAPagar = DescricaoContasAPagar,                                      
                    NumeroDocumento = NumeroDocumento,
                    Valor = Valor
                };
                contas.Add(conta);
            }
            return contas;
        }

        /// <summary>
        /// Counts the ';'-separated parts of the text before the first "||#||" marker, with line
        /// breaks removed, and compares that count with qtdCampos. A first record
        /// "a;b;c;d;e;f||#||" gives six parts, while a file with no marker is counted whole, so two
        /// joined lines of six fields give eleven.
        /// </summary>
        public bool ValidarArquivo(string arquivo, int qtdCampos)
        {
            try
            {
                string arquivoString = File.ReadAllText(arquivo, Encoding.Default);
                string v = arquivoString.Split(new string[] { "||#||" }, StringSplitOptions.None)[0].Replace("\n", "").Replace("\r", "");
                var qtd = v.Split(';')?.Length;
                if (qtd != qtdCampos)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Salvar ou Update
        /// </summary>
        public void Salvar()
        {
            // An empty IdContasAPagar means the row was never inserted, so Post creates it with a
            // generated id; otherwise Put updates the existing row.
            if (string.IsNullOrEmpty(this.IdContasAPagar))
            {
                this.Post();
                return;
            }

            this.Put();
        }

    }
}
