/*
 * Encrypts and decrypts strings for the configuration file with Triple DES in ECB mode and PKCS7
 * padding. The key is the MD5 hash of a fixed string, and ciphertext is carried as Base64. Both
 * methods derive the same key and mode, so a value written by Criptografar reads back with
 * Descriptografar.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace RalsaVik.Domain
{
    public class Cripta
    {
        static string senha = "CHAVE_CRIPTOGRAFIA_AQUI";

        public static string Criptografar(string palavra)
        {
            byte[] resultado;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, a key length TripleDES accepts as its two-key form.
            byte[] chaveCriptografa = hashProvider.ComputeHash(utf8.GetBytes(senha));
            TripleDESCryptoServiceProvider criptografarDES = new TripleDESCryptoServiceProvider();
            criptografarDES.Key = chaveCriptografa;
            criptografarDES.Mode = CipherMode.ECB;
            criptografarDES.Padding = PaddingMode.PKCS7;
            byte[] encryptPalavra = utf8.GetBytes(palavra);
            try
            {
                ICryptoTransform cTransf = criptografarDES.CreateEncryptor();
                resultado = cTransf.TransformFinalBlock(encryptPalavra, 0, encryptPalavra.Length);
            }
            finally
            {
                // The finally block clears the providers even when the transform throws.
                criptografarDES.Clear();
                hashProvider.Clear();
            }
            // Output comes in 8-byte blocks before Base64: a 5-byte input pads to 8 bytes, which
            // becomes 12 characters, and an empty string also gives 12 characters.
            return Convert.ToBase64String(resultado);
        }
        public static string Descriptografar(string palavra)
        {
            byte[] resultado;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
            byte[] chaveCriptografa = hashProvider.ComputeHash(utf8.GetBytes(senha));
            TripleDESCryptoServiceProvider descriptografarDES = new TripleDESCryptoServiceProvider();
            descriptografarDES.Key = chaveCriptografa;
            descriptografarDES.Mode = CipherMode.ECB;
            descriptografarDES.Padding = PaddingMode.PKCS7;
            // Input that is not Base64 throws FormatException, and data from a different key
            // usually fails the padding check with CryptographicException.
            byte[] descriptografar = Convert.FromBase64String(palavra);

            try
            {
                ICryptoTransform ct = descriptografarDES.CreateDecryptor();
                resultado = ct.TransformFinalBlock(descriptografar, 0, descriptografar.Length);
            }
            finally
            {
                descriptografarDES.Clear();
                hashProvider.Clear();
            }
            return utf8.GetString(resultado);
        }
    }
}
