/*
 * One transaction in a gift card's history: its id, its status, a long creation time and the list
 * of operations recorded against it.
 */
using System.Collections.Generic;
using Logic.Models.Enums;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardTransactionHistoryVm
    {
        public string TransactionId { get; set; }
        public BrandOperationStatusEnum TransactionStatus { get; set; }
        public long CreatedAt { get; set; }
        public List<TransactionOperationHistoryList> TransactionOperationHistoryList { get; set; }
    }
}
