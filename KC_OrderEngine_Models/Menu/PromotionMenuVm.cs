/*
 * The promotion menu, listing its entries, each pointing at an article.
 */
using System.Collections.Generic;

namespace KC_OrderEngine_Models.Menu
{
    public class PromotionMenuVm
    {
        public List<CategoryItemVm> PromotionList { get; set; }
    }
}
