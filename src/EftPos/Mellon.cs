/*
 * Drives a Mellon terminal through melecr.dll. Initialize must run first to pass the address, port
 * and log level to init10. Sale and CheckHealth then use ToIntPtr to marshal their request and a
 * preset response into unmanaged memory. Each calls the native function, reads the response back
 * and frees both blocks. The structs below are the layouts marshalled to the DLL, so their field
 * order must not change.
 */
using System;
using System.Runtime.InteropServices;

namespace IxviRo.EftPos
{
    public class MellonEftPosDevice : EftPosDevice
    {
        /// <summary>
        /// init10 is declared StdCall while sale and echo are declared Cdecl; each declaration has
        /// to match how the DLL exports that function.
        /// </summary>
        [DllImport("melecr.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int init10(ref string ip, int port, int log);
        [DllImport("melecr.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool sale(IntPtr req, IntPtr resp);
        [DllImport("melecr.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool echo(IntPtr req, IntPtr resp);

        public MellonEftPosDevice(string IpAddress, int Port, EftPosType Type, LogLevel LogLevel) : base(IpAddress, Port, Type, LogLevel) { }

        public override void Initialize()
        {
            string sIP = IpAddress;
            // The log level is passed as its integer value, from 0 for Error up to 3 for Debug.
            init10(ref sIP, Port, (int)LogLevel);
        }

        public override SaleResponse Refund(SaleRequest Request)
        {
            return new SaleResponse();
        }

        public override SaleResponse Sale(SaleRequest Request)
        {
            // Every string field starts as an empty string rather than null, so each one is
            // marshalled as a string pointer instead of a null pointer.
            SaleResponse Response = new SaleResponse()
            {
                amount = string.Empty,
                amountFinal = string.Empty,
                authCode = string.Empty,
                PAN = string.Empty,
                STAN = string.Empty,
                bankId = string.Empty,
                batchNo = string.Empty,
                cardType = string.Empty,
                procCode = string.Empty,
                RRN = string.Empty,
                sessionNo = string.Empty,
                status = string.Empty,
                TID = string.Empty,
                timestamp = string.Empty
            };

            IntPtr intPtrRequest = Request.ToIntPtr();
            IntPtr intPtrResponse = Response.ToIntPtr();

            bool Result = sale(intPtrRequest, intPtrResponse);
            // The response is read with false because both blocks are freed just below, and the
            // read has to happen before that free.
            Response = intPtrResponse.ToSaleResponse(false);

            // When the call returns false, "10", the connection-failure code, replaces whatever
            // status the DLL wrote.
            if (!Result)
                Response.status = "10"; //Eft Pos connection failed

            Marshal.FreeHGlobal(intPtrRequest);
            Marshal.FreeHGlobal(intPtrResponse);

            return Response;
        }

        public override bool CheckHealth(string Message)
        {
            if (string.IsNullOrEmpty(Message))
                throw new ArgumentNullException("Message");

            EchoRequest Request = new EchoRequest()
            {
                echoText = Message
            };

            EchoResponse Response = new EchoResponse()
            {
                echoText = string.Empty,
                status = string.Empty
            };

            IntPtr intPtrRequest = Request.ToIntPtr();
            IntPtr intPtrResponse = Response.ToIntPtr();

            // The return value of the echo call is not checked. Health is judged only by whether
            // the device sends back the same text, so a reply with no text yields false.
            echo(intPtrRequest, intPtrResponse);
            Response = intPtrResponse.ToEchoResponse(false);

            Marshal.FreeHGlobal(intPtrRequest);
            Marshal.FreeHGlobal(intPtrResponse);

            return Request.echoText.Equals(Response.echoText);
        }
    }

    public struct EchoRequest
    {
        public string echoText;
    }

    public struct EchoResponse
    {
        public string status;
        public string echoText;
    }

    public enum LogLevel
    {
        Error = 0,
        Warn,
        Info,
        Debug,
    }

    public struct SaleRequest
    {
        public string sessionNo;
        public string amount;
        public string currency;
        public string exponent;
        public string ecrNo;
        public string operNo;
        public string EcrReceiptNo;
        public string timestamp;
        public string VAT1;
        public string VAT2;
        public string VAT3;
        public string VAT4;
        public string AFM;
    }

    public struct SaleResponse
    {
        public string sessionNo;
        public string status;
        public string procCode;
        public string cardType;
        public string amount;
        public string amountFinal;
        public string PAN;
        public string bankId;
        public string batchNo;
        public string STAN;
        public string RRN;
        public string authCode;
        public string TID;
        public string timestamp;

    }
}
