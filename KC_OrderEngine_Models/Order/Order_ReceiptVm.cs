using System;
using System.Collections.Generic;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// One receipt of an order, for one table and chair.
    /// </summary>
    public class Order_ReceiptVm
    {
        public Guid VM_Id { get; set; }
        public int TableNumber { get; set; }
        public int ChairNumber { get; set; }
        public long AddedAt { get; set; }
        public List<Order_RitemVm> RitemList { get; set; }
    }
}
