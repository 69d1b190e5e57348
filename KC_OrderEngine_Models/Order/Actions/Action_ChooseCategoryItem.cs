/*
 * Request body choosing an item of a category, with the ids of the ingredients to leave out.
 */
using System;
using System.Collections.Generic;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_ChooseCategoryItem
    {
        public Guid UniqueId { get; set; }
        public int CategoryId { get; set; }
        public int CategoryItemId { get; set; }
        public List<int> ExcludedIngredientList { get; set; }
    }
}
