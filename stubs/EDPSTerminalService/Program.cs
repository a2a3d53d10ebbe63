// STAND-IN for the EDPS terminal service, which drives the card terminals. No terminal is here:
// it hosts ITerminalOperations from the bridge's own assembly with basicHttpBinding at the
// address that the bridge's App.config names, approves every transaction plainly and prints one
// line per request.
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Threading.Tasks;
using IxviRo.EDPSService;

namespace EDPSTerminalService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class TerminalOperations : ITerminalOperations
    {
        private int _lastReceipt;

        public PosStaticData Initialize()
        {
            Console.WriteLine("EDPS stand-in: Initialize");
            return new PosStaticData() { TerminalId = "12345678", MerchantId = "000000000000001", TerminalVersion = "1.0" };
        }

        public bool TestCommunication()
        {
            Console.WriteLine("EDPS stand-in: TestCommunication");
            return true;
        }

        public TransactionData DoTransaction(Request request)
        {
            var financial = request as FinancialRequest;
            if (financial == null)
            {
                Console.WriteLine("EDPS stand-in: DoTransaction " + request.GetType().Name + " not supported");
                return new TransactionData() { ResponseCode = "12", IsError = true };
            }
            Console.WriteLine("EDPS stand-in: DoTransaction {0} Amount {1} ReceiptNumber '{2}' ECRReferenceNumber {3} Cashier {4}",
                financial.TransactionType, financial.Amount, financial.ReceiptNumber, financial.ECRReferenceNumber, financial.Cashier);
            int receipt = Interlocked.Increment(ref _lastReceipt);
            return new TransactionData()
            {
                ResponseCode = "00",
                ReceiptNumber = receipt.ToString("000000"),
                TransactionType = (int)financial.TransactionType,
                AuthId = receipt.ToString("000000"),
                STANumber = receipt.ToString("000000"),
                RRNumber = receipt.ToString("000000000000"),
                BatchNumber = 1,
                BankId = "01",
                CardProduct = "VISA",
                PANumber = "400000******0002",
                TRMCode = "12345678",
                Timestamp = DateTime.Now.ToString("yyyyMMddHHmmss")
            };
        }

        public BatchTotalsData AskBatchTotals()
        {
            Console.WriteLine("EDPS stand-in: AskBatchTotals");
            return new BatchTotalsData() { BatchNumber = 1, BatchTotals = new BatchTotalsInfo() { SalesCount = _lastReceipt } };
        }

        public BatchCloseData DoBatchClose()
        {
            Console.WriteLine("EDPS stand-in: DoBatchClose");
            return new BatchCloseData() { BatchNumber = 1, ResponseCode = "00", TransactionsCount = _lastReceipt };
        }

        public Task<PosStaticData> InitializeAsync() { return Task.FromResult(Initialize()); }
        public Task<bool> TestCommunicationAsync() { return Task.FromResult(TestCommunication()); }
        public Task<TransactionData> DoTransactionAsync(Request request) { return Task.FromResult(DoTransaction(request)); }
        public Task<BatchTotalsData> AskBatchTotalsAsync() { return Task.FromResult(AskBatchTotals()); }
        public Task<BatchCloseData> DoBatchCloseAsync() { return Task.FromResult(DoBatchClose()); }
    }

    static class Program
    {
        static void Main()
        {
            var clients = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            Uri address = clients.Endpoints[0].Address;
            using (var host = new ServiceHost(new TerminalOperations()))
            {
                host.AddServiceEndpoint(typeof(ITerminalOperations), new BasicHttpBinding(), address);
                host.Open();
                Console.WriteLine("EDPS stand-in listening on " + address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
