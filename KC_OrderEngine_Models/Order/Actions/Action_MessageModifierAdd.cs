/*
 * Request body adding a customer message, with its quantity, to the basket row that
 * ParentRitemVm_Id names.
 */
using System;

namespace KC_OrderEngine_Models.Order.Actions
{
    public class Action_MessageModifierAdd
    {
        public Guid UniqueId { get; set; }
        public Guid ParentRitemVm_Id { get; set; }
        public Guid Opt_SplittedRitemId { get; set; }
        public string Name { get; set; }
        public decimal TotalQuantity { get; set; }
    }
}
