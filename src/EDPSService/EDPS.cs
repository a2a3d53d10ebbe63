namespace IxviRo.EDPSService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinancialRequest", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    [System.SerializableAttribute()]
    public class FinancialRequest : IxviRo.EDPSService.Request {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CashierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ECRReferenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InstPartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InstallmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PostDatingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TipAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseTerminalPrinterField;
        
        private IxviRo.EDPSService.TransactionType TransactionTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthId {
            get {
                return this.AuthIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthIdField, value) != true)) {
                    this.AuthIdField = value;
                    this.RaisePropertyChanged("AuthId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cashier {
            get {
                return this.CashierField;
            }
            set {
                if ((object.ReferenceEquals(this.CashierField, value) != true)) {
                    this.CashierField = value;
                    this.RaisePropertyChanged("Cashier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ECRReferenceNumber {
            get {
                return this.ECRReferenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ECRReferenceNumberField, value) != true)) {
                    this.ECRReferenceNumberField = value;
                    this.RaisePropertyChanged("ECRReferenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InstPart {
            get {
                return this.InstPartField;
            }
            set {
                if ((this.InstPartField.Equals(value) != true)) {
                    this.InstPartField = value;
                    this.RaisePropertyChanged("InstPart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Installments {
            get {
                return this.InstallmentsField;
            }
            set {
                if ((this.InstallmentsField.Equals(value) != true)) {
                    this.InstallmentsField = value;
                    this.RaisePropertyChanged("Installments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PostDating {
            get {
                return this.PostDatingField;
            }
            set {
                if ((this.PostDatingField.Equals(value) != true)) {
                    this.PostDatingField = value;
                    this.RaisePropertyChanged("PostDating");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptNumber {
            get {
                return this.ReceiptNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptNumberField, value) != true)) {
                    this.ReceiptNumberField = value;
                    this.RaisePropertyChanged("ReceiptNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long TipAmount {
            get {
                return this.TipAmountField;
            }
            set {
                if ((this.TipAmountField.Equals(value) != true)) {
                    this.TipAmountField = value;
                    this.RaisePropertyChanged("TipAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseTerminalPrinter {
            get {
                return this.UseTerminalPrinterField;
            }
            set {
                if ((this.UseTerminalPrinterField.Equals(value) != true)) {
                    this.UseTerminalPrinterField = value;
                    this.RaisePropertyChanged("UseTerminalPrinter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public IxviRo.EDPSService.TransactionType TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                if ((this.TransactionTypeField.Equals(value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
                }
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoyaltyRequest", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    [System.SerializableAttribute()]
    public class LoyaltyRequest : IxviRo.EDPSService.Request {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CashierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ECRReferenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseTerminalPrinterField;
        
        private IxviRo.EDPSService.TransactionType TransactionTypeField;
        
        private IxviRo.EDPSService.LoyaltyScheme LoyaltySchemeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cashier {
            get {
                return this.CashierField;
            }
            set {
                if ((object.ReferenceEquals(this.CashierField, value) != true)) {
                    this.CashierField = value;
                    this.RaisePropertyChanged("Cashier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ECRReferenceNumber {
            get {
                return this.ECRReferenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ECRReferenceNumberField, value) != true)) {
                    this.ECRReferenceNumberField = value;
                    this.RaisePropertyChanged("ECRReferenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptNumber {
            get {
                return this.ReceiptNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptNumberField, value) != true)) {
                    this.ReceiptNumberField = value;
                    this.RaisePropertyChanged("ReceiptNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseTerminalPrinter {
            get {
                return this.UseTerminalPrinterField;
            }
            set {
                if ((this.UseTerminalPrinterField.Equals(value) != true)) {
                    this.UseTerminalPrinterField = value;
                    this.RaisePropertyChanged("UseTerminalPrinter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public IxviRo.EDPSService.TransactionType TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                if ((this.TransactionTypeField.Equals(value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public IxviRo.EDPSService.LoyaltyScheme LoyaltyScheme {
            get {
                return this.LoyaltySchemeField;
            }
            set {
                if ((this.LoyaltySchemeField.Equals(value) != true)) {
                    this.LoyaltySchemeField = value;
                    this.RaisePropertyChanged("LoyaltyScheme");
                }
            }
        }
    }

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionData", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    [System.SerializableAttribute()]
    public class TransactionData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AdjustedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BatchNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardHolderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardProductField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CryptogramField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasEMVInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasLoyaltyInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsErrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsICCValidatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoyaltyResponseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LoyaltySchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MasterMerchantPointsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MerchantPointsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OnTopAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PANumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PointsAwardedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PointsConsumedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RRNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecurringIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STANumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRMCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TransactionTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AdjustedAmount {
            get {
                return this.AdjustedAmountField;
            }
            set {
                if ((this.AdjustedAmountField.Equals(value) != true)) {
                    this.AdjustedAmountField = value;
                    this.RaisePropertyChanged("AdjustedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppId {
            get {
                return this.AppIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AppIdField, value) != true)) {
                    this.AppIdField = value;
                    this.RaisePropertyChanged("AppId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppName {
            get {
                return this.AppNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AppNameField, value) != true)) {
                    this.AppNameField = value;
                    this.RaisePropertyChanged("AppName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthId {
            get {
                return this.AuthIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AuthIdField, value) != true)) {
                    this.AuthIdField = value;
                    this.RaisePropertyChanged("AuthId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Balance {
            get {
                return this.BalanceField;
            }
            set {
                if ((this.BalanceField.Equals(value) != true)) {
                    this.BalanceField = value;
                    this.RaisePropertyChanged("Balance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankId {
            get {
                return this.BankIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BankIdField, value) != true)) {
                    this.BankIdField = value;
                    this.RaisePropertyChanged("BankId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BatchNumber {
            get {
                return this.BatchNumberField;
            }
            set {
                if ((this.BatchNumberField.Equals(value) != true)) {
                    this.BatchNumberField = value;
                    this.RaisePropertyChanged("BatchNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardHolder {
            get {
                return this.CardHolderField;
            }
            set {
                if ((object.ReferenceEquals(this.CardHolderField, value) != true)) {
                    this.CardHolderField = value;
                    this.RaisePropertyChanged("CardHolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardProduct {
            get {
                return this.CardProductField;
            }
            set {
                if ((object.ReferenceEquals(this.CardProductField, value) != true)) {
                    this.CardProductField = value;
                    this.RaisePropertyChanged("CardProduct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cryptogram {
            get {
                return this.CryptogramField;
            }
            set {
                if ((object.ReferenceEquals(this.CryptogramField, value) != true)) {
                    this.CryptogramField = value;
                    this.RaisePropertyChanged("Cryptogram");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasEMVInfo {
            get {
                return this.HasEMVInfoField;
            }
            set {
                if ((this.HasEMVInfoField.Equals(value) != true)) {
                    this.HasEMVInfoField = value;
                    this.RaisePropertyChanged("HasEMVInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasLoyaltyInfo {
            get {
                return this.HasLoyaltyInfoField;
            }
            set {
                if ((this.HasLoyaltyInfoField.Equals(value) != true)) {
                    this.HasLoyaltyInfoField = value;
                    this.RaisePropertyChanged("HasLoyaltyInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                if ((this.IsErrorField.Equals(value) != true)) {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged("IsError");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsICCValidated {
            get {
                return this.IsICCValidatedField;
            }
            set {
                if ((this.IsICCValidatedField.Equals(value) != true)) {
                    this.IsICCValidatedField = value;
                    this.RaisePropertyChanged("IsICCValidated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoyaltyResponseCode {
            get {
                return this.LoyaltyResponseCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.LoyaltyResponseCodeField, value) != true)) {
                    this.LoyaltyResponseCodeField = value;
                    this.RaisePropertyChanged("LoyaltyResponseCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LoyaltyScheme {
            get {
                return this.LoyaltySchemeField;
            }
            set {
                if ((this.LoyaltySchemeField.Equals(value) != true)) {
                    this.LoyaltySchemeField = value;
                    this.RaisePropertyChanged("LoyaltyScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MasterMerchantPoints {
            get {
                return this.MasterMerchantPointsField;
            }
            set {
                if ((this.MasterMerchantPointsField.Equals(value) != true)) {
                    this.MasterMerchantPointsField = value;
                    this.RaisePropertyChanged("MasterMerchantPoints");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MerchantPoints {
            get {
                return this.MerchantPointsField;
            }
            set {
                if ((this.MerchantPointsField.Equals(value) != true)) {
                    this.MerchantPointsField = value;
                    this.RaisePropertyChanged("MerchantPoints");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OnTopAmount {
            get {
                return this.OnTopAmountField;
            }
            set {
                if ((this.OnTopAmountField.Equals(value) != true)) {
                    this.OnTopAmountField = value;
                    this.RaisePropertyChanged("OnTopAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PANumber {
            get {
                return this.PANumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PANumberField, value) != true)) {
                    this.PANumberField = value;
                    this.RaisePropertyChanged("PANumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PointsAwarded {
            get {
                return this.PointsAwardedField;
            }
            set {
                if ((this.PointsAwardedField.Equals(value) != true)) {
                    this.PointsAwardedField = value;
                    this.RaisePropertyChanged("PointsAwarded");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PointsConsumed {
            get {
                return this.PointsConsumedField;
            }
            set {
                if ((this.PointsConsumedField.Equals(value) != true)) {
                    this.PointsConsumedField = value;
                    this.RaisePropertyChanged("PointsConsumed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RRNumber {
            get {
                return this.RRNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RRNumberField, value) != true)) {
                    this.RRNumberField = value;
                    this.RaisePropertyChanged("RRNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptNumber {
            get {
                return this.ReceiptNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptNumberField, value) != true)) {
                    this.ReceiptNumberField = value;
                    this.RaisePropertyChanged("ReceiptNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecurringId {
            get {
                return this.RecurringIdField;
            }
            set {
                if ((object.ReferenceEquals(this.RecurringIdField, value) != true)) {
                    this.RecurringIdField = value;
                    this.RaisePropertyChanged("RecurringId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponseCode {
            get {
                return this.ResponseCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ResponseCodeField, value) != true)) {
                    this.ResponseCodeField = value;
                    this.RaisePropertyChanged("ResponseCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string STANumber {
            get {
                return this.STANumberField;
            }
            set {
                if ((object.ReferenceEquals(this.STANumberField, value) != true)) {
                    this.STANumberField = value;
                    this.RaisePropertyChanged("STANumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRMCode {
            get {
                return this.TRMCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRMCodeField, value) != true)) {
                    this.TRMCodeField = value;
                    this.RaisePropertyChanged("TRMCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Timestamp {
            get {
                return this.TimestampField;
            }
            set {
                if ((object.ReferenceEquals(this.TimestampField, value) != true)) {
                    this.TimestampField = value;
                    this.RaisePropertyChanged("Timestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                if ((this.TransactionTypeField.Equals(value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TerminalOperationsClient : System.ServiceModel.ClientBase<IxviRo.EDPSService.ITerminalOperations>, IxviRo.EDPSService.ITerminalOperations {
        public TerminalOperationsClient() {
        }

        public TerminalOperationsClient(string endpointConfigurationName) : base(endpointConfigurationName) {
        }

        public TerminalOperationsClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public TerminalOperationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
        }
        
        public TerminalOperationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        public IxviRo.EDPSService.PosStaticData Initialize() {
            return base.Channel.Initialize();
        }
        
        public System.Threading.Tasks.Task<IxviRo.EDPSService.PosStaticData> InitializeAsync() {
            return base.Channel.InitializeAsync();
        }
        
        public bool TestCommunication() {
            return base.Channel.TestCommunication();
        }
        
        public System.Threading.Tasks.Task<bool> TestCommunicationAsync() {
            return base.Channel.TestCommunicationAsync();
        }
        
        public IxviRo.EDPSService.TransactionData DoTransaction(IxviRo.EDPSService.Request request) {
            return base.Channel.DoTransaction(request);
        }
        
        public System.Threading.Tasks.Task<IxviRo.EDPSService.TransactionData> DoTransactionAsync(IxviRo.EDPSService.Request request) {
            return base.Channel.DoTransactionAsync(request);
        }
        
        public IxviRo.EDPSService.BatchTotalsData AskBatchTotals() {
            return base.Channel.AskBatchTotals();
        }
        
        public System.Threading.Tasks.Task<IxviRo.EDPSService.BatchTotalsData> AskBatchTotalsAsync() {
            return base.Channel.AskBatchTotalsAsync();
        }
        
        public IxviRo.EDPSService.BatchCloseData DoBatchClose() {
            return base.Channel.DoBatchClose();
        }
        
        public System.Threading.Tasks.Task<IxviRo.EDPSService.BatchCloseData> DoBatchCloseAsync() {
            return base.Channel.DoBatchCloseAsync();
        }
    }
}
