using Microsoft.Win32;
using Newtonsoft.Json;
using OBTETIX.Model.Configuracao;
using System;
using System.Security.Cryptography;
using System.Text;

namespace OBTETIX.ValidaProduto
{
    /// <summary>
    /// Local record of the licence on this computer: installation, last opening and last update
    /// dates, and the manual releases. Kept in the current user's registry, protected for that user.
    /// </summary>
    public class RegistroLicenca
    {
        private const string Nome = "RegistroLicenca";

        public DateTime DataInstalacaosistema { get; set; }
        public DateTime DataUltimaAberturasistema { get; set; }
        public DateTime DataAtualizacaoLicenca { get; set; }
        public DateTime? DataTravaManual { get; set; }
        public bool LiberarNTManual { get; set; }
        public bool LiberarSelecionarMei { get; set; }

        /// <summary>
        /// The stored record; null while none is stored.
        /// </summary>
        public RegistroLicenca Get()
        {
            return ArmazenamentoLicenca.Ler<RegistroLicenca>(Nome);
        }

        public void Set()
        {
            ArmazenamentoLicenca.Gravar(Nome, this);
        }

        public static void Limpar()
        {
            ArmazenamentoLicenca.Apagar(Nome);
        }
    }

    /// <summary>
    /// Values under Software\OBTETIX\Licenca of the current user, as JSON protected with the
    /// user's data protection key.
    /// </summary>
    internal static class ArmazenamentoLicenca
    {
        private static readonly string Chave = ConfiguracaoApp.ChaveRegistro + @"\Licenca";

        public static T Ler<T>(string nome) where T : class
        {
            try
            {
                using (var chave = Registry.CurrentUser.OpenSubKey(Chave))
                {
                    if (!(chave?.GetValue(nome) is byte[] dados))
                        return null;
                    var json = Encoding.UTF8.GetString(ProtectedData.Unprotect(dados, null, DataProtectionScope.CurrentUser));
                    return JsonConvert.DeserializeObject<T>(json);
                }
            }
            catch (CryptographicException)
            {
                // A value not protected by this user is no record.
                return null;
            }
        }

        public static void Gravar(string nome, object valor)
        {
            var dados = ProtectedData.Protect(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(valor)), null, DataProtectionScope.CurrentUser);
            using (var chave = Registry.CurrentUser.CreateSubKey(Chave))
                chave.SetValue(nome, dados, RegistryValueKind.Binary);
        }

        public static void Apagar(string nome)
        {
            using (var chave = Registry.CurrentUser.OpenSubKey(Chave, true))
                chave?.DeleteValue(nome, false);
        }
    }
}
