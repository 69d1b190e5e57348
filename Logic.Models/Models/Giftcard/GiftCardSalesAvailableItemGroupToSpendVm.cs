/*
 * One item group on a sold gift card. It has a string id and an integer gift card group id, the
 * decimal count still available beside the total loaded, and its articles.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class GiftCardSalesAvailableItemGroupToSpendVm
    {
        public string GroupId { get; set; }
        public int GiftCardGroupId { get; set; }
        public string GroupName { get; set; }
        public decimal CountAvailableToSpend { get; set; }
        public decimal CountTotalLoaded { get; set; }
        public List<GiftcardArticleVm> GiftcardArticleList { get; set; }
    }
}
