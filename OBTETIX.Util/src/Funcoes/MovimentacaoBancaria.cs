using System;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.MovimentacaoBancaria;

namespace OBTETIX.Util.Funcoes
{
    public static class MovimentacaoBancaria
    {
        /// <summary>
        /// Posts a money movement to the company's bank account (ConfiguracaoGeralSistema.IdConta):
        /// tipo "D" is a debit, anything else a credit. Nothing is posted when no account is set
        /// up, and then the result is null. An entry being replaced (cmAntiga) is made inactive
        /// first; an entry already built (cmNova) is posted as it is instead of one made from the
        /// arguments.
        /// </summary>
        public static ContaMovimentacao LancarMovimentoBancario(string idPessoa, string idEmpresa, string idFinanceiro, string documento,
            string idFormaPagamento, string idCheque, string observacao, DateTime data, decimal valor, string tipo,
            EnumOrigemMovimentacao origem, string idContasAPagar = null, ContaMovimentacao cmAntiga = null, ContaMovimentacao cmNova = null)
        {
            var idConta = ConfiguracaoSistema.ConfiguracaoGeralSistema?.IdConta;
            if (string.IsNullOrEmpty(idConta) && cmNova == null) return null;

            if (cmAntiga != null)
            {
                cmAntiga.Inativo = true;
                cmAntiga.Put();
            }

            var movimento = cmNova ?? new ContaMovimentacao(idConta, idEmpresa, idFinanceiro, idFormaPagamento, data, documento,
                idCheque, idContasAPagar, idPessoa, observacao, valor, tipo, origem);
            return movimento.Post();
        }
    }
}
