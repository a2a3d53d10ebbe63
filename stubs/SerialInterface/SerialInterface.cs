// STAND-IN for Euronet's SerialInterface library, the vendor's .NET driver for a card terminal
// on a serial port. No terminal is here: eftPOS_Request approves every request plainly and
// prints what it received. Only the members that EuronetEftPosDevice calls exist.
using System;
using System.Threading;

namespace SerialInterface
{
    public class RequestClass
    {
        internal string OriginalTransactionAmount, TransactionType, ExternalReferenceNumber, TipAmount,
            Installments, SchemeType, PrintReceipt, AskForCard, ComPort;
        internal int BaudRate, Port, TimerA, TimerC;

        public void SetOriginalTransactionAmount(string Value) { OriginalTransactionAmount = Value; }
        public void SetTransactionType(string Value) { TransactionType = Value; }
        public void SetExternalReferenceNumber(string Value) { ExternalReferenceNumber = Value; }
        public void SetTipAmount(string Value) { TipAmount = Value; }
        public void SetInstallments(string Value) { Installments = Value; }
        public void SetSchemeType(string Value) { SchemeType = Value; }
        public void SetPrintReceipt(string Value) { PrintReceipt = Value; }
        public void SetAskForCard(string Value) { AskForCard = Value; }
        public void SetComPort(string Value) { ComPort = Value; }
        public void SetBaudRate(int Value) { BaudRate = Value; }
        public void SetPort(int Value) { Port = Value; }
        public void SetTimerA(int Value) { TimerA = Value; }
        public void SetTimerC(int Value) { TimerC = Value; }
    }

    public class ReplyClass
    {
        internal string ResponseCode, AuthorizationID, AcquiringBankID, BatchNumber, CardName, PAN;

        public string GetResponseCode() { return ResponseCode; }
        public string GetAuthorizationID() { return AuthorizationID; }
        public string GetAcquiringBankID() { return AcquiringBankID; }
        public string GetBatchNumber() { return BatchNumber; }
        public string GetCardName() { return CardName; }
        public string GetPAN() { return PAN; }
    }

    public class SerialInterfaceClass
    {
        private static int _lastAuthorizationId;

        /// <summary>
        /// Approves the request and returns 0, the code for a reply received.
        /// </summary>
        public int eftPOS_Request(RequestClass Request, ReplyClass Reply)
        {
            Console.WriteLine("SerialInterface stand-in: amount {0} transaction type {1} reference {2} on {3}",
                Request.OriginalTransactionAmount, Request.TransactionType, Request.ExternalReferenceNumber, Request.ComPort);
            Reply.ResponseCode = "00";
            Reply.AuthorizationID = Interlocked.Increment(ref _lastAuthorizationId).ToString("000000");
            Reply.AcquiringBankID = "01";
            Reply.BatchNumber = "000001";
            Reply.CardName = "VISA";
            Reply.PAN = "400000******0002";
            return 0;
        }
    }
}
