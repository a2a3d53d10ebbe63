/*
 * Extension helpers shared by the device classes. ToIntPtr copies a managed struct into newly
 * allocated unmanaged memory for a native call. ToSaleResponse and ToEchoResponse copy the filled
 * block back and can optionally free it. GetStatusMessage and GetResponseMessage pick a table by
 * EftPosType and turn the short codes a terminal returns into readable text. Code "10" appears in
 * these tables because the device classes set it themselves when the exchange with the terminal
 * fails. GetRandomSession supplies a numeric session string.
 */
using System;

namespace IxviRo.EftPos
{
  
    public static class EftPosExtentionMethods
    {
        /// <summary>
        /// Copies the unmanaged block at Pointer into a new SaleResponse. The copy is taken before
        /// the optional free, so the block must still be valid at this point. Pass false when the
        /// caller frees the pointer itself, as MellonEftPosDevice.Sale does, so the block is not
        /// freed twice.
        /// </summary>
        public static SaleResponse ToSaleResponse(this IntPtr Pointer, bool ReleaseSourceMemory)
        {
            SaleResponse EftPosSaleResponse = (SaleResponse)System.Runtime.InteropServices.Marshal.PtrToStructure(Pointer, typeof(SaleResponse));
            if (ReleaseSourceMemory)
                System.Runtime.InteropServices.Marshal.FreeHGlobal(Pointer);

            return EftPosSaleResponse;
        }

        /// <summary>
        /// Same pattern as ToSaleResponse, applied to the echo reply: read first, then free only
        /// when ReleaseSourceMemory is true.
        /// </summary>
        public static EchoResponse ToEchoResponse(this IntPtr Pointer, bool ReleaseSourceMemory)
        {
            EchoResponse EftPosEchoResponse = (EchoResponse)System.Runtime.InteropServices.Marshal.PtrToStructure(Pointer, typeof(EchoResponse));
            if (ReleaseSourceMemory)
                System.Runtime.InteropServices.Marshal.FreeHGlobal(Pointer);

            return EftPosEchoResponse;
        }

        /// <summary>
        /// Allocates exactly Marshal.SizeOf(Structure) bytes of unmanaged memory and marshals the
        /// struct into it. The caller owns the returned pointer and must release it with
        /// Marshal.FreeHGlobal. Passing false to StructureToPtr means it does not try to release
        /// earlier contents, which fits because the block was just allocated and holds no prior
        /// structure.
        /// </summary>
        public static IntPtr ToIntPtr(this object Structure)
        {
            IntPtr pStructure = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(Structure));
            System.Runtime.InteropServices.Marshal.StructureToPtr(Structure, pStructure, false);
            return pStructure;
        }

        /// <summary>
        /// Maps a status code to text. Only Mellon has a code table. For Cardlink the fixed text
        /// "Cardlink" comes back whatever the code is. Euronet, EDPS and any other type get the
        /// model-type fallback text.
        /// </summary>
        public static string GetStatusMessage(this string StatusCode, EftPosType Type)
        {
            switch (Type)
            {
                case EftPosType.Mellon:
                    {
                        // Matching is exact and case-sensitive, and a null or unlisted code falls
                        // through to the default text. "10" is the value MellonEftPosDevice.Sale
                        // writes when the native sale call returns false.
                        switch (StatusCode)
                        {
                            case "000": return "Successful exchange of data";
                            case "001": return "Protocol not supported";
                            case "002": return "Duplicate request received";
                            case "003": return "Transaction failed due to internal error in POS";
                            case "004": return "Invalid currency";
                            case "10": return "Eft Pos connection failed";
                            case "100": return "Terminal problem";
                            case "301": return "Invalid response type";
                            case "320": return "Wrong number of response fields";
                            case "330": return "Missing field";
                            default: return "Unkown Status Code";
                        }
                    }
                case EftPosType.Cardlink: return "Cardlink";
                default: return "Unkown Model Type";
            }
        }

        /// <summary>
        /// Maps a response code to text, using a separate table for each of Mellon, Cardlink and
        /// Euronet. EDPS and unknown types get the model-type fallback. For example, "UC" with
        /// Cardlink yields "User Cancelled", while the same "UC" with Mellon falls to the
        /// unknown-code text.
        /// </summary>
        public static string GetResponseMessage(this string ResponseCode, EftPosType Type)
        {
            switch (Type)
            {
                case EftPosType.Mellon:
                    {
                        switch (ResponseCode)
                        {
                            case "00": return "Success, transaction approved, transaction data follow";
                            case "10": return "Eft Pos connection failed";
                            case "33": return "Transaction declined or interrupted for any reason (terminal/host rejection, communication problems etc)";
                            case "66": return "Transaction failed due to internal error in POS";
                            default: return "Unkown Response Code";
                        }
                    }
                case EftPosType.Cardlink:
                    {
                        switch (ResponseCode)
                        {
                            case "00": return "Approved";
                            case "10": return "Eft Pos connection failed";
                            case "51": return "Declined By Host";
                            case "DC": return "Declined by Card (EMV)";
                            case "UD": return "Unsupported Card";
                            case "UC": return "User Cancelled";
                            case "LC": return "Lost Carrier (Communication Error)";
                            case "TO": return "Time Out (Communication Error)";
                            case "CE": return "Communication Error (Other)";
                            case "ND": return "Not Delivered";
                            case "NA": return "Host Not Available";
                            case "IM": return "Invalid MAC received from host";
                            case "JF": return "Journal Full – batch is need to be settled";
                            case "UN": return "Error – Wrong Transaction";
                            case "IS": return "Invalid Sequence Number";
                            case "ID": return "Invalid Transaction Data (Void)";
                            case "IB": return "Invalid Batch Number";
                            case "EC": return "Expired Card";
                            case "WC": return "Wrong Card (Invalid card used for Void)";
                            case "VT": return "Transaction already voided (Void)";
                            case "XC": return "Transaction is approved however EMV Fail appears on 2nd GenAC, auto - reversal is generated (EMV)";
                            case "RC": return "Error occurred during chip card reading or card was removed before whole chip checking performed.";
                            case "CL": return "Connection Lost. Sends when DLL received at least one hold on from POS but after timeout no other message has been received from POS";
                            case "Y1": return "Offline approved. Special response code for the interaction with the chip card.";
                            case "Y2": return "Approval (after card-initiated referral). Special response code for the interaction with the chip card.";
                            case "Y3": return "Unable to go online, offline approved. Special response code for the interaction with the chip card.";
                            case "Z1": return "Offline declined. Special response code for the interaction with the chip card.";
                            case "Z2": return "Decline (after card-initiated referral). Special response code for the interaction with the chip card.";
                            case "Z3": return "Unable to go online, offline declined. Special response code for the interaction with the chip card.";
                            case "EA": return "Unknown authorization code";
                            case "NT": return "No Transaction found in journal to provide transaction details code";
                            default: return "Unknown Response Code";
                        }
                    }
                case EftPosType.Euronet:
                    {
                        // Euronet codes mix digits and letters. "10" matches the status that
                        // EuronetEftPosDevice.Sale sets when eftPOS_Request returns a nonzero
                        // code.
                        switch (ResponseCode)
                        {
                            case "00": return "Approved";
                            case "01": return "PLEASE CALL BANK (for voice referral)";
                            case "02": return "PLEASE CALL BANK (for voice referral)";
                            case "03": return "DO NOT HONOR (Problem with the TID/MID of the bank - Call Euronet)";
                            case "10": return "Eft Pos connection failed";
                            case "80": return "INVALID TRANSACTION (Batch number does not match - Call Euronet)";
                            case "89": return "DO NOT HONOR (Locked / Non-activated MID/TID - Call Euronet)";
                            case "95": return "DO NOT HONOR (Batch not balanced - Call Euronet)";
                            case "A1": return "THE CARD IS NOT ALPHA BONUS ELIGIBLE";
                            // These two keys begin with a Greek capital Iota, not a Latin I, so
                            // they match only a code that the terminal sends with that letter.
                            case "Ι1": return "INSTALLMENTS NOT SUPPORTED";
                            case "Ι2": return "INSTALLMENT AMOUNT BELOW MIN. ALLOWED";
                            case "N7": return "INVALID TRANSACTION (Problem in CVV2)";
                            case "98": return "USER CANCEL";

                            default: return "Unkown Response Code";
                        }
                    }
                 

                default: return "Unkown Model Type";
            }
        }

        /// <summary>
        /// Returns a number from 0 to 999998 as decimal text with no padding, so its length varies;
        /// 42 comes back as "42".
        /// </summary>
        public static string GetRandomSession()
        {
            Random random = new Random();
            return random.Next(0, 999999).ToString();
        }
    }
}
