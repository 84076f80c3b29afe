// Stands in for ACBrFramework.ETQ (ACBrETQ and its enums): the label printer driver; it queues one line per command and, with no printer here, printing discards them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ACBrFramework.ETQ
{
    /// <summary>
    /// Printer languages, as the layouts store them by name; the values run 0, 1, 2... in this order.
    /// </summary>
    public enum ETQModelo
    {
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
        /// Sends the queued label to the printer; with none here, the commands are dropped.
        /// </summary>
        public void Imprimir()
        {
            ETQ.ListaCmd = new string[0];
        }

        public void Desativar()
        {
            Ativo = false;
            ETQ.ListaCmd = new string[0];
        }
    }
}
