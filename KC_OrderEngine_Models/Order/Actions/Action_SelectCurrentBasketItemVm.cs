/*
 * Request body selecting a basket item by its Guid.
 */
using System;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_SelectCurrentBasketItemVm
    {
        public Guid BasketItemToSelect { get; set; }
    }
}
