using Microsoft.Win32;
using DFe.Classes.Entidades;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using NFe.Classes.Informacoes.Emitente;
using NFe.Danfe.Base.NFCe;
using NFe.Utils;
using NFe.Utils.Email;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace OBTETIX.Model.Configuracao
{
    /// <summary>
    /// Settings of this installation, kept in the configuration file (Base64 of UTF-8 JSON): the
    /// database, the fiscal service and issuer, printers, scale, labels and the last choices of
    /// several screens.
    /// </summary>
    public class ConfiguracaoApp
    {
        public ConfiguracaoApp()
        {
            CfgServico = ConfiguracaoServico.Instancia;
            Emitente = new emit();
            EnderecoEmitente = new enderEmit();
            ConfiguracaoDanfeNfce = new ConfiguracaoDanfeNfce();
            ConfiguracaoCsc = new ConfiguracaoCsc();
            ParametrosPesquisa = new ParametrosPesquisa();
            ParametrosRelatorio = new ParametrosRelatorio();
            ParametrosAutomacao = new ParametrosAutomacao();
            ParametrosComissao = new ParametrosComissao();
            ParametrosContagem = new ParametrosContagem();
            LayoutCadProduto = new LayoutCadProduto();
        }

        #region Banco de dados e sistema
        public string StringConexaoBancodeDados { get; set; }
        public bool BancoLocal { get; set; }
        public string idEmpresa { get; set; }
        public string ModuloAtual { get; set; }
        public string LoginUsuario { get; set; }
        public string caminhoBACKUP { get; set; }
        public int? BackupMetodoCompressao { get; set; }
        public int? BackupMetodoZip64 { get; set; }
        #endregion

        #region Documentos fiscais
        private ConfiguracaoServico _cfgServico;

        /// <summary>
        /// The fiscal service configuration. It is the one the signer and the NFCe QR code read
        /// (ConfiguracaoServico.Instancia), so setting it makes it that instance too.
        /// </summary>
        public ConfiguracaoServico CfgServico
        {
            get => _cfgServico;
            set
            {
                _cfgServico = value;
                if (value != null)
                    ConfiguracaoServico.Instancia = value;
            }
        }
        public emit Emitente { get; set; }
        public enderEmit EnderecoEmitente { get; set; }
        public ConfiguracaoDanfeNfce ConfiguracaoDanfeNfce { get; set; }
        public ConfiguracaoCsc ConfiguracaoCsc { get; set; }
        public ConfiguracaoEmail ConfiguracaoEmail { get; set; }
        public int SerieNFe { get; set; }
        public int SerieNFCe { get; set; }
        public int SerieMDFe { get; set; }
        public int SerieCTe { get; set; }
        public TipoDeEnvioNFe MetodoEnvioNFe { get; set; }
        public TipoDeEnvioNFe MetodoEnvioNFCe { get; set; }
        public bool DetalheNFCe1Linha { get; set; }
        public DateTime ValidadeCertificado { get; set; }
        public string caminhoDANFE { get; set; }
        public string caminhoXMLNFeModuloMDFe { get; set; }
        #endregion

        #region Impressão e periféricos
        public string NomeImpressora { get; set; }
        public bool DefaultImprimir { get; set; }
        public string TipoImpressao { get; set; }
        public bool? ImpressaoDetalhada { get; set; }
        public bool TrabalharComGaveta { get; set; }
        public string PortaEtiqueta { get; set; }
        public string PortaEtiquetaRede { get; set; }
        public string idEtiquetaLayout { get; set; }
        public string ModeloBalanca { get; set; }
        public string PortaBalanca { get; set; }
        public string SerialParityBalanca { get; set; }
        public string StopBitsBalanca { get; set; }
        public int DataBitsBalanca { get; set; }
        public int BaudBalanca { get; set; }
        public bool? UsarPrecoPromocaoBalanca { get; set; }
        public ConfigBuscaPreco BuscaPreco { get; set; }
        #endregion

        #region Telas
        public ParametrosPesquisa ParametrosPesquisa { get; set; }
        public bool? PesquisaAvancada { get; set; }
        public ParametrosRelatorio ParametrosRelatorio { get; set; }
        public ParametrosAutomacao ParametrosAutomacao { get; set; }
        public ParametrosComissao ParametrosComissao { get; set; }
        public ParametrosContagem ParametrosContagem { get; set; }
        public ParametrosEtiqueta ParametrosEtiqueta { get; set; }
        public LayoutCadProduto LayoutCadProduto { get; set; }
        public string CaracteristicasHabilitadas { get; set; }
        public string IdUltimaVenda { get; set; }
        public string IdUltimaPreVenda { get; set; }
        public bool PreVendaTipoMesa { get; set; }
        public string UltimoValePresente { get; set; }
        public StatusVendaEntrega StatusVendaEntrega { get; set; }
        public string ProvedorMapa { get; set; }
        public List<double> GeoPosicao { get; set; }
        #endregion

        #region Serviços externos
        /// <summary>
        /// Address of the product catalogue service queried by GTIN (APICosmos).
        /// </summary>
        public string EnderecoApiCosmos { get; set; }
        #endregion

        /// <summary>
        /// Writes the settings to the file as Base64 of their UTF-8 JSON, the format the loader
        /// reads. With manterCopia the file being replaced is kept beside it as ".bak".
        /// </summary>
        public void SalvarParaArquivo(string arquivo, bool manterCopia = false)
        {
            var diretorio = Path.GetDirectoryName(Path.GetFullPath(arquivo));
            if (!Directory.Exists(diretorio))
                Directory.CreateDirectory(diretorio);

            if (manterCopia && File.Exists(arquivo))
                File.Copy(arquivo, arquivo + ".bak", true);

            var json = JsonConvert.SerializeObject(this, new JsonSerializerSettings { ContractResolver = new SemUfIndefinida() });
            File.WriteAllText(arquivo, Convert.ToBase64String(Encoding.UTF8.GetBytes(json)));
        }

        /// <summary>
        /// Settings of older installations, kept in the registry of the current user as JSON; a
        /// new default configuration when there are none.
        /// </summary>
        public ConfiguracaoApp RetornarConfiguracaoReg()
        {
            using (var chave = Registry.CurrentUser.OpenSubKey(ChaveRegistro))
            {
                var json = chave?.GetValue(nameof(ConfiguracaoApp)) as string;
                if (string.IsNullOrEmpty(json))
                    return new ConfiguracaoApp();
                return JsonConvert.DeserializeObject<ConfiguracaoApp>(json);
            }
        }

        /// <summary>
        /// Registry key of the settings of older installations.
        /// </summary>
        public const string ChaveRegistro = @"Software\OBTETIX";

        /// <summary>
        /// Leaves out the state abbreviation (ProxyUF) of an address whose UF was never chosen:
        /// it would be written as "0", which the abbreviation setter rejects, and the file could
        /// not be read back. The numeric UF is still written.
        /// </summary>
        private class SemUfIndefinida : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var propriedade = base.CreateProperty(member, memberSerialization);
                var uf = propriedade.PropertyName == "ProxyUF" ? member.DeclaringType?.GetProperty("UF") : null;
                if (uf != null && uf.PropertyType == typeof(Estado))
                    propriedade.ShouldSerialize = o => Enum.IsDefined(typeof(Estado), uf.GetValue(o));
                return propriedade;
            }
        }
    }

    /// <summary>
    /// Token id and code (CSC) the tax authority gives for the NFCe QR code.
    /// </summary>
    public class ConfiguracaoCsc
    {
        public string CIdToken { get; set; }
        public string Csc { get; set; }
    }
}
