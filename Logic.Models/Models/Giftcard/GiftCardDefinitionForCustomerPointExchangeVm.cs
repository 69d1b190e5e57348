/*
 * Groups a list of gift card definitions under a single integer point group value.
 */
using System.Collections.Generic;

namespace Logic.Models.Models.Giftcard
{
    public class GiftCardDefinitionForCustomerPointExchangeVm
    {
        public int PointGroup { get; set; }
        public List<GiftcardDefinitionVm> GiftCardDefinitionList { get; set; }
    }
}
