using System.IO;
using System.Net.Sockets;
using System.Text;

namespace IxviRo.EftPos
{
    /// <summary>
    /// Talks to the terminal over TCP at IpAddress:Port, one line each way and one connection per
    /// call: "SALE|12.50" is answered "&lt;procCode&gt;|&lt;session number&gt;".
    /// </summary>
    public class CardlinkEftPosDevice : EftPosDevice
    {
        public CardlinkEftPosDevice(string IpAddress, int Port, EftPosType Type, LogLevel LogLevel) : base(IpAddress, Port, Type, LogLevel) { }

        /// <summary>
        /// Nothing to set up, because every call opens its own connection.
        /// </summary>
        public override void Initialize()
        {
        }

        public override SaleResponse Sale(SaleRequest Request)
        {
            return Transaction("SALE", Request);
        }

        public override SaleResponse Refund(SaleRequest Request)
        {
            return Transaction("REFUND", Request);
        }

        /// <summary>
        /// Healthy only if the terminal echoes the same text back.
        /// </summary>
        public override bool CheckHealth(string Message)
        {
            try
            {
                // A null Message throws NullReferenceException here rather than giving false. Only
                // IO and socket errors count as unhealthy.
                return Message.Equals(Exchange("ECHO|" + Message));
            }
            catch (IOException) { return false; }
            catch (SocketException) { return false; }
        }

        private SaleResponse Transaction(string Command, SaleRequest Request)
        {
            SaleResponse Response = new SaleResponse() { amount = Request.amount, amountFinal = Request.amount };
            try
            {
                // A reply of "00|000001" gives procCode "00" and sessionNo "000001".
                var reply = Exchange(Command + "|" + Request.amount).Split('|');
                Response.procCode = reply[0];
                Response.sessionNo = reply[1];
            }
            catch (IOException) { Response.procCode = "10"; } //Eft Pos connection failed
            catch (SocketException) { Response.procCode = "10"; } //Eft Pos connection failed
            return Response;
        }

        private string Exchange(string Line)
        {
            // One connection per line. The reader is disposed before the client.
            using (var client = new TcpClient(IpAddress, Port))
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            {
                // ASCII turns any non-ASCII character into '?'. The amount is sent as text, e.g.
                // "12.50".
                var bytes = Encoding.ASCII.GetBytes(Line + "\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                // ReadLine gives null only when the terminal closes without sending a line.
                // Raising IOException lets callers report it as a connection failure.
                return reader.ReadLine() ?? throw new IOException("The terminal closed the connection without a reply.");
            }
        }
    }
}
