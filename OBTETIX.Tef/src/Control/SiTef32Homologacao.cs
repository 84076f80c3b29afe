/*
 * Declares the native entry points of the homologation library x86\CliSiTef32IH.dll, which
 * MetodosTef calls when the environment is Homologacao. Each method binds through EntryPoint to
 * the export of the same name. The library is loaded on the first call, so a missing file surfaces
 * at that moment as DllNotFoundException. If the DLL's bitness differs from the process's, loading
 * fails with BadImageFormatException.
 */
using System;
using System.Runtime.InteropServices;

namespace OBTETIX.Tef.Control
{
    public static class SiTef32Homologacao
    {
        /// <summary>
        /// SetLastError = true lets callers read the library's Win32 error with
        /// Marshal.GetLastWin32Error right after a call. CharSet.Auto has no effect on byte[]
        /// parameters, so all text crosses as raw bytes already encoded by the caller.
        /// </summary>
        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "ConfiguraIntSiTefInterativoEx")]
        public static extern int ConfiguraIntSiTefInterativoEx(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado, byte[] pParametrosAdicionais);

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "IniciaFuncaoSiTefInterativo")]
        public static extern int IniciaFuncaoSiTefInterativo(Int32 Funcao, byte[] pValor, byte[] pCupomFiscal, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, byte[] pRestricoes);

        /// <summary>
        /// [Out] on pBuffer makes the library's writes come back into the caller's array.
        /// </summary>
        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "ContinuaFuncaoSiTefInterativo")]
        public static extern int ContinuaFuncaoSiTefInterativo(ref Int32 pComando, ref Int32 pTipoCampo, ref Int16 pTamMinimo, ref Int16 pTamMaximo, [Out] byte[] pBuffer, int TamBuffer, int Continua);

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "FinalizaFuncaoSiTefInterativo")]
        public static extern int FinalizaFuncaoSiTefInterativo(Int16 pConfirma, byte[] pCupomFiscal, byte[] pDataFiscal, byte[] pHoraFiscal, byte[] pParametrosAdicionais);

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "EnviaRecebeSiTefDireto")]
        public static extern int EnviaRecebeSiTefDireto(Int16 RedeDestino, Int16 FuncaoSiTef, Int16 OffsetCartao, byte[] pDadosTx, Int16 TamDadosTx, byte[] pDadosRx, Int16 TamMaxDadosRx, Int16[] pCodigoResposta, Int16 TempoEsperaRx, byte[] pNumeroCupon, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, Int16 TipoTransacao);

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "LeSimNaoPinPad")]
        public static extern int LeSimNaoPinPad(byte[] pMsgDisplay);

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "AbrePinPad")]
        public static extern int AbrePinPad();

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "FechaPinPad")]
        public static extern int FechaPinPad();

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "VerificaPresencaPinPad")]
        public static extern int VerificaPresencaPinPad();

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "KeepAlivePinPad")]
        public static extern int KeepAlivePinPad();

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "EscreveMensagemPermanentePinPad")]
        public static extern int EscreveMensagemPermanentePinPad(byte[] Mensagem);

        [DllImport("x86\\CliSiTef32IH.dll", SetLastError = true, CharSet = CharSet.Auto, EntryPoint = "LeCartaoDireto")]
        public static extern int LeCartaoDireto(byte[] pMsgDisplay, byte[] trilha1, byte[] trilha2);
    }
}
