/*
 * Drives a Euronet terminal through the SerialInterface library. Sale fills a RequestClass, sends
 * it with eftPOS_Request, and copies the ReplyClass fields into a SaleResponse. Refund returns an
 * empty response, and CheckHealth always reports false.
 */
using System;
using SerialInterface;
namespace IxviRo.EftPos
{
    internal class EuronetEftPosDevice : EftPosDevice
    {
        public EuronetEftPosDevice(string IpAddress, int Port, EftPosType Type, LogLevel LogLevel) : base(IpAddress, Port, Type, LogLevel)
        {

        }

        public override bool CheckHealth(string Message)
        {
            return false;
        }

        public override void Initialize()
        {
        }

        public override SaleResponse Refund(SaleRequest Request)
        {
            return new SaleResponse();
        }

        public override SaleResponse Sale(SaleRequest Request)
        {
             RequestClass Eftinfo = new RequestClass();         
            // Request.amount must be integer text, because Convert.ToInt32 throws on anything
            // else. The value is then zero-padded to twelve digits, so "1500" becomes
            // "000000001500".
            Eftinfo.SetOriginalTransactionAmount(Convert.ToInt32(Request.amount).ToString("000000000000"));
            Eftinfo.SetTransactionType(EuronetTransactionType.SALE_OnlineOfflineInstallments);
            // Pads the receipt number to eight digits, so "123" becomes "00000123". Longer values
            // pass through unchanged.
            string ExternalReferenceNumber = Request.EcrReceiptNo.PadLeft(8,'0');
            Eftinfo.SetExternalReferenceNumber(ExternalReferenceNumber);
            Eftinfo.SetTipAmount("000000000000");
            Eftinfo.SetInstallments("0000");
            Eftinfo.SetSchemeType(SchemeType.FinancialTransaction);
            Eftinfo.SetPrintReceipt("Y");
            Eftinfo.SetAskForCard("1");

            // These serial link settings are fixed here and are not taken from the address and
            // port given to the constructor.
            Eftinfo.SetComPort("COM1");
            Eftinfo.SetBaudRate(19200);
            Eftinfo.SetPort(0);
            Eftinfo.SetTimerA(5);
            Eftinfo.SetTimerC(70);

            ReplyClass Eftrespondinfo = new ReplyClass();
            SerialInterfaceClass FinancialObject = new SerialInterfaceClass();
            int returnCode = FinancialObject.eftPOS_Request(Eftinfo, Eftrespondinfo);

            SaleResponse msg = new SaleResponse();


            // A nonzero return code means the exchange itself failed, so the status becomes "10",
            // which GetResponseMessage reports as a connection failure. Otherwise the terminal's
            // own response code is used.
            if (returnCode != 0)
                msg.status = "10";   //Eft Pos connection failed
            else
                msg.status = Eftrespondinfo.GetResponseCode();
            // Both amounts repeat the request amount, not a value from the terminal's reply.
            msg.amount= Request.amount;
            msg.amountFinal = Request.amount;
            msg.authCode= Eftrespondinfo.GetAuthorizationID();
            msg.bankId= Eftrespondinfo.GetAcquiringBankID();
            msg.batchNo = Eftrespondinfo.GetBatchNumber();
            msg.cardType= Eftrespondinfo.GetCardName();
            msg.PAN= Eftrespondinfo.GetPAN();
            msg.procCode= Eftrespondinfo.GetResponseCode();



            return msg;
        }
    }
  
}
