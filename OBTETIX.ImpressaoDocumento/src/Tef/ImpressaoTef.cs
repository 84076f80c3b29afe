using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Dialogos;
using OBTETIX.Dialogos.Model;
using OBTETIX.Model.Configuracao;
using System;

namespace OBTETIX.ImpressaoDocumento.Tef
{
    /// <summary>
    /// Prints card-payment receipt copies as plain text through Documento48. Every method here logs
    /// exceptions and does not rethrow them, so a printing failure never reaches the calling sale
    /// flow.
    /// </summary>
    public static class ImpressaoTef
    {
        /// <summary>
        /// Imprime as Vias do TEF no relatorio modelo 48, apenas se diferente de nulo ou vazio
        /// </summary>
        /// <param name="impressora">Nome da impressora</param>
        /// <param name="Tef"> Objeto do tipo VendasTef</param>
        public static void ImprimirVias(string impressora, Model.Venda.VendasTef Tef) 
        {
            try
            {
                if (!string.IsNullOrEmpty(Tef.ViaCliente))
                {
                    // When no decision is configured for the customer copy, Sim is passed to the
                    // dialog as the default. The copy prints only if the dialog returns true.
                    if (MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema.ImpressaoViaClienteTef ?? TipoDecisaoPDV.PerguntarPadraoSim, "Imprimir via do Cliente?")) { ViaCliente(impressora, Tef); }
                }
                // This copy is checked on its own, so declining the customer copy still prompts
                // for the cashier copy.
                if (!string.IsNullOrEmpty(Tef.ViaCaixa))
                {
                    if (MessageBoxPDV.DialogoDecisao(ConfiguracaoSistema.ConfiguracaoGeralSistema.ImpressaoViaCaixaTef ?? TipoDecisaoPDV.PerguntarPadraoSim, "Imprimir via do Caixa?")) { ViaCaixa(impressora, Tef); }
                }                
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Imprime a Via do Cliente do TEF no relatorio modelo 48, apenas se diferente de nulo ou vazio
        /// </summary>
        /// <param name="impressora">Nome da impressora</param>
        /// <param name="Tef"> Objeto do tipo VendasTef</param>
        public static void ViaCliente(string impressora, Model.Venda.VendasTef Tef)
        {
            try
            {
                // The null-conditional also covers a null Tef; in that case nothing is printed and
                // no error is logged.
                if (string.IsNullOrEmpty(Tef?.ViaCliente)) { return; }
                ImprimirViaTef(impressora, Tef.ViaCliente);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Imprime a Via do Caixa do TEF no relatorio modelo 48, apenas se diferente de nulo ou vazio
        /// </summary>
        /// <param name="impressora">Nome da impressora</param>
        /// <param name="Tef"> Objeto do tipo VendasTef</param>
        public static void ViaCaixa(string impressora, Model.Venda.VendasTef Tef)
        {
            try
            {
                if (string.IsNullOrEmpty(Tef?.ViaCaixa)) { return; }
                ImprimirViaTef(impressora, Tef.ViaCaixa);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }       

        /// <summary>
        /// Gera o relatorio e imprime o Texto na impressora informada
        /// </summary>
        /// <param name="impressora">Nome da impressora</param>
        /// <param name="Texto">texto a ser impresso</param>
        public static void ImprimirViaTef(string impressora, string Texto)
        {
            try
            {
                // Bare LF breaks are turned into CRLF, so "A\nB" is printed as "A\r\nB". A null
                // Texto throws here and is only logged.
                Documento48 documento = new Documento48(Texto.Replace("\n", "\r\n"));
                documento.Imprimir(impressora);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
