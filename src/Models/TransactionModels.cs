/*
 * Carry a sale amount into the EFT/POS helpers and carry back their outcome as success flag,
 * transaction ID and message.
 */
namespace IxviRo.Models {

    public class TransactionRequest {
        public string PaymentKeyWord { get; set; }
        public decimal Amount { get; set; }
    }

    public class TransactionResponce {
        public bool Success { get; set; } = false;
        public string TransactionID { get; set; } = string.Empty;
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
