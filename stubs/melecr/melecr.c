/*
 * STAND-IN for melecr.dll, the native driver of the Mellon card terminal. No terminal is here:
 * init10 keeps the address and port, sale approves every request from its own fields and echo
 * sends the text back. Each call prints one line with what it received. The structs follow
 * SaleRequest, SaleResponse, EchoRequest and EchoResponse in src/EftPos/Mellon.cs, field by field.
 * Built as libmelecr.so, which Mono loads for "melecr.dll".
 */
#include <stdio.h>
#include <string.h>

typedef struct {
    char *sessionNo, *amount, *currency, *exponent, *ecrNo, *operNo, *EcrReceiptNo, *timestamp,
         *VAT1, *VAT2, *VAT3, *VAT4, *AFM;
} SaleRequest;

typedef struct {
    char *sessionNo, *status, *procCode, *cardType, *amount, *amountFinal, *PAN, *bankId, *batchNo,
         *STAN, *RRN, *authCode, *TID, *timestamp;
} SaleResponse;

typedef struct { char *echoText; } EchoRequest;
typedef struct { char *status, *echoText; } EchoResponse;

static char address[64];
static int terminalPort;
static int lastSale;
static char sessionNo[32], amount[32], timestamp[32], authCode[16], stan[16], rrn[16], echoText[256];

static char *keep(char *buffer, size_t size, const char *text)
{
    snprintf(buffer, size, "%s", text ? text : "");
    return buffer;
}

int init10(char **ip, int port, int log)
{
    keep(address, sizeof address, ip ? *ip : "");
    terminalPort = port;
    printf("melecr stand-in: init10 ip %s port %d log %d\n", address, port, log);
    fflush(stdout);
    return 0;
}

int sale(SaleRequest *request, SaleResponse *response)
{
    lastSale++;
    printf("melecr stand-in: sale session %s amount \"%s\" currency %s exponent %s\n",
           request->sessionNo, request->amount, request->currency, request->exponent);
    fflush(stdout);
    response->sessionNo = keep(sessionNo, sizeof sessionNo, request->sessionNo);
    response->amount = keep(amount, sizeof amount, request->amount);
    response->amountFinal = amount;
    response->timestamp = keep(timestamp, sizeof timestamp, request->timestamp);
    response->status = "000";
    response->procCode = "00";
    response->cardType = "VISA";
    response->PAN = "400000******0002";
    response->bankId = "MELLON";
    response->batchNo = "001";
    snprintf(authCode, sizeof authCode, "%06d", lastSale);
    snprintf(stan, sizeof stan, "%06d", lastSale);
    snprintf(rrn, sizeof rrn, "%012d", lastSale);
    response->authCode = authCode;
    response->STAN = stan;
    response->RRN = rrn;
    response->TID = address;
    return 1;
}

int echo(EchoRequest *request, EchoResponse *response)
{
    printf("melecr stand-in: echo \"%s\" to %s:%d\n", request->echoText, address, terminalPort);
    fflush(stdout);
    response->echoText = keep(echoText, sizeof echoText, request->echoText);
    response->status = "000";
    return 1;
}
