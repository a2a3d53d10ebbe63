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
            try
            {
                Call(client => client.Initialize());
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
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
            try
            {
                return Call(client => client.TestCommunication());
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// The amount is already in minor units. When the service can't be reached the status is
        /// the bridge's "10" connection-failure code.
        /// </summary>
        private SaleResponse Transaction(SaleRequest Request, TransactionType Type)
        {
            SaleResponse Response = new SaleResponse() { amount = Request.amount, amountFinal = Request.amount };
            TransactionData data;
            try
            {
                data = Call(client => client.DoTransaction(new FinancialRequest()
                {
                    TransactionType = Type,
                    Amount = Convert.ToInt64(Request.amount),
                    ReceiptNumber = Request.EcrReceiptNo,
                    ECRReferenceNumber = Request.sessionNo,
                    Cashier = Request.operNo
                }));
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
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

        private static T Call<T>(Func<TerminalOperationsClient, T> Operation)
        {
            var client = new TerminalOperationsClient();
            try
            {
                T result = Operation(client);
                client.Close();
                return result;
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
