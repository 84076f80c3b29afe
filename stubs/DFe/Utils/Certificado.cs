// Stands in for the certificate configuration and store helpers of the DFe library (DFe.Utils).
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace DFe.Utils
{
    public enum TipoCertificado
    {
        A1Repositorio,
        A3
    }

    public class ConfiguracaoCertificado
    {
        public TipoCertificado TipoCertificado { get; set; }
        /// <summary>Serial number of the certificate in the user's store.</summary>
        public string Serial { get; set; }
        /// <summary>PIN of an A3 token.</summary>
        public string Senha { get; set; }
        public bool ManterDadosEmCache { get; set; }
    }

    public static class CertificadoDigitalUtils
    {
        /// <summary>Lists the valid certificates with a private key in the user's store and lets the user pick one.</summary>
        public static X509Certificate2 ListareObterDoRepositorio()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
            try
            {
                var validos = new X509Certificate2Collection(store.Certificates.Cast<X509Certificate2>()
                    .Where(c => c.HasPrivateKey && c.NotAfter > DateTime.Now).ToArray());
                X509Certificate2Collection escolhidos;
                try
                {
                    escolhidos = X509Certificate2UI.SelectFromCollection(validos, "Certificados digitais",
                        "Selecione o certificado digital", X509SelectionFlag.SingleSelection);
                }
                catch (NotImplementedException)
                {
                    escolhidos = validos.Count == 1 ? validos : new X509Certificate2Collection();
                }
                if (escolhidos.Count == 0)
                    throw new Exception("Nenhum certificado foi selecionado!");
                return escolhidos[0];
            }
            finally
            {
                store.Close();
            }
        }
    }
}
