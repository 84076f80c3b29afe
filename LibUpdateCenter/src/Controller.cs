// The update center's client, written from its callers (ObveTor Program, RalsaVik.Domain
// UpdateCenterController, RalsaVik.UCService ServiceController, ZenveRa.Svc SvcUcController),
// which load it by name: asks the update server (setting UrlUpdateCenter) for a newer version of
// a product and stages its files in the Update folder beside this library.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using Newtonsoft.Json;

namespace LibUpdateCenter
{
    public class Controller
    {
        const string ArquivoConcluido = "AtualizacaoConcluida.dat";
        const string NomeBiblioteca = "LibUpdateCenter.dll";

        bool atualizacaoDisponivel;

        string Pasta => Path.GetDirectoryName(typeof(Controller).Assembly.Location);

        /// <summary>
        /// The launcher's check: updates the entry program, then puts the staged files in place,
        /// also those staged before (by UpdateCenterController) and not yet applied.
        /// This library is in use, so its own new copy stays in Update for the launcher to swap at
        /// the next start.
        /// </summary>
        public void Atualizar()
        {
            var programa = Assembly.GetEntryAssembly().GetName();
            try
            {
                Atualizar(Environment.MachineName, programa.Name, programa.Version.ToString());
            }
            finally
            {
                AplicarBaixados();
            }
        }

        void AplicarBaixados()
        {
            string pastaUpdate = Path.Combine(Pasta, "Update");
            if (!Directory.Exists(pastaUpdate))
                return;
            foreach (var arquivo in Directory.GetFiles(pastaUpdate))
            {
                string nome = Path.GetFileName(arquivo);
                if (nome == NomeBiblioteca || nome == ArquivoConcluido)
                    continue;
                File.Copy(arquivo, Path.Combine(Pasta, nome), true);
                File.Delete(arquivo);
            }
            File.Delete(Path.Combine(pastaUpdate, ArquivoConcluido));
        }

        /// <summary>
        /// Downloads the files of the newest version of produto into Update when it is newer than
        /// versao, and marks the download complete with AtualizacaoConcluida.dat.
        /// </summary>
        public void Atualizar(string maquina, string produto, string versao)
        {
            atualizacaoDisponivel = false;
            string url = ConfigurationManager.AppSettings["UrlUpdateCenter"];
            if (string.IsNullOrWhiteSpace(url))
                throw new ConfigurationErrorsException("Endereço do servidor de atualização (UrlUpdateCenter) não configurado.");
            url = url.TrimEnd('/');

            using (var client = new WebClient())
            {
                string consulta = "?maquina=" + Uri.EscapeDataString(maquina) + "&produto=" + Uri.EscapeDataString(produto)
                                  + "&versao=" + Uri.EscapeDataString(versao);
                var versaoNova = JsonConvert.DeserializeObject<VersaoDisponivel>(client.DownloadString(url + "/verificar" + consulta));
                if (versaoNova == null || versaoNova.Arquivos == null || versaoNova.Arquivos.Length == 0)
                    return;

                string pastaUpdate = Path.Combine(Pasta, "Update");
                Directory.CreateDirectory(pastaUpdate);
                foreach (var nome in versaoNova.Arquivos)
                {
                    string destino = Path.Combine(pastaUpdate, Path.GetFileName(nome));
                    client.DownloadFile(url + "/arquivo?produto=" + Uri.EscapeDataString(produto) + "&versao="
                                        + Uri.EscapeDataString(versaoNova.Versao) + "&nome=" + Uri.EscapeDataString(nome), destino);
                }
                File.WriteAllText(Path.Combine(pastaUpdate, ArquivoConcluido), versaoNova.Versao);
                atualizacaoDisponivel = true;
            }
        }

        public bool AtualizacaoDisponivel()
        {
            return atualizacaoDisponivel;
        }

        class VersaoDisponivel
        {
            public string Versao { get; set; }
            public string[] Arquivos { get; set; }
        }
    }
}
