// Stands in for NFe.Utils.InformacoesSuplementares.ExtinfNFeSupl of the NFe library: the NFCe consultation URL and QR code (version 2).
// With no tax authority to be had, the address is that of the local stand-in (SefazLocal), the folder where it keeps its records.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using NFe.Classes;
using NFe.Classes.Informacoes.Identificacao.Tipos;
using NFe.Servicos;

namespace NFe.Utils.InformacoesSuplementares
{
    public static class ExtinfNFeSupl
    {
        /// <summary>Address where the consumer looks the receipt up by its key.</summary>
        public static string ObterUrlConsulta(this infNFeSupl infNFeSupl, Classes.NFe nfe, VersaoQrCode versaoQrCode)
        {
            return Endereco(nfe) + "/consulta";
        }

        /// <summary>URL?p=key|2|environment|token|hash online; offline also day of issue, total and digest (in hex) before the token.
        /// The hash is the SHA-1, in upper-case hex, of the parameters followed by the CSC.</summary>
        public static string ObterUrlQrCode(this infNFeSupl infNFeSupl, Classes.NFe nfe, VersaoQrCode versaoQrCode, string cIdToken, string csc)
        {
            var chave = nfe.infNFe.Id.Substring(3);
            var token = int.Parse(cIdToken, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            var ambiente = (int)nfe.infNFe.ide.tpAmb;
            string parametros;
            if (nfe.infNFe.ide.tpEmis == TipoEmissao.teOffLine)
            {
                var digest = nfe.Signature?.SignedInfo?.Reference?.DigestValue ?? string.Empty;
                var digestHex = string.Concat(Encoding.UTF8.GetBytes(digest).Select(b => b.ToString("x2")));
                parametros = $"{chave}|2|{ambiente}|{nfe.infNFe.ide.dhEmi:dd}|{nfe.infNFe.total.ICMSTot.vNF.ToString("0.00", CultureInfo.InvariantCulture)}|{digestHex}|{token}";
            }
            else
            {
                parametros = $"{chave}|2|{ambiente}|{token}";
            }
            using (var sha1 = SHA1.Create())
            {
                var hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(parametros + csc));
                return $"{Endereco(nfe)}/qrcode?p={parametros}|{string.Concat(hash.Select(b => b.ToString("X2")))}";
            }
        }

        private static string Endereco(Classes.NFe nfe)
        {
            return new Uri(Path.GetFullPath(SefazLocal.Pasta(ConfiguracaoServico.Instancia))).AbsoluteUri + "/nfce";
        }
    }
}
