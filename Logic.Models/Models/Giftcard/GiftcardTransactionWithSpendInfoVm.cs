/*
 * A transaction's id, status and money to spend, plus the item counts it may spend per group.
 */
using System.Collections.Generic;
using Logic.Models.Enums;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardTransactionWithSpendInfoVm
    {
        public string TransactionId { get; set; }
        public decimal MoneyToSpend { get; set; }
        public BrandOperationStatusEnum TransactionStatus { get; set; }
        public List<GiftCardItemGroupToSpendVm> GiftcardDefinitionList { get; set; }
    }
}
