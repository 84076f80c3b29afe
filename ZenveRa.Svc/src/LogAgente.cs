/*
 * Appends text lines to a daily log file named from the configured base path, an underscore, the
 * date as day, month and four-digit year, and ".log". Messages collect in Registros, and each
 * AddRegistro(string) call flushes the whole buffer to disk through Persistir. The multi-message
 * and exception overloads only feed lines through that call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using RalsaVik.Domain.Dominio;

namespace ZenveRa.Svc
{
    public class LogAgente: ILogAgente
    {
        public string CaminhoArquivo { get; set; }

        public LogAgente(string caminhoArquivo)
        {
            CaminhoArquivo = caminhoArquivo;
        }

        /// <summary>
        /// Buffer of lines not yet written. It is null until the first add and is replaced by an
        /// empty list after each flush.
        /// </summary>
        protected List<string> Registros;

        public void AddRegistro(Exception ex)
        {
            String detalhe = "";
            detalhe = ex.ToString() + System.Environment.NewLine;
            // The appended NewLine leaves an empty last element, so each exception ends with an
            // indented blank line. Every line becomes its own write to the file.
            String[] lines = Regex.Split(detalhe, "\r\n|\r|\n");
            foreach (var str in lines)
                AddRegistro("      " + str);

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
        /// Only queues a separator and a blank line. They reach the file with the next AddRegistro
        /// call, ahead of that message.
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
                var caminho = this.CaminhoArquivo + "_" + DateTime.Now.ToString("ddMMyyyy") + ".log";
                string dir = Path.GetDirectoryName(caminho);
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                using (var stream = GetStream(caminho))
                {
                    if(Registros != null)
                       foreach (var row in Registros)
                           stream.WriteLine(row);

                    // Adds a blank line after each flush, so every single message is followed by
                    // an empty line in the file.
                    stream.WriteLine("");
                }

            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when the write fails, so failed lines are dropped rather than retried
                // with the next message.
                Registros = new List<string>();
            }

        }


       private StreamWriter GetStream(string caminhoArquivo)
        {
            if (!File.Exists(caminhoArquivo))
                return File.CreateText(caminhoArquivo);

            return File.AppendText(caminhoArquivo);
        }
    }
}
