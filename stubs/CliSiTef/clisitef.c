/* Stands in for the CliSiTef client library (CliSiTef32I.dll / CliSiTef32IH.dll) that talks to the card
   terminal and the SiTef server: a plain device that approves every credit or debit sale it is asked for,
   returning the result fields (card index, NSUs, authorisation, receipts) one by one as the interactive
   protocol does. It keeps the sales it approved while it is loaded: the administrative menu (function 110)
   offers their cancellation and the reprint of the last receipt, and a cancellation (210 credit, 211 debit,
   or the menu's) asks the original sale's value, date and NSU and finds it among them, refusing one it
   doesn't hold. It talks to no network. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define MAX_TRANSACOES 1000

/* A transaction this device approved: a sale (function 2 or 3) or a cancellation (nsuOriginal set). */
struct transacao
{
    int nsu, funcao, nsuOriginal, confirmada, cancelada;
    long centavos;
    char valor[32], cupom[32], data[16], hora[16], operador[32];
};

static struct transacao transacoes[MAX_TRANSACOES];
static int quantidade;

static char loja[16], terminal[16];
static int configurado, funcao, passo, nsu;
static char valor[32], cupom[32], data[16], hora[16], operador[32];
/* The current function's flow: 'V' sale, 'M' administrative menu, 'C' cancellation, 'R' reprint. */
static char fluxo;
static int aprovada, original;
static char valorOriginal[32], dataOriginal[16], nsuOriginal[32];

static void copiar(char *destino, size_t tamanho, const char *origem)
{
    snprintf(destino, tamanho, "%s", origem ? origem : "");
}

/* An amount as the program writes it ("20", "20,00", "1.234,56") in cents; -1 when it holds no digit. */
static long centavos(const char *texto)
{
    long inteiro = 0, fracao = 0;
    int digitos = 0, casas = -1;
    const char *p;
    const char *separador = NULL;
    for (p = texto; *p; p++)
        if (*p == ',' || *p == '.')
            separador = p;
    /* A separator followed by one or two digits is the decimal one; the others group thousands. */
    if (separador && (strlen(separador + 1) < 1 || strlen(separador + 1) > 2 || strspn(separador + 1, "0123456789") != strlen(separador + 1)))
        separador = NULL;
    for (p = texto; *p; p++)
    {
        if (p == separador) { casas = 0; continue; }
        if (*p < '0' || *p > '9') continue;
        digitos++;
        if (casas < 0) inteiro = inteiro * 10 + (*p - '0');
        else { fracao = fracao * 10 + (*p - '0'); casas++; }
    }
    if (!digitos) return -1;
    if (casas == 1) fracao *= 10;
    return inteiro * 100 + fracao;
}

static void apenasDigitos(char *destino, size_t tamanho, const char *origem)
{
    size_t n = 0;
    for (; origem && *origem && n + 1 < tamanho; origem++)
        if (*origem >= '0' && *origem <= '9')
            destino[n++] = *origem;
    destino[n] = 0;
}

static void comprovante(char *texto, size_t tamanho, const struct transacao *t, int viaCliente)
{
    const struct transacao *venda = t;
    int i;
    if (t->nsuOriginal)
        for (i = 0; i < quantidade; i++)
            if (transacoes[i].nsu == t->nsuOriginal)
                venda = &transacoes[i];
    snprintf(texto, tamanho, "%s\nLOJA %s TERMINAL %s\n%s%s A VISTA\nVALOR: R$ %s\nDOC: %s OPERADOR: %s\nNSU: %06d",
             viaCliente ? "VIA CLIENTE" : "VIA ESTABELECIMENTO", loja, terminal, t->nsuOriginal ? "CANCELAMENTO " : "",
             venda->funcao == 2 ? "DEBITO" : "CREDITO", venda->valor, t->cupom, t->operador, t->nsu);
    if (t->nsuOriginal)
        snprintf(texto + strlen(texto), tamanho - strlen(texto), "\nNSU ORIGINAL: %06d DE %.2s/%.2s/%.4s",
                 venda->nsu, venda->data + 6, venda->data + 4, venda->data);
}

/* The confirmed, not cancelled sale of the function given (0: any) with the value, date and NSU the operator gave. */
static int procurarVenda(int funcaoVenda)
{
    char digitos[32], dataVenda[16];
    long nsuPedido;
    int i;
    apenasDigitos(digitos, sizeof digitos, nsuOriginal);
    if (!*digitos) return -1;
    nsuPedido = strtol(digitos, NULL, 10);
    apenasDigitos(digitos, sizeof digitos, dataOriginal);
    for (i = 0; i < quantidade; i++)
    {
        struct transacao *t = &transacoes[i];
        if (t->nsuOriginal || !t->confirmada || t->cancelada || t->nsu != nsuPedido) continue;
        if (funcaoVenda && t->funcao != funcaoVenda) continue;
        /* The sale's date is kept as AAAAMMDD; the program gives it as DDMMAAAA. */
        snprintf(dataVenda, sizeof dataVenda, "%.2s%.2s%.4s", t->data + 6, t->data + 4, t->data);
        if (strcmp(digitos, dataVenda) || t->centavos != centavos(valorOriginal)) continue;
        return i;
    }
    return -1;
}

/* Keeps the transaction just approved; it holds once the program confirms it (FinalizaFuncaoSiTefInterativo). */
static int registrar(int nsuDaVenda)
{
    struct transacao *t;
    if (quantidade >= MAX_TRANSACOES) return -4;
    t = &transacoes[quantidade];
    memset(t, 0, sizeof *t);
    t->nsu = nsu;
    t->funcao = funcao;
    t->nsuOriginal = nsuDaVenda;
    t->centavos = centavos(valor);
    copiar(t->valor, sizeof t->valor, valor);
    copiar(t->cupom, sizeof t->cupom, cupom);
    copiar(t->data, sizeof t->data, data);
    copiar(t->hora, sizeof t->hora, hora);
    copiar(t->operador, sizeof t->operador, operador);
    aprovada = quantidade++;
    return 0;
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
    /* The functions this device has: 2 debit, 3 credit, 110 administrative menu, 210/211 cancellation of a
       credit/debit sale. */
    switch (funcaoPedida)
    {
    case 2: case 3: fluxo = 'V'; break;
    case 110: fluxo = 'M'; break;
    case 210: case 211: fluxo = 'C'; break;
    default: return -3;
    }
    if (!pValor || !*pValor) return -10;
    funcao = funcaoPedida;
    copiar(valor, sizeof valor, pValor);
    copiar(cupom, sizeof cupom, pCupom);
    copiar(data, sizeof data, pData);
    copiar(hora, sizeof hora, pHora);
    copiar(operador, sizeof operador, pOperador);
    passo = 0;
    aprovada = -1;
    original = -1;
    nsu++;
    return 10000;
}

int ContinuaFuncaoSiTefInterativo(int *comando, int *tipoCampo, short *tamMinimo, short *tamMaximo, char *buffer, int tamBuffer, int continua)
{
    char texto[512], resposta[64];
    int retorno;
    if (!funcao) return -9;
    if (continua == -1) { funcao = 0; return -2; }
    /* The operator's answer to the last question comes in the buffer. */
    copiar(resposta, sizeof resposta, buffer && tamBuffer > 0 ? buffer : "");
    *tamMinimo = 0;
    *tamMaximo = 0;
    *comando = 0;
    *tipoCampo = 0;
    texto[0] = 0;
    if (continua == 1)
    {
        /* Back: to the previous question; from the first one, out of the function. */
        if (fluxo == 'C' && passo > 1) passo -= 2;
        else if (fluxo == 'C' && funcao == 110) { fluxo = 'M'; passo = 0; }
        else { funcao = 0; return -2; }
    }
    if (fluxo == 'M')
    {
        if (passo++ == 0)
        {
            *comando = 21;
            copiar(texto, sizeof texto, "1:Cancelamento de transacao;2:Reimpressao do ultimo comprovante;");
        }
        else if (strtol(resposta, NULL, 10) == 1) { fluxo = 'C'; passo = 0; }
        else if (strtol(resposta, NULL, 10) == 2) { fluxo = 'R'; passo = 0; }
        else { funcao = 0; return -41; }
    }
    if (fluxo == 'C')
    {
        /* The answers to the original sale's value, date and NSU. */
        if (continua == 0 && passo == 1) copiar(valorOriginal, sizeof valorOriginal, resposta);
        if (continua == 0 && passo == 2) copiar(dataOriginal, sizeof dataOriginal, resposta);
        if (continua == 0 && passo == 3) copiar(nsuOriginal, sizeof nsuOriginal, resposta);
        switch (passo++)
        {
        case 0: *comando = 30; *tipoCampo = 146; *tamMinimo = 1; *tamMaximo = 12; copiar(texto, sizeof texto, "Valor da transacao original"); break;
        case 1: *comando = 30; *tipoCampo = 515; *tamMinimo = 8; *tamMaximo = 10; copiar(texto, sizeof texto, "Data da transacao original (DDMMAAAA)"); break;
        case 2: *comando = 30; *tipoCampo = 516; *tamMinimo = 1; *tamMaximo = 12; copiar(texto, sizeof texto, "NSU da transacao original"); break;
        case 3:
            original = procurarVenda(funcao == 210 ? 3 : funcao == 211 ? 2 : 0);
            if (original < 0) { funcao = 0; return -40; }
            if ((retorno = registrar(transacoes[original].nsu)) != 0) { funcao = 0; return retorno; }
            *comando = 3; copiar(texto, sizeof texto, "Transacao cancelada"); break;
        case 4: *tipoCampo = 105; snprintf(texto, sizeof texto, "%s%s", data, hora); break;
        case 5: *tipoCampo = 133; snprintf(texto, sizeof texto, "%06d", nsu); break;
        case 6: *tipoCampo = 134; snprintf(texto, sizeof texto, "%09d", nsu); break;
        case 7: *tipoCampo = 1321; snprintf(texto, sizeof texto, "%09d", transacoes[original].nsu); break;
        case 8: *tipoCampo = 122; comprovante(texto, sizeof texto, &transacoes[aprovada], 0); break;
        case 9: *tipoCampo = 121; comprovante(texto, sizeof texto, &transacoes[aprovada], 1); break;
        default: return 0;
        }
    }
    else if (fluxo == 'R')
    {
        int i = quantidade - 1;
        while (i >= 0 && !transacoes[i].confirmada) i--;
        if (i < 0) { funcao = 0; return -40; }
        switch (passo++)
        {
        case 0: *tipoCampo = 122; comprovante(texto, sizeof texto, &transacoes[i], 0); break;
        case 1: *tipoCampo = 121; comprovante(texto, sizeof texto, &transacoes[i], 1); break;
        default: return 0;
        }
    }
    else if (fluxo == 'V')
    {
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
            if ((retorno = registrar(0)) != 0) { funcao = 0; return retorno; }
            *tipoCampo = 122; comprovante(texto, sizeof texto, &transacoes[aprovada], 0); break;
        case 8: *tipoCampo = 121; comprovante(texto, sizeof texto, &transacoes[aprovada], 1); break;
        default: return 0;
        }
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
    /* Confirmed, the approved transaction holds (a cancellation cancels its sale); otherwise it is undone. */
    if (aprovada >= 0 && aprovada == quantidade - 1 && !transacoes[aprovada].confirmada)
    {
        if (confirma == 1)
        {
            transacoes[aprovada].confirmada = 1;
            if (original >= 0) transacoes[original].cancelada = 1;
        }
        else
            quantidade--;
    }
    aprovada = -1;
    original = -1;
    funcao = 0;
    return 0;
}

int KeepAlivePinPad(void)
{
    /* No pin pad is attached to the stand-in. */
    return 0;
}
