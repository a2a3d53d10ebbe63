namespace IxviRo.EftPos
{
    internal static class EuronetTransactionType
    {
        /// <summary>
        /// The terminal reads these single-character codes as given. REFUND_OFFLINE's value is a
        /// Greek capital Alpha, not a Latin A, and must match the character the terminal expects.
        /// </summary>
        internal const string BATCH_CLOSE = "0";
        internal const string SALE_OnlineOfflineInstallments = "1";
        internal const string PREAUTHORIZATION = "2";
        internal const string CASH_ADVANCE = "3";
        internal const string VOID = "4";
        internal const string MAIL_TELEPHONE_ORDER = "5";
        internal const string TIP_ADJUSTMENT = "6";
        internal const string PAYMENT = "7";
        internal const string SALE_COMPLETION_offline = "8";
        internal const string REFUND_ONLINE = "9";
        internal const string REFUND_OFFLINE  = "Α";
        internal const string BALANCE_INQUIRY = "B";
        internal const string REDEMPTION = "C";
        internal const string COMMUNICATION_TEST = "D";
    }
    internal static class SchemeType
    {
        internal const string FinancialTransaction = "0";
        internal const string Eurobank_Loyalty_transaction = "1";
        internal const string Citibank_Loyalty_transaction = "2";
        internal const string Alphabank_Loyalty_transaction = "3";
    }
}
