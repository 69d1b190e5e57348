/*
 * Names an article within a group and a decimal quantity of it to spend.
 */
namespace Logic.Models.Models.Giftcard
{
    public class GiftCardArticleToSpendVm
    {
        public int GroupId { get; set; }
        public int GiftcardArticleId { get; set; }
        public decimal Quantity { get; set; }
    }
}
