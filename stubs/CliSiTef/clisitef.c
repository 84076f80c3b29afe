/* Stands in for the CliSiTef client library (CliSiTef32I.dll / CliSiTef32IH.dll) that talks to the card
   terminal and the SiTef server: a plain device that approves every credit or debit sale it is asked for,
   returning the result fields (card index, NSUs, authorisation, receipts) one by one as the interactive
   protocol does. It keeps no state beyond the current transaction and talks to no network. */
#include <stdio.h>
#include <string.h>
#include <time.h>

static char loja[16], terminal[16];
static int configurado, funcao, passo, nsu;
static char valor[32], cupom[32], data[16], hora[16], operador[32];

static void copiar(char *destino, size_t tamanho, const char *origem)
{
    snprintf(destino, tamanho, "%s", origem ? origem : "");
}

int ConfiguraIntSiTefInterativoEx(const char *ip, const char *codigoLoja, const char *numeroTerminal, short configuraResultado, const char *parametros)
{
    configurado = 0;
    if (!ip || !*ip) return 1;
    if (!codigoLoja || strlen(codigoLoja) != 8 || strspn(codigoLoja, "0123456789") != 8 || !strcmp(codigoLoja, "00000000")) return 2;
    if (!numeroTerminal || strlen(numeroTerminal) != 8) return 3;
    copiar(loja, sizeof loja, codigoLoja);
    copiar(terminal, sizeof terminal, numeroTerminal);
    configurado = 1;
    return 0;
}

int IniciaFuncaoSiTefInterativo(int funcaoPedida, const char *pValor, const char *pCupom, const char *pData, const char *pHora, const char *pOperador, const char *restricoes)
{
    if (!configurado) return -1;
    /* Only the sale functions: 2 debit, 3 credit. */
    if (funcaoPedida != 2 && funcaoPedida != 3) return -3;
    if (!pValor || !*pValor) return -10;
    funcao = funcaoPedida;
    copiar(valor, sizeof valor, pValor);
    copiar(cupom, sizeof cupom, pCupom);
    copiar(data, sizeof data, pData);
    copiar(hora, sizeof hora, pHora);
    copiar(operador, sizeof operador, pOperador);
    passo = 0;
    nsu++;
    return 10000;
}

int ContinuaFuncaoSiTefInterativo(int *comando, int *tipoCampo, short *tamMinimo, short *tamMaximo, char *buffer, int tamBuffer, int continua)
{
    char texto[512];
    if (!funcao) return -9;
    if (continua == -1) { funcao = 0; return -2; }
    *tamMinimo = 0;
    *tamMaximo = 0;
    *comando = 0;
    *tipoCampo = 0;
    texto[0] = 0;
    switch (passo++)
    {
    case 0: *comando = 3; copiar(texto, sizeof texto, "Insira ou passe o cartao"); break;
    case 1: *tipoCampo = 100; snprintf(texto, sizeof texto, "%02d", funcao); break;
    case 2: *tipoCampo = 105; snprintf(texto, sizeof texto, "%s%s", data, hora); break;
    case 3: *tipoCampo = 132; copiar(texto, sizeof texto, funcao == 2 ? "20002" : "00001"); break;
    case 4: *tipoCampo = 133; snprintf(texto, sizeof texto, "%06d", nsu); break;
    case 5: *tipoCampo = 134; snprintf(texto, sizeof texto, "%09d", nsu); break;
    case 6: *tipoCampo = 135; snprintf(texto, sizeof texto, "A%05d", nsu); break;
    case 7:
    case 8:
        *tipoCampo = passo == 8 ? 121 : 122;
        snprintf(texto, sizeof texto, "%s\nLOJA %s TERMINAL %s\n%s A VISTA\nVALOR: R$ %s\nDOC: %s OPERADOR: %s\nNSU: %06d",
                 passo == 8 ? "VIA CLIENTE" : "VIA ESTABELECIMENTO", loja, terminal, funcao == 2 ? "DEBITO" : "CREDITO", valor, cupom, operador, nsu);
        break;
    default:
        return 0;
    }
    if (buffer && tamBuffer > 0)
    {
        memset(buffer, 0, tamBuffer);
        copiar(buffer, tamBuffer, texto);
    }
    return 10000;
}

int FinalizaFuncaoSiTefInterativo(short confirma, const char *pCupom, const char *pData, const char *pHora, const char *parametros)
{
    funcao = 0;
    return 0;
}

int KeepAlivePinPad(void)
{
    /* No pin pad is attached to the stand-in. */
    return 0;
}
