/*
 * Keeps one connection setting set in Config.xml, either in the working directory or under a given
 * directory. Load reads the first child of the root element and decrypts the password with Cripta.
 * Each Save overload loads the current values, replaces some of them, and rewrites the whole file
 * with one parametro element, encrypting the password on the way out.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace RalsaVik.Domain
{
    public class ConfiguracaoHelper : IConfiguracaoHelper
    {
        static string FilePath = "Config.xml";

        public DadosConfiguracao LoadDados(string dir)
        {
            return Load(dir);
        }
        public static DadosConfiguracao Load()
        {
            return Load(null);
        }
        /// <summary>
        /// With no dir the relative file name is used. With a dir, dir\Config.xml is tried, but if
        /// it is missing or the dir contains "\service" in any case, the parent folder is used
        /// instead: "C:\App\Service" resolves to C:\App\Config.xml. The method returns null if no
        /// file is found or the root has no children. A missing required element throws
        /// NullReferenceException; only alias defaults to "".
        /// </summary>
        public static DadosConfiguracao Load(string dir)
        {
            string file = FilePath;
            if (dir != null)
                file = Path.Combine(dir, FilePath);


            if (!File.Exists(file) || dir != null && dir.ToLower().Contains(@"\service"))
            {
                if (dir != null)
                {
                    string parent = Directory.GetParent(dir).FullName;
                    file = Path.Combine(parent, FilePath);

                }
                if (!File.Exists(file))
                    return null;
            }


            DadosConfiguracao dados = new DadosConfiguracao();

            XElement xml = XElement.Load(file);
            if (xml.HasElements)
            {
                var xmlCon = xml.Elements().Select(c => c);
                // Only the first child is read, whatever its element name.
                dados.Chave = xmlCon.ElementAtOrDefault(0).Element("chave").Value;
                dados.Servidor = xmlCon.ElementAtOrDefault(0).Element("servidor").Value;
                dados.Usuario = xmlCon.ElementAtOrDefault(0).Element("usuario").Value;
                dados.Senha = Cripta.Descriptografar(xmlCon.ElementAtOrDefault(0).Element("senha").Value);
                dados.Db = xmlCon.ElementAtOrDefault(0).Element("db").Value;
                dados.Alias = xmlCon.ElementAtOrDefault(0).Element("alias")?.Value ?? "";
            }
            else
            {
                return null;
            }

            return dados;
        }
        /// <summary>
        /// When no file exists, the other fields are set to "" because Save encrypts Senha, and
        /// encrypting null would throw.
        /// </summary>
        public static void Save(string grupoPk)
        {
            DadosConfiguracao dados = Load();

            if (dados == null)
            {
                dados = new DadosConfiguracao();
                dados.Servidor = "";
                dados.Usuario = "";
                dados.Senha = "";
                dados.Db = "";
                dados.Alias = "";
            }

            dados.Chave = grupoPk;
            Save(dados);
        }
        public static void SaveAlias(string alias)
        {
            DadosConfiguracao dados = Load();

            if (dados == null)
            {
                dados = new DadosConfiguracao();
                dados.Servidor = "";
                dados.Usuario = "";
                dados.Senha = "";
                dados.Db = "";
                dados.Alias = "";
            }

            dados.Alias = alias;
            Save(dados);
        }
        /// <summary>
        /// These overloads call Load() and Save(dados) without a directory, so they always read and
        /// write the working-directory file.
        /// </summary>
        public static void Save(string servidor, string usuario, string senha, string db)
        {
            DadosConfiguracao dados = Load();

            if (dados == null)
            {
                dados = new DadosConfiguracao();
                dados.Chave = "";
            }

            dados.Servidor = servidor;
            dados.Usuario = usuario;
            dados.Senha = senha;
            dados.Db = db;
            Save(dados);
        }
        /// <summary>
        /// The file is first overwritten with an empty Config root and then reloaded, so any
        /// previous content is replaced rather than merged.
        /// </summary>
        public static void Save(DadosConfiguracao dados, string dir = null)
        {
            string file = String.Copy(FilePath);
            if (dir != null)
                file = Path.Combine(dir, file);

            XmlDocument nova = new XmlDocument();
            nova.LoadXml("<?xml version='1.0' encoding='utf-8'?><Config></Config>");
            nova.Save(file);

            XElement xml = XElement.Load(file);
            var xmlCon = xml.Elements().Select(c => c);
            int count = xmlCon.Count();
            count++;



            XmlDocument document = new XmlDocument();
            // With no resolver, loading the document fetches no external DTDs or entities.
            document.XmlResolver = null;
            document.Load(file);

            XmlElement parametro = document.CreateElement("parametro");
            XmlElement efile = document.CreateElement("chave");
            XmlElement servidor = document.CreateElement("servidor");
            XmlElement usuario = document.CreateElement("usuario");
            XmlElement senha = document.CreateElement("senha");
            XmlElement db = document.CreateElement("db");
            XmlElement emalias = document.CreateElement("alias");

            efile.InnerText = dados.Chave;
            servidor.InnerText = dados.Servidor;
            usuario.InnerText = dados.Usuario;
            senha.InnerText = Cripta.Criptografar(dados.Senha);
            db.InnerText = dados.Db;
            emalias.InnerText = dados.Alias;

            parametro.AppendChild(efile);
            parametro.AppendChild(servidor);
            parametro.AppendChild(usuario);
            parametro.AppendChild(senha);
            parametro.AppendChild(db);
            parametro.AppendChild(emalias);

            document.DocumentElement.AppendChild(parametro);
            document.Save(file);
        }
    }


    /// <summary>
    /// Senha is held in plain text here; it is encrypted only when written to the file.
    /// </summary>
    public class DadosConfiguracao
    {
        public string Servidor { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string Db { get; set; }
        public string Chave { get; set; }
        public string Alias { get; set; }
    }
}
