// STAND-IN for a Cardlink card terminal on the network. No card is read: it listens on
// 127.0.0.1 at the port given as its argument, approves every SALE and REFUND with "00" and a
// session number counted up, echoes ECHO, and prints one line per request.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace CardlinkTerminal
{
    static class Program
    {
        static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Cardlink stand-in listening on " + listener.LocalEndpoint);
            int session = 0;
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                {
                    string request = reader.ReadLine() ?? string.Empty;
                    Console.WriteLine("Cardlink stand-in received " + request);
                    var fields = request.Split('|');
                    string reply;
                    if (fields[0] == "SALE" || fields[0] == "REFUND")
                        reply = "00|" + (++session).ToString("000000");
                    else if (fields[0] == "ECHO" && fields.Length > 1)
                        reply = fields[1];
                    else
                        reply = "UN|";
                    var bytes = Encoding.ASCII.GetBytes(reply + "\n");
                    client.GetStream().Write(bytes, 0, bytes.Length);
                }
            }
        }
    }
}
