/*
 * Asks to move one gift card transaction, named by a string, to the given status.
 */
using Logic.Models.Enums;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardTransactionChangeStatusAction
    {
        public string GiftcardTransaction { get; set; }
        public BrandOperationStatusEnum StatusToSet { get; set; }
    }
}
