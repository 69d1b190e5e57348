using System.Collections.Generic;
using KC_OrderEngine_Models.Order.Actions;

namespace KC_OrderEngine_Models.Order
{
    /// <summary>
    /// An order: its receipts and the requests that built it. CreatedAt holds ticks and stays 0
    /// until the order is initialised.
    /// </summary>
    public class Order_Vm
    {
        public long CreatedAt { get; set; }
        public List<Order_ReceiptVm> OrderBasket { get; set; }
        public List<SingleRequest> RequestHistory { get; set; }
    }
}
