using System;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// Modifier or customer message attached to a basket row; VM_ParentId is that row's VM_Id.
    /// </summary>
    public class Order_RitemModifierVm
    {
        public Guid VM_Id { get; set; }
        public Guid VM_ParentId { get; set; }
        public Guid VM_AbsoluteParentId { get; set; }
        public string Name { get; set; }
        public decimal Count { get; set; }
        public bool IsCountable { get; set; }
        public bool IsDividable { get; set; }
        public bool IsMessageFromCustomer { get; set; }
        public long AddedAt { get; set; }

        internal Order_RitemModifierVm Copy()
        {
            return (Order_RitemModifierVm)MemberwiseClone();
        }
    }
}
