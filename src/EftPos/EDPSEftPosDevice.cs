using System;
using IxviRo.EDPSService;
using IxviRo.Helpers;

namespace IxviRo.EftPos
{
    /// <summary>
    /// Reaches the EDPS terminal service through TerminalOperationsClient, whose endpoint comes
    /// from the program's App.config, so the address and port given here are not used.
    /// </summary>
    public class EDPSEftPosDevice : EftPosDevice
    {
        public EDPSEftPosDevice(string IpAddress, int Port, EftPosType Type, LogLevel LogLevel) : base(IpAddress, Port, Type, LogLevel) { }

        /// <summary>
        /// As with Mellon, a failure here only shows up on the later call.
        /// </summary>
        public override void Initialize()
        {
            TryCall(client => client.Initialize(), out _);
        }

        public override SaleResponse Sale(SaleRequest Request)
        {
            return Transaction(Request, TransactionType.Sale);
        }

        public override SaleResponse Refund(SaleRequest Request)
        {
            return Transaction(Request, TransactionType.Refund);
        }

        public override bool CheckHealth(string Message)
        {
            return TryCall(client => client.TestCommunication(), out bool healthy) && healthy;
        }

        /// <summary>
        /// The amount is already in minor units. When the service can't be reached the status is
        /// the bridge's "10" connection-failure code.
        /// </summary>
        private SaleResponse Transaction(SaleRequest Request, TransactionType Type)
        {
            SaleResponse Response = new SaleResponse() { amount = Request.amount, amountFinal = Request.amount };
            if (!TryCall(client => client.DoTransaction(new FinancialRequest()
            {
                TransactionType = Type,
                Amount = Convert.ToInt64(Request.amount),
                ReceiptNumber = Request.EcrReceiptNo,
                ECRReferenceNumber = Request.sessionNo,
                Cashier = Request.operNo
            }), out TransactionData data))
            {
                Response.status = "10"; //Eft Pos connection failed
                return Response;
            }

            Response.status = data.ResponseCode;
            Response.procCode = data.ResponseCode;
            Response.sessionNo = data.ReceiptNumber;
            Response.authCode = data.AuthId;
            Response.PAN = data.PANumber;
            Response.bankId = data.BankId;
            Response.batchNo = data.BatchNumber.ToString();
            Response.STAN = data.STANumber;
            Response.RRN = data.RRNumber;
            Response.TID = data.TRMCode;
            Response.timestamp = data.Timestamp;
            Response.cardType = data.CardProduct;
            return Response;
        }

        /// <summary>
        /// Makes one call on a new client. If the call fails, the error is logged, the client
        /// aborted and false returned.
        /// </summary>
        private static bool TryCall<T>(Func<TerminalOperationsClient, T> Operation, out T Result)
        {
            TerminalOperationsClient client = null;
            try
            {
                client = new TerminalOperationsClient();
                Result = Operation(client);
                client.Close();
                return true;
            }
            catch (Exception ex)
            {
                client?.Abort();
                Logger.Error(ex);
                Result = default(T);
                return false;
            }
        }
    }
}
