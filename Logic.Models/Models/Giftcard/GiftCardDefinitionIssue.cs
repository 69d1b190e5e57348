/*
 * Pairs a string definition id with a whole-number count to issue.
 */
namespace Logic.Models.Models.Giftcard
{
    public class GiftCardDefinitionIssue
    {
        public string GiftCardDefinitionId { get; set; }
        public int Quantity { get; set; }
    }
}
