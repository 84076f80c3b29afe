// Stands in for DFe.Utils.Assinatura.CertificadoDigital of the DFe library: loads the configured certificate.
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography.X509Certificates;

namespace DFe.Utils.Assinatura
{
    public static class CertificadoDigital
    {
        private static readonly ConcurrentDictionary<string, X509Certificate2> Cache = new ConcurrentDictionary<string, X509Certificate2>();

        /// <summary>Finds the certificate by its serial in the user's store; A1 or A3 alike.</summary>
        public static X509Certificate2 ObterCertificado(ConfiguracaoCertificado configuracaoCertificado)
        {
            if (configuracaoCertificado == null || string.IsNullOrEmpty(configuracaoCertificado.Serial))
                throw new ArgumentException("Número de série do certificado não informado");
            if (configuracaoCertificado.ManterDadosEmCache && Cache.TryGetValue(configuracaoCertificado.Serial, out var emCache))
                return emCache;

            var certificado = ObterDoRepositorio(configuracaoCertificado.Serial);
            if (configuracaoCertificado.ManterDadosEmCache)
                Cache[configuracaoCertificado.Serial] = certificado;
            return certificado;
        }

        private static X509Certificate2 ObterDoRepositorio(string serial)
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
            try
            {
                var encontrados = store.Certificates.Find(X509FindType.FindBySerialNumber, serial, false);
                if (encontrados.Count == 0)
                    throw new Exception($"Certificado digital nº {serial} não encontrado!");
                return encontrados[0];
            }
            finally
            {
                store.Close();
            }
        }
    }
}
