using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using IxviRo.EftPos;
using IxviRo.Helpers;
using Xunit;
using static IxviRo.Tests.Bridge;

namespace IxviRo.Tests
{
    public class ServerTests
    {
        [Fact]
        public void NoTerminalConfigured_IsAnsweredThatNoneIsInstalled()
        {
            // With no terminals configured, the answer is the Greek message "No installed Pos
            // terminal was found."
            Assert.Equal("False|Δεν βρέθηκε εγκατεστημένο τερματικό Pos.", Send("MELLON|12.50", false));
        }

        [Fact]
        public void MessageWithoutAnAmount_IsAnsweredWithAnError()
        {
            Assert.StartsWith("False|", Send("MELLON", false, Terminal("MELLON", EftPosType.Mellon)));
        }

        [Fact]
        public void ClientsSendingTogether_EachGetTheAnswerToTheirOwnMessage()
        {
            // Even-numbered clients use Euronet, which the test expects to approve with "True|".
            // Odd-numbered clients use Cardlink on a port where nothing listens, so their answer
            // is the connection failure.
            int port = Start(false, Terminal("EURONET", EftPosType.Euronet), Terminal("CARDLINK", EftPosType.Cardlink, FreePort()));
            // All 20 clients connect before any sends, so each answer must reach the connection
            // that asked for it.
            var clients = Enumerable.Range(0, 20).Select(i => new TcpClient("127.0.0.1", port) { ReceiveTimeout = 60000 }).ToList();
            // The server waits 100 ms before it takes each connection, so by now all are waiting for data.
            Thread.Sleep(4000);
            for (int i = 0; i < clients.Count; i++)
            {
                var bytes = Encoding.Default.GetBytes(i % 2 == 0 ? "EURONET|12.50" : "CARDLINK|12.50");
                clients[i].GetStream().Write(bytes, 0, bytes.Length);
            }
            for (int i = 0; i < clients.Count; i++)
                using (clients[i])
                    Assert.Equal(i % 2 == 0 ? "True|" : "False|Eft Pos connection failed", Answer(clients[i]));
        }

        [Fact]
        public void ClientThatHangsUpBeforeItIsTaken_LeavesTheServerAnswering()
        {
            int port = Start(false, Terminal("EURONET", EftPosType.Euronet));
            // A zero linger timeout makes Close send a reset rather than a normal close, so the
            // server finds a connection that is already gone when it takes it.
            new TcpClient("127.0.0.1", port) { LingerState = new LingerOption(true, 0) }.Close();
            Assert.Equal("True|", SendTo(port, "EURONET|12.50"));
        }

        [Fact]
        public void UnknownKeyword_GoesToTheDefaultTerminal_ElseToTheFirst()
        {
            // With Default set on EURONET, OTHER goes to Euronet and gets "True|" with no number.
            // Without a default it goes to the first terminal, Mellon, whose answer carries a
            // number.
            Assert.Equal("True|", Send("OTHER|12.50", false, Terminal("MELLON", EftPosType.Mellon), Terminal("EURONET", EftPosType.Euronet, Default: true)));
            Assert.Matches(new Regex(@"^True\|\d+$"), Send("OTHER|12.50", false, Terminal("MELLON", EftPosType.Mellon), Terminal("EURONET", EftPosType.Euronet)));
        }

        [Fact]
        public void MellonSale_IsAnsweredWithItsSessionNumber()
        {
            Assert.Matches(new Regex(@"^True\|\d+$"), Send("MELLON|12.50", false, Terminal("MELLON", EftPosType.Mellon, 8701)));
        }

        [Fact]
        public void EuronetSale_IsApproved()
        {
            Assert.Equal("True|", Send("EURONET|12.50", false, Terminal("EURONET", EftPosType.Euronet)));
        }

        [Fact]
        public void CardlinkSale_IsAnsweredWithTheTerminalsSessionNumber_AndTheAmountIsReadWithADotOnAnyMachine()
        {
            int port = FreePort();
            var culture = CultureInfo.DefaultThreadCurrentCulture;
            // A machine whose decimal separator is a comma.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("el-GR");
            try
            {
                using (var terminal = new StandIn("CardlinkTerminal.exe", port.ToString()))
                {
                    Assert.Equal("True|000001", Send("CARDLINK|12.50", false, Terminal("CARDLINK", EftPosType.Cardlink, port)));
                    Assert.Equal("Cardlink stand-in received SALE|12.50", terminal.ReadLine());
                }
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = culture;
            }
        }

        [Fact]
        public void CardlinkRefund_IsAnsweredWithTheTerminalsSessionNumber()
        {
            int port = FreePort();
            using (new StandIn("CardlinkTerminal.exe", port.ToString()))
            {
                var device = EftPosFactory.CreateEftPosDevice("127.0.0.1", port, EftPosType.Cardlink, LogLevel.Info);
                // This calls the device directly rather than through the server, and the amount
                // string is sent as it stands.
                var response = device.Refund(new SaleRequest() { amount = "3.40" });
                Assert.Equal("True|000001", response.CreateTransactionResponce(EftPosType.Cardlink).Serialize());
            }
        }

        [Fact]
        public void CardlinkSale_WithTheTerminalDown_IsAnsweredConnectionFailed()
        {
            // FreePort stops its listener again, so connecting fails with a SocketException, which
            // becomes procCode 10.
            Assert.Equal("False|Eft Pos connection failed", Send("CARDLINK|12.50", false, Terminal("CARDLINK", EftPosType.Cardlink, FreePort())));
        }
    }

    /// <summary>
    /// The EDPS service's address is fixed by App.config, so these run one after the other.
    /// </summary>
    public class EDPSTests
    {
        [Fact]
        public void EDPSSale_IsAnsweredWithTheServicesReceiptNumber()
        {
            using (new StandIn("EDPSTerminalService.exe"))
                Assert.Equal("True|000001", Send("EDPS|12.50", false, Terminal("EDPS", EftPosType.EDPS)));
        }

        [Fact]
        public void HealthCheck_IsTrueForAReachableTerminal_AndFalseForAnUnreachableOne()
        {
            int port = FreePort();
            using (new StandIn("CardlinkTerminal.exe", port.ToString()))
                Assert.True(EftPosFactory.CreateEftPosDevice("127.0.0.1", port, EftPosType.Cardlink, LogLevel.Info).CheckHealth("ping"));
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IxviRo.log");
            string before = File.Exists(log) ? File.ReadAllText(log) : string.Empty;
            Assert.False(EftPosFactory.CreateEftPosDevice("", 0, EftPosType.EDPS, LogLevel.Info).CheckHealth("ping"));
            Assert.Contains("EndpointNotFoundException", File.ReadAllText(log).Substring(before.Length));
        }

        [Fact]
        public void EDPSSale_WithTheServiceDown_IsAnsweredWithAnError()
        {
            // For EDPS, the connection-failure status 10 is answered as "Unknown Error Code",
            // unlike Mellon and Cardlink, which answer "Eft Pos connection failed".
            Assert.Equal("False|Unknown Error Code", Send("EDPS|12.50", false, Terminal("EDPS", EftPosType.EDPS)));
        }
    }
}
