/*
 * Serves a folder's files as JSON. It lists the newest 200 top-level files with their last write
 * times, and it returns the lines of one file, read through a copy written beside it.
 */
#region Imports

using PrireLor.Domain;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Web.Script.Serialization;

#endregion

namespace RalsaVik.Domain
{
    public class PastaController
    {
        eCliente Cliente;
        string Diretorio;

        public PastaController(eCliente cliente, string diretorio)
        {
            this.Cliente = cliente;
            this.Diretorio = diretorio;
        }

        public string Listar()
        {
            var files = Directory.GetFiles(this.Diretorio, "*.*", SearchOption.TopDirectoryOnly);

            var model = new ListarDirModel
            {
                Diretorio = this.Diretorio
            };

            foreach (var file in files)
            {
                var fileModel = new ListarDirFileModel
                {
                    FileName = file
                };
                model.Files.Add(fileModel);

                fileModel.LastWriteTimeDate = File.GetLastWriteTime(file);

                // This always formats, because the nullable date was just set. The pattern is day,
                // month, four-digit year, then 24-hour time with seconds.
                fileModel.LastWriteTime = fileModel.LastWriteTimeDate?.ToString("dd/MM/yyyy HH:mm:ss");
            }

            // Sorting happens only after every file in the folder is collected, so the 200 kept
            // are the most recently written, not the first 200 found.
            model.Files = model.Files.OrderByDescending(x => x.LastWriteTimeDate).Take(200).ToList();

            return new JavaScriptSerializer().Serialize(model);
        }

        public string[] ReadFile(string fileName)
        {
            // The copy always goes to copyfile.csv in the source's folder, overwriting any earlier
            // copy, and it is left on disk. Passing copyfile.csv itself fails, because File.Copy
            // rejects copying a file onto itself. An empty file yields an empty array.
            var tempFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(fileName), "copyfile.csv");

            File.Copy(fileName, tempFileName, true);

            using (var fs = new FileStream(tempFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (var sr = new StreamReader(fs))
                {
                    var lines = new List<string>();
                    while (!sr.EndOfStream)
                        lines.Add(sr.ReadLine());

                    return lines.ToArray();
                }
            }
        }

        public string Get(string fileName)
        {

            return new JavaScriptSerializer().Serialize(ReadFile(fileName));
        }
    }

    public class ListarDirModel
    {
        public ListarDirModel()
        {
            Files = new List<ListarDirFileModel>();
        }

        public string Diretorio { get; set; }
        public List<ListarDirFileModel> Files { get; set; }
    }

    public class ListarDirFileModel
    {
        public string FileName { get; set; }
        public DateTime? LastWriteTimeDate { get; set; }
        public string LastWriteTime { get; set; }
    }
}
