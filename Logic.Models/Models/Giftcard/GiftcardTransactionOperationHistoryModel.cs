/*
 * One operation with a decimal amount, a long date and an optional integer source.
 */
namespace Logic.Models.Models.Giftcard
{
    public class GiftcardTransactionOperationHistoryModel
    {
        public decimal Amount { get; set; }
        public long TransactionDate { get; set; }
        public int? TopUpSource { get; set; }
    }
}
