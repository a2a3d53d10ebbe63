/*
 * Listens on TCP, reads one "keyword|amount" message per connection, runs a sale on the payment
 * terminal chosen from the settings and writes a serialized TransactionResponce back before
 * closing the connection. The constructor starts the accept loop, and AcceptCallback re-arms it
 * after every connection. ReceiveCallback decodes the bytes and hands them to ResponseToClient,
 * which uses GetPosSettings to choose a terminal. When enabled, a progress form runs on a separate
 * task while the sale runs.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IxviRo.EftPos;
using IxviRo.Helpers;
using IxviRo.Models;

namespace IxviRo.Services
{
    public class Server
    {
        private Socket _serverSocket;
        private Settings _settings;
        /// <summary>
        /// Binds to every IPv4 interface on ServerPort with a backlog of 50 and issues the first
        /// asynchronous accept; each later accept is chained from AcceptCallback.
        /// </summary>
        public Server(Settings Settings)
        {
            _settings = Settings;
            _serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            _serverSocket.Bind(new IPEndPoint(IPAddress.Any, _settings.ServerPort));
            _serverSocket.Listen(50);
            _serverSocket.BeginAccept(AcceptCallback, null);
        }



        /// <summary>
        /// Finishes the pending accept and starts a single receive into a fresh 1024-byte buffer,
        /// passing the socket as async state so ReceiveCallback can get it back.
        /// </summary>
        private void AcceptCallback(IAsyncResult AR)
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                Socket socket = _serverSocket.EndAccept(AR);
                Logger.Info("Client connected: " + socket.RemoteEndPoint.ToString());
                byte[] buffer = new byte[1024];
                socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, Result => ReceiveCallback(Result, buffer), socket);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
            finally
            {
                // Re-arming in finally keeps the listener accepting even when EndAccept or
                // BeginReceive throws; without it, one failed connection would stop the server.
                _serverSocket.BeginAccept(AcceptCallback, null);
            }
        }

        /// <summary>
        /// Only the first read, at most 1024 bytes, becomes the message, and the socket is closed
        /// in finally whatever the outcome.
        /// </summary>
        private void ReceiveCallback(IAsyncResult AR, byte[] Buffer)
        {
            try
            {
                Socket socket = (Socket)AR.AsyncState;
                int received = socket.EndReceive(AR);
                // Copies just the received bytes. For example, 9 bytes received gives a 9-byte
                // array, so the buffer's unused zeros stay out of the string. Zero bytes (the peer
                // closed) gives an empty message, which ResponseToClient ignores.
                byte[] dataBuf = new byte[received];
                Array.Copy(Buffer, dataBuf, received);
                var message = Encoding.Default.GetString(dataBuf);
                Logger.Info("Received message: " + message);
                try
                {
                    ResponseToClient(message, socket);
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
            finally
            {
                ((Socket)AR.AsyncState).Close();
            }
        }

        /// <summary>
        /// Splits the message on '|'; for "KEY|12.50", the keyword is "KEY" and the amount is
        /// 12.50. A non-empty message gets one response sent back: the terminal's result, the
        /// no-terminal error, or a failure carrying the exception message.
        /// </summary>
        private void ResponseToClient(string Message, Socket Socket)
        {
            if (String.IsNullOrEmpty(Message))
                return;


            frmProgressBar frmProgress = null;
            try
            {

                var data = Message.Split('|');

                string eftPosKeyword = data[0];
                Logger.Info(eftPosKeyword + " " + data[1]);

                decimal amount = 0;
                try
                {
                    amount = data[1].ToDecimalWithDot();
                }
                catch(Exception x)
                {
                    Logger.Info(amount.ToString());
                    Logger.Error(x);
                    // Rethrowing hands the parse failure to the outer catch, which sends it to the
                    // client as an error response.
                    throw;
                }
                Logger.Info(amount.ToString());

                Logger.Info("Έναρξη δημιουργίας Transaction request");

                if (_settings.ShowProgressBar)
                {
                    frmProgress = new frmProgressBar(_settings.CancelButtonVisibleDelay);
                    // ShowDialog blocks, so the form runs on its own task while this thread drives
                    // it through UpdateMessage and ThreadSafeClose.
                    Task.Factory.StartNew(() => { frmProgress.ShowDialog(); });
                }
     

                TransactionRequest request = new TransactionRequest() { PaymentKeyWord = eftPosKeyword, Amount = amount };

                frmProgress?.UpdateMessage("Ανάγνωση ρυθμίσεων...");

                Logger.Info("Ανάγνωση ρυθμίσεων");
                var posSettings = GetPosSettings(request);

                if (posSettings == null)
                {
                    Logger.Info("Δεν βρέθηκε εγκατεστημένο τερματικό Pos");
                    var errorResponse = new TransactionResponce() { Success = false, ErrorMessage = "Δεν βρέθηκε εγκατεστημένο τερματικό Pos."};
                    frmProgress?.ThreadSafeClose();
                    Socket.Send(Encoding.Default.GetBytes(errorResponse.Serialize()));
                    return;
                }


                frmProgress?.UpdateMessage("Προετοιμασία συναλλαγής...");

                Logger.Info("Προετοιμασία συναλλαγής...");
                // The Type string is parsed into EftPosType here and again below; a name that is
                // not in the enum makes Enum.Parse throw, which becomes an error response.
                var saleRequest = EFTPosParser.CreateSaleRequest(request, (EftPosType)Enum.Parse(typeof(EftPosType), posSettings.Type));
                // Resolves IpAddress through DNS and uses the first address returned.
                string ip = Dns.GetHostAddresses(posSettings.IpAddress).FirstOrDefault().ToString();


                var eftPos = EftPosFactory.CreateEftPosDevice(
                                                ip,
                                                posSettings.Port,
                                                (EftPosType)Enum.Parse(typeof(EftPosType), posSettings.Type),
                                                (LogLevel)Enum.Parse(typeof(LogLevel), posSettings.LogLevel));

                Logger.Info("Επικοινωνία με τερματικό σε εξέλιξη...");

                frmProgress?.UpdateMessage("Επικοινωνία με τερματικό σε εξέλιξη...");
                // The device is initialized before Sale is called on it.
                eftPos.Initialize();
                var response = eftPos.Sale(saleRequest);

                Logger.Info("Ανάγνωση δεδομένων απο τερματικό...");
                frmProgress?.UpdateMessage("Ανάγνωση δεδομένων απο τερματικό...");

                var transactionResponce = response.CreateTransactionResponce((EftPosType)Enum.Parse(typeof(EftPosType), posSettings.Type));

                Logger.Info("Ολοκλήρωση διαδικασίας...");
                Logger.Info(transactionResponce.Serialize());
                Socket.Send(Encoding.Default.GetBytes(transactionResponce.Serialize()));

            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                frmProgress?.ThreadSafeClose();
                Socket.Send(Encoding.Default.GetBytes(new TransactionResponce() { Success = false, ErrorMessage = ex.Message }.Serialize()));
                return;
            }
            // Closes the form on the success path; the error paths close it before returning.
            frmProgress?.ThreadSafeClose();

        }


        /// <summary>
        /// Chooses settings in this order: an exact, case-sensitive Keyword match, then the first
        /// entry marked Default, then the first entry. For example, a keyword with no match and no
        /// default picks the first configured terminal. Returns null when the list is empty or the
        /// lookup throws, which is logged.
        /// </summary>
        private EftPosSettings GetPosSettings(TransactionRequest Request)
        {
            EftPosSettings posSettings = null;
            var keyword = Request.PaymentKeyWord;
            try
            {
                posSettings = _settings.EftPosSettings.Where(a => a.Keyword.Equals(keyword)).FirstOrDefault();
                if (posSettings == null)
                    posSettings = _settings.EftPosSettings.Where(a => a.Default).FirstOrDefault();
                if (posSettings == null)
                    posSettings = _settings.EftPosSettings.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
            return posSettings;
        }
    }
}
