// Stands in for NFe.Utils.ConfiguracaoServico and NFe.Utils.Conversao of the NFe library: the service configuration.
using System;
using System.Net;
using DFe.Classes.Entidades;
using DFe.Classes.Flags;
using DFe.Utils;
using NFe.Classes.Informacoes.Identificacao.Tipos;

namespace NFe.Utils
{
    public class ConfiguracaoServico
    {
        private static ConfiguracaoServico _instancia;
        private VersaoServico _versaoLayout = VersaoServico.Versao400;
        private bool _defineVersaoServicosAutomaticamente = true;

        public ConfiguracaoServico()
        {
            Certificado = new ConfiguracaoCertificado();
            TimeOut = 30000;
            ProtocoloDeSeguranca = SecurityProtocolType.Tls12;
            AtualizarVersoes();
        }

        /// <summary>The configuration used where no other is passed (signing, the NFCe QR code).</summary>
        public static ConfiguracaoServico Instancia
        {
            get => _instancia ?? (_instancia = new ConfiguracaoServico());
            set => _instancia = value;
        }

        public ConfiguracaoCertificado Certificado { get; set; }
        public Estado cUF { get; set; }
        public TipoAmbiente tpAmb { get; set; }
        public TipoEmissao tpEmis { get; set; }
        public ModeloDocumento ModeloDocumento { get; set; }
        /// <summary>Milliseconds.</summary>
        public int TimeOut { get; set; }
        public SecurityProtocolType ProtocoloDeSeguranca { get; set; }
        public string DiretorioSchemas { get; set; }
        /// <summary>Where the exchanged XML is saved; the local stand-in of the tax authority keeps its records under it.</summary>
        public string DiretorioSalvarXml { get; set; }
        public bool SalvarXmlServicos { get; set; }
        public bool RemoverAcentos { get; set; }

        /// <summary>When set, every service version follows VersaoLayout.</summary>
        public bool DefineVersaoServicosAutomaticamente
        {
            get => _defineVersaoServicosAutomaticamente;
            set { _defineVersaoServicosAutomaticamente = value; AtualizarVersoes(); }
        }

        public VersaoServico VersaoLayout
        {
            get => _versaoLayout;
            set { _versaoLayout = value; AtualizarVersoes(); }
        }

        public VersaoServico VersaoNFeAutorizacao { get; set; }
        public VersaoServico VersaoNfeStatusServico { get; set; }
        public VersaoServico VersaoNFeDistribuicaoDFe { get; set; }
        public VersaoServico VersaoRecepcaoEventoEpec { get; set; }
        public VersaoServico VersaoRecepcaoEventoManifestacaoDestinatario { get; set; }
        public VersaoServico VersaoNfeDownloadNF { get; set; }

        private void AtualizarVersoes()
        {
            if (!_defineVersaoServicosAutomaticamente) return;
            VersaoNFeAutorizacao = _versaoLayout;
            VersaoNfeStatusServico = _versaoLayout;
            VersaoNFeDistribuicaoDFe = VersaoServico.Versao100;
            VersaoRecepcaoEventoEpec = VersaoServico.Versao100;
            VersaoRecepcaoEventoManifestacaoDestinatario = VersaoServico.Versao100;
            VersaoNfeDownloadNF = VersaoServico.Versao100;
        }
    }

    public static class Conversao
    {
        /// <summary>The version as the layout writes it: 1.00, 2.00, 3.00, 3.10, 4.00.</summary>
        public static string VersaoServicoParaString(this VersaoServico versao)
        {
            return ((int)versao / 100m).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public enum VersaoQrCode
    {
        QrCodeVersao2 = 2
    }
}
