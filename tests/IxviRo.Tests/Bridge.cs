using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using IxviRo.EftPos;
using IxviRo.Models;
using IxviRo.Services;

namespace IxviRo.Tests
{
    /// <summary>
    /// Starts a Server on a free port and talks to it as the shop's software does.
    /// </summary>
    static class Bridge
    {
        public static string Send(string Message, bool ShowProgressBar, params EftPosSettings[] Terminals)
        {
            return SendTo(Start(ShowProgressBar, Terminals), Message);
        }

        /// <summary>
        /// Starts a Server and returns its port.
        /// </summary>
        public static int Start(bool ShowProgressBar, params EftPosSettings[] Terminals)
        {
            var settings = new Settings()
            {
                ServerPort = FreePort(),
                ShowProgressBar = ShowProgressBar,
                CancelButtonVisibleDelay = 10,
                EftPosSettings = new List<EftPosSettings>(Terminals)
            };
            new Server(settings);
            return settings.ServerPort;
        }

        public static string SendTo(int Port, string Message)
        {
            using (var client = new TcpClient("127.0.0.1", Port) { ReceiveTimeout = 60000 })
            {
                var bytes = Encoding.Default.GetBytes(Message);
                client.GetStream().Write(bytes, 0, bytes.Length);
                return Answer(client);
            }
        }

        /// <summary>
        /// The answer ends when the server closes the connection.
        /// </summary>
        public static string Answer(TcpClient Client)
        {
            using (var reader = new StreamReader(Client.GetStream(), Encoding.Default))
                return reader.ReadToEnd();
        }

        public static EftPosSettings Terminal(string Keyword, EftPosType Type, int Port = 0, bool Default = false)
        {
            return new EftPosSettings() { Keyword = Keyword, Type = Type.ToString(), IpAddress = "127.0.0.1", Port = Port, Default = Default, LogLevel = "Info" };
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    /// <summary>
    /// One of the stand-in programs under stubs/, run with mono until disposed.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        private readonly Process _process;

        public StandIn(string Program, string Arguments = "")
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Program);
            _process = Process.Start(new ProcessStartInfo("mono", "\"" + path + "\" " + Arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // The first line says that it listens.
            _process.StandardOutput.ReadLine();
        }

        /// <summary>
        /// The next line that it prints, one for each request.
        /// </summary>
        public string ReadLine()
        {
            return _process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
        }
    }
}
