/*
 * A money gift card identified by QR code and customer id, with its available decimal amount and
 * its list of operations.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class MoneyGiftcardSalesInfoModel
    {
        public string QrCode { get; set; }
        public string CustomerId { get; set; }
        public decimal AvailableAmount { get; set; }
        public List<GiftcardTransactionOperationHistoryModel> DetailedTransactionList { get; set; }
    }
}
