/*
 * Request body removing modifier ModifierId from the row that ParentRitemVm_Id names.
 */
using System;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_MessageModifierRemove
    {
        public Guid ParentRitemVm_Id { get; set; }
        public Guid ModifierId { get; set; }
    }
}
