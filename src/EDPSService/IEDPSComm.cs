using System;
using System.Threading.Tasks;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;

namespace IxviRo.EDPSService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://EDPS.ServiceModel.Terminals", ConfigurationName="EDPSService.ITerminalOperations")]
    public interface ITerminalOperations
    {
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/Initialize", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/InitializeResponse")]
        PosStaticData Initialize();
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/Initialize", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/InitializeResponse")]
        System.Threading.Tasks.Task<PosStaticData> InitializeAsync();
        
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/TestCommunication", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/TestCommunicationResponse")]
        bool TestCommunication();
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/TestCommunication", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/TestCommunicationResponse")]
        System.Threading.Tasks.Task<bool> TestCommunicationAsync();
        
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoTransaction", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoTransactionResponse")]
        TransactionData DoTransaction(Request request);
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoTransaction", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoTransactionResponse")]
        System.Threading.Tasks.Task<TransactionData> DoTransactionAsync(Request request);
        
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/AskBatchTotals", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/AskBatchTotalsResponse")]
        BatchTotalsData AskBatchTotals();
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/AskBatchTotals", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/AskBatchTotalsResponse")]
        System.Threading.Tasks.Task<BatchTotalsData> AskBatchTotalsAsync();
        
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoBatchClose", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoBatchCloseResponse")]
        BatchCloseData DoBatchClose();
        [OperationContractAttribute(Action="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoBatchClose", ReplyAction="http://EDPS.ServiceModel.Terminals/ITerminalOperations/DoBatchCloseResponse")]
        System.Threading.Tasks.Task<BatchCloseData> DoBatchCloseAsync();
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="LoyaltyScheme", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public enum LoyaltyScheme : int
    {
        
        [EnumMemberAttribute()]
        Unknown = 63,
        
        [EnumMemberAttribute()]
        None = 48,
        
        [EnumMemberAttribute()]
        EGift = 80,
        
        [EnumMemberAttribute()]
        BP = 81,
        
        [EnumMemberAttribute()]
        Shell = 83,
        
        [EnumMemberAttribute()]
        AlphaBonus = 66,
        
        [EnumMemberAttribute()]
        EFGEpistrofi = 69,
        
        [EnumMemberAttribute()]
        NewEFG = 70,
        
        [EnumMemberAttribute()]
        ShopWin = 87,
        
        [EnumMemberAttribute()]
        IDiscount = 68,
        
        [EnumMemberAttribute()]
        Attica = 65,
        
        [EnumMemberAttribute()]
        Go4More = 71,
        
        [EnumMemberAttribute()]
        LifeCard = 73,
        
        [EnumMemberAttribute()]
        YellowDay = 89,
        
        [EnumMemberAttribute()]
        DCC = 67,
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MessageType", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public enum MessageType : int
    {
        
        [EnumMemberAttribute()]
        AtomicLoyaltyTransaction = 0,
        
        [EnumMemberAttribute()]
        FinancialTransaction = 1,
        
        [EnumMemberAttribute()]
        BatchTransaction = 2,
        
        [EnumMemberAttribute()]
        DiagnosticServices = 3,
    }
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="TransactionType", Namespace="http://schemas.datacontract.org/2004/07/EDPS.ServiceModel")]
    public enum TransactionType : int
    {
        
        [EnumMemberAttribute()]
        Sale = 49,
        
        [EnumMemberAttribute()]
        Refund = 50,
        
        [EnumMemberAttribute()]
        Cancel = 52,
        
        [EnumMemberAttribute()]
        PreAuth = 54,
        
        [EnumMemberAttribute()]
        PostAuth = 55,
        
        [EnumMemberAttribute()]
        OfflineSale = 56,
        
        [EnumMemberAttribute()]
        AdjustSale = 65,
        
        [EnumMemberAttribute()]
        LoyaltyInquiry = 73,
        
        [EnumMemberAttribute()]
        LoyaltyRedemption = 82,
        
        [EnumMemberAttribute()]
        LoyaltyVoidRedemption = 86,
        
        [EnumMemberAttribute()]
        RecurringSale = 67,
    }
}
