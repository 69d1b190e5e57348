/*
 * Spends the listed group articles from the gift card named by its QR code.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class GiftcardNewArticleTransactionAction
    {
        public string QrCode { get; set; }
        public List<GiftCardArticleToSpendVm> GiftCardArticleToSpendList { get; set; }
    }
}
