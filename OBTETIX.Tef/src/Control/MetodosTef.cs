/*
 * Routes CliSiTef calls to one of two native bindings, SiTef32Homologacao or SiTef32Producao,
 * chosen by the configured environment. Each public method reads
 * ConfiguracaoSistema._configuracoes.CfgServico.tpAmb at the moment it is called, so the choice is
 * made per call and not once. If the environment changed in the middle of a transaction, the later
 * steps would reach the other library. Arguments, including ref values and buffers, pass through
 * unchanged, and the native return code comes straight back. Any exception is logged and turned
 * into -99999. The wrappers impose no call order, so any order the library expects must be kept by
 * the callers.
 */
using DFe.Classes.Flags;
using OBTETIX.ConexoesSignalrCore;
using OBTETIX.Model.Configuracao;
using OBTETIX.Tef.Control;
using System;

namespace OBTETIX.Tef.Control
{
    public static class MetodosTef
    {
        /// <summary>
        /// Only TipoAmbiente.Homologacao selects the homologation binding; every other tpAmb value,
        /// not just production, goes to SiTef32Producao.
        /// </summary>
        public static int TEF_ConfiguraIntSiTefInterativo(byte[] pEnderecoIP, byte[] pCodigoLoja, byte[] pNumeroTerminal, short ConfiguraResultado, byte[] pParametrosAdicionais)
        {
            try
            {
                // The environment check sits inside the try, so a null _configuracoes or
                // CfgServico ends as -99999 instead of an exception reaching the caller.
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.ConfiguraIntSiTefInterativoEx(pEnderecoIP, pCodigoLoja, pNumeroTerminal, ConfiguraResultado, pParametrosAdicionais);
                }
                else
                {
                    return SiTef32Producao.ConfiguraIntSiTefInterativoEx(pEnderecoIP, pCodigoLoja, pNumeroTerminal, ConfiguraResultado, pParametrosAdicionais);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                // -99999 is returned for any caught exception, including DllNotFoundException or
                // EntryPointNotFoundException when the native library or export cannot be found,
                // so callers must tell it apart from codes the library itself returns.
                return -99999;
            }
        }

        /// <summary>
        /// Every input is a byte array and nothing here converts strings, so values such as the
        /// amount, coupon, date, time and operator must already be encoded by the caller.
        /// </summary>
        public static int TEF_IniciaFuncaoSiTefInterativo(Int32 Funcao, byte[] pValor, byte[] pCupomFiscal, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, byte[] pRestricoes)
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.IniciaFuncaoSiTefInterativo(Funcao, pValor, pCupomFiscal, pDataFiscal, pHorario, pOperador, pRestricoes);
                }
                else
                {
                    return SiTef32Producao.IniciaFuncaoSiTefInterativo(Funcao, pValor, pCupomFiscal, pDataFiscal, pHorario, pOperador, pRestricoes);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        /// <summary>
        /// The four ref parameters go through by reference, so values the native call writes to
        /// them reach the caller's variables. pBuffer is filled in place. TamBuffer travels
        /// separately from the array and is not checked against pBuffer.Length here.
        /// </summary>
        public static int TEF_ContinuaFuncaoSiTefInterativo(ref Int32 pComando, ref Int32 pTipoCampo, ref Int16 pTamMinimo, ref Int16 pTamMaximo, byte[] pBuffer, int TamBuffer, int Continua)
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.ContinuaFuncaoSiTefInterativo(ref pComando, ref pTipoCampo, ref pTamMinimo, ref pTamMaximo, pBuffer, TamBuffer, Continua);
                }
                else
                {
                    return SiTef32Producao.ContinuaFuncaoSiTefInterativo(ref pComando, ref pTipoCampo, ref pTamMinimo, ref pTamMaximo, pBuffer, TamBuffer, Continua);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        /// <summary>
        /// Same routing as the other wrappers; a -99999 here means the finalization call itself
        /// threw, not that the library reported a result.
        /// </summary>
        public static int TEF_FinalizaFuncaoSiTefInterativo(Int16 pConfirma, byte[] pCupomFiscal, byte[] pDataFiscal, byte[] pHoraFiscal, byte[] pParametrosAdicionais)
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.FinalizaFuncaoSiTefInterativo(pConfirma, pCupomFiscal, pDataFiscal, pHoraFiscal, pParametrosAdicionais);
                }
                else
                {
                    return SiTef32Producao.FinalizaFuncaoSiTefInterativo(pConfirma, pCupomFiscal, pDataFiscal, pHoraFiscal, pParametrosAdicionais);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        /// <summary>
        /// pDadosRx and pCodigoResposta are arrays, so the library can write results into them.
        /// TamDadosTx and TamMaxDadosRx are Int16, which caps the declared lengths at 32767, and
        /// neither is checked against its array here.
        /// </summary>
        public static int TEF_EnviaRecebeSiTefDireto(Int16 RedeDestino, Int16 FuncaoSiTef, Int16 OffsetCartao, byte[] pDadosTx, Int16 TamDadosTx, byte[] pDadosRx, Int16 TamMaxDadosRx, Int16[] pCodigoResposta, Int16 TempoEsperaRx, byte[] pNumeroCupon, byte[] pDataFiscal, byte[] pHorario, byte[] pOperador, Int16 TipoTransacao)
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.EnviaRecebeSiTefDireto(RedeDestino, FuncaoSiTef, OffsetCartao, pDadosTx, TamDadosTx, pDadosRx, TamMaxDadosRx, pCodigoResposta, TempoEsperaRx, pNumeroCupon, pDataFiscal, pHorario, pOperador, TipoTransacao);
                }
                else
                {
                    return SiTef32Producao.EnviaRecebeSiTefDireto(RedeDestino, FuncaoSiTef, OffsetCartao, pDadosTx, TamDadosTx, pDadosRx, TamMaxDadosRx, pCodigoResposta, TempoEsperaRx, pNumeroCupon, pDataFiscal, pHorario, pOperador, TipoTransacao);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        /// <summary>
        /// The library's code is returned unchanged; no yes or no interpretation is made here.
        /// </summary>
        public static int TEF_LeSimNaoPinPad(byte[] pMsgDisplay)
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.LeSimNaoPinPad(pMsgDisplay);
                }
                else
                {
                    return SiTef32Producao.LeSimNaoPinPad(pMsgDisplay);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        /// <summary>
        /// Opening and closing are separate calls and no state is kept here, so pairing each
        /// AbrePinPad with a FechaPinPad is left to the caller.
        /// </summary>
        public static int TEF_AbrePinPad()
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.AbrePinPad();
                }
                else
                {
                    return SiTef32Producao.AbrePinPad();
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        public static int TEF_FechaPinPad()
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.FechaPinPad();
                }
                else
                {
                    return SiTef32Producao.FechaPinPad();
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        /// <summary>
        /// This and the other parameterless pin pad calls differ only in the native entry point
        /// they reach.
        /// </summary>
        public static int TEF_VerificaPresencaPinPad()
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.VerificaPresencaPinPad();
                }
                else
                {
                    return SiTef32Producao.VerificaPresencaPinPad();
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        public static int TEF_KeepAlivePinPad()
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.KeepAlivePinPad();
                }
                else
                {
                    return SiTef32Producao.KeepAlivePinPad();
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        public static int TEF_EscreveMensagemPermanentePinPad(byte[] Mensagem)
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.EscreveMensagemPermanentePinPad(Mensagem);
                }
                else
                {
                    return SiTef32Producao.EscreveMensagemPermanentePinPad(Mensagem);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }

        /// <summary>
        /// pMsgDisplay, trilha1 and trilha2 are handed to the library as they are, and their sizes
        /// are not checked here.
        /// </summary>
        public static int TEF_LeCartaoDireto(byte[] pMsgDisplay, byte[] trilha1, byte[] trilha2)
        {
            try
            {
                if (ConfiguracaoSistema._configuracoes.CfgServico.tpAmb == TipoAmbiente.Homologacao)
                {
                    return SiTef32Homologacao.LeCartaoDireto(pMsgDisplay, trilha1, trilha2);
                }
                else
                {
                    return SiTef32Producao.LeCartaoDireto(pMsgDisplay, trilha1, trilha2);
                }
            }
            catch (Exception exEvent)
            {
                LogPdv.Instance.Error(exEvent);
                return -99999;
            }
        }
    }
}
