/*
 * Saves an NFeAvulsaNFeProc as Base64-encoded UTF-8 JSON in the working directory, reads such a
 * file back, and deletes these files. Backup names the file CriacaoNFe plus the logged-in user's
 * id plus .PDV; for example, id 7 gives ".\CriacaoNFe7.PDV". CarregarDoArquivo reverses that
 * encoding. LimparArquivoBackup finds files by that name pattern and removes them. Every method
 * logs its exceptions instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using DFe.Utils;
using Newtonsoft.Json;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.NFeAvulsa;
using OBTETIX.ConexoesSignalrCore;

namespace OBTETIX.Telas.NFe_NFCe.NFeAvulsa
{
    public static class ControleNFeAvulca
    {
        /// <summary>
        /// The search pattern matches CriacaoNFe anywhere in the name, so the StartsWith test
        /// narrows which entries are loaded, while every match is deleted. An exception ends the
        /// loop, and the remaining files are kept.
        /// </summary>
        public static void LimparArquivoBackup()
        {
            try
            {
                var arquivos = Directory.GetFileSystemEntries(".", "*CriacaoNFe*");

                if (arquivos.Length > 0)
                {
                    foreach (var arquivo in arquivos)
                    {
                        if (new FileInfo(arquivo).Name.StartsWith("CriacaoNFe"))
                        {
                            CarregarDoArquivo(arquivo);
                        }
                        if (File.Exists(arquivo))
                            File.Delete(arquivo);
                    }
                }
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Bad Base64 or JSON, or an unreadable file, is logged and yields null, so callers must
        /// handle a null result.
        /// </summary>
        public static NFeAvulsaNFeProc CarregarDoArquivo(String arquivo)
        {
            try
            {
                String json = File.ReadAllText(arquivo);

                var base64Decode = Convert.FromBase64String(json);
                var stringDecode = Encoding.UTF8.GetString(base64Decode);

                return JsonConvert.DeserializeObject<NFeAvulsaNFeProc>(stringDecode);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        public static void Backup(NFeAvulsaNFeProc vendasCompleta)
        {
            try
            {
                // With no logged-in user this is null, and the concatenation gives
                // ".\CriacaoNFe.PDV".
                var usuario = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario;
                var json = JsonConvert.SerializeObject(vendasCompleta);

                FuncoesXml.SalvarStringXmlParaArquivoXml(Convert.ToBase64String(Encoding.UTF8.GetBytes(json)), ".\\CriacaoNFe" + usuario + ".PDV");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
