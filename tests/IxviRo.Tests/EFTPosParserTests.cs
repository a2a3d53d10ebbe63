/*
 * Checks how a sale amount is formatted for each terminal type, and how failed or declined replies
 * are turned into answer text.
 */
using System;
using System.Globalization;
using System.Threading;
using IxviRo.EftPos;
using IxviRo.Helpers;
using IxviRo.Models;
using Xunit;

namespace IxviRo.Tests
{
    public class EFTPosParserTests
    {
        [Fact]
        public void SaleAmount_IsInEachTerminalTypesFormat()
        {
            // The invariant culture fixes the decimal point, so the Cardlink amount 1234.50 does
            // not depend on the machine running the test.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var request = new TransactionRequest() { PaymentKeyWord = "X", Amount = 1234.5m };

            // 1234.5 becomes 123450, the amount in hundredths with no separator, for Mellon, EDPS
            // and Euronet, while Cardlink keeps two decimals.
            Assert.Equal("123450", EFTPosParser.CreateSaleRequest(request, EftPosType.Mellon).amount);
            Assert.Equal("1234.50", EFTPosParser.CreateSaleRequest(request, EftPosType.Cardlink).amount);
            Assert.Equal("123450", EFTPosParser.CreateSaleRequest(request, EftPosType.EDPS).amount);
            Assert.Equal("123450", EFTPosParser.CreateSaleRequest(request, EftPosType.Euronet).amount);
            Assert.Throws<ArgumentNullException>(() => EFTPosParser.CreateSaleRequest(null, EftPosType.Mellon));
        }

        [Fact]
        public void Declines_AreAnsweredWithEachTerminalTypesMessage()
        {
            // Status 10 is the connection-failure code that the devices set when the terminal
            // cannot be reached.
            Assert.Equal("False|Eft Pos connection failed", new SaleResponse() { status = "10" }.CreateTransactionResponce(EftPosType.Mellon).Serialize());
            Assert.Equal("False|Declined By Host", new SaleResponse() { status = "000", procCode = "51" }.CreateTransactionResponce(EftPosType.Cardlink).Serialize());
            Assert.Equal("False|USER CANCEL", new SaleResponse() { status = "98", procCode = "98" }.CreateTransactionResponce(EftPosType.Euronet).Serialize());
        }
    }
}
