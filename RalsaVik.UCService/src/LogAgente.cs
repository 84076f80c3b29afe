/*
 * Writes text entries to a daily log file. Each message is queued in Registros and written
 * straight away by Persistir, which appends the queue and a blank line to a file named from
 * CaminhoArquivo and the current date, then empties the queue. SaveFile only queues a separator
 * line, so the separator reaches disk with the next message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace RalsaVik.UCService
{
    public class LogAgente
    {
        public string CaminhoArquivo { get; set; }
        /// <summary>
        /// Entries waiting to be written. This is null until the first add, and it is reset to an
        /// empty list after every write attempt.
        /// </summary>
        protected List<string> Registros;


        public LogAgente(string caminhoArquivo)
        {
            this.CaminhoArquivo = caminhoArquivo;
        }

        public void AddRegistro(Exception ex)
        {
            string Texto = "";
            Texto = ex.ToString() + Environment.NewLine;

            // Each line of the exception text is indented six spaces and persisted on its own. The
            // appended newline makes the last split part empty, so the text "E" yields "      E"
            // and then "      ".
            string[] linhas = Regex.Split(Texto, "\r\n|\r|\n");
            foreach (string linha in linhas)
                AddRegistro("      " + linha);
        }
        public void AddRegistro(string mensagem1, string mensagem2, string mensagem3)
        {
            AddRegistro(mensagem1);
            AddRegistro(mensagem2);
            AddRegistro(mensagem3);

        }
        public void AddRegistro(string mensagem1, string mensagem2)
        {
            AddRegistro(mensagem1);
            AddRegistro(mensagem2);
        }

        public void AddRegistro(string mensagem)
        {
            if (Registros == null)
                Registros = new List<string>();

            Registros.Add(mensagem);
            Persistir();
        }

        /// <summary>
        /// Nothing is written here. The separator and the empty line stay in Registros until the
        /// next AddRegistro writes them.
        /// </summary>
        public virtual void SaveFile()
        {
            if (Registros == null)
                Registros = new List<string>();

            Registros.Add("----------------------------------------------------------------------------------------------------------------------------------------------------------");
            Registros.Add("");
        }

        private void Persistir()
        {
            try
            {
                // For CaminhoArquivo "logs/agente" the file is "logs/agente_" plus the date as
                // ddMMyyyy plus ".log", so a new file starts each day.
                string caminhoArquivo = CaminhoArquivo + "_" + DateTime.Now.ToString("ddMMyyyy") + ".log";
                var caminho = Path.GetDirectoryName(caminhoArquivo);
                if (!Directory.Exists(caminho))
                    Directory.CreateDirectory(caminho);
                
                using (StreamWriter sw = GetStream(caminhoArquivo))
                {
                    if (Registros != null)
                    {
                        foreach (string registro in Registros)
                            sw.WriteLine(registro);

                    }
                    sw.WriteLine("");
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs even when the write throws, so entries from a failed write are dropped
                // rather than kept for the next call.
                Registros = new List<string>();
            }
        }
        private StreamWriter GetStream(string caminhoArquivo)
        {
            if (!File.Exists(caminhoArquivo))
                return File.CreateText(caminhoArquivo);
            else
                return File.AppendText(caminhoArquivo);
        }
    }
}
