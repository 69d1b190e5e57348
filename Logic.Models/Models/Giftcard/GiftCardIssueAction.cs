/*
 * A gift card issue request: a request id, a list of definitions with counts, a long request time,
 * and three Opt_ strings for customer and order links.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class GiftCardIssueAction
    {
        public string RequestId { get; set; }
        public List<GiftCardDefinitionIssue> GiftCardDefinitions { get; set; }
        public long RequestTime { get; set; }
        public string Opt_CustomerId { get; set; }
        public string Opt_CustomerEmail { get; set; }
        public string Opt_FromOrderId { get; set; }
    }
}
