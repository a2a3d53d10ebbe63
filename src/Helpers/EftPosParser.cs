/*
 * Turns a decimal sale amount into the request fields each EFT/POS terminal type expects, and
 * turns the terminal's sale response back into a success flag, transaction ID and message.
 * CreateSaleRequest fills shared defaults, then sets sessionNo and the amount string per
 * EftPosType. CreateTransactionResponce reads the response's status and procCode codes in a
 * different way for each type, and Serialize flattens the result into one pipe-separated string.
 * The helpers in ExtentionMethods fix the decimal separator to a dot whatever the current culture
 * is.
 */
using System;
using System.Linq;
using System.Globalization;
using IxviRo.Models;
using IxviRo.EftPos;
using IxviRo.EDPSService;
using System.Windows.Forms;


namespace IxviRo.Helpers {
    public static class EFTPosParser {

        public static SaleRequest CreateSaleRequest(TransactionRequest TransactionRequest, EftPosType Type) {

            if(TransactionRequest == null)
                throw new ArgumentNullException("TransactionRequest");

            // These defaults are shared by every terminal type, and the timestamp is taken from
            // local time, not UTC.
            var SaleRequest = new SaleRequest() {

                currency = "978",
                AFM = string.Empty,
                ecrNo = "1",
                EcrReceiptNo = string.Empty,
                exponent = "2",
                operNo = "1",
                timestamp = DateTime.Now.ToString("yyyyMMddHHmmss"),
                VAT1 = string.Empty,
                VAT2 = string.Empty,
                VAT3 = string.Empty,
                VAT4 = string.Empty
            };
            
            // An EftPosType not listed below leaves sessionNo and amount unset.
            switch(Type) {
                case EftPosType.Mellon:
                    SaleRequest.sessionNo = EftPosExtentionMethods.GetRandomSession();

                    // The amount is sent as minor units with no separators. "N2" depends on the
                    // current culture, so both separators are stripped: 1234.5 formatted as
                    // "1,234.50" becomes "123450".
                    var amount = TransactionRequest.Amount.ToString("N2");
                    if(amount.Contains('.'))
                        SaleRequest.amount = amount.Replace(".", "").Replace(",", "");
                    else if (amount.Contains(','))
                        SaleRequest.amount = amount.Replace(",", "").Replace(".", "");

                    break;

                case EftPosType.Cardlink:
                    SaleRequest.sessionNo = "000000";
                    // Cardlink gets a decimal with a dot and two places, so 12.5 becomes "12.50".
                    SaleRequest.amount = TransactionRequest.Amount.ToStringWithDot();
                    break;

                case EftPosType.EDPS:
                    SaleRequest.sessionNo = "000000";
                    // "N" uses the culture's default number of decimal digits. With two digits,
                    // 12.5 gives "12.50" and then "1250". The "00" branch covers output that has
                    // no separator at all.
                    var edpsAmount = TransactionRequest.Amount.ToString("N");
                    var edpsMinorUnits = string.Empty;

                    if(edpsAmount.Contains(','))
                        edpsMinorUnits = edpsAmount.Replace(",", "").Replace(".", "");
                    else if (edpsAmount.Contains('.'))
                        edpsMinorUnits = edpsAmount.Replace(".", "").Replace(",", "");
                    else
                        edpsMinorUnits = edpsAmount + "00";

                    SaleRequest.amount = edpsMinorUnits;
                    break;

                case EftPosType.Euronet:
                    SaleRequest.sessionNo = "000000";
                    var euronetAmount = TransactionRequest.Amount.ToString("N");
                    var euronetMinorUnits = string.Empty;

                    // Only one kind of separator is removed here, so the two checks below strip
                    // whatever is left: "1,234.50" loses its comma first, then its dot, giving
                    // "123450".
                    if(euronetAmount.Contains(','))
                        euronetMinorUnits = euronetAmount.Replace(",", "");
                    else if(euronetAmount.Contains('.'))
                        euronetMinorUnits = euronetAmount.Replace(".", "");
                    else
                        euronetMinorUnits = euronetAmount + "00";

                    if(euronetMinorUnits.Contains(','))
                        euronetMinorUnits = euronetMinorUnits.Replace(",", "");

                    if(euronetMinorUnits.Contains('.'))
                        euronetMinorUnits = euronetMinorUnits.Replace(".", "");

                    SaleRequest.amount = euronetMinorUnits;
                    break;
            }

            return SaleRequest;            
        }

        public static TransactionResponce CreateTransactionResponce(this SaleResponse SaleResponse, EftPosType Type) {

            var Responce = new TransactionResponce();
            // For every type, TransactionID is copied from the response's session number.
            Responce.TransactionID = SaleResponse.sessionNo;

            switch(Type) {
                case EftPosType.Mellon:

                    // Mellon counts as success only when status is "000" and procCode is "00".
                    // Failure text is looked up from the status code.
                    if(SaleResponse.status == "000" && SaleResponse.procCode == "00") {
                        Responce.Success = true;
                        Responce.ErrorMessage = EftPosExtentionMethods.GetResponseMessage(SaleResponse.procCode, Type);

                    } else {
                        Responce.Success = false;
                        Responce.ErrorMessage = EftPosExtentionMethods.GetStatusMessage(SaleResponse.status, Type);
                    }

                    break;

                case EftPosType.Cardlink:
                    // Cardlink starts as success and is overturned when procCode is not "00".
                    // Status is not checked.
                    Responce.Success = true;
                    Responce.ErrorMessage = EftPosExtentionMethods.GetResponseMessage(SaleResponse.procCode, Type);

                    if(SaleResponse.procCode != "00") {
                        Responce.Success = false;
                        Responce.ErrorMessage = EftPosExtentionMethods.GetResponseMessage(SaleResponse.procCode, Type);
                    }

                    break;

                case EftPosType.EDPS:

                    if(SaleResponse.status == "00") {
                        Responce.Success = true;
                        Responce.ErrorMessage = EftPosExtentionMethods.GetResponseMessage(SaleResponse.procCode, Type);

                    } else {
                        Responce.Success = false;
                        // EDPS failures get fixed text instead of a lookup.
                        Responce.ErrorMessage = "Unknown Error Code";
                    }

                    break;

                case EftPosType.Euronet:
                    if(SaleResponse.status == "00") {
                        Responce.Success = true;
                        Responce.ErrorMessage = EftPosExtentionMethods.GetResponseMessage(SaleResponse.procCode, Type);

                    } else {
                        Responce.Success = false;
                        // Euronet failure text is looked up from status, not from procCode.
                        Responce.ErrorMessage = EftPosExtentionMethods.GetResponseMessage(SaleResponse.status, Type);
                    }

                    break;
            }


            return Responce;
        }

    }

    public static class ExtentionMethods {

        /// <summary>
        /// Parses with a dot as the decimal separator whatever the culture. decimal.Parse throws on
        /// null or malformed text.
        /// </summary>
        public static decimal ToDecimalWithDot(this string value) {
            NumberFormatInfo decimalFormat = new NumberFormatInfo();
            decimalFormat.NumberDecimalSeparator = ".";
            return decimal.Parse(value, decimalFormat);
        }

        public static string ToStringWithDot(this decimal value) {
            NumberFormatInfo decimalFormat = new NumberFormatInfo();
            decimalFormat.NumberDecimalSeparator = ".";
            decimalFormat.NumberDecimalDigits = 2;
            decimalFormat.CurrencyDecimalDigits = 2;
            // "{0:F}" with NumberDecimalDigits set to 2 always yields two decimals and no group
            // separator.
            return string.Format(decimalFormat, "{0:F}", value);
        }

        public static string Serialize(this TransactionResponce TransactionResponce) {

            // Produces "True|" followed by TransactionID on success, or "False|" followed by
            // ErrorMessage otherwise. A pipe inside the message is not escaped.
            if(TransactionResponce.Success)
                return TransactionResponce.Success.ToString() + "|" + TransactionResponce.TransactionID;
            else
                return TransactionResponce.Success.ToString() + "|" + TransactionResponce.ErrorMessage;
        }
    }
}
