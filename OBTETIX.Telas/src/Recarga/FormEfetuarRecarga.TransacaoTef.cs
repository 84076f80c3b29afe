/*
 * Runs a TEF payment for a recharge and reports the outcome to the caller as a tuple with a
 * success flag, whether the TEF flow started, and an error message. Exceptions are caught here,
 * shown to the operator in a popup and returned in the tuple instead of being thrown.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBTETIX.Apis;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.ImpressaoDocumento;
using OBTETIX.Model.Configuracao;
using OBTETIX.Recargas.Model;
using OBTETIX.Valida;

namespace OBTETIX.Telas.Recarga
{
    public partial class FormEfetuarRecarga : Form
    {
        private async Task<(bool Sucesso, bool Iniciado, string mensagem)> TransacaoTEFRecarga(string nsuPdv, Modalidade tipo, decimal valor,
            RecargaCelular recargaCelular)
        {
            try
            {
                var tefRecargaCelular = new TefRecargaCelular(this, tipo, valor, recargaCelular);

                var intent = await tefRecargaCelular.RealizarTef();

                // The success popup and the OK dialog result only happen on the phone-recharge
                // screen and only when the TEF result carries operation data. Otherwise the call
                // still counts as a success.
                if (ConfiguracaoSistema._configuracoes.TIPO_TELA_RECARGA == TipoTransacaoRecarga.TelefoneRecarga
                    && intent?.DadosTef?.FluxoiTEF?.DadosOperacao != null)
                {
                    var dadosOperacao = intent.DadosTef.FluxoiTEF.DadosOperacao;
                    if (dadosOperacao.Sucesso)
                    {
                        Idioma.MensagemPopupGenerico($"Recarga efetuada com sucesso!\nCódigo da operadora:{recargaCelular.Operadora.CodigoOperadora}",Color.LawnGreen);
                        FormsRecarga.DialogResult = DialogResult.OK;
                       
                    }
                }

                // A null intent or missing TEF data reports Iniciado as true.
                return (true, intent?.DadosTef?.Iniciado ?? true, null);
            }
            catch(Exception e)
            {
                Idioma.MensagemPopupGenerico($"Erro ao transacionar recarga!\n{e.Message}");
                return (false, false, e.Message);
            }
           
        }
    }
}
