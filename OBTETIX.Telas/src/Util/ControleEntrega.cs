/*
 * Keeps an in-progress delivery on disk for each logged-in user so it can be recovered later.
 * Backup serializes the delivery to JSON, Base64-encodes its UTF-8 bytes and writes the result to
 * EntregaCompleta{user id}.PDV in the working directory. RestaurarBackup reads that same name back
 * through CarregarDoArquivo, which reverses the encoding. LimparBackup removes the user's file and
 * then the remaining matching files, releasing the stored delivery before deleting each file.
 * Every method logs exceptions through LogPdv and swallows them, so callers get null or nothing
 * instead of an error.
 */
using System;
using System.IO;
using System.Text;

using Newtonsoft.Json;

using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Model.ModelEntregas;
using OBTETIX.Model.ModelNoBD.EntregaNoDB;
using OBTETIX.ValidaProduto;

namespace OBTETIX.Telas.Util
{
    public static class ControleEntrega
    {
        public static void Backup(EntregaCompleta entrega)
        {
            try
            {
                // With no logged user the null-conditional chain yields null, and the interpolated
                // name becomes EntregaCompleta.PDV.
                string id = ConfiguracaoSistema.UsuarioLogado?.PessoaUsuario?.IdUsuario;
                string json = JsonConvert.SerializeObject(entrega);


                // CarregarDoArquivo depends on this exact encoding order: JSON, then UTF-8 bytes,
                // then Base64 text.
                DFe.Utils.FuncoesXml.SalvarStringXmlParaArquivoXml(Convert.ToBase64String(Encoding.UTF8.GetBytes(json)), $@".\EntregaCompleta{id}.PDV");
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }

        public static EntregaCompleta RestaurarBackup()
        {
            try
            {
                // A restore happens only under one of these two licence levels; any other licence
                // gets null, as if no backup existed.
                if (!LicencaAtivacao.ProdutoPro && !LicencaAtivacao.ProdutoBasico)
                {
                    return null;
                }

                // Unlike Backup, this line dereferences with no null checks, so a missing user
                // throws and ends in a logged error and a null return.
                var id = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                string path = $@".\EntregaCompleta{id}.PDV";

                if (System.IO.File.Exists(path))
                {
                    return CarregarDoArquivo(path);
                }




                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }


        private static EntregaCompleta CarregarDoArquivo(string arquivo)
        {
            try
            {
                // Any failure here is logged and becomes null, which RestaurarBackup passes
                // straight through. This covers a missing file, text that is not Base64, and JSON
                // that does not fit the type.
                var bytesFromBase64 = Convert.FromBase64String(File.ReadAllText(arquivo));
                string json = Encoding.UTF8.GetString(bytesFromBase64);
                return JsonConvert.DeserializeObject<EntregaCompleta>(json);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }



        }

        public static void LimparBackup()
        {
            try
            {
                var id = ConfiguracaoSistema.UsuarioLogado.PessoaUsuario.IdUsuario;
                string path = $@".\EntregaCompleta{id}.PDV";

                if (System.IO.File.Exists(path))
                {
                    // The current user's file is deleted first, so the scan below never loads it
                    // and never releases its delivery.
                    System.IO.File.Delete(path);
                }


                // The pattern can match directories as well as files. Only names that start with
                // EntregaCompleta are loaded, and File.Exists is false for directories, so those
                // are not deleted.
                var fileNames = Directory.GetFileSystemEntries(".", "*EntregaCompleta*");
                if (fileNames.Length > 0)
                {
                    foreach (var file in fileNames)
                    {
                        FileInfo fileInfo = new FileInfo(file);

                        if (fileInfo.Name.StartsWith("EntregaCompleta"))
                        {
                            EntregaCompleta entregaBackup = CarregarDoArquivo(file);
                            // A file that fails to load yields null, so the null-conditional calls
                            // skip the release for it.
                            entregaBackup?.Entrega?.MarcarUso(false);
                        }




                        if (System.IO.File.Exists(file))
                        {
                            System.IO.File.Delete(file);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return;
            }
        }

        internal static void CancelarEntregas(string idVendas)
        {
            try
            {
                new VendasEntrega().CancelarEntregas(idVendas);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
            }
        }
    }
}
