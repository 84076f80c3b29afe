/*
 * Central file and folder locations, most of them beside the executing assembly. PDFNotas creates
 * its folder whenever it is read and the folder is missing. ArquivoEmpresa and
 * ArquivoConfiguracaoServico use the fixed C:\PDV folder instead.
 */
using System;
using System.IO;
using System.Reflection;

namespace OBTETIX.Configuracao
{
    public static class DiretoriosConfiguracao
    {
        public static String PDFNotas
        {
            get
            {
                string PDFNotas = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\PDF\\";

                if (!Directory.Exists(PDFNotas))
                    Directory.CreateDirectory(PDFNotas);

                return PDFNotas;
            }
        }

        public static string nomearquivoconfiguracao = "Configuracao.PDV";
        public static string nomearquivoconfiguracaoAntigo = "SLConfiguracao.xml";
        public static string DiretorioSchemas = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Schemas\\";
        /// <summary>
        /// Static initializers run in textual order, so the file names are set before these paths
        /// use them. Changing nomearquivoconfiguracao later does not update the paths already built
        /// from it.
        /// </summary>
        public static string ArquivoConfiguracao = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + DiretoriosConfiguracao.nomearquivoconfiguracao;
        public static string ArquivoEmpresa = "C:\\PDV\\EmpresaSelecionado.PDV";
        public static string ArquivoConfiguracaoAntigo = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + DiretoriosConfiguracao.nomearquivoconfiguracaoAntigo;
        public static string ArquivoConfiguracaoServico = $"C:\\PDV\\" + DiretoriosConfiguracao.nomearquivoconfiguracao;
    }
}
