/*
 * The gift card menu, listing the gift cards on sale.
 */
using System.Collections.Generic;

namespace KC_OrderEngine_Models.Menu
{
    public class GiftcardMenuVm
    {
        public List<GiftcardItemVm> GiftcardDefinitionList { get; set; }
    }
}
