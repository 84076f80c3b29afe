// Stands in for NFe.Danfe.Base of the NFe library: the DANFE (NFe) and NFCe receipt print settings.
using System.Drawing.Text;
using System.Linq;
using NFe.Utils;

namespace NFe.Danfe.Base.NFe
{
    public enum ImprimirUnidQtdeValor
    {
        Nao,
        SimDuasLinhas
    }

    public class ConfiguracaoDanfeNfe
    {
        public ConfiguracaoDanfeNfe(byte[] logomarca = null, bool duasLinhas = true, bool documentoCancelado = false, bool quebrarLinhasObservacao = false)
        {
            Logomarca = logomarca;
            DuasLinhas = duasLinhas;
            DocumentoCancelado = documentoCancelado;
            QuebrarLinhasObservacao = quebrarLinhasObservacao;
        }

        public byte[] Logomarca { get; set; }
        public bool DuasLinhas { get; set; }
        public bool DocumentoCancelado { get; set; }
        public bool QuebrarLinhasObservacao { get; set; }
        public bool ExibirResumoCanhoto { get; set; }
        public string ResumoCanhoto { get; set; }
        public string ChaveContingencia { get; set; }
        public bool ExibeCampoFatura { get; set; }
        public bool ImprimirISSQN { get; set; }
        public bool ImprimirDescPorc { get; set; }
        public bool ImprimirTotalLiquido { get; set; }
        public ImprimirUnidQtdeValor ImprimirUnidQtdeValor { get; set; }
        public bool ExibirTotalTributos { get; set; }
        public int DecimaisQuantidadeItem { get; set; }
        public int DecimaisValorUnitario { get; set; }
        public System.DateTime? DataHoraImpressao { get; set; }
    }
}

namespace NFe.Danfe.Base
{
    public enum NfceDetalheVendaNormal
    {
        Completo,
        Descricao
    }

    public enum NfceDetalheVendaContigencia
    {
        Completo,
        Descricao
    }

    public enum NfceModoImpressao
    {
        ImprimirBobina
    }

    public enum NfceLayoutQrCode
    {
        NovoFormato
    }
}

namespace NFe.Danfe.Base.NFCe
{
    public class ConfiguracaoDanfeNfce
    {
        public byte[] Logomarca { get; set; }
        public bool DocumentoCancelado { get; set; }
        public bool SegundaViaContingencia { get; set; }
        public bool ImprimeDescontoItem { get; set; }
        public NfceDetalheVendaNormal DetalheVendaNormal { get; set; }
        public NfceDetalheVendaContigencia DetalheVendaContigencia { get; set; }
        public NfceModoImpressao ModoImpressao { get; set; }
        public NfceLayoutQrCode NfceLayoutQrCode { get; set; }
        public VersaoQrCode VersaoQrCode { get; set; } = VersaoQrCode.QrCodeVersao2;
        public float MargemEsquerda { get; set; } = 4.5f;
        public float MargemDireita { get; set; } = 4.5f;
        /// <summary>Name of the installed font the receipt is drawn with.</summary>
        public string FontPadraoNfceNativa { get; set; }

        /// <summary>Takes the font when it is installed on this machine.</summary>
        public void CarregarFontePadraoNfceNativa(string fonte)
        {
            using (var fontes = new InstalledFontCollection())
                if (fontes.Families.Any(f => f.Name == fonte))
                    FontPadraoNfceNativa = fonte;
        }
    }
}
