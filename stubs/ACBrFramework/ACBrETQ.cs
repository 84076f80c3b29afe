// Stands in for ACBrFramework.ETQ (ACBrETQ and its enums): the label printer driver; it queues one line per command and printing adds them to a file named after the port, in the folder that the environment variable ETQ_IMPRESSORA names (default: the temp folder's "etiquetas").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ACBrFramework.ETQ
{
    /// <summary>
    /// Printer languages, as the layouts store them by name; the values run 0, 1, 2... in this order, the
    /// first being none.
    /// </summary>
    public enum ETQModelo
    {
        Nenhum,
        Ppla,
        Pplb,
        Ppfb,
        Zpl,
        Zplii,
        modZPLII,
        modTPCL,
        modTPLP,
        modTPCS
    }

    public enum ETQUnidade
    {
        etqDecimoMilimetro
    }

    /// <summary>
    /// Layouts store "SIM" or "NAO".
    /// </summary>
    public enum ETQBarraExibeCodigo
    {
        SIM,
        NAO,
        ebcNao = NAO
    }

    public enum EtqOrientacao
    {
        Normal,
        Horizontal
    }

    public class ACBrETQ
    {
        public ETQModelo Modelo { get; set; }
        public string Porta { get; set; }
        public bool Ativo { get; set; }
        public int Avanco { get; set; }
        public ETQUnidade Unidade { get; set; }
        public int Temperatura { get; set; }

        /// <summary>
        /// The commands queued for the label being built.
        /// </summary>
        public Comandos ETQ { get; } = new Comandos();

        public class Comandos
        {
            public string[] ListaCmd { get; set; } = new string[0];

            internal void Adicionar(string comando)
            {
                ListaCmd = ListaCmd.Concat(new[] { comando }).ToArray();
            }
        }

        public void IniciarEtiqueta()
        {
            ETQ.ListaCmd = new[] { $"INICIO;{Modelo};{Unidade};{Temperatura};{Avanco}" };
        }

        public void ImprimirTexto(EtqOrientacao orientacao, int fonte, int multiplicadorH, int multiplicadorV, int vertical, int horizontal, string texto, int subFonte, bool imprimirReverso)
        {
            ETQ.Adicionar($"TEXTO;{orientacao};{fonte};{multiplicadorH};{multiplicadorV};{vertical};{horizontal};{subFonte};{imprimirReverso};{texto}");
        }

        public void ImprimirBarras(EtqOrientacao orientacao, string tipoBarras, string larguraBarraLarga, string larguraBarraFina, int vertical, int horizontal, string texto, int alturaCodBarras, ETQBarraExibeCodigo exibeCodigo)
        {
            ETQ.Adicionar($"BARRAS;{orientacao};{tipoBarras};{larguraBarraLarga};{larguraBarraFina};{vertical};{horizontal};{alturaCodBarras};{exibeCodigo};{texto}");
        }

        public void ImprimirCaixa(int vertical, int horizontal, int largura, int altura, int espessuraVertical, int espessuraHorizontal)
        {
            ETQ.Adicionar($"CAIXA;{vertical};{horizontal};{largura};{altura};{espessuraVertical};{espessuraHorizontal}");
        }

        public void ImprimirLinha(int vertical, int horizontal, int largura, int altura)
        {
            ETQ.Adicionar($"LINHA;{vertical};{horizontal};{largura};{altura}");
        }

        public void FinalizarEtiqueta()
        {
            ETQ.Adicionar("FIM");
        }

        /// <summary>
        /// Sends the queued label to the printer on Porta: its commands are added to the port's file.
        /// </summary>
        public void Imprimir()
        {
            var pasta = Environment.GetEnvironmentVariable("ETQ_IMPRESSORA") ?? Path.Combine(Path.GetTempPath(), "etiquetas");
            Directory.CreateDirectory(pasta);
            var nome = string.Concat((Porta ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '\\' ? '_' : c));
            File.AppendAllLines(Path.Combine(pasta, nome + ".txt"), ETQ.ListaCmd);
            ETQ.ListaCmd = new string[0];
        }

        public void Desativar()
        {
            Ativo = false;
            ETQ.ListaCmd = new string[0];
        }
    }
}
