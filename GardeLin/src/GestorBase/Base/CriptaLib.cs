/*
 * Reversibly encrypts and decrypts strings with Triple DES, using a key taken from the MD5 hash of
 * one class-level passphrase. Criptografar turns UTF-8 text into Base64 ciphertext and
 * Descriptografar reverses those steps. A value round-trips only while both methods share the same
 * passphrase, mode and padding.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GestorBase.Base
{
    public class CriptaLib
    {
        /// <summary>
        /// Both methods hash this passphrase into the key, so changing it leaves every earlier
        /// ciphertext undecryptable.
        /// </summary>
        private static string senha = "SENHA_DE_CRIPTOGRAFIA_AQUI";

        public static string Criptografar(string palavra)
        {
            byte[] resultado;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            // MD5 gives 16 bytes, which Triple DES takes as a two-part key.
            byte[] chaveCodificacao = hashProvider.ComputeHash(utf8.GetBytes(senha));
            TripleDESCryptoServiceProvider tdesProvider = new TripleDESCryptoServiceProvider();
            tdesProvider.Key = chaveCodificacao;
            // ECB uses no IV, so the output depends only on key and input, and Descriptografar
            // needs nothing stored besides the ciphertext.
            tdesProvider.Mode = CipherMode.ECB;
            tdesProvider.Padding = PaddingMode.PKCS7;
            byte[] dadosString = utf8.GetBytes(palavra);

            try
            {
                ICryptoTransform cryptoTransform = tdesProvider.CreateEncryptor();
                resultado = cryptoTransform.TransformFinalBlock(dadosString, 0, dadosString.Length);
            }
            finally
            {
                // Clear runs whether or not the transform throws, so provider resources are
                // released on failure too.
                tdesProvider.Clear();
                hashProvider.Clear();
            }

            return Convert.ToBase64String(resultado);
        }

        public static string Descriptografar(string palavra)
        {
            byte[] resultado;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            byte[] chaveCodificacao = hashProvider.ComputeHash(utf8.GetBytes(senha));
            TripleDESCryptoServiceProvider tdesProvider = new TripleDESCryptoServiceProvider();
            tdesProvider.Key = chaveCodificacao;
            tdesProvider.Mode = CipherMode.ECB;
            tdesProvider.Padding = PaddingMode.PKCS7;
            // Input must be Base64 produced by Criptografar; otherwise FromBase64String or the
            // PKCS7 padding check throws instead of returning text.
            byte[] dadosString = Convert.FromBase64String(palavra);

            try
            {
                ICryptoTransform cryptoTransform = tdesProvider.CreateDecryptor();
                resultado = cryptoTransform.TransformFinalBlock(dadosString, 0, dadosString.Length);
            }
            finally
            {
                tdesProvider.Clear();
                hashProvider.Clear();
            }

            return utf8.GetString(resultado);
        }
    }
}
