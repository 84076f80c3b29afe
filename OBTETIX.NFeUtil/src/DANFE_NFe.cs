/*
 * Renders the DANFE of an authorized NF-e held in an nfeProc. It fills in an empty protocol when
 * absent and builds the layout options from the general settings. The PDF is written to a file
 * when a path is given; otherwise it goes into memory and opens in a preview form. Any exception
 * is logged and not rethrown.
 */
using NFe.Classes;
using NFe.Danfe.Base.NFe;
using NFe.Danfe.Fast.NFe;
using OBTETIX.Dialogos;
using OBTETIX.ImageUtil;
using OBTETIX.Model.Configuracao;
using OBTETIX.NFeUtil.Telas;
using System;
using System.IO;
using System.Windows.Forms;

namespace OBTETIX.NFeUtil
{
    public class DANFE_NFe
    {
        public static void ImprimirDanfeNFE(nfeProc nfeProc, string caminhoPdf = null)
        {
            try
            {
                // When the protocol is missing, one carrying only the document version is set, so
                // later reads of nfeProc.protNFe find an object.
                if (nfeProc.protNFe == null)
                {
                    nfeProc.protNFe = new NFe.Classes.Protocolo.protNFe
                    {
                        versao = nfeProc.versao,
                    };
                }
                // A document without a recipient is not rendered; a message box is shown instead.
                if (nfeProc?.NFe?.infNFe?.dest != null)
                {
                    string logo = ConfiguracaoSistema.ConfiguracaoGeralSistema?.LogoNFe;
                    byte[] logomarca = null;
                    // The logo is stored as a Base64 string and converted to bytes. A null or
                    // empty setting leaves the DANFE without a logo.
                    if (!string.IsNullOrEmpty(logo))
                    {
                        logomarca = ImageUtil.ImageUtil.ImageBase64ToArray(logo);
                    }

                    // Several flags use "setting == null ? true : setting ?? false", so an unset
                    // setting means true and a set one keeps its value. ISSQN and discount
                    // percentage print only when explicitly true. The cancelled mark is read from
                    // the NFC-e settings.
                    ConfiguracaoDanfeNfe configuracaoDanfeNfe = new ConfiguracaoDanfeNfe(null, true)
                    {
                        Logomarca = logomarca,
                        DuasLinhas = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_DuasLinhas == null ? true : ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_DuasLinhas ?? false,
                        DocumentoCancelado = ConfiguracaoSistema._configuracoes?.ConfiguracaoDanfeNfce?.DocumentoCancelado ?? false,
                        QuebrarLinhasObservacao = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_QuebrarLinhasObservacao == null ? true : ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_QuebrarLinhasObservacao ?? false,
                        ExibirResumoCanhoto = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ExibirResumoCanhoto == null ? true : ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ExibirResumoCanhoto ?? false,
                        ResumoCanhoto = string.Format("Emissão: {0:dd/MM/yyyy} Dest: {1} Total: {2:C}", nfeProc.NFe?.infNFe?.ide?.dhEmi, nfeProc.NFe?.infNFe?.dest?.xNome, nfeProc.NFe?.infNFe?.total?.ICMSTot?.vNF),
                        ChaveContingencia = string.Empty,
                        ExibeCampoFatura = nfeProc.NFe?.infNFe?.cobr?.fat != null,
                        ImprimirISSQN = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ImprimirISSQN == true,
                        ImprimirDescPorc = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ImprimirDescPorc == true,
                        ImprimirTotalLiquido = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ImprimirTotalLiquido == null ? true : ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ImprimirTotalLiquido ?? false,
                        ImprimirUnidQtdeValor = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ImprimirUnidQtdeValor ?? default(ImprimirUnidQtdeValor),
                        ExibirTotalTributos = ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ImprimirTotalLiquido == null ? true : ConfiguracaoSistema.ConfiguracaoGeralSistema?.Danfe_ImprimirTotalLiquido ?? false,
                        DecimaisQuantidadeItem = 2,
                        DecimaisValorUnitario = 2,
                        DataHoraImpressao = DateTime.Now,
                    };
                    DanfeFrNfe danfe = new DanfeFrNfe(nfeProc, configuracaoDanfeNfe, "Software Exemplo (OBTETIX)");

                    // With a path, the PDF is written there and no preview opens.
                    if (!string.IsNullOrEmpty(caminhoPdf))
                    {
                        danfe.ExportarPdf(caminhoPdf);
                    }
                    else
                    {
                        // The in-memory PDF is handed to the preview form. The using block
                        // disposes the form once ShowDialog returns.
                        MemoryStream stream = new MemoryStream();
                        danfe.ExportarPdf(stream);
                        try
                        {
                            using (FormPreviewNFe frmNFePreview = new FormPreviewNFe(stream))
                            {
                                frmNFePreview.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
                else
                {
                    MessageBoxPDV.Show("Destinatario NFe não informado", "Imprimir NFe", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, 10);
                }
            }
            catch (Exception ex)
            {
                // Every failure here is only logged, so callers get no sign that printing or
                // export failed.
                OBTETIX.ConexoesSignalrCore.LogPdv.Instance.Error(ex);
            }
        }
    }
}
