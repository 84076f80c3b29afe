/*
 * Represents a bank-account movement and handles its storage in the ContaMovimentacao table. The
 * full constructor signs the amount from the debit/credit flag and checks that the account and
 * company exist, and Post then stores the movement under a generated identifier. Conciliar and
 * Excluir change flags on a batch of movements and write each one back through Put; when Put
 * returns null on failure, they turn that into an exception. Rows are never deleted: Excluir sets
 * Inativo, and every query here filters out inactive rows. GetParam and GetPreviousBalance build
 * their WHERE clauses from the names inside a DynamicParameters object.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using OBTETIX.Conexao;

namespace OBTETIX.Model.MovimentacaoBancaria
{
    public class ContaMovimentacao
    {
        public string IdContaMov { get; private set; }
        public string IdConta { get; private set; }
        public string IdEmpresa { get; private set; }
        public string idFinanceiroMovimento { get; set; }
        public string IdFormaPagamento { get; set; }
        public DateTime Data { get; private set; }
        public string Documento { get; private set; }
        public string IdCheque { get; private set; }
        public string IdContasAPagar { get; set; }
        public string IdPessoa { get; private set; }
        public string Observacao { get; private set; }
        public decimal Valor { get; private set; }
        /// <summary>
        /// DC holds D for a debit; the constructor treats any other value as a credit.
        /// </summary>
        public string DC { get; private set; }
        /// <summary>
        /// RazaoSocial is filled only by GetParam, from the Pessoa join, and is listed together
        /// with ORIGEMDESC in the names passed to Insert and Update.
        /// </summary>
        public string RazaoSocial { get; private set; }
        public bool Conciliado { get; private set; }

        /// <summary>
        /// Stores the EnumOrigemMovimentacao value as an integer. GetParam turns codes 0 to 16 into
        /// text in ORIGEMDESC, and codes 5 and 6 mark cancelled and returned sales.
        /// </summary>
        public int Origem { get; set; }

        public string ORIGEMDESC { get; set; }

        public bool Inativo { get; set; }


        public ContaMovimentacao()
        {

        }

        /// <summary>
        /// Leaves IdContaMov empty; Post assigns it.
        /// </summary>
        public ContaMovimentacao(string idConta, string idEmpresa, string idFinanceiro,
                                 string idFormaPagamento, DateTime data, string documento,
                                 string idCheque, string idContasaPagar, string idPessoa,
                                 string observacao, decimal valor, string dC,
                                 EnumOrigemMovimentacao origem)
        {
            IdConta = idConta;
            IdEmpresa = idEmpresa;
            this.idFinanceiroMovimento = idFinanceiro;
            IdFormaPagamento = idFormaPagamento;
            Data = data;
            Documento = documento;
            IdCheque = idCheque;
            IdContasAPagar = idContasaPagar;
            IdPessoa = idPessoa;
            Observacao = observacao;
            DC = dC;
            Origem = (int)origem;
            // Debits are stored as negative amounts: valor 150 with dC D gives Valor -150, while
            // any other dC keeps 150.
            Valor = DC == "D" ? valor * -1 : valor;

            // Any negative Valor, including every debit, starts out reconciled; positive values
            // stay unreconciled until Conciliar or ForcarConciliacao changes them.
            if (Valor < 0)
                Conciliado = true;


            // Validation runs after all fields are set because it reads IdConta, IdEmpresa and the
            // signed Valor. A missing account or company, or a zero amount, makes the constructor
            // throw.
            if (!Validar())
                throw new InvalidOperationException("Não foi possível validar os dados informados na conciliação bancária!");
        }

        /// <summary>
        /// Toggles the reconciled flag of each movement, saves it, and returns how many were
        /// changed. A movement whose Documento matches an active cancelled-sale or returned-sale
        /// movement is skipped and not counted. The first failed Put stops the loop with an
        /// exception, and movements updated before it stay saved.
        /// </summary>
        public int Conciliar(List<ContaMovimentacao> lancamentos)
        {
            int resul = 0;
            try
            {
                var movimentacaoCtrl = new ContaMovimentacao();
                for (int i = 0; i < lancamentos.Count; i++)
                {
                    string documento = lancamentos[i].Documento;

                    // GetDocumentoCanceladoOuDevolvido also returns null when its query fails, so
                    // a lookup error lets the movement be toggled.
                    if (movimentacaoCtrl.GetDocumentoCanceladoOuDevolvido(documento) == null)
                    {
                        // permitimos que seja conciliado, na verificação de documento ou não encontra
                        // ou foi excluído na movimentação bancária, permitindo criar uma conciliação
                        lancamentos[i].Conciliado = lancamentos[i].Conciliado ? false : true;
                        if (lancamentos[i].Put() == null)
                            throw new InvalidOperationException("Não foi possível conciliar a  movimentação bancária!");
                        resul++;
                    }
                }
                return resul;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only changes the in-memory flag; Put or Post must follow for the change to reach the
        /// database.
        /// </summary>
        public void ForcarConciliacao()
        {
            Conciliado = true;
        }

        /// <summary>
        /// Soft-deletes each movement by setting Inativo and saving it, and returns the count
        /// saved. The first failing Put raises an exception, and rows saved before it remain
        /// inactive.
        /// </summary>
        public int Excluir(List<ContaMovimentacao> lancamentos)
        {
            int resul = 0;
            try
            {
                for (int i = 0; i < lancamentos.Count; i++)
                {
                    lancamentos[i].Inativo = true;
                    if (lancamentos[i].Put() == null)
                        throw new InvalidOperationException("Não foi possível excluir a movimentação bancária!");
                    resul++;
                }
                return resul;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks in order that IdConta resolves to a Conta row, that IdEmpresa resolves through
        /// EmpresaSelecionada, and that Valor is nonzero. Each later check runs only if the earlier
        /// ones passed.
        /// </summary>
        private bool Validar()
        {
            bool resul = true;

            resul = new Cheques.Conta().GetId(IdConta) == null ? false : true;

            if (resul)
                resul = new Model.ModelNoBD.EmpresaSelecionada().Get(this.IdEmpresa) == null ? false : true;

            if (resul && this.Valor == 0)
                resul = false;

            return resul;
        }

        /// <summary>
        /// Without idConta, returns every active movement. On a query error it logs the error and
        /// returns null rather than an empty list.
        /// </summary>
        public List<ContaMovimentacao> Get(string idConta = null)
        {
            try
            {
                string cmm = " " +
                         "SELECT * FROM ContaMovimentacao WHERE " +
                         "Inativo = 0 ";

                if (!string.IsNullOrEmpty(idConta))
                    cmm += " AND idConta = @idConta ";

                return Conexao.Conexao.Query<ContaMovimentacao>(cmm, new { idConta }).ToList();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public ContaMovimentacao GetId(string idContaMov)
        {
            try
            {
                return Conexao.Conexao.Query<ContaMovimentacao>(" " +
                                  "SELECT * FROM ContaMovimentacao  WHERE " +
                                  "idContaMov = @idContaMov  " +
                                  "AND Inativo = 0 ", new { idContaMov }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns only the first active movement for this financial movement; GetLista returns all
        /// of them.
        /// </summary>
        public ContaMovimentacao GetIdFinanceiro(string idFinanceiroMovimento)
        {
            try
            {
                return Conexao.Conexao.Query<ContaMovimentacao>(" " +
                                  "SELECT * FROM ContaMovimentacao  WHERE " +
                                  "IdFinanceiroMovimento = @idFinanceiroMovimento " +
                                  "AND Inativo = 0  ", new { idFinanceiroMovimento }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public IList<ContaMovimentacao> GetLista(string idFinanceiroMovimento)
        {
            try
            {
                return Conexao.Conexao.Query<ContaMovimentacao>(" " +
                                  "SELECT * FROM ContaMovimentacao  WHERE " +
                                  "IdFinanceiroMovimento = @idFinanceiroMovimento " +
                                  "AND Inativo = 0  ", new { idFinanceiroMovimento }).ToList();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public ContaMovimentacao GetIdContasAPagar(string idContasAPagar)
        {
            try
            {
                return Conexao.Conexao.Query<ContaMovimentacao>(" " +
                                  "SELECT * FROM ContaMovimentacao  WHERE " +
                                  "IdContasAPagar = @idContasAPagar " +
                                  "AND Inativo = 0  ", new { idContasAPagar }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public ContaMovimentacao GetIdCheque(string idCheque)
        {
            try
            {
                return Conexao.Conexao.Query<ContaMovimentacao>(" " +
                                  "SELECT * FROM ContaMovimentacao  WHERE " +
                                  "IdCheque = @idCheque " +
                                  "AND Inativo = 0  ", new { idCheque }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Looks for an active movement with this document whose Origem is 5 or 6, the codes that
        /// GetParam labels as cancelled and returned sales. Conciliar skips a document when this
        /// finds a match.
        /// </summary>
        public ContaMovimentacao GetDocumentoCanceladoOuDevolvido(string documento)
        {
            try
            {
                return Conexao.Conexao.Query<ContaMovimentacao>(" " +
                                  "SELECT * FROM ContaMovimentacao  WHERE " +
                                  "Documento = @documento " +
                                  "AND Inativo = 0 and ( Origem = 5 OR Origem = 6 ) ", new { documento }).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Each parameter name adds one AND condition, so the caller picks filters by choosing
        /// which names to add. DataInicio and DataFim compare dates without the time, which makes
        /// both ends include the whole day. Conciliados filters the Conciliado column. Any name
        /// without its own case becomes a condition on a column of the same name. Results come
        /// newest first, and errors are rethrown instead of returning null.
        /// </summary>
        public List<ContaMovimentacao> GetParam(DynamicParameters param)
        {
            try
            {
                string cmm = "";

                cmm += "SELECT cm.IdContaMov, cm.idConta, cm.IdEmpresa, cm.Data, cm.Documento, cm.IdCheque, cm.IdPessoa, cm.Observacao, ";
                cmm += "cm.Valor, cm.DC, Pessoa.RazaoSocial, cm.Conciliado, cm.Origem, ";
                // ORIGEMDESC is computed from Origem; a code outside 0 to 16 yields NULL because
                // the CASE has no ELSE.
                cmm += "ORIGEMDESC = ";
                cmm += " CASE Origem ";
                cmm += "WHEN  0 THEN 'Nenhum' ";
                cmm += "WHEN  1 THEN 'Manual' ";
                cmm += "WHEN  2 THEN 'Transferência' ";
                cmm += "WHEN  3 THEN 'Estorno' ";
                cmm += "WHEN  4 THEN 'Venda' ";
                cmm += "WHEN  5 THEN 'Venda Cancelada' ";
                cmm += "WHEN  6 THEN 'Venda Devolvida' ";
                cmm += "WHEN  7 THEN 'Sangria/Suprimento' ";
                cmm += "WHEN  8 THEN 'Crediário' ";
                cmm += "WHEN  9 THEN 'Estorno De Crediário' ";
                cmm += "WHEN 10 THEN 'Cheque' ";
                cmm += "WHEN 11 THEN 'Contas a Pagar' ";
                cmm += "WHEN 12 THEN 'Estorno a Pagar' ";
                cmm += "WHEN 13 THEN 'Estorno de Cheque' ";
                cmm += "WHEN 14 THEN 'Lançamento estornado' ";
                cmm += "WHEN 15 THEN 'Cartão' ";
                cmm += "WHEN 16 THEN 'Transferida' ";
                cmm += " END";

                cmm += "  FROM ContaMovimentacao cm";
                cmm += "\n LEFT JOIN Pessoa on Pessoa.IdPessoa = cm.IdPessoa";
                cmm += " WHERE IdContaMov IS NOT NULL AND cm.Inativo = 0 ";

                foreach (var item in param.ParameterNames)
                {
                    switch (item)
                    {
                        case "DataInicio":
                            cmm += "\n AND CAST(Data AS DATE) >= CAST(@DataInicio AS DATE)"; break;
                        case "DataFim":
                            cmm += "\n AND CAST(Data AS DATE) <= CAST(@DataFim AS DATE)"; break;
                        case "Tipo":
                            cmm += "\n AND Tipo in @Tipo"; break;
                        case "Origem":
                            cmm += "\n AND Origem = @Origem"; break;
                        case "Conciliados":
                            cmm += "\n AND Conciliado = @Conciliados"; break;
                        case "IdEmpresa":
                            cmm += "\n AND idEmpresa = @idEmpresa"; break;
                        case "IdConta":
                            cmm += "\n AND idConta = @idConta"; break;
                        default:
                            cmm += "\n AND " + item + " = @" + item;
                            break;
                    }
                }
                cmm += "\n  ORDER BY cm.DATA desc ";

                return Conexao.Conexao.Query<ContaMovimentacao>(cmm, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Selects the active movements dated strictly before DataInicio, to work out the balance
        /// carried into a period. Conciliado uses IN, so it takes a list of values. Rows are
        /// ordered oldest first, and IdContaMov breaks ties between rows on the same date so the
        /// order is stable.
        /// </summary>
        public List<ContaMovimentacao> GetPreviousBalance(DynamicParameters param)
        {
            try
            {
                string cmm = "";

                cmm += "SELECT IdContaMov, Data, Valor, Conciliado, DC, Origem ";
                cmm += " FROM ContaMovimentacao cm";
                cmm += " WHERE IdContaMov IS NOT NULL AND cm.Inativo = 0  ";

                foreach (var item in param.ParameterNames)
                {
                    switch (item)
                    {
                        case "DataInicio":
                            cmm += "\n AND CAST(Data AS DATE) < CAST(@DataInicio AS DATE)"; break;
                        case "Tipo":
                            cmm += "\n AND Tipo in @Tipo"; break;
                        case "Origem":
                            cmm += "\n AND Origem = @Origem"; break;
                        case "Conciliado":
                            cmm += "\n AND Conciliado in @Conciliado"; break;
                        case "IdEmpresa":
                            cmm += "\n AND idEmpresa = @idEmpresa"; break;
                        case "IdConta":
                            cmm += "\n AND idConta = @idConta"; break;
                        default:
                            cmm += "\n AND " + item + " = @" + item;
                            break;
                    }
                }
                cmm += "\n  ORDER BY DATA, IdContaMov ";

                return Conexao.Conexao.Query<ContaMovimentacao>(cmm, param).ToList();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes the current state, keyed by IdContaMov. RazaoSocial and ORIGEMDESC come from
        /// GetParam's join and CASE rather than from the table, and are passed in the name list
        /// given to the update. On failure it logs the error and returns null, which Conciliar and
        /// Excluir check.
        /// </summary>
        public ContaMovimentacao Put()
        {
            try
            {
                ContaMovimentacao env = this;
                Conexao.Conexao.Update(env, "ContaMovimentacao", "IdContaMov", new string[] { "RazaoSocial", "ORIGEMDESC" });
                return env;
            }
            catch (Exception ex)
            {
                ConexoesSignalrCore.LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Generates IdContaMov when it is empty and then inserts. A message containing PK_ clears
        /// the identifier and retries with a new one, while other errors are rethrown carrying only
        /// their message.
        /// </summary>
        public ContaMovimentacao Post()
        {
            while (true)
            {
                try
                {
                    ContaMovimentacao env = this;

                    if (string.IsNullOrEmpty(env.IdContaMov))
                        env.IdContaMov = GeradorCodigo.GerarCodigoID("ContaMovimentacao", "IdContaMov");

                    Conexao.Conexao.Insert(env, "ContaMovimentacao", new string[] { "RazaoSocial", "ORIGEMDESC" });

                    return env;
                }
                catch (Exception exc)
                {
                    if (exc.Message != null && exc.Message.Contains("PK_"))
                    {
                        IdContaMov = null;
                        continue;
                    }
                    else
                        throw new Exception(exc.Message);
                }
            }
        }
    }
}
