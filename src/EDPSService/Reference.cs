namespace IxviRo.EDPSService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchTotalsData", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public class BatchTotalsData : Response {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BatchNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BatchTotalsInfo BatchTotalsField;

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
        public BatchTotalsInfo BatchTotals {
            get {
                return this.BatchTotalsField;
            }
            set {
                if ((this.BatchTotalsField.Equals(value) != true)) {
                    this.BatchTotalsField = value;
                    this.RaisePropertyChanged("BatchTotals");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchCloseData", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public class BatchCloseData : Response {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BatchNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BatchTotalsInfo[] BatchTotalsDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResponseCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TransactionInfo[] TransactionDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TransactionsCountField;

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
        public BatchTotalsInfo[] BatchTotalsDetails {
            get {
                return this.BatchTotalsDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchTotalsDetailsField, value) != true)) {
                    this.BatchTotalsDetailsField = value;
                    this.RaisePropertyChanged("BatchTotalsDetails");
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
        public TransactionInfo[] TransactionDetails {
            get {
                return this.TransactionDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionDetailsField, value) != true)) {
                    this.TransactionDetailsField = value;
                    this.RaisePropertyChanged("TransactionDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionsCount {
            get {
                return this.TransactionsCountField;
            }
            set {
                if ((this.TransactionsCountField.Equals(value) != true)) {
                    this.TransactionsCountField = value;
                    this.RaisePropertyChanged("TransactionsCount");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PosStaticData", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public class PosStaticData : Response {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TerminalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TerminalVersionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantId {
            get {
                return this.MerchantIdField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantIdField, value) != true)) {
                    this.MerchantIdField = value;
                    this.RaisePropertyChanged("MerchantId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerminalId {
            get {
                return this.TerminalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TerminalIdField, value) != true)) {
                    this.TerminalIdField = value;
                    this.RaisePropertyChanged("TerminalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TerminalVersion {
            get {
                return this.TerminalVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.TerminalVersionField, value) != true)) {
                    this.TerminalVersionField = value;
                    this.RaisePropertyChanged("TerminalVersion");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BatchTotalsInfo", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public struct BatchTotalsInfo : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RefundsAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RefundsCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RefundsVoidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RefundsVoidCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SalesAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SalesCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SalesVoidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SalesVoidCountField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RefundsAmount {
            get {
                return this.RefundsAmountField;
            }
            set {
                if ((this.RefundsAmountField.Equals(value) != true)) {
                    this.RefundsAmountField = value;
                    this.RaisePropertyChanged("RefundsAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RefundsCount {
            get {
                return this.RefundsCountField;
            }
            set {
                if ((this.RefundsCountField.Equals(value) != true)) {
                    this.RefundsCountField = value;
                    this.RaisePropertyChanged("RefundsCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long RefundsVoidAmount {
            get {
                return this.RefundsVoidAmountField;
            }
            set {
                if ((this.RefundsVoidAmountField.Equals(value) != true)) {
                    this.RefundsVoidAmountField = value;
                    this.RaisePropertyChanged("RefundsVoidAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RefundsVoidCount {
            get {
                return this.RefundsVoidCountField;
            }
            set {
                if ((this.RefundsVoidCountField.Equals(value) != true)) {
                    this.RefundsVoidCountField = value;
                    this.RaisePropertyChanged("RefundsVoidCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SalesAmount {
            get {
                return this.SalesAmountField;
            }
            set {
                if ((this.SalesAmountField.Equals(value) != true)) {
                    this.SalesAmountField = value;
                    this.RaisePropertyChanged("SalesAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SalesCount {
            get {
                return this.SalesCountField;
            }
            set {
                if ((this.SalesCountField.Equals(value) != true)) {
                    this.SalesCountField = value;
                    this.RaisePropertyChanged("SalesCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long SalesVoidAmount {
            get {
                return this.SalesVoidAmountField;
            }
            set {
                if ((this.SalesVoidAmountField.Equals(value) != true)) {
                    this.SalesVoidAmountField = value;
                    this.RaisePropertyChanged("SalesVoidAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SalesVoidCount {
            get {
                return this.SalesVoidCountField;
            }
            set {
                if ((this.SalesVoidCountField.Equals(value) != true)) {
                    this.SalesVoidCountField = value;
                    this.RaisePropertyChanged("SalesVoidCount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransactionInfo", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public struct TransactionInfo : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AuthIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardProductField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CashierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InstPartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InstallmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OTAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PANumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PostDatingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string STANumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRMCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TipAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TransactionTypeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Amount {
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
        public int OTA {
            get {
                return this.OTAField;
            }
            set {
                if ((this.OTAField.Equals(value) != true)) {
                    this.OTAField = value;
                    this.RaisePropertyChanged("OTA");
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
        public int TipAmount {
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
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
