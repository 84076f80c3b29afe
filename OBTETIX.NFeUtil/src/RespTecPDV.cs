/*
 * Builds the technical-responsible group for a fiscal document, but only when the document's state
 * code is PR. GetinfRespRec fills fixed contact data and asks GetHashRespTec for the CSRT hash.
 * That method rebuilds the access key from the identification and emitter, prefixes the CSRT code,
 * hashes the ASCII bytes with SHA-1 and returns them as Base64. Both methods log any exception and
 * return null.
 */
using System;
using DFe.Utils;
using NFe.Classes.Informacoes.Emitente;
using NFe.Classes.Informacoes.Identificacao;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Util.Extendidos;
using Shared.NFe.Classes.Informacoes.InfRespTec;

namespace OBTETIX.NFeUtil
{
    public static class RespTecPDV
    {
        public static infRespTec GetinfRespRec(ide ide, emit emitente)
        {
            try
            {
                var modo = ide?.cUF;
                // A null ide or a null state code gives null without logging.
                if (modo != null)
                {
                    // Any state other than PR also yields null.
                    var respTec = modo == DFe.Classes.Entidades.Estado.PR ? new infRespTec
                    {
                        CNPJ = "00000000000000",
                        xContato = "CONTATO EXEMPLO",
                        email = "contato@empresa.example",
                        fone = "0000000000",
                        idCSRT = 1,
                        hashCSRT = GetHashRespTec("CSRT_PLACEHOLDER", ide, emitente),
                    } : null;
                    return respTec;
                }
                
                return null;
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// A failure here, such as a non-numeric cNF making int.Parse throw, is logged and gives a
        /// null hash, while the caller still returns its group with hashCSRT left null.
        /// </summary>
        private static string GetHashRespTec(string hashCode, ide ide, emit emitente)
        {
            try
            {
                var modo = ide.mod;
                var formaEmissao = (int)ide.tpEmis;
                var codigoAlterar = int.Parse(ide.cNF);
                var cNumeroUF = ide.cUF;
                var dataEmissao = ide.dhEmi;
                // The key uses the emission date converted to local time and the emitter CNPJ
                // after ApenasNumero. The 20-byte SHA-1 digest encodes to a 28-character Base64
                // string.
                var chaveFiscal = ChaveFiscal.ObterChave(cNumeroUF, dataEmissao.LocalDateTime, emitente.CNPJ.ApenasNumero(), modo, ide.serie, ide.nNF, formaEmissao, codigoAlterar);
                //Montar o token = hashCode + chave
                var codigoCsrt = hashCode + chaveFiscal.Chave;

                //Calcular o SHA - 1 desse código
                var csrt = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                //transformar o token em um array de bytes
                var bt = System.Text.Encoding.ASCII.GetBytes(codigoCsrt);
                //Aplicar o SHA - 1 resultando em um array de bytes
                bt = csrt.ComputeHash(bt);

                //transforma esse array de bytes em uma string base64
                return Convert.ToBase64String(bt);
            }
            catch (Exception ex)
            {
                LogPdv.Instance.Error(ex);
                return null;
            }
        }
    }
}
