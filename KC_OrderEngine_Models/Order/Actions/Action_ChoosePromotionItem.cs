/*
 * Request body choosing a promotion entry, with the ids of the ingredients to leave out.
 */
using System;
using System.Collections.Generic;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_ChoosePromotionItem
    {
        public Guid UniqueId { get; set; }
        public int PromotionId { get; set; }
        public List<int> ExcludedIngredientList { get; set; }
    }
}
