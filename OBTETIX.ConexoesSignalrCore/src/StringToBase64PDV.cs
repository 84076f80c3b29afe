/*
 * Converts text to gzip-compressed Base64 and back, as string extension methods over the
 * byte-level Compress and DecompressBytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace OBTETIX.ConexoesSignalrCore
{
    public static class StringToBase64PDV
    {
        public static string CompressText(this string inputText)
        {
            return Compress(Encoding.UTF8.GetBytes(inputText));
        }
        public static string Compress(byte[] inputBytes)
        {
            using (MemoryStream outStream = new MemoryStream())
            {
                using (GZipStream tinyStream = new GZipStream(outStream, CompressionMode.Compress))
                {
                    tinyStream.Write(inputBytes, 0, inputBytes.Length);
                    // Closing before ToArray flushes the gzip footer into outStream;
                    // MemoryStream.ToArray still works after the stream is closed.
                    tinyStream.Close();
                    return Convert.ToBase64String(outStream.ToArray());
                }
            }
        }
        public static string DecompressText(this string compressedText)
        {
            try {
                // A null result from DecompressBytes becomes one zero byte, so null input yields a
                // one-character NUL string; any other failure returns null.
                return Encoding.UTF8.GetString(DecompressBytes(compressedText) ?? new byte[1]);
            }
            catch {
                return null;
            }
        }
        public static byte[] DecompressBytes(string compressedText)
        {
            try
            {
                if (compressedText == null)
                    return null;
                byte[] compressedBytes = Convert.FromBase64String(compressedText);
                using (MemoryStream inStream = new MemoryStream(compressedBytes))
                {
                    using (GZipStream bigStream = new GZipStream(inStream, CompressionMode.Decompress))
                    {
                        using (MemoryStream bigStreamOut = new MemoryStream())
                        {
                            bigStream.CopyTo(bigStreamOut);
                            return bigStreamOut.ToArray();
                        }
                    }
                }            
            }
            catch (Exception)
            {
                // Input that is valid Base64 but not gzip falls back to the raw decoded bytes;
                // invalid Base64 throws again here, which DecompressText turns into null.
                return Convert.FromBase64String(compressedText);
            }
        }
    }
}
