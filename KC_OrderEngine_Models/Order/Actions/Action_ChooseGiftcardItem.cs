/*
 * Request body choosing a gift card by its string id.
 */
using System;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_ChooseGiftcardItem
    {
        public Guid UniqueId { get; set; }
        public string GiftcardId { get; set; }
    }
}
